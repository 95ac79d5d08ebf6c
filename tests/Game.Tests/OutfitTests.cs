/*
 * Tests the clothing, helmet and armour scripts and the clothes shop panel. Each test builds the
 * tagged holders and child order that it asserts on. Buy buttons are plain Button components, and
 * their enabled flag and image color show whether a buy is allowed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OutfitTests : GameTest
{
    [Fact]
    public void WardrobeButtonShowsWhileInsideAndOutfitThreeIsWorn()
    {
        var player = MakePlayer();
        // The six parts come before KlamotenTraeger, so the holder is the player's seventh child.
        // The six outfits under it are told apart by index.
        for (int i = 0; i < 6; i++) Make("Part" + i, parent: player.transform);
        var holder = Make("KlamotenTraeger", parent: player.transform);
        var outfits = Enumerable.Range(0, 6).Select(i => Make("Outfit" + i, parent: holder.transform)).ToArray();
        var outfitButton = Make("ButtonOutfit", parent: Make("KlamotenPanel", "KlamotenPanel").transform);
        var wardrobe = Make("Kleiderschrank").AddComponent<Klamoten>();
        var feet = player.GetComponent<CapsuleCollider>();

        Engine.Step(0.02f);
        // After the first step the outfit button is hidden. It shows during OnTriggerStay with the
        // player's collider and hides again on OnTriggerExit.
        Assert.False(outfitButton.activeSelf);
        wardrobe.SendMessage("OnTriggerStay", feet);
        Assert.True(outfitButton.activeSelf);

        Make("ChangeKlamote03").AddComponent<Klamote03>().ChangeKlamote03();
        // ChangeKlamote03 leaves only the outfit at index 3 active.
        Assert.Equal(new[] { false, false, false, true, false, false }, outfits.Select(o => o.activeSelf));

        wardrobe.SendMessage("OnTriggerExit", feet);
        Assert.False(outfitButton.activeSelf);
    }

    [Fact]
    public void ChangeHelm01ShowsHelmetOneAndHidesTheOthers()
    {
        var meshes = new[] { "Helm01Object", "Helm02Object", "BauHelmObject" }
            .Select(tag => Make(tag + "Mesh", parent: Make(tag, tag).transform)).ToArray();
        // Helm01's mesh starts hidden, so the change can be seen turning it on while the other two
        // are turned off.
        meshes[0].SetActive(false);

        Make("ChangeHelm01").AddComponent<ChangeHelm01>().TauscheHelm01();

        Assert.Equal(new[] { true, false, false }, meshes.Select(m => m.activeSelf));
    }

    [Fact]
    public void ArmourWearsByContactAndDynamiteShowsItsValueIsHiddenAtZeroAndTheAnvilRepairsIt()
    {
        var player = MakePlayer();
        player.Ruestung01Health = 10;
        var text = Make("Ruestung01HealthText").AddComponent<Text>();
        var armour = Make("Ruestung01", "Ruestung01Object");
        var model = Make("Ruestung01Mesh", parent: armour.transform);
        armour.AddComponent<Ruestung01DMG>();
        var zombie = Make("Zombie", "Zombie");
        var dynamite = Make("Explosion", "DynamitDMG");

        // Three zombie stays lower Ruestung01Health by 1 each, from 10 to 7, and the text shows
        // the new value after a step.
        for (int i = 0; i < 3; i++) armour.SendMessage("OnCollisionStay", new Collision(zombie));
        Engine.Step(0.02f);
        Assert.Equal(7, player.Ruestung01Health);
        Assert.Equal(" 7", text.text);

        // Two dynamite contacts take the armour from 7 to exactly 0, and at 0 its mesh is hidden.
        armour.SendMessage("OnCollisionEnter", new Collision(dynamite));
        armour.SendMessage("OnCollisionEnter", new Collision(dynamite));
        Engine.Step(0.02f);
        Assert.Equal(0, player.Ruestung01Health);
        Assert.False(model.activeSelf);

        // Repair brings the armour from 0 to 30000, and the text shows the new value after a step.
        Make("Ambos").AddComponent<Ambos>().RepairRuestung01();
        Engine.Step(0.02f);
        Assert.Equal(30000, player.Ruestung01Health);
        Assert.Equal(" 30000", text.text);
    }

    [Fact]
    public void ClothesPanelEnablesBuyButtonsByStock()
    {
        var player = MakePlayer();
        var panel = Make("KlamotenPanel").AddComponent<KlamotenPanelButtons>();
        // Each public field gets a child object. GameObject fields take it as it is; every other
        // field gets a Button, plus an Image so that button.image has a color to check.
        foreach (var field in typeof(KlamotenPanelButtons).GetFields())
        {
            var go = Make(field.Name, parent: panel.transform);
            if (field.FieldType == typeof(GameObject)) field.SetValue(panel, go);
            else
            {
                go.AddComponent<Image>();
                field.SetValue(panel, go.AddComponent<Button>());
            }
        }

        // Stoff 249 is one short, so the Klamote03 button is disabled and red, and 250 enables it
        // and turns it white. Raising Messing from 99 to 100 enables Ruestung01, while Ruestung02
        // stays disabled with Stahl at 100.
        player.Stoff = 249;
        player.Stahl = 100;
        player.Messing = 99;
        Engine.Step(0.02f);
        Assert.False(panel.BTBuildKlamote03.enabled);
        Assert.Equal(Color.red, panel.BTBuildKlamote03.image.color);
        Assert.False(panel.BTbuyRuestung01.enabled);

        player.Stoff = 250;
        player.Messing = 100;
        Engine.Step(0.02f);
        Assert.True(panel.BTBuildKlamote03.enabled);
        Assert.Equal(Color.white, panel.BTBuildKlamote03.image.color);
        Assert.True(panel.BTbuyRuestung01.enabled);
        Assert.False(panel.BTbuyRuestung02.enabled);
    }
}
