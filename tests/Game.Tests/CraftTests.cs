/*
 * Checks the crafting scripts by their effect on the player's stock. BuildAxt spends 25 wood and 5
 * iron, shows the axe and sets its durability to 500. BuildStahl turns two coal and two iron into
 * one steel. ChemiePan1 shows or hides its buttons each frame from the wood count and ChemieLV.
 * The clicks act at once; the panel needs an Engine.Step before its state is checked.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CraftTests : GameTest
{
    [Fact]
    public void BuildAxtTakesWoodAndIronShowsTheAxeAndAddsDurability()
    {
        var player = MakePlayer();
        player.Holz = 30;
        player.Eisen = 5;
        // The axe sits under a parent tagged AxtObject and starts hidden, so the click has to show
        // it.
        var axe = Make("Axt", parent: Make("AxtObject", "AxtObject").transform);
        axe.SetActive(false);
        var button = Make("BuildAxtButton").AddComponent<BuildAxt>();

        button.ClickBuildAxt();

        // The result is 30 − 25 = 5 wood and 5 − 5 = 0 iron.
        Assert.Equal(5, player.Holz);
        Assert.Equal(0, player.Eisen);
        Assert.True(axe.activeSelf);
        Assert.Equal(500, player.axtHealth);
    }

    [Fact]
    public void BuildStahlTurnsTwoCoalAndTwoIronIntoOneSteel()
    {
        var player = MakePlayer();
        player.Kohle = 3;
        player.Eisen = 2;

        Make("BuildStahlButton").AddComponent<BuildStahl>().ClickBuildStahl();

        // Only two of the three coal are used, so one is left.
        Assert.Equal(1, player.Kohle);
        Assert.Equal(0, player.Eisen);
        Assert.Equal(1, player.Stahl);
    }

    [Fact]
    public void ChemiePanShowsCoalOnlyWithEnoughWoodAndLevelButtonsByChemieLV()
    {
        var player = MakePlayer();
        var pan = Make("ChemiePanel").AddComponent<ChemiePan1>();
        foreach (var field in typeof(ChemiePan1).GetFields())
            if (field.FieldType == typeof(GameObject)) field.SetValue(pan, Make(field.Name, parent: pan.transform));
        pan.AVtext = Make("AVtext").AddComponent<Text>();

        // Four wood keeps the coal button hidden and five shows it. Lv1 needs ChemieLV 1 and Lv2
        // needs 2, while the 01 and 02 buttons stay hidden at those levels.
        player.Holz = 4;
        Engine.Step(0.02f);
        Assert.False(pan.ButtonBuildKohle.activeSelf);
        Assert.False(pan.ButtonChemieLv1.activeSelf);
        Assert.False(pan.ButtonChemieLv2.activeSelf);

        player.Holz = 5;
        player.ChemieLV = 1;
        Engine.Step(0.02f);
        Assert.True(pan.ButtonBuildKohle.activeSelf);
        Assert.True(pan.ButtonChemieLv1.activeSelf);
        Assert.False(pan.ButtonChemieLv01.activeSelf);
        Assert.False(pan.ButtonChemieLv2.activeSelf);

        player.ChemieLV = 2;
        Engine.Step(0.02f);
        Assert.True(pan.ButtonChemieLv2.activeSelf);
        Assert.False(pan.ButtonChemieLv02.activeSelf);
    }
}
