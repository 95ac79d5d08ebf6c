/*
 * Counts timer down each frame; once it reaches 1, obj is hidden and timer resets to 6, so the
 * hide repeats about every 5 seconds.
 */
using UnityEngine;

public class Deactivate : MonoBehaviour
{
    public GameObject obj;
    public float timer = 6;

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 1)
        {
            obj.SetActive(false);
            timer -= Time.deltaTime;
            if (timer <= 1)
            {
                timer = 6;
            }
        }
    }
}
