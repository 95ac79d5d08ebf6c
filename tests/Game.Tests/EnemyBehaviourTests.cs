/*
 * Checks enemy behaviour over simulated time. It covers sensors that switch a Finder and a
 * NavMeshAgent on and off, generators that spawn zombie prefabs on timers and random rolls, a
 * robot that drains power, a lab spawner with its nest limit, spider webs, and a laser turret.
 * Triggers and collisions are delivered directly with SendMessage. Random seeds fix the rolls
 * noted beside them, and timed events are bracketed by one run ending just before the moment and
 * one ending just after it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

/// <summary>J14 enemy behaviour and spawns.</summary>
public class EnemyBehaviourTests : GameTest
{
    /// <summary>
    /// Each name is registered as a Resources prefab carrying the tag, so spawned clones can be
    /// counted with FindGameObjectsWithTag. The empty checks before any spawn show that the
    /// registered prefabs themselves are not counted.
    /// </summary>
    static void Prefabs(string tag, params string[] names)
    {
        foreach (var name in names) Resources.Add(name, Make(name, tag));
    }

    [Fact]
    public void RavenSensorSwitchesFinderOnToChaseThePlayerAndOffWhenHeLeaves()
    {
        var player = MakePlayer();
        player.transform.position = new Vector3(10, 0, 0);
        var raven = Make("Rabe");
        var agent = raven.AddComponent<NavMeshAgent>();
        var finder = raven.AddComponent<Finder>();
        finder.enabled = false;
        var sensor = Make("RSensor", parent: raven.transform).AddComponent<RSensor>();
        sensor.RabeBoden = Make("RabeBoden", parent: raven.transform);
        sensor.RabeFlug = Make("RabeFlug", parent: raven.transform);
        sensor.RabeFlug.SetActive(false);
        // This first Step lets the sensor start up before any trigger arrives.
        Engine.Step(0.02f);
        var seen = player.GetComponent<CapsuleCollider>();

        sensor.SendMessage("OnTriggerEnter", seen);
        Engine.Run(1f);
        Assert.True(finder.enabled && sensor.RabeFlug.activeSelf && !sensor.RabeBoden.activeSelf);
        // Entering turns the finder on and switches to the flying model. Starting from the origin,
        // the raven covers about 3.5 units toward the player at x = 10 in one second.
        Assert.InRange(raven.transform.position.x, 3.4f, 3.6f);
        player.transform.position = new Vector3(0, 0, 10);
        // Once the player has moved, a single frame is enough for the agent's destination to
        // follow.
        Engine.Step(0.02f);
        Assert.Equal(player.transform.position, agent.destination);

        sensor.SendMessage("OnTriggerExit", seen);
        player.transform.position = new Vector3(-10, 0, 0);
        Engine.Run(1f);
        // After the exit the finder is off, so moving the player again leaves the destination at
        // the last chased point (0, 0, 10), and the ground model returns.
        Assert.False(finder.enabled);
        Assert.True(sensor.RabeBoden.activeSelf && !sensor.RabeFlug.activeSelf);
        Assert.Equal(new Vector3(0, 0, 10), agent.destination);
    }

    [Fact]
    public void GeneratorPicksALayoutEvery80sAndLayoutSixSpawnsAWaveOfFive()
    {
        Prefabs("Zombie", "Zombie01", "Zombie02", "Zombie03", "Zombie04", "Zombie06", "Zombie07",
            "ZombieW01", "ZombieW02", "ZombieW03", "ZombieW04");
        var gen = Make("Generator").AddComponent<Generator>();
        gen.spawnPositionZ01 = Make("SpawnZ01").transform;
        gen.spawnPositionZhorde01 = Make("SpawnHorde").transform;
        gen.spawnPositionZhorde01.position = new Vector3(0, 0, 50);
        gen.ZW1 = Make("ZW1");
        gen.ZW2 = Make("ZW2");
        gen.ZW3 = Make("ZW3");
        gen.ZW3.SetActive(false);
        Engine.Step(0.02f);
        // The OberWeltAn trigger restarts the spawn cycle, so the 80 s timing counts from here.
        gen.SendMessage("OnTriggerEnter", Make("OberWelt", "OberWeltAn").AddComponent<BoxCollider>()); // restarts the one chain
        Random.InitState(6); // layout 6, then wave rolls 6, 10, 9, 10, 9

        Engine.Run(79.9f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Zombie"));
        // 79.9 + 5.3 = 85.2 s covers the roll at 80 s and the spawns of the wave that follows.
        Engine.Run(5.3f);

        // Layout 6 sets DeathLevel 1 and shows only ZW3. Three of its five zombies stand at the
        // horde point (0, 0, 50).
        Assert.Equal(1, gen.DeathLevel);
        Assert.True(gen.ZW3.activeSelf && !gen.ZW1.activeSelf && !gen.ZW2.activeSelf);
        var zombies = GameObject.FindGameObjectsWithTag("Zombie");
        Assert.Equal(5, zombies.Length);
        Assert.Equal(3, zombies.Count(z => z.transform.position == new Vector3(0, 0, 50)));
    }

    [Fact]
    public void MoorGeneratorRollsOnStartAndEachEntryThenOnceEvery80s()
    {
        Prefabs("Zombie", "MoorZombie01", "MoorZombie02", "MoorZombie03", "MoorZombie04", "MoorZombie05");
        var gen = Make("GeneratorMoor").AddComponent<GeneratorMoor>();
        Random.InitState(15); // rolls 4, 2, 2, then 5 (two zombies)
        Engine.Step(0.02f);
        var entry = Make("OberWelt", "OberWeltAn").AddComponent<BoxCollider>();
        // The start-up roll and the two entry rolls (4, 2, 2) spawn nothing. Only the roll after
        // 80 s (5) brings two zombies.
        gen.SendMessage("OnTriggerEnter", entry);
        gen.SendMessage("OnTriggerEnter", entry);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Zombie"));

        Engine.Run(80.1f);
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("Zombie").Length);
    }

    [Fact]
    public void PowerThiefDrainsTheGeneratorAndAtLowPowerPicksItsTargetAgainThen120sLater()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        player.Strom = 1;
        player.transform.position = new Vector3(0, 0, 20);
        var wind = Make("WindGenerator", "WindGRO");
        wind.transform.position = new Vector3(20, 0, 0);
        var robot = Make("Robot");
        var agent = robot.AddComponent<NavMeshAgent>();
        var finder = robot.AddComponent<Finder>();
        finder.enabled = false;
        robot.AddComponent<RobotStromKlau>();
        Random.InitState(8); // rolls 2 (generator), 1, 1, 1 (player), then 2 (generator)
        Engine.Step(0.02f);
        // The first roll, 2, sends the robot to the wind generator.
        Assert.Equal(wind.transform.position, agent.destination);

        // Each collision frame drains 0.1 power, so three frames give 1 − 3 × 0.1 = 0.7. At that
        // low power the robot rolls again, gets the player, and turns its finder on.
        for (int i = 0; i < 3; i++)
        {
            robot.SendMessage("OnCollisionStay", new Collision(wind));
            Engine.Step(0.02f);
        }
        Assert.Equal(0.7f, player.Strom, 4);
        Assert.True(finder.enabled);
        // The finder stays on until the 120 s mark. The next roll, 2, then turns it off and
        // targets the generator again.
        Engine.Run(119.95f);
        Assert.True(finder.enabled);
        Engine.Run(0.1f);
        Assert.False(finder.enabled);
        Assert.Equal(wind.transform.position, agent.destination);
    }

    [Fact]
    public void LaborSpawnerSpawnsAZombieAfter61sAndItsNestsCloseAt15()
    {
        Prefabs("Zombie", "ZombieDoc", "ZombieDoc2", "ZombieDoc3", "ZombieDoc4");
        var nester = Make("LaborNester", "LaborNester").AddComponent<LaborNestLimit>();
        var nests = new[] { nester.nest1 = Make("Nest1"), nester.nest2 = Make("Nest2"), nester.nest3 = Make("Nest3"), nester.nest4 = Make("Nest4") };
        // Fourteen points is one below the limit of 15.
        nester.limitPunkte = 14;
        var spawner = Make("LaborSpawn").AddComponent<LaborZombieSpawn>();
        spawner.laborNester = nester.gameObject;

        Engine.Run(60.9f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Zombie"));
        Assert.All(nests, n => Assert.True(n.activeSelf));
        // The spawn comes at 61 s and adds one point, 14 → 15, which closes all four nests.
        Engine.Run(0.2f);

        Assert.Single(GameObject.FindGameObjectsWithTag("Zombie"));
        Assert.Equal(15, nester.limitPunkte);
        Assert.All(nests, n => Assert.False(n.activeSelf));
    }

    [Fact]
    public void SpiderWebSlowsThePlayerTo05For10sThenIsGoneAndAMissedWebExpires()
    {
        var player = MakePlayer();
        var web = Make("Netz");
        // The hit web lives past its 3 s lifetime until the slow ends, while the missed web
        // expires at 3 s.
        web.AddComponent<SelfDestruct>().lifeTime = 3;
        web.AddComponent<RobotSpinnenNetz>();
        var webCollider = Make("NetzCollider", parent: web.transform);
        var missed = Make("Netz2").AddComponent<SelfDestruct>();
        missed.lifeTime = 3;
        Engine.Step(0.02f);

        web.SendMessage("OnTriggerEnter", player.GetComponent<CapsuleCollider>());
        Engine.Run(5f);
        Assert.True(missed == null);
        // Within 5 s of the hit the web's collider child is hidden and both movement scripts have
        // walkSpeed 0.5.
        Assert.True(web != null && !webCollider.activeSelf);
        Assert.Equal(0.5f, player.GetComponent<HelliSteuerung>().walkSpeed);
        Assert.Equal(0.5f, player.GetComponent<HelliSteuerung2>().walkSpeed);

        // After 10.1 s in total the web is gone and both speeds are back to 3.5.
        Engine.Run(5.1f);
        Assert.True(web == null);
        Assert.Equal(3.5f, player.GetComponent<HelliSteuerung>().walkSpeed);
        Assert.Equal(3.5f, player.GetComponent<HelliSteuerung2>().walkSpeed);
    }

    [Fact]
    public void LaserTurretAimsAndFiresAVolleyOfThreeWhileThePlayerIsInsideAndStopsWhenHeLeaves()
    {
        var player = MakePlayer();
        // The player stands on the diagonal, so the aimed forward.x is about cos 45° ≈ 0.707.
        player.transform.position = new Vector3(5, 0, 5);
        var turret = Make("LaserKanone");
        var sensor = turret.AddComponent<LaserKanoneSensor>();
        var head = turret.AddComponent<LaserkanoneKop>();
        var sound = turret.AddComponent<AudioSource>();
        turret.AddComponent<SphereCollider>();
        var bullet = sensor.bullet = Make("LaserShot", parent: turret.transform);
        Engine.Step(0.02f);
        Assert.False(head.enabled || bullet.activeSelf);
        var inside = player.GetComponent<CapsuleCollider>();
        // Shots counts the 0.02 s frames in which the bullet is active, running seconds / 0.02
        // steps.
        int Shots(float seconds)
        {
            int shots = 0;
            for (int i = 0; i < seconds / 0.02f; i++)
            {
                Engine.Step(0.02f);
                if (bullet.activeSelf) shots++;
            }
            return shots;
        }

        turret.SendMessage("OnTriggerEnter", inside);
        Engine.Step(0.02f);
        Assert.True(head.enabled);
        Assert.InRange(turret.transform.forward.x, 0.70f, 0.71f);
        // One entry fires a volley of three within 5 s, then the head switches itself off while
        // the sound still plays.
        Assert.Equal(3, Shots(5f));
        Assert.True(sound.isPlaying);
        Assert.False(head.enabled);

        // A second entry starts a new volley. Leaving stops the head and hides the bullet, and no
        // shot follows in the next 5 s.
        turret.SendMessage("OnTriggerEnter", inside);
        Assert.Equal(1, Shots(1f));
        turret.SendMessage("OnTriggerExit", inside);
        Assert.False(head.enabled || bullet.activeSelf);
        Assert.Equal(0, Shots(5f));
    }
}
