/*
 * Exercises the two helper robots and their home objects through public fields and Unity messages,
 * with the engine clock standing in for travel and work timers. The Bel5000 tests follow a wood
 * job from the comm panel through two loaded trips that drain its energy. The robot then recharges
 * at the station, paid from player Strom, and returns to the tree. A further test covers a repair
 * priced in crystals, Stahl and Platinen. The Hel6000 test follows a seeded job order, a timed
 * delivery through the HQ stock and a trip home to heal.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Xunit;

/// <summary>J15 helper robots: Bel5000 with its PowerStation, and Hel6000 with its HelHQ.</summary>
public class RobotHelperTests : GameTest
{
    /// <summary>
    /// Tag and name are the same, and the collider lets the object be passed to trigger messages.
    /// </summary>
    static GameObject Tagged(string tag, Vector3 position)
    {
        var go = Make(tag, tag);
        go.transform.position = position;
        go.AddComponent<BoxCollider>();
        return go;
    }

    [Fact]
    public void Bel5000WoodJobGivesHolzPerTripThenRechargesAtThePowerStationAndGoesBackToWork()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        player.Strom = 60;
        var tree = Tagged("Baum", new Vector3(20, 0, 0));
        var station = Make("PowerStation", "Powerstation").AddComponent<PowerStation>();
        var charger = station.gameObject.AddComponent<CapsuleCollider>();
        // It starts off; the station is expected to enable it when charging is due, and the loop
        // below waits on it.
        charger.enabled = false;
        var bel = Make("Bel5000", "Bel5000");
        var robot = bel.AddComponent<SpecificObjectBel5000>();
        var agent = bel.AddComponent<NavMeshAgent>();
        var body = bel.AddComponent<BoxCollider>();
        robot.Energy = 20;
        var generator = Make("Generator", parent: bel.transform).AddComponent<AudioSource>();
        var wood = Make("Wood", parent: bel.transform).AddComponent<BelWood>();
        // All three jobs start hidden, so only the wood job being shown proves that CraftWood
        // chose it.
        foreach (var job in new MonoBehaviour[] { wood, Make("Stone", parent: bel.transform).AddComponent<BelStone>(), Make("Kristall", parent: bel.transform).AddComponent<BelKristall>() })
            job.gameObject.SetActive(false);
        wood.audio = wood.gameObject.AddComponent<AudioSource>();
        wood.RessWeg = Make("RessWeg");
        robot.woodC = Make("WoodCargo");
        var com = Make("BelCom").AddComponent<BelCom>();
        com.belP = Make("BelPanel");
        com.ys = Make("Ja");
        com.aff = Make("Affirmativ");
        com.jobsir = Make("JobIcon");
        com.jobsir.SetActive(false);
        Engine.Step(0.02f);

        com.CraftWood();
        Engine.Run(6f);
        Assert.True(!com.belP.activeSelf && com.jobsir.activeSelf && wood.gameObject.activeSelf);
        Assert.Equal(tree.transform.position, bel.transform.position);
        for (int trip = 1; trip <= 2; trip++)
        {
            wood.SendMessage("OnTriggerEnter", tree.GetComponent<BoxCollider>());
            // Just over a 60 s cycle: trip 1 gives 10 Holz and takes Energy from 20 to 10, and
            // trip 2 gives 20 Holz in all and leaves 0.
            Engine.Run(60.7f);
            Assert.Equal(10 * trip, player.Holz);
            Assert.Equal(20 - 10 * trip, robot.Energy);
        }

        // At zero energy the station records the paused wood job as 1 and enables its charger.
        Assert.Equal(1, station.pauseWood);
        Assert.True(charger.enabled && !robot.woodC.activeSelf);
        Engine.Run(6f);
        Assert.Equal(station.transform.position, bel.transform.position);
        // The 1000-step cap ends the loop even if the charger never switches off.
        for (int i = 0; charger.enabled && i < 1000; i++)
        {
            station.SendMessage("OnTriggerStay", body);
            Engine.Step(0.02f);
        }
        Assert.Equal(100, robot.Energy);
        // Strom falls from 60 to about 10, so the charge from 0 to 100 Energy draws about 50.
        Assert.InRange(player.Strom, 10f, 11f);
        // The cleared pause and the agent sent back to the tree show that the job resumed.
        Assert.Equal(0, station.pauseWood);
        Assert.True(generator.enabled);
        Assert.Equal(tree.transform.position, agent.destination);
    }

    [Fact]
    public void BelRepairButtonIsGreenOnlyWith50OfEachAndRepairsFor50Each()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        player.Stahl = 60;
        player.Platinen = 60;
        var kristalle = Make("KristallManager", "KristallManager").AddComponent<KristallSteinBlau>();
        kristalle.BlauKristall = 60;
        kristalle.LilaKristall = 60;
        var robot = Make("Bel5000", "Bel5000").AddComponent<SpecificObjectBel5000>();
        robot.Health = 5;
        var button = Make("RepairButton").AddComponent<Button>();
        button.gameObject.AddComponent<Image>();
        var repair = Make("RepairPanel").AddComponent<BelRepair>();
        repair.BTA1 = button;
        button.onClick.AddListener(repair.repBel);
        Engine.Step(0.02f);
        Assert.True(button.enabled);
        Assert.Equal(Color.green, button.image.color);

        button.onClick.Invoke();
        Engine.Step(0.02f);

        // Health goes from 5 to 5 + 50 = 55 and each 60 drops to 10, which is below 50, so the
        // button is off and red.
        Assert.Equal(55, robot.Health);
        Assert.Equal(new[] { 10f, 10f, 10f, 10f }, new[] { kristalle.BlauKristall, kristalle.LilaKristall, player.Stahl, player.Platinen });
        Assert.False(button.enabled);
        Assert.Equal(Color.red, button.image.color);
    }

    [Fact]
    public void Hel6000WoodTripAdds10RobotholzAfter30sAndTheBaseHandsItToThePlayer()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var hq = Make("HelHQ", "HelHQ");
        var stock = hq.AddComponent<HelHQ>();
        var tree = Tagged("Baum", new Vector3(10, 0, 0));
        Tagged("SteinBrocken", new Vector3(0, 0, 10));
        var kristall = Tagged("Kristallstein", new Vector3(-10, 0, 0));
        var hel = Make("Hel6000", "Hel6000");
        var robot = hel.AddComponent<SpecificObjectHel6000>();
        var agent = hel.AddComponent<NavMeshAgent>();
        hel.AddComponent<BoxCollider>();
        hel.AddComponent<Rigidbody>();
        robot.RessWeg = Make("RessWeg", parent: hel.transform);
        robot.RessWeg.SetActive(false);
        Engine.Step(0.02f);
        Random.InitState(7); // rolls 2 (tree), 4 (base), 3 (crystal)

        // Touching the HQ sets Health to 1000 and starts the first rolled job.
        hel.SendMessage("OnCollisionEnter", new Collision(hq));
        Assert.Equal(1000, robot.Health);
        Engine.Run(3f);
        Assert.Equal(tree.transform.position, hel.transform.position);
        hel.SendMessage("OnTriggerEnter", tree.GetComponent<BoxCollider>());
        Engine.Run(30.1f);
        // The 10 wood lands in the HQ's Robotholz first; the player still has none.
        Assert.Equal(10, stock.Robotholz);
        Assert.True(robot.RessWeg.activeSelf);
        Assert.Equal(0, player.Holz);

        Engine.Run(0.5f);
        // Half a second later the HQ has passed its 10 to the player and the robot heads for the
        // crystal.
        Assert.Equal(10, player.Holz);
        Assert.Equal(0, stock.Robotholz);
        Assert.Equal(kristall.transform.position, agent.destination);

        robot.Health = 50;
        hel.SendMessage("OnCollisionEnter", new Collision(Make("Shot", "Lasershell")));
        Assert.Equal(hq.transform.position, agent.destination); // home at zero health, a trigger now
        hel.SendMessage("OnTriggerEnter", hq.AddComponent<BoxCollider>());
        Assert.Equal(1000, robot.Health);
        // After healing, the collider is solid and the rigidbody is not kinematic.
        Assert.False(hel.GetComponent<BoxCollider>().isTrigger || hel.GetComponent<Rigidbody>().isKinematic);
    }
}
