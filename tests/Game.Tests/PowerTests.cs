/*
 * Tests how Strom is charged and drained, and the scripts that switch with it.
 */
using UnityEngine;
using Xunit;

public class PowerTests : GameTest
{
    [Fact]
    public void WindGeneratorChargesEveryTenSecondsWhileDevicesAndZombieHitsDrain()
    {
        new GameObject("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        Make("Windrad").AddComponent<WindGenerator>().AddStrom = 5;
        Make("Lampe").AddComponent<StromFresser>().AddStrom = 2;
        var wall = Make("Wand").AddComponent<StromFresserZombie>();

        // At 9.9 s nothing has been charged yet. By 20.1 s, two charges of 5 less two drains of 2
        // leave 6.
        Engine.Run(9.9f);
        Assert.Equal(0, player.Strom);
        Engine.Run(10.2f);
        Assert.Equal(6, player.Strom);

        // Only the Zombie contact drains Strom, by 0.5, taking it from 6 to 5.5.
        wall.SendMessage("OnCollisionEnter", new Collision(Make("Zombie", "Zombie")));
        wall.SendMessage("OnCollisionEnter", new Collision(Make("Ratte", "Ratte")));
        Assert.Equal(5.5f, player.Strom);
    }

    [Fact]
    public void FenceAndSawPitSwitchWithPower()
    {
        var zaun = Make("LaserZaun").AddComponent<LaserZaun>();
        zaun.schalters = Make("Schalter");
        zaun.lasers = Make("Laser");
        var grube = Make("SaegeGrube").AddComponent<SaegeGrube>();
        grube.blattAn = Make("BlattAn");
        grube.blattAus = Make("BlattAus");
        grube.blattAus.SetActive(false);
        var aus = Make("Aus", "StromAus").AddComponent<BoxCollider>();
        var an = Make("An", "StromAn").AddComponent<BoxCollider>();

        // The StromAus-tagged trigger turns off the lasers, the switches and the running blade and
        // shows blattAus; the StromAn trigger reverses all of it.
        zaun.SendMessage("OnTriggerEnter", aus);
        grube.SendMessage("OnTriggerEnter", aus);
        Assert.False(zaun.lasers.activeSelf || zaun.schalters.activeSelf || grube.blattAn.activeSelf);
        Assert.True(grube.blattAus.activeSelf);

        zaun.SendMessage("OnTriggerEnter", an);
        grube.SendMessage("OnTriggerEnter", an);
        Assert.True(zaun.lasers.activeSelf && zaun.schalters.activeSelf && grube.blattAn.activeSelf);
        Assert.False(grube.blattAus.activeSelf);
    }
}
