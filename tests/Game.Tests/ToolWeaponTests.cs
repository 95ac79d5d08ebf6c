/*
 * Checks tool and weapon buttons, ammunition and wear on a minimal scene through public fields and
 * Unity messages. The helpers build what the scripts find: hidden Player children taken by
 * position, a hidden child under a tagged holder, and one object per public UI field found by
 * reflection. Each test presses an attack or lets Update run, then checks visibility, animator
 * flags and the player's stock.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ToolWeaponTests : GameTest
{
    /// <summary>The Player's children up to the given count, as the scene orders them; all hidden.</summary>
    private static GameObject[] Children(PlayerInfo player, int count)
    {
        // Tests take children by position, 9 for the arrow launcher and 1 for the muzzle, so count
        // must exceed the index used.
        var children = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            children[i] = Make("Child" + i, parent: player.transform);
            children[i].SetActive(false);
        }
        return children;
    }

    /// <summary>Gives each public Button (with its Image), Text and GameObject field of a script an object of its own.</summary>
    private static T WireUi<T>(T script) where T : MonoBehaviour
    {
        foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var go = Make(f.Name);
            // The Image is added before the Button so the button has an image for the colour
            // checks.
            if (f.FieldType == typeof(Button)) go.AddComponent<Image>();
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, go);
            else if (f.FieldType == typeof(Button) || f.FieldType == typeof(Text)) f.SetValue(script, go.AddComponent(f.FieldType));
        }
        return script;
    }

    private static GameObject Holder(string tag)
    {
        // Tag and name match; tests read the hidden child's activeSelf as the tool being shown.
        var child = Make(tag + "Child", parent: Make(tag, tag).transform);
        child.SetActive(false);
        return child;
    }

    [Fact]
    public void AxeSwingShowsTheAxeAndCostsWaterAndFood()
    {
        var player = MakePlayer();
        var axe = Holder("AxtObject");
        var attack = Make("BTAxt").AddComponent<AxtAttack>();

        attack.ClickAttack();

        Assert.True(axe.activeSelf);
        Assert.True(player.GetComponent<Animator>().GetBool("WerkzeugAttacke"));
        // One swing on a fresh player leaves Wasser and Essen at 199.8 and WC at 0.1.
        Assert.Equal(199.8f, player.Wasser, 3);
        Assert.Equal(199.8f, player.Essen, 3);
        Assert.Equal(0.1f, player.WC, 3);
        attack.DeactivateAttack();
        Assert.False(axe.activeSelf);
    }

    [Fact]
    public void AxeWearsOnTreeHitsAndIsHiddenAtZero()
    {
        var player = MakePlayer();
        player.axtHealth = 2;
        var axe = Holder("AxtObject");
        var wear = axe.AddComponent<AxtHealth>();
        wear.SoundEffect = Make("AxtSound").AddComponent<AudioSource>();
        wear.SoundEffect.enabled = false;
        var attack = Make("BTAxt").AddComponent<AxtAttack>();
        var tree = Make("Baum", "Baum");

        attack.ClickAttack();
        axe.SendMessage("OnCollisionEnter", new Collision(tree));
        // The first tree hit takes axtHealth from 2 to 1 and plays the sound for less than 1.5 s;
        // while above zero, the axe stays shown.
        Assert.Equal(1, player.axtHealth);
        Assert.True(wear.SoundEffect.enabled);
        Engine.Run(1.5f);
        Assert.False(wear.SoundEffect.enabled);
        Assert.True(axe.activeSelf);

        axe.SendMessage("OnCollisionEnter", new Collision(tree));
        Engine.Step(0.02f);
        // At 0 the axe is hidden, which is checked after one step.
        Assert.Equal(0, player.axtHealth);
        Assert.False(axe.activeSelf);
    }

    [Fact]
    public void BowTakesAnArrowAndTheLauncherFiresOnceThenThreeFromChemieLevel5()
    {
        var player = MakePlayer();
        player.Pfeile = 5;
        var launcher = Children(player, 10)[9];
        var arrow = Make("Pfeil", "Pfeil");
        Resources.Add("Pfeil", arrow);
        launcher.AddComponent<PfeilFeuer>().Pfeil = arrow;
        var three = launcher.AddComponent<PfeilFeuer3>();
        three.Pfeil = arrow;
        three.enabled = false;
        launcher.AddComponent<SCpfeilManager>();
        var bow = Holder("BogenObject");
        var attack = Make("BTBogen").AddComponent<BogenAttack>();
        // Shoot presses the bow, runs 0.4 s and counts Pfeil-tagged objects; the expected totals
        // of 1, 5 and 8 only grow.
        int Shoot() { attack.ClickAttack(); Engine.Run(0.4f); return GameObject.FindGameObjectsWithTag("Pfeil").Length; }

        Assert.Equal(1, Shoot());
        Assert.True(bow.activeSelf);
        Assert.Equal(4, player.Pfeile);
        Assert.True(player.GetComponent<Animator>().GetBool("BogenAttacke"));
        // The launcher child is hidden again once the shot is over.
        Assert.False(launcher.activeSelf);

        player.ChemieLV = 5;
        // The first shot after the upgrade fires PfeilFeuer on enable, then SCpfeilManager swaps in
        // PfeilFeuer3 while the launcher is still on, which fires three more: 1 + 3.
        Assert.Equal(1 + 4, Shoot());
        Assert.Equal(1 + 4 + 3, Shoot());
        // Three presses take Pfeile from 5 to 2: one arrow each, however many arrows fly.
        Assert.Equal(2, player.Pfeile);
    }

    [Fact]
    public void GunTakesTwoMunitionAndFlashesTheMuzzle()
    {
        var player = MakePlayer();
        player.Munition = 10;
        var muzzle = Children(player, 3)[1];
        var gun = Holder("GewehrObject");

        Make("BTGewehr").AddComponent<GewehrAttack>().ClickAttack();
        bool flashed = false;
        // The flash is sampled each step over 0.4 s because it is off again by the end.
        for (int i = 0; i < 20; i++) { Engine.Step(0.02f); flashed |= muzzle.activeSelf; }

        // One shot costs 2, taking Munition from 10 to 8.
        Assert.Equal(8, player.Munition);
        Assert.True(gun.activeSelf);
        Assert.True(flashed);
        Assert.False(muzzle.activeSelf);
    }

    [Fact]
    public void DynamiteIsLaidInFrontOfThePlayer()
    {
        var player = MakePlayer();
        player.Dynamit = 1;
        player.transform.position = new Vector3(1, 0, 1);
        player.transform.rotation = Quaternion.Euler(0, 90, 0);
        var dynamite = Make("Dynamit", "Dynamit");
        Resources.Add("Dynamit", dynamite);
        var attack = WireUi(player.gameObject.AddComponent<DynamitAttack>());
        attack.Dynamit = dynamite;

        attack.ClickAttack();
        Engine.Step(0.02f);

        var laid = GameObject.FindGameObjectsWithTag("Dynamit");
        Assert.Single(laid);
        // At (1, 0, 1) and facing +x, the charge is laid 2 units ahead at (3, 0, 1).
        Assert.True(laid[0].transform.position == new Vector3(3, 0, 1));
        Assert.True(player.GetComponent<Animator>().GetBool("DynamitLegen"));
        Assert.Equal(0, player.Dynamit);
        Assert.False(attack.BTDynamit.enabled);
        // The text holds the remaining count after a space.
        Assert.Equal(" 0", attack.DynamitText.text);
    }

    [Fact]
    public void WeaponManager1EnablesAWeaponButtonOnlyWithItsLevelAndAmmunition()
    {
        var player = MakePlayer();
        player.WaffenLV = 1;
        var manager = WireUi(Make("WeaponManager").AddComponent<WeaponManager1>());

        Engine.Step(0.02f);
        // At WaffenLV 1 with no munition both guns are off; the Gewehr stays off even once there
        // is munition.
        Assert.False(manager.BTRevolver.enabled);
        Assert.False(manager.BTGewehr.enabled);

        player.Munition = 3;
        player.axtHealth = 0;
        Engine.Step(0.02f);
        Assert.True(manager.BTRevolver.enabled);
        Assert.False(manager.BTGewehr.enabled);
        Assert.Equal(" 3", manager.RevolverText.text);
        // An axtHealth of 0 turns the axe button off.
        Assert.False(manager.BTAxt.enabled);

        player.Munition = -2;
        Engine.Step(0.02f);
        // A negative Munition is set to 0 within one Update, and the revolver goes off.
        Assert.False(manager.BTRevolver.enabled);
        Assert.Equal(0, player.Munition);
    }

    [Fact]
    public void WeaponCheckEndsTheGeneratorsWhenAntiVirusReaches100()
    {
        var player = MakePlayer();
        player.AntiVirus = 99;
        var check = WireUi(Make("WeaponCheck").AddComponent<WeaponCheck>());

        Engine.Step(0.02f);
        // Below 100 the generators stay on and the revolver button is black.
        Assert.True(check.gen1.activeSelf);
        Assert.Equal(Color.black, check.BTRevolver.image.color);

        player.AntiVirus = 100;
        Engine.Step(0.02f);
        // At 100, gen1, gen2, nag and labnest are all turned off.
        Assert.False(check.gen1.activeSelf);
        Assert.False(check.gen2.activeSelf);
        Assert.False(check.nag.activeSelf);
        Assert.False(check.labnest.activeSelf);
    }
}
