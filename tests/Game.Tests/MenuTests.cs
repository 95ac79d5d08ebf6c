/*
 * Tests the menu, ad and reward scripts against the engine and the admob classes the tests run
 * with. PressAt simulates a button press at a chosen frame of a run. WirePanel gives a panel
 * script fresh inactive objects, so the test can check which messages get shown. Random is seeded
 * where a prize is drawn, so the draw repeats.
 */
using System.Reflection;
using admob;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>Stands in for a player pressing a button at a given frame of a run.</summary>
    private class PressAt : MonoBehaviour
    {
        public int frame;
        public System.Action press;
        private int count;
        /// <summary>
        /// count is incremented before the compare, so frame 1 presses on the first Update. press
        /// runs once, when count equals frame, and never again.
        /// </summary>
        void Update() { if (++count == frame) press(); }
    }

    /// <summary>Gives each public GameObject field of a panel script an inactive object of its own.</summary>
    private static void WirePanel(MonoBehaviour panel)
    {
        // Only public instance fields of type GameObject are filled; other fields, such as AVtext,
        // are left for the test to set.
        foreach (var field in panel.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (field.FieldType == typeof(GameObject))
            {
                var go = Make(field.Name);
                go.SetActive(false);
                field.SetValue(panel, go);
            }
    }

    [Fact]
    public void AdManagerLoadsAnInterstitialAndShowsItOnce()
    {
        // The count is read as a baseline, not assumed to be 0, because the Admob instance is
        // reached through Instance() and is not reset with the scene.
        int shown = Admob.Instance().interstitialsShown;
        var ads = Make("AdManager").AddComponent<AdManager>();
        ads.bannerId = "banner-1";
        ads.videoId = "video-1";

        Engine.Step(0.02f);
        Assert.Same(ads, AdManager.Instance);
        Assert.Equal("video-1", Admob.Instance().videoId);
        Assert.True(Admob.Instance().isInterstitialReady());

        // Two calls but only one show: the first uses up the loaded interstitial, and the asserts
        // expect that none is loaded again.
        ads.ShowVideo();
        ads.ShowVideo();
        Assert.Equal(shown + 1, Admob.Instance().interstitialsShown);
        Assert.False(Admob.Instance().isInterstitialReady());
    }

    [Fact]
    public void InetDrawsItsNoticeOnlyWhileOffline()
    {
        Make("Inet").AddComponent<Inet>();
        Application.internetReachability = NetworkReachability.NotReachable;
        Engine.Step(0.02f);
        // The notice is drawn while NotReachable; after a step with carrier data the test expects
        // GUI.drawn to be empty.
        Assert.Contains(" Please support the Game !", GUI.drawn);

        Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
        Engine.Step(0.02f);
        Assert.Empty(GUI.drawn);
    }

    [Fact]
    public void StartPauseStopsTimeAndExitEndsTheRun()
    {
        Make("StartPause").AddComponent<StartPause>();
        Engine.Step(0.02f);
        float paused = Time.time;
        Engine.Run(1);
        // While StartPause keeps timeScale at 0, a full simulated second leaves Time.time
        // unchanged.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(paused, Time.time);

        // timeScale is set back to 1 so that time runs. The click at frame 50 ends the run after
        // 50 × 0.02 s = 1 s, out of the 10 s asked for.
        Time.timeScale = 1;
        var exit = Make("ExitButton").AddComponent<EXITgame>();
        var press = Make("Player's finger").AddComponent<PressAt>();
        press.frame = 50;
        press.press = exit.ClickExitgame;
        Engine.Run(10);
        Assert.Equal(paused + 1, Time.time, 3);
    }

    [Fact]
    public void WhatsNewGivesTheRadioItsPrizeOrItsBlank()
    {
        var player = MakePlayer();
        var news = Make("WhatsNew").AddComponent<WhatsNewBel>();
        WirePanel(news);

        // With radio at 1, only MSGradio and MSGok show.
        news.radio = 1;
        news.StartWhatsNew();
        Assert.True(news.MSGradio.activeSelf && news.MSGok.activeSelf);
        news.CloseWhatsNew();
        Assert.False(news.MSGradio.activeSelf || news.MSGok.activeSelf);

        news.radio = 0;
        // Seed 1 draws Number 5, which adds 5 Diamanten and shows MSGdiamantfound and MSGperfekt.
        // Seed 0 draws 15, which shows MSGnothingfound and MSGok and leaves Diamanten at 5.
        Random.InitState(1);
        news.StartWhatsNew();
        Engine.Run(0.1f);
        Assert.Equal(5, news.Number);
        Assert.True(news.MSGdiamantfound.activeSelf && news.MSGperfekt.activeSelf);
        Assert.Equal(5, player.Diamanten);

        news.CloseWhatsNew();
        Random.InitState(0);
        news.StartWhatsNew();
        Engine.Run(0.1f);
        Assert.Equal(15, news.Number);
        Assert.True(news.MSGnothingfound.activeSelf && news.MSGok.activeSelf);
        Assert.Equal(5, player.Diamanten);
    }

    [Fact]
    public void AntiVirusAtHundredShowsTheWinScreenAndWonGivesTheReward()
    {
        new GameObject("SaveGameManager").AddComponent<SaveGameManager>();
        var player = MakePlayer();
        var kristalle = Make("KristallManager", "KristallManager").AddComponent<KristallSteinBlau>();
        var chemiePanel = Make("ChemiePanel", "ChemiePanel");
        var panelMesh = Make("ChemiePanelMesh", parent: chemiePanel.transform);
        var pan3 = Make("ChemiePan3").AddComponent<ChemiePan3>();
        WirePanel(pan3);
        pan3.AVtext = Make("AVtext").AddComponent<Text>();
        player.AntiVirus = 99;

        // At 99 WON stays hidden. At 100 it shows, the ChemiePanel's child is hidden and AntiVirus
        // moves on to 101.
        Engine.Step(0.02f);
        Assert.False(pan3.WON.activeSelf);

        player.AntiVirus = 100;
        Engine.Step(0.02f);
        Assert.True(pan3.WON.activeSelf);
        Assert.False(panelMesh.activeSelf);
        Assert.Equal(101, player.AntiVirus);

        // The reward goes to Gold and LaserMunition on the player and to BlauKristall on the
        // KristallManager-tagged KristallSteinBlau.
        Make("WonButton", parent: pan3.WON.transform).AddComponent<Won>().ClickWON();
        Assert.Equal(1000, player.Gold);
        Assert.Equal(2500, player.LaserMunition);
        Assert.Equal(1000, kristalle.BlauKristall);
    }
}
