/*
 * Tests the player's needs, resource counters and HUD. Three tests use Scene.Build, which supplies
 * the player together with the HUD scripts, so changes to PlayerInfo values show up in bars, texts
 * and warnings after engine steps. The other tests build only the player or a single script, then
 * call its methods or send it messages directly.
 */
using UnityEngine;
using Xunit;

public class NeedsTests : GameTest
{
    [Fact]
    public void BarsShowTheNeedsAndThirstDrainsHealth()
    {
        var scene = Scene.Build();
        var player = scene.Player.GetComponent<PlayerInfo>();
        var hud = scene.Needs;
        player.Wasser = 0;
        player.Essen = 300;
        player.WC = 50;
        player.Strom = 50;
        player.Kills = 7;

        // Over 10 s Essen drops by 100, from 300 to 200. The fills fit the value divided by a
        // maximum: Essen 200 gives 1 and WC 50 gives 0.25 (out of 200), Strom 50 gives 0.5 (out of
        // 100), and Wasser 100 later gives 0.5.
        Engine.Run(10);
        Assert.Equal(200, player.Essen);
        Assert.Equal(1f, hud.EssenGui.fillAmount);
        Assert.Equal(0.25f, hud.WCGui.fillAmount);
        Assert.Equal(0.5f, hud.StromGui.fillAmount);
        Assert.True(hud.StromAn.activeSelf);
        Assert.False(hud.StromAus.activeSelf || hud.DangerE.activeSelf || hud.DangerWC.activeSelf);
        Assert.True(hud.DangerW.activeSelf);
        // With Wasser at 0, Health loses 5 over the 10 s, 0.5 per second, so the health bar reads
        // 0.95.
        Assert.Equal(95f, player.Health, 2);
        Assert.Equal(0.95f, hud.healthGui.fillAmount, 3);
        // Counters are shown with a leading space.
        Assert.Equal(" 7", hud.Killstext.text);

        player.Wasser = 100;
        Engine.Step(0.02f);
        Assert.False(hud.DangerW.activeSelf);
        Assert.Equal(0.5f, hud.WasserGui.fillAmount);
    }

    [Fact]
    public void AddMethodsAddTheAmountToTheirValue()
    {
        var player = MakePlayer();
        // AddHealth also takes a negative amount: 100 − 40 = 60.
        player.AddHolz(5);
        player.AddEisen(2);
        player.AddMunition(30);
        player.AddChemieLV(1);
        player.AddHealth(-40);
        player.AddGold(3);
        player.AddBauHelm(2000);
        player.AddRuestung01(500);
        Assert.Equal((5f, 2f, 30f, 1f, 60f, 3f), (player.Holz, player.Eisen, player.Munition, player.ChemieLV, player.Health, player.Gold));
        Assert.Equal((2000, 500), (player.BauHelmHealth, player.Ruestung01Health));

        var monolith = Make("MonoliteRTZ").AddComponent<MonolitenRTZ>();
        monolith.AddOil(1);
        monolith.AddOil2(2);
        monolith.AddOil3(3);
        monolith.AddOil4(4);
        Assert.Equal((1f, 2f, 3f, 4f), (monolith.oil, monolith.oil2, monolith.oil3, monolith.oil4));
    }

    [Fact]
    public void DyingOfThirstStopsThePlayerAndShowsGameOver()
    {
        var scene = Scene.Build();
        var player = scene.Player.GetComponent<PlayerInfo>();
        var hud = scene.Needs;
        player.Wasser = 0;
        player.Health = 1;
        player.Holz = 12;
        player.Munition = 30;
        player.Pfeile = 5;

        // From Health 1, losing 0.5 per second with no water, 3 s is enough to reach 0.
        Engine.Run(3);
        Assert.True(player.Health <= 0);
        Assert.False(player.GetComponent<HelliSteuerung>().enabled || player.GetComponent<HelliSteuerung2>().enabled);
        Assert.False(player.GetComponent<CapsuleCollider>().enabled);
        Assert.True(player.GetComponent<Animator>().GetBool("Dead"));
        // Death empties axtHealth, Munition and Pfeile but keeps Holz at 12.
        Assert.Equal(0, player.axtHealth + player.Munition + player.Pfeile);
        Assert.Equal(12, player.Holz);
        Assert.True(hud.GameOver.activeSelf);
    }

    [Fact]
    public void ZombiesRatsAndRadiationDrainThePlayer()
    {
        var player = MakePlayer();
        player.SendMessage("OnCollisionStay", new Collision(Make("Zombie", "Zombie")));
        player.SendMessage("OnCollisionStay", new Collision(Make("Ratte", "Ratte")));
        player.SendMessage("OnTriggerStay", Make("Atom", "Atom").AddComponent<BoxCollider>());

        // One contact each from Zombie, Ratte and Atom, with no engine step. The expected values
        // start from the defaults (Health 100, Wasser and Essen 200, WC 0) and apply each source's
        // amount in turn.
        Assert.Equal(100 - 0.05f - 0.02f - 0.005f, player.Health, 4);
        Assert.Equal(200 - 0.05f - 0.02f - 0.03f, player.Wasser, 4);
        Assert.Equal(200 - 0.05f - 0.02f - 0.01f, player.Essen, 4);
        Assert.Equal(0.05f + 0.02f + 0.05f, player.WC, 4);
    }

    [Fact]
    public void ResourceTextsShowTheCounts()
    {
        var scene = Scene.Build();
        var player = scene.Player.GetComponent<PlayerInfo>();
        player.Holz = 12;
        player.Gold = 3;
        // Looked up by tag, so Scene.Build has to create a KristallSteinBlau tagged
        // KristallManager.
        GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>().LilaKristall = 4;
        var texts = scene.Texts;

        Engine.Step(0.02f);
        Assert.Equal(" 12", texts.Holztext.text);
        Assert.Equal(" 3", texts.Goldtext.text);
        Assert.Equal(" 0", texts.Eisentext.text);
        Assert.Equal(" 4", texts.KristallLilatext.text);
    }

    [Fact]
    public void ResourcePanelSlidesDownAndUp()
    {
        var panel = Make("RessPanel").AddComponent<RessPanelAnim>();
        var animator = panel.animator = panel.gameObject.AddComponent<Animator>();
        Engine.Step(0.02f);
        // The animator stays off until the first click. KlikRunter sets anim1 and clears anim2,
        // and KlikHoch does the reverse.
        Assert.False(animator.enabled);

        panel.KlikRunter();
        Engine.Step(0.02f);
        Assert.True(animator.enabled && animator.GetBool("anim1"));
        Assert.False(animator.GetBool("anim2"));

        panel.KlikHoch();
        Engine.Step(0.02f);
        Assert.True(animator.GetBool("anim2"));
        Assert.False(animator.GetBool("anim1"));
    }
}
