/*
 * Drives puzzle and travel scripts by sending Unity messages directly and advancing the engine
 * clock. The first test gives each stone its fire through a named field and lets one stone time
 * out alone. It then hits all four in one frame and expects a treasure clone and the puzzle's
 * removal from the save manager. The second test scores statues on two stand points at a door, and
 * the third checks two fixed travel targets.
 */
using UnityEngine;
using Xunit;

public class PuzzleTravelTests : GameTest
{
    [Fact]
    public void FourMonolithsHitByDynamiteSpawnTheGoldTreasureAndTheRiddleLeaves()
    {
        var manager = new GameObject("SaveGameManager").AddComponent<SaveGameManager>();
        var moor = Make("MoorRaetzel").AddComponent<SpecificMoorRTZ>();
        var stones = new MonoBehaviour[]
        {
            Make("Monolit", parent: moor.transform).AddComponent<Monolit>(),
            Make("Monolit2", parent: moor.transform).AddComponent<Monolit2>(),
            Make("Monolit3", parent: moor.transform).AddComponent<Monolit3>(),
            Make("Monolit4", parent: moor.transform).AddComponent<Monolit4>(),
        };
        var fires = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            fires[i] = Make("Feuer" + i);
            fires[i].SetActive(false);
            // The field is named by a string, so renaming it in a stone script is not caught at
            // compile time.
            SetField(stones[i], "feuer", fires[i]);
        }
        var dynamite = new Collision(Make("Dynamit", "DynamitDMG"));

        // One monolith alone burns for 3 s, then its flag falls back.
        stones[0].SendMessage("OnCollisionEnter", dynamite);
        Assert.True(fires[0].activeSelf && moor.monolit1);
        // 3.1 s is just past the 3 s burn, so the fire and the flag have reset before the
        // four-stone hit.
        Engine.Run(3.1f);
        Assert.False(fires[0].activeSelf || moor.monolit1);
        Assert.Null(GameObject.Find("GoldSchatz(Clone)"));
        Assert.Contains(moor, manager.SaveableObjects);

        // All four hits land before one 0.02 s step, well inside the 3 s burn.
        foreach (var stone in stones) stone.SendMessage("OnCollisionEnter", dynamite);
        Engine.Step(0.02f);

        Assert.NotNull(GameObject.Find("GoldSchatz(Clone)"));
        // Unity's overloaded == reports a destroyed object as null.
        Assert.True(moor == null);
        Assert.DoesNotContain(moor, manager.SaveableObjects);
    }

    [Fact]
    public void TwoStatuesOnTheStandPointsOpenTheRiddleDoor()
    {
        var door = Make("RaetzelTuer").AddComponent<RaetzelTuer>();
        door.animator = door.gameObject.AddComponent<Animator>();
        door.animator.enabled = false;
        door.beben = door.gameObject.AddComponent<AudioSource>();
        door.beben.enabled = false;
        RaetzelStandPunkt Point(string name)
        {
            var p = Make(name).AddComponent<RaetzelStandPunkt>();
            p.objectraetzelTuer = door.gameObject;
            return p;
        }
        var point1 = Point("Punkt1");
        var point2 = Point("Punkt2");
        var statue1 = Make("Statue1", "SpinnenStatue").AddComponent<BoxCollider>();
        var statue2 = Make("Statue2", "SpinnenStatue").AddComponent<BoxCollider>();

        point1.SendMessage("OnTriggerEnter", statue1);
        point2.SendMessage("OnTriggerEnter", statue2);
        // The exit takes back point 2's score, so 0.5 s later only 1 point counts and the door
        // stays shut.
        point2.SendMessage("OnTriggerExit", statue2);
        Engine.Run(0.5f);
        Assert.Equal(1, door.raetzelPunkte);
        Assert.False(door.animator.enabled || door.beben.enabled);

        point2.SendMessage("OnTriggerEnter", statue2);
        Engine.Run(0.1f);
        // Both start disabled, so their being enabled shows the door opened at two points.
        Assert.True(door.animator.enabled && door.beben.enabled);
    }

    [Fact]
    public void DungeonEntrancesMoveThePlayer()
    {
        var player = MakePlayer();
        player.SendMessage("OnCollisionEnter", new Collision(Make("Eingang", "DungeonEingang")));
        Assert.Equal(new Vector3(25, -183, 21), player.transform.position);

        var kerker = Make("KerkerEingang").AddComponent<KerkerEingang>();
        kerker.SendMessage("OnCollisionEnter", new Collision(player.gameObject));
        Assert.Equal(new Vector3(-110, -75, 20), player.transform.position);
    }
}
