/*
 * Buys one armour and one clothes item through their click handlers and checks the prices by
 * difference. Armour costs 100 Messing and 100 Stahl and sets Ruestung01Health to 30000. Clothes
 * cost 250 Stoff and add 1 Klamote01.
 */
using Xunit;

public class ShopTests : GameTest
{
    [Fact]
    public void BuyingArmourTakesBrassAndSteelAndBuyingClothesTakesCloth()
    {
        var player = MakePlayer();
        player.Messing = 100;
        player.Stahl = 120;
        player.Stoff = 260;

        Make("BuyRuestung01Button").AddComponent<BuyRuestung01>().ClickBuyRuestung01();
        Make("BuyKlamote01Button").AddComponent<BuyKlamote01>().ClickBuyKlamote01();

        Assert.Equal(0, player.Messing);
        Assert.Equal(20, player.Stahl);
        Assert.Equal(30000, player.Ruestung01Health);
        Assert.Equal(10, player.Stoff);
        Assert.Equal(1, player.Klamote01);
    }
}
