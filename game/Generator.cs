/*
 * Drives timed enemy spawning: a coroutine that restarts itself rolls one of six layouts every 80
 * seconds, moving two spawn-point Transforms and switching the three objects ZW1, ZW2 and ZW3 on
 * or off. The sixth layout also raises DeathLevel and starts a five-second burst that instantiates
 * one random prefab per second from Resources. On the 10th, 20th and 30th such pick it also spawns
 * a large wave at once, and it sets the count back to 0 when it reaches 31. Start launches the
 * chain and keeps its handle in timer, and each Time run replaces that handle with its successor,
 * so OnTriggerEnter can stop the pending wait and restart the 80-second countdown. Spawned objects
 * copy a spawn point's position at the moment they appear, so moving a point later only affects
 * later spawns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Time writes to spawnPositionZ01, spawnPositionZhorde01 and ZW1 to ZW3 on every cycle without
/// null checks, so all five must be assigned before the first 80 seconds run out.
/// </summary>
public class Generator : MonoBehaviour
{
    /// <summary>
    /// Holds the last layout roll from Time, from 1 to 6 because the int overload of Random.Range
    /// excludes its upper bound of 7; it is only read in the same run that sets it.
    /// </summary>
    public int Number;
    /// <summary>
    /// Holds the last roll from Time2, from 1 to 10 because the upper bound of 11 is excluded; it
    /// is rolled again before each of the five spawns.
    /// </summary>
    public int Number2;

    private GameObject Z01;
    private GameObject Z02;
    private GameObject Z03;
    private GameObject Z04;
    private GameObject Z05;
    private GameObject Z06;
    private GameObject Z07;
    private GameObject Z08;
    private GameObject Z09;
    private GameObject Z10;

    /// <summary>
    /// This Transform is moved by layouts 1 to 5 and used as one of the two spawn points.
    /// </summary>
    public Transform spawnPositionZ01;

    /// <summary>
    /// Set by Time on every cycle: layout 2 shows only ZW1, layout 4 only ZW2, layout 6 only ZW3,
    /// and layouts 1, 3 and 5 hide all three.
    /// </summary>
    public GameObject ZW1;
    public GameObject ZW2;
    public GameObject ZW3;

    private GameObject Zhorde01;
    private GameObject Zhorde02;
    private GameObject Zhorde03;
    private GameObject Zhorde04;
    private GameObject Zhorde05;
    private GameObject Zhorde06;
    private GameObject Zhorde07;
    private GameObject Zhorde08;
    private GameObject Zhorde09;
    private GameObject Zhorde10;
    private GameObject Zhorde11;
    private GameObject Zhorde12;
    private GameObject Zhorde13;
    private GameObject Zhorde14;
    private GameObject Zhorde15;
    private GameObject Zhorde16;
    private GameObject Zhorde17;
    private GameObject Zhorde18;
    private GameObject Zhorde19;
    private GameObject Zhorde20;
    private GameObject Zhorde21;
    private GameObject Zhorde22;
    private GameObject Zhorde23;
    private GameObject Zhorde24;
    private GameObject Zhorde25;
    private GameObject Zhorde26;
    private GameObject Zhorde27;
    private GameObject Zhorde28;
    private GameObject Zhorde29;
    private GameObject Zhorde30;
    private GameObject Zhorde31;

    /// <summary>
    /// Second spawn point, moved by layouts 1 to 5 together with spawnPositionZ01; layouts 1 and 5
    /// use the same two positions with the points swapped, and so do layouts 2 and 4.
    /// </summary>
    public Transform spawnPositionZhorde01;

    /// <summary>
    /// Counts how often layout 6 has been rolled; waves spawn when it reaches 10, 20 and 30, and it
    /// goes back to 0 on reaching 31. As a public field, its serialized value is the starting
    /// count, and a start above 31 matches none of these checks.
    /// </summary>
    public int DeathLevel;
    public GameObject zgen;
    /// <summary>
    /// Handle of the Time run that is waiting out its 80 seconds; Start sets it and each run
    /// replaces it when it starts its successor, which is what lets OnTriggerEnter stop the right
    /// run.
    /// </summary>
    private Coroutine timer;




    /// <summary>
    /// Unity calls this once when the component starts, and OnTriggerEnter calls it again. Each
    /// call starts a fresh Time chain and overwrites timer, so the previous chain has to be stopped
    /// first or two would run side by side.
    /// </summary>
    void Start()
    {
        timer = StartCoroutine(Time());
        
    }


    /// <summary>
    /// Unity calls this when another collider enters a trigger on this object. Only colliders
    /// tagged "OberWeltAn" have any effect. The next layout change then comes a full 80 seconds
    /// after the last such entry. A Time2 burst that is already running keeps spawning, because its
    /// handle is never stored.
    /// </summary>
    public void OnTriggerEnter(Collider other)
	{
        if (other.CompareTag("OberWeltAn"))
        {


            // The running Time chain is stopped first, so every entry by an "OberWeltAn" collider
            // restarts the one 80-second chain instead of adding another.
            StopCoroutine(timer);
            // Calling Start directly reuses its one step: it starts the new chain and stores the
            // handle in timer for the next stop.
            Start();
        }     
	}
		
		
		
	


    /// <summary>
    /// Overwrites the DeathLevel count with the given value. The parameter has the same name as the
    /// field, so the field can only be reached through this. No range is applied. For example,
    /// passing 9 means the next layout-6 pick raises the count to 10 and spawns the first wave.
    /// </summary>
    void DeathParameter(int DeathLevel)
    {
        this.DeathLevel = DeathLevel;
    }



    /// <summary>
    /// Spawns five enemies one second apart and is started by Time on each layout-6 pick. Each
    /// round rolls 1 to 10 and loads a prefab by name from Resources. Rolls 1 to 6 give Zombie01 to
    /// Zombie04, Zombie06 and Zombie07, and rolls 7 to 10 give ZombieW01 to ZombieW04. Odd rolls
    /// spawn at spawnPositionZ01 and even rolls at spawnPositionZhorde01. For example, a roll of 8
    /// puts a ZombieW02 at the second point.
    /// </summary>
    IEnumerator Time2()
    {
        // The wait comes before each spawn, so the first enemy appears one second after layout 6
        // is applied, not in the same frame.
        yield return new WaitForSeconds(1f);
        // Exactly one of the ten checks below matches any value from 1 to 10, so each round spawns
        // one object, never none or two.
        Number2 = Random.Range(1, 11);
        if (Number2 == 1)
        {
            // Resources.Load returns null when no GameObject asset has this name; Instantiate then
            // throws, which ends this coroutine before its remaining rounds.
            GameObject clone = Instantiate(Resources.Load("Zombie01") as GameObject);
            // Transform.position is a Vector3 value, so the clone gets the point's position at
            // this moment and does not follow later moves of the point.
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 2)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 3)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 4)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 5)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie06") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 6)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie07") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 7)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 8)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 9)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 10)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }

        // The second to fifth rounds repeat the first exactly, so any change to the roll table or
        // the prefab names has to be made in all five.
        yield return new WaitForSeconds(1f);
        Number2 = Random.Range(1, 11);
        if (Number2 == 1)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 2)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 3)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 4)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 5)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie06") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 6)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie07") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 7)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 8)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 9)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 10)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }

        yield return new WaitForSeconds(1f);
        Number2 = Random.Range(1, 11);
        if (Number2 == 1)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 2)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 3)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 4)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 5)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie06") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 6)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie07") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 7)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 8)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 9)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 10)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }

        yield return new WaitForSeconds(1f);
        Number2 = Random.Range(1, 11);
        if (Number2 == 1)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 2)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 3)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 4)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 5)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie06") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 6)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie07") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 7)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 8)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 9)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 10)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }

        // Fifth and last round; after it the coroutine ends, having spawned five objects over
        // about five seconds.
        yield return new WaitForSeconds(1f);
        Number2 = Random.Range(1, 11);
        if (Number2 == 1)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 2)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 3)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 4)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 5)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie06") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 6)
        {
            GameObject clone = Instantiate(Resources.Load("Zombie07") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 7)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW01") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 8)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW02") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
        if (Number2 == 9)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW03") as GameObject);
            clone.transform.position = spawnPositionZ01.position;
        }
        if (Number2 == 10)
        {
            GameObject clone = Instantiate(Resources.Load("ZombieW04") as GameObject);
            clone.transform.position = spawnPositionZhorde01.position;
        }
    }

    /// <summary>
    /// Every 80 seconds this picks one layout, moves both spawn points (layout 6 leaves them) and
    /// sets which of ZW1, ZW2 and ZW3 is active. Each run starts the next run itself, so one call
    /// keeps the cycle going for as long as this component runs coroutines.
    /// </summary>
    IEnumerator Time()
    {
        // The wait comes first, so the scene's starting spawn-point positions and ZW states last a
        // full 80 seconds before any layout is applied.
        yield return new WaitForSeconds(80f);
        // Each value from 1 to 6 comes up about one time in six, and only 6 advances DeathLevel.
        Number = Random.Range(1, 7);
        // The next run starts before this run applies its layout. Its first step is the 80-second
        // wait, so nothing it does overlaps with this run. Storing its handle is what lets
        // OnTriggerEnter stop the pending wait. Otherwise timer would still hold this finished
        // run, the stop would do nothing, and Start would add a second chain.
        timer = StartCoroutine(Time());
        

        // Layouts 1 and 5 put the points at (25, 0, 60) and (25, 0, 100), with the two Transforms
        // swapped between the layouts, and hide all three ZW objects.
        if (Number == 1)
        {
            spawnPositionZ01.position = new Vector3 (25f, 0f, 60f);
            spawnPositionZhorde01.position = new Vector3 (25f, 0f, 100f);
            ZW1.SetActive(false);
            ZW2.SetActive(false);
            ZW3.SetActive(false);
        }
        // Layouts 2 and 4 use (90, 0, 40) and (55, 0, 130), again swapped. For example, a roll of
        // 4 puts spawnPositionZ01 at (55, 0, 130) and spawnPositionZhorde01 at (90, 0, 40) and
        // shows only ZW2, while a roll of 2 shows only ZW1.
        if (Number == 2)
        {
            spawnPositionZ01.position = new Vector3(90f, 0f, 40f);
            spawnPositionZhorde01.position = new Vector3(55f, 0f, 130f);
            ZW1.SetActive(true);
            ZW2.SetActive(false);
            ZW3.SetActive(false);
        }
        // Layout 3 places the two points 10 units apart along z, at (150, 0, 140) and (150, 0,
        // 150), and hides all ZW objects.
        if (Number == 3)
        {
            spawnPositionZ01.position = new Vector3 (150f, 0f, 140f);
            spawnPositionZhorde01.position = new Vector3(150f, 0f, 150f);
            ZW1.SetActive(false);
            ZW2.SetActive(false);
            ZW3.SetActive(false);
        }
        if (Number == 4)
        {
            spawnPositionZ01.position = new Vector3(55f, 0f, 130f);
            spawnPositionZhorde01.position = new Vector3(90f, 0f, 40f);
            ZW2.SetActive(true);
            ZW1.SetActive(false);
            ZW3.SetActive(false);
        }
        if (Number == 5)
        {
            spawnPositionZ01.position = new Vector3(25f, 0f, 100f);
            spawnPositionZhorde01.position = new Vector3(25f, 0f, 60f);
            ZW1.SetActive(false);
            ZW2.SetActive(false);
            ZW3.SetActive(false);
        }
        // Layout 6 leaves both spawn points where the previous layout put them, so its burst and
        // any wave spawn at those positions.
        if (Number == 6)
        {
            // The increment comes before the checks below, so starting from 0 the 10th layout-6
            // pick spawns the first wave. At one pick in six per 80-second cycle, that takes 60
            // cycles on average, about 80 minutes.
            DeathLevel++;
            ZW3.SetActive(true);
            ZW1.SetActive(false);
            ZW2.SetActive(false);
            // The handle of this coroutine is not kept, so nothing in this component can stop the
            // burst once it starts.
            StartCoroutine (Time2());
           
            
            // First wave: ten objects spawned at once on top of the Time2 burst, four at
            // spawnPositionZ01 and six at spawnPositionZhorde01.
            if (DeathLevel == 10)
            { 
                GameObject clone = Instantiate(Resources.Load("Zombie05") as GameObject);
                GameObject clone2 = Instantiate(Resources.Load("Zombie06") as GameObject);
                GameObject clone3 = Instantiate(Resources.Load("Zombie01") as GameObject);
                GameObject clone4 = Instantiate(Resources.Load("Zombie03") as GameObject);
                GameObject clone5 = Instantiate(Resources.Load("Zombie07") as GameObject);
                GameObject clone6 = Instantiate(Resources.Load("Zombie05") as GameObject);
                GameObject clone7 = Instantiate(Resources.Load("Zombie04") as GameObject);
                GameObject clone8 = Instantiate(Resources.Load("Zombie06") as GameObject);
                GameObject clone9 = Instantiate(Resources.Load("Zombie03") as GameObject);
                GameObject clone10 = Instantiate(Resources.Load("Zombie05") as GameObject);

                // Each clone first appears at its prefab's stored position and is moved only here,
                // after Instantiate has already run its Awake and OnEnable at that position.
                clone.transform.position = spawnPositionZhorde01.position;
                clone2.transform.position = spawnPositionZ01.position;
                clone3.transform.position = spawnPositionZhorde01.position;
                clone4.transform.position = spawnPositionZhorde01.position;
                clone5.transform.position = spawnPositionZ01.position;
                clone6.transform.position = spawnPositionZhorde01.position;
                clone7.transform.position = spawnPositionZ01.position;
                clone8.transform.position = spawnPositionZhorde01.position;
                clone9.transform.position = spawnPositionZhorde01.position;
                clone10.transform.position = spawnPositionZ01.position;
               
            }
            // Second wave: 21 objects at once, twenty regular ones plus clone11, a ZombieBossRat
            // placed at spawnPositionZhorde01. Six go to spawnPositionZ01 and fifteen to
            // spawnPositionZhorde01.
            if (DeathLevel == 20)
            {
                GameObject clone = Instantiate(Resources.Load("Zombie05") as GameObject);
                GameObject clone2 = Instantiate(Resources.Load("Zombie02") as GameObject);
                GameObject clone3 = Instantiate(Resources.Load("Zombie06") as GameObject);
                GameObject clone4 = Instantiate(Resources.Load("ZombieW01") as GameObject);
                GameObject clone5 = Instantiate(Resources.Load("Zombie01") as GameObject);
                GameObject clone6 = Instantiate(Resources.Load("ZombieW04") as GameObject);
                GameObject clone7 = Instantiate(Resources.Load("Zombie03") as GameObject);
                GameObject clone8 = Instantiate(Resources.Load("ZombieW03") as GameObject);
                GameObject clone9 = Instantiate(Resources.Load("Zombie07") as GameObject);
                GameObject clone10 = Instantiate(Resources.Load("Zombie02") as GameObject);
                GameObject clone12 = Instantiate(Resources.Load("Zombie05") as GameObject);
                GameObject clone13 = Instantiate(Resources.Load("Zombie07") as GameObject);
                GameObject clone14 = Instantiate(Resources.Load("Zombie04") as GameObject);
                GameObject clone15 = Instantiate(Resources.Load("ZombieW01") as GameObject);
                GameObject clone16 = Instantiate(Resources.Load("Zombie06") as GameObject);
                GameObject clone17 = Instantiate(Resources.Load("ZombieW04") as GameObject);
                GameObject clone18 = Instantiate(Resources.Load("Zombie03") as GameObject);
                GameObject clone19 = Instantiate(Resources.Load("ZombieW03") as GameObject);
                GameObject clone20 = Instantiate(Resources.Load("Zombie05") as GameObject);
                GameObject clone21 = Instantiate(Resources.Load("Zombie02") as GameObject);
                GameObject clone11 = Instantiate(Resources.Load("ZombieBossRat") as GameObject);

                clone.transform.position = spawnPositionZhorde01.position;
                clone2.transform.position = spawnPositionZhorde01.position;
                clone3.transform.position = spawnPositionZ01.position;
                clone4.transform.position = spawnPositionZhorde01.position;
                clone5.transform.position = spawnPositionZhorde01.position;
                clone6.transform.position = spawnPositionZ01.position;
                clone7.transform.position = spawnPositionZhorde01.position;
                clone8.transform.position = spawnPositionZhorde01.position;
                clone9.transform.position = spawnPositionZ01.position;
                clone10.transform.position = spawnPositionZhorde01.position;
                clone12.transform.position = spawnPositionZhorde01.position;
                clone13.transform.position = spawnPositionZhorde01.position;
                clone14.transform.position = spawnPositionZ01.position;
                clone15.transform.position = spawnPositionZhorde01.position;
                clone16.transform.position = spawnPositionZhorde01.position;
                clone17.transform.position = spawnPositionZ01.position;
                clone18.transform.position = spawnPositionZhorde01.position;
                clone19.transform.position = spawnPositionZhorde01.position;
                clone20.transform.position = spawnPositionZ01.position;
                clone21.transform.position = spawnPositionZhorde01.position;

                clone11.transform.position = spawnPositionZhorde01.position;
            }
            // Third wave: 31 objects at once, 29 regular ones plus two ZombieBossRat, one at each
            // spawn point. In total ten go to spawnPositionZ01 and twenty-one to
            // spawnPositionZhorde01.
            if (DeathLevel == 30)
            {

                 GameObject clone = Instantiate(Resources.Load("Zombie05") as GameObject);
                 GameObject clone2 = Instantiate(Resources.Load("Zombie02") as GameObject);
                 GameObject clone3 = Instantiate(Resources.Load("Zombie04") as GameObject);
                 GameObject clone4 = Instantiate(Resources.Load("ZombieW01") as GameObject);
                 GameObject clone5 = Instantiate(Resources.Load("Zombie01") as GameObject);
                 GameObject clone6 = Instantiate(Resources.Load("ZombieW04") as GameObject);
                 GameObject clone7 = Instantiate(Resources.Load("Zombie03") as GameObject);
                 GameObject clone8 = Instantiate(Resources.Load("ZombieW03") as GameObject);
                 GameObject clone9 = Instantiate(Resources.Load("Zombie05") as GameObject);
                 GameObject clone10 = Instantiate(Resources.Load("Zombie02") as GameObject);
                 GameObject clone11 = Instantiate(Resources.Load("Zombie05") as GameObject);
                 GameObject clone12 = Instantiate(Resources.Load("Zombie07") as GameObject);
                 GameObject clone13 = Instantiate(Resources.Load("Zombie04") as GameObject);
                 GameObject clone14 = Instantiate(Resources.Load("ZombieW01") as GameObject);
                 GameObject clone15 = Instantiate(Resources.Load("Zombie01") as GameObject);
                 GameObject clone16 = Instantiate(Resources.Load("ZombieW04") as GameObject);
                 GameObject clone17 = Instantiate(Resources.Load("Zombie03") as GameObject);
                 GameObject clone18 = Instantiate(Resources.Load("ZombieW03") as GameObject);
                 GameObject clone19 = Instantiate(Resources.Load("Zombie05") as GameObject);
                 GameObject clone20 = Instantiate(Resources.Load("Zombie07") as GameObject);
                 GameObject clone21 = Instantiate(Resources.Load("Zombie05") as GameObject);
                 GameObject clone22 = Instantiate(Resources.Load("Zombie06") as GameObject);
                 GameObject clone23 = Instantiate(Resources.Load("Zombie04") as GameObject);
                 GameObject clone24 = Instantiate(Resources.Load("ZombieW01") as GameObject);
                 GameObject clone25 = Instantiate(Resources.Load("Zombie01") as GameObject);
                 GameObject clone26 = Instantiate(Resources.Load("ZombieW04") as GameObject);
                 GameObject clone27 = Instantiate(Resources.Load("Zombie06") as GameObject);
                 GameObject clone28 = Instantiate(Resources.Load("ZombieW03") as GameObject);
                 GameObject clone29 = Instantiate(Resources.Load("Zombie05") as GameObject);
                 GameObject clone11111 = Instantiate(Resources.Load("ZombieBossRat") as GameObject);
                GameObject clone30 = Instantiate(Resources.Load("ZombieBossRat") as GameObject);

                clone.transform.position = spawnPositionZhorde01.position;
                clone2.transform.position = spawnPositionZhorde01.position;
                clone3.transform.position = spawnPositionZ01.position;
                clone4.transform.position = spawnPositionZhorde01.position;
                clone5.transform.position = spawnPositionZhorde01.position;
                clone6.transform.position = spawnPositionZ01.position;
                clone7.transform.position = spawnPositionZhorde01.position;
                clone8.transform.position = spawnPositionZhorde01.position;
                clone9.transform.position = spawnPositionZ01.position;
                clone10.transform.position = spawnPositionZhorde01.position;
                clone11.transform.position = spawnPositionZhorde01.position;
                clone12.transform.position = spawnPositionZhorde01.position;
                clone13.transform.position = spawnPositionZ01.position;
                clone14.transform.position = spawnPositionZhorde01.position;
                clone15.transform.position = spawnPositionZhorde01.position;
                clone16.transform.position = spawnPositionZ01.position;
                clone17.transform.position = spawnPositionZhorde01.position;
                clone18.transform.position = spawnPositionZhorde01.position;
                clone19.transform.position = spawnPositionZ01.position;
                clone20.transform.position = spawnPositionZhorde01.position;
                clone21.transform.position = spawnPositionZhorde01.position;
                clone22.transform.position = spawnPositionZhorde01.position;
                clone23.transform.position = spawnPositionZ01.position;
                clone24.transform.position = spawnPositionZhorde01.position;
                clone25.transform.position = spawnPositionZhorde01.position;
                clone26.transform.position = spawnPositionZ01.position;
                clone27.transform.position = spawnPositionZhorde01.position;
                clone28.transform.position = spawnPositionZhorde01.position;
                clone29.transform.position = spawnPositionZ01.position;
                clone11111.transform.position = spawnPositionZ01.position;

                clone30.transform.position = spawnPositionZhorde01.position;



            }
            // The reset sits after the increment and the wave checks, so the pick that reaches 31
            // gets only the Time2 burst and sets the count to 0. The next wave then needs ten more
            // layout-6 picks.
            if (DeathLevel == 31) 
            {
                DeathLevel = 0;
            }
        }
    }




   
}
