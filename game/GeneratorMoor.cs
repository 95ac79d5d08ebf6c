/*
 * Spawns enemy prefabs from Resources at this object's position every 80 seconds, and at once when
 * a collider tagged "OberWeltAn" enters its trigger. Start schedules the next round through Time
 * and then rolls a die. Rolls of 6 advance the shared DeathLevel counter, which brings larger
 * waves at 10, 20 and 30 and then wraps to 0. DeathParameter can overwrite that counter between
 * rounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GeneratorMoor : MonoBehaviour
{
    public int Number;
    /// <summary>
    /// Counts rolls of 6. Each threshold wave also adds one, so the same value cannot fire twice.
    /// </summary>
    public int DeathLevel;
    public GameObject Zgen;
    public void Start()
    {
        // Each call starts the timer that calls Start again; a trigger entry stops the running one
        // first, so there is one repeating 80-second chain.
        StartCoroutine(Time());
        // The integer overload excludes the upper bound, so rolls run from 1 to 6. The timer is
        // already scheduled above, so if a missing prefab makes Instantiate throw, the next round
        // still comes.
        Number = Random.Range(1, 7);

        if (Number == 5)
        {
            Instantiate(Resources.Load("MoorZombie01") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie02") as GameObject, transform.position, transform.rotation);
        }
        // The checks below run in this same call, so the roll that lifts the counter from 9 to 10
        // also spawns the five-enemy wave immediately.
        if (Number == 6)
        {
            Instantiate(Resources.Load("MoorZombie01") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie02") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie03") as GameObject, transform.position, transform.rotation);
            DeathLevel++;
        }
        // The increment moves 10 to 11, so later calls skip this block until nine more sixes reach
        // 20.
        if (DeathLevel == 10)
        {
            Instantiate(Resources.Load("MoorZombie01") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie02") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie03") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie04") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie05") as GameObject, transform.position, transform.rotation);
            DeathLevel++;
        }
        if (DeathLevel == 20)
        {
            Instantiate(Resources.Load("MoorZombie01") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie02") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie03") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie04") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie05") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBossWache") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBossWache") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBoss") as GameObject, transform.position, transform.rotation);
            DeathLevel++;
        }
        // The increment to 31 is caught by the next check in this call and reset, so a full cycle
        // takes 10 + 9 + 9 = 28 sixes.
        if (DeathLevel == 30)
        {
            Instantiate(Resources.Load("MoorZombie01") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie02") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie03") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie04") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombie05") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBossWache") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBossWache") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBossWache") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBossWache") as GameObject, transform.position, transform.rotation);
            Instantiate(Resources.Load("MoorZombieBoss") as GameObject, transform.position, transform.rotation);
            DeathLevel++;
        }
        if (DeathLevel == 31)
        {
            DeathLevel = 0;
        }
    }
    public void OnTriggerEnter(Collider other)
    {
    // The round spawns now, and the 80 seconds count again from this moment.
    if (other.CompareTag("OberWeltAn"))
    {
        StopAllCoroutines();
        Start();
    }
        
    }
    /// <summary>
    /// The parameter shadows the field, which is why the assignment uses this. The new value is
    /// tested only after the next roll. For example, 10 gives the five-enemy wave on a roll of 1 to
    /// 5, but a 6 first moves it to 11 and the wave is skipped.
    /// </summary>
    void DeathParameter (int DeathLevel)
    {
        this.DeathLevel = DeathLevel;
    }
      IEnumerator Time()
    {
        // This waits in scaled time, so a Time.timeScale of 0 holds back the next round.
        yield return new WaitForSeconds(80);
        Start();
    }
}
