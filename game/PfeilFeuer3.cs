using UnityEngine;

/// <summary>
/// The upgraded arrow launcher that SCpfeilManager switches on from ChemieLV 5: fires three Pfeile,
/// fanned 10 degrees apart, each time it is switched on.
/// </summary>
public class PfeilFeuer3 : MonoBehaviour
{
    public GameObject Pfeil;

    void OnEnable()
    {
        for (int i = -1; i <= 1; i++)
        {
            Instantiate(Pfeil, transform.position, Quaternion.Euler(0, i * 10f, 0) * transform.rotation);
        }
    }
}
