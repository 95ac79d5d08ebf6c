/*
 * Checks enemy health scripts. Hits arrive as OnCollisionEnter or OnCollisionStay from objects
 * whose tag names the damage, and each enemy type has its own damage table. At zero health an
 * enemy counts a kill, spawns loot or remains, leaves the SaveGameManager's saveable list and is
 * destroyed. Hit builds the colliding object on the fly, and BloodPrefabs registers four blood
 * prefabs tagged Blood.
 */
using UnityEngine;
using Xunit;

/// <summary>J13 enemy health and loot.</summary>
public class EnemyTests : GameTest
{
    static void Hit(GameObject enemy, string tag) => enemy.SendMessage("OnCollisionEnter", new Collision(Make("shot", tag)));

    static void BloodPrefabs()
    {
        for (int i = 1; i <= 4; i++) Resources.Add("Blood" + i, Make("Blood" + i, "Blood"));
    }

    [Fact]
    public void ZombieLosesHealthPerShotTagBleedsAndAtZeroCountsAKillDropsLootAndIsGone()
    {
        var manager = Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        BloodPrefabs();
        var zombie = Make("Zombie01", "Zombie").AddComponent<EnemyInfo>();
        Scene.SetObjectType(zombie, "Zombie01");
        zombie.transform.position = new Vector3(4, 0, 2);
        Engine.Step(0.02f);
        // The enemy registers itself with the manager during its first step.
        Assert.Contains(zombie, manager.SaveableObjects);
        Random.InitState(72); // blood rolls 4, 10; loot roll 2 (ZEisenBarren)

        Hit(zombie.gameObject, "MGshell");
        Engine.Step(0.02f);
        // An MGshell hit leaves 30 health and bleeds (roll 4). The following Pshell hit takes 10
        // more, 30 → 20, with no new blood (roll 10).
        Assert.Equal(30, zombie.Health);
        Assert.Single(GameObject.FindGameObjectsWithTag("Blood"));

        Hit(zombie.gameObject, "Pshell");
        Engine.Step(0.02f);
        Assert.Equal(20, zombie.Health);
        Assert.Single(GameObject.FindGameObjectsWithTag("Blood"));

        Hit(zombie.gameObject, "DynamitDMG");
        Engine.Step(0.02f);
        Assert.Equal(1, player.Kills);
        // DynamitDMG kills from 20 health, and the loot lands at the zombie's position.
        Assert.Equal(new Vector3(4, 0, 2), GameObject.Find("ZEisenBarren(Clone)").transform.position);
        // A destroyed object compares equal to null with ==, even though the reference remains.
        Assert.True(zombie == null);
        // ReferenceEquals avoids that null equality, so the check finds the actual entry if it
        // remains.
        Assert.DoesNotContain(manager.SaveableObjects, o => ReferenceEquals(o, zombie));
    }

    [Fact]
    public void RobotHasItsOwnTableOneLaserShotKillsItWithExplosionAndLoot()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var robot = Make("Robot01", "Zombie").AddComponent<RobotHealth>();
        Scene.SetObjectType(robot, "Robot01");
        Resources.Add("Blitz", robot.Blitzparticel = Make("Blitz"));
        Engine.Step(0.02f);
        Random.InitState(20); // loot roll 4 (Uran)

        Hit(robot.gameObject, "Pshell");
        // Robots take Pshell damage by their own table, down to 40 health, and show laser
        // particles. A single Lasershell hit then kills.
        Assert.Equal(40, robot.Health);
        Assert.NotNull(GameObject.Find("LaserParticel(Clone)"));

        Hit(robot.gameObject, "Lasershell");
        Engine.Step(0.02f);
        Assert.Equal(1, player.Kills);
        Assert.NotNull(GameObject.Find("Blitz(Clone)"));
        Assert.NotNull(GameObject.Find("ParticelEXPRobot(Clone)"));
        Assert.NotNull(GameObject.Find("Uran(Clone)"));
        Assert.True(robot == null);
    }

    [Fact]
    public void EnemiesStillTouchingAWallWhileTheirRemovalIsPendingDieOnce()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var nester = Make("LaborNester", "LaborNester").AddComponent<LaborNestLimit>();
        nester.nest1 = nester.nest2 = nester.nest3 = nester.nest4 = Make("Nest");
        nester.limitPunkte = 10;
        var labor = Make("ZombieDoc").AddComponent<LaborEnemyInfo>();
        var moor = Make("MoorZombie01").AddComponent<MoorZombieHealth>();
        Make("Skin", parent: moor.transform);
        moor.rest = moor.rest2 = Make("MoorRest", parent: moor.transform);
        moor.Haare1 = moor.Haare2 = moor.Haare3 = moor.Lumpen1 = moor.Lumpen2 = Make("Outfit");
        var spider = Make("Spinne").AddComponent<SpinnenHealth>();
        var robotSpider = Make("RobotSpinne").AddComponent<RobotSpinne1Health>();
        Resources.Add("SpinnenRest", spider.SpinnenRest = robotSpider.SpinnenRest = Make("SpinnenRest", "Rest"));
        Engine.Step(0.02f);
        // At 0.5 health, any wall hit is fatal.
        labor.Health = moor.Health = spider.Health = robotSpider.Health = 0.5f;

        var wall = new Collision(Make("Wand", "HolzWandDMG"));
        // Each enemy gets three fatal hits before a frame, yet there are only four kills, and the
        // lab zombie lowers limitPunkte only once (10 → 9).
        for (int step = 0; step < 3; step++) // three physics steps before the next frame
            foreach (var enemy in new Component[] { labor, moor, spider, robotSpider })
                enemy.SendMessage("OnCollisionStay", wall);
        Engine.Run(1.5f);

        Assert.Equal(4, player.Kills);
        Assert.Equal(9, nester.limitPunkte);
        // The two Rest objects are the remains of the two spiders.
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("Rest").Length);
        Assert.True(labor == null && moor == null && spider == null && robotSpider == null);
    }

    [Fact]
    public void BallAndLeavingTheOverworldRemoveAZombieWithoutKillOrLoot()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var zombies = new[] { Make("Z1").AddComponent<EnemyInfo>(), Make("Z2").AddComponent<EnemyInfo>() };
        Engine.Step(0.02f);

        // A Ball hit and the OberWeltAus trigger remove a zombie without counting a kill.
        Hit(zombies[0].gameObject, "Ball");
        zombies[1].SendMessage("OnTriggerEnter", Make("Zaun", "OberWeltAus").AddComponent<BoxCollider>());
        Engine.Step(0.02f);

        Assert.True(zombies[0] == null && zombies[1] == null);
        Assert.Equal(0, player.Kills);
    }
}
