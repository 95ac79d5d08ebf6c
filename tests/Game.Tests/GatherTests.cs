/*
 * Checks the pickup and harvest scripts by building each object by hand, sending it the collision
 * message the engine would send, and stepping the engine so that destroys and spawned effects take
 * effect. Tests that check the save list create a SaveGameManager first and step once, so the
 * script is in SaveableObjects before the contact. Later asserts then check that it has left that
 * list once it is destroyed. Prefab makes an object that spawned copies can be counted by.
 */
using UnityEngine;
using Xunit;

public class GatherTests : GameTest
{
    /// <summary>
    /// Tags the prefab with its own name, so the test can look up objects of that kind by tag, and
    /// adds it to Resources under the same name.
    /// </summary>
    private static GameObject Prefab(string name)
    {
        var prefab = Make(name, name);
        Resources.Add(name, prefab);
        return prefab;
    }

    [Fact]
    public void TouchedStoneAddsSteinSpawnsItsEffectAndLeavesTheSaveList()
    {
        var saves = Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var stone = Make("Stein").AddComponent<Stein>();
        stone.SammelRess = Prefab("SammelStein");
        stone.AddStein = 3;
        // One step lets the stone's startup run before the first assert on the save list.
        Engine.Step(0.02f);
        Assert.Contains(stone, saves.SaveableObjects);

        stone.SendMessage("OnCollisionEnter", new Collision(player.gameObject));
        // Destroy takes effect only after the frame, so this step is what makes the later null
        // check pass.
        Engine.Step(0.02f);

        Assert.Equal(3, player.Stein);
        Assert.Single(GameObject.FindGameObjectsWithTag("SammelStein"));
        Assert.DoesNotContain(stone, saves.SaveableObjects);
        // Unity's overloaded == reports a destroyed object as null, even though the test still
        // holds the C# reference.
        Assert.True(stone == null);
    }

    [Fact]
    public void TouchedCrystalAddsToTheKristallManager()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        // Tagged KristallManager; BlauKristall is read on this component, not on the player.
        var crystals = Make("KristallManager", "KristallManager").AddComponent<KristallSteinBlau>();
        var crystal = Make("KristallBlau").AddComponent<KristallBlau>();
        crystal.SammelRess = Prefab("SammelKristall");
        crystal.AddBlauKristall = 2;
        Engine.Step(0.02f);

        crystal.SendMessage("OnCollisionEnter", new Collision(player.gameObject));
        Engine.Step(0.02f);

        Assert.Equal(2, crystals.BlauKristall);
        Assert.Single(GameObject.FindGameObjectsWithTag("SammelKristall"));
        Assert.True(crystal == null);
    }

    [Fact]
    public void DrinkingAddsWaterAndShowsTheGlassUntilThePlayerLeaves()
    {
        var player = MakePlayer();
        // The glass is a child of the GlassObject-tagged holder and starts hidden, so seeing it
        // active shows that the drink turned it on.
        var glass = Make("Glass", parent: Make("GlassObject", "GlassObject").transform);
        glass.SetActive(false);
        var water = Make("Wasser").AddComponent<ErnteWasser>();

        // No engine step here, because the handler makes its changes at once. Starting from the
        // defaults (Wasser 200, WC 0), one drink adds 50 Wasser and 5 WC.
        water.SendMessage("OnCollisionEnter", new Collision(player.gameObject));

        Assert.Equal(250, player.Wasser);
        Assert.Equal(5, player.WC);
        Assert.True(glass.activeSelf);
        Assert.True(player.GetComponent<Animator>().GetBool("Trinken"));
        water.SendMessage("OnCollisionExit", new Collision(player.gameObject));
        Assert.False(glass.activeSelf);
        Assert.False(player.GetComponent<Animator>().GetBool("Trinken"));
    }

    [Fact]
    public void MushroomsFeedThenHideFor180Seconds()
    {
        var player = MakePlayer();
        var bed = Make("PilzBeet");
        var box = bed.AddComponent<BoxCollider>();
        var harvest = bed.AddComponent<ErnteLaborPilz>();
        harvest.Healthpartikel = Prefab("HealthPartikel");
        harvest.pilze = Make("Pilze", parent: bed.transform);

        // From the defaults, one harvest takes Health from 100 to 105, Essen from 200 to 210 and
        // WC from 0 to 5.
        bed.SendMessage("OnCollisionEnter", new Collision(player.gameObject));
        Engine.Step(0.02f);

        Assert.Equal(105, player.Health);
        Assert.Equal(210, player.Essen);
        Assert.Equal(5, player.WC);
        Assert.Single(GameObject.FindGameObjectsWithTag("HealthPartikel"));
        Assert.False(harvest.pilze.activeSelf);
        Assert.False(box.enabled);
        // After 179.9 s the mushrooms are still hidden, and 0.2 s more passes 180 s, so the regrow
        // delay is checked on both sides.
        Engine.Run(179.9f);
        Assert.False(harvest.pilze.activeSelf);
        Engine.Run(0.2f);
        Assert.True(harvest.pilze.activeSelf);
        Assert.True(box.enabled);
    }

    [Fact]
    public void TreeLosesHealthToBallHitsAndIsRemovedAtZero()
    {
        var saves = Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var tree = Make("Baum", "Baum").AddComponent<Baum>();
        // With Health 2 it takes two hits. The player's touch in between must not count; only the
        // Ball-tagged object lowers it.
        tree.Health = 2;
        var axe = Make("AxtBlade", "Ball");
        Engine.Step(0.02f);

        tree.SendMessage("OnCollisionEnter", new Collision(player.gameObject));
        tree.SendMessage("OnCollisionEnter", new Collision(axe));
        Engine.Step(0.02f);
        Assert.Equal(1, tree.Health);
        Assert.Contains(tree, saves.SaveableObjects);

        tree.SendMessage("OnCollisionEnter", new Collision(axe));
        Engine.Step(0.02f);
        Assert.DoesNotContain(tree, saves.SaveableObjects);
        Assert.True(tree == null);
    }
}
