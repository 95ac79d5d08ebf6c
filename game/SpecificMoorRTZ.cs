/*
 * Once all four monolit flags are set, Update spawns the GoldSchatz prefab from Resources and then
 * tears itself down through DestroySaveable.
 */
using UnityEngine;

public class SpecificMoorRTZ : SaveAbleObject
{
    public bool monolit1 = false;
    public bool monolit2 = false;
    public bool monolit3 = false;
    public bool monolit4 = false;
    private GameObject goldSchatz;

    private void Update()
    {
        if(monolit1 && monolit2 && monolit3 && monolit4)
        {
            GameObject spawingGold = Instantiate(Resources.Load("GoldSchatz") as GameObject);
            DestroySaveable();
        }
    }
}
