/*
 * Tests the home furniture scripts: bed, toilet, book, chemistry table and placed building pieces.
 * Each test wires up only the objects the test expects a script to use, such as tagged holders,
 * children picked by index and the player's components. It then drives the script with the
 * collision or trigger messages the engine would send, stepping the engine when a reaction needs
 * time.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests : GameTest
{
    /// <summary>A tagged holder whose hidden first child is the panel, with the named UI objects under it.</summary>
    private static GameObject Panel(string tag, params string[] inside)
    {
        // The UI objects are added in the order given, so GetChild(0) and GetChild(1) later pick
        // them by that order.
        var panel = Make(tag + "Child", parent: Make(tag, tag).transform);
        foreach (var name in inside) Make(name, parent: panel.transform);
        panel.SetActive(false);
        return panel;
    }

    [Fact]
    public void LyingInBedDoublesTimeAfter3SecondsAndAZombieWakesThePlayer()
    {
        var player = MakePlayer();
        GameObject sleepSound = null;
        // Five children are added to the player, and only the last, at index 4, becomes the sleep
        // sound.
        for (int i = 0; i < 5; i++) sleepSound = Make("Child" + i, parent: player.transform);
        sleepSound.SetActive(false);
        var bed = Make("Bett");
        var mesh = bed.AddComponent<MeshRenderer>();
        bed.AddComponent<Bett>();
        var animator = player.GetComponent<Animator>();

        bed.SendMessage("OnCollisionEnter", new Collision(player.gameObject));
        Assert.True(sleepSound.activeSelf);
        Assert.True(animator.GetBool("Liegen"));
        Assert.False(mesh.enabled);
        // After 2.9 s timeScale is still 1, and the next 0.2 s passes 3 s, so the switch to 2 is
        // checked on both sides of the delay.
        Engine.Run(2.9f);
        Assert.Equal(1, Time.timeScale);
        Engine.Run(0.2f);
        Assert.Equal(2, Time.timeScale);

        // A single Zombie-tagged contact resets timeScale, the sound, the Liegen flag and the bed
        // mesh together.
        bed.SendMessage("OnCollisionEnter", new Collision(Make("Zombie", "Zombie")));
        Assert.Equal(1, Time.timeScale);
        Assert.False(sleepSound.activeSelf);
        Assert.False(animator.GetBool("Liegen"));
        Assert.True(mesh.enabled);
    }

    [Fact]
    public void SittingOnTheToiletLowersTheWCNeed()
    {
        var player = MakePlayer();
        player.WC = 50;
        var wc = Make("WC").AddComponent<WC>();

        // Each stay is followed by one physics step. Three of them lower WC from 50 to 35, 5 per
        // step.
        for (int i = 0; i < 3; i++)
        {
            wc.SendMessage("OnCollisionStay", new Collision(player.gameObject));
            Engine.Step(0.02f);
        }

        Assert.Equal(35, player.WC);
    }

    [Fact]
    public void ReadingFillsTheBarAndRaisesChemieLVAt999()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var panel = Panel("LesenPanel", "LesenText", "LFront");
        var label = panel.transform.GetChild(0).gameObject.AddComponent<Text>();
        var bar = panel.transform.GetChild(1).gameObject.AddComponent<Image>();
        var book = Make("Buch").AddComponent<Lesen>();
        var stand = player.GetComponent<CapsuleCollider>();
        // One read is one OnTriggerStay followed by one 0.02 s step.
        void Read(int steps)
        {
            for (int i = 0; i < steps; i++) { book.SendMessage("OnTriggerStay", stand); Engine.Step(0.02f); }
        }

        // After 250 reads the bar is half full and Wasser has gone from 200 to 192.5, 0.03 per
        // read. After 500 reads ChemieLV is 1 and lesen is back at 0.
        Read(250);
        Assert.True(panel.activeSelf);
        Assert.Equal("LV: 0", label.text);
        Assert.Equal(0.5f, bar.fillAmount, 2);
        Assert.Equal(192.5f, player.Wasser, 2);

        Read(250);
        Assert.Equal(1, player.ChemieLV);
        Assert.Equal(0, book.lesen);
        book.SendMessage("OnTriggerExit", stand);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void ChemistryTableShowsThePanelWithTheLevel()
    {
        var player = MakePlayer();
        player.ChemieLV = 3;
        var panel = Panel("ChemiePanel", "ChLVText");
        var label = panel.transform.GetChild(0).gameObject.AddComponent<Text>();
        panel.SetActive(true);
        var table = Make("TischCH").AddComponent<TischCH>();
        // The table hides the panel on its first step, even though the test turned it on.
        Engine.Step(0.02f);
        Assert.False(panel.activeSelf);

        table.SendMessage("OnTriggerStay", player.GetComponent<CapsuleCollider>());
        Assert.True(panel.activeSelf);
        // The table's label has a space before the colon, unlike the book's.
        Assert.Equal("LV : 3", label.text);
        table.SendMessage("OnTriggerExit", player.GetComponent<CapsuleCollider>());
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void PlacedPieceBreaksUnderZombieContactAndSpawnsItsDestroyFX()
    {
        var saves = Make("SaveGameManager").AddComponent<SaveGameManager>();
        MakePlayer();
        var piece = Make("HolzWandNormal").AddComponent<SpecificObject>();
        piece.DestroyFX = Make("DestroyFX", "DestroyFX");
        Resources.Add("DestroyFX", piece.DestroyFX);
        var zombie = Make("Zombie", "Zombie");
        Engine.Step(0.02f);
        Assert.Contains(piece, saves.SaveableObjects);

        // The loop ends once the piece is destroyed or after 3000 steps, so a piece that never
        // breaks fails the range check instead of looping forever.
        int steps = 0;
        for (; piece != null && steps < 3000; steps++)
        {
            piece.SendMessage("OnCollisionStay", new Collision(zombie));
            Engine.Step(0.02f);
        }

        // 100 Health at 0.05 per physics step, then 0.1 s before it breaks.
        Assert.InRange(steps, 2000, 2010);
        Assert.Single(GameObject.FindGameObjectsWithTag("DestroyFX"));
        Assert.DoesNotContain(piece, saves.SaveableObjects);
    }
}
