using UnityEngine;
using Xunit;

public class CraftTests : GameTest
{
    [Fact]
    public void BuildAxtTakesWoodAndIronShowsTheAxeAndAddsDurability()
    {
        var player = MakePlayer();
        player.Holz = 30;
        player.Eisen = 5;
        var axe = Make("Axt", parent: Make("AxtObject", "AxtObject").transform);
        axe.SetActive(false);
        var button = Make("BuildAxtButton").AddComponent<BuildAxt>();

        button.ClickBuildAxt();

        Assert.Equal(5, player.Holz);
        Assert.Equal(0, player.Eisen);
        Assert.True(axe.activeSelf);
        Assert.Equal(500, player.axtHealth);
    }
}
