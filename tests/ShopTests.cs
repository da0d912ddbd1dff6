/*
 * Drives the blacksmith and inventory scripts with add, set, click and wait commands. It checks
 * the PlayerStat fields, printed sprites and PlayerPrefs entries that result. Purchase tests cover
 * prices, diamond needs, one-time ownership and count caps. buyitem writes the inventory to
 * PlayerPrefs, and cancel or a later shop click restores it, so saving decides which purchases
 * stick. Equipping tests check that only owned items can be worn, one of a kind, and that stats
 * and sprites follow what is worn.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 16 to 29: the blacksmith and the inventory, and the rules they rest on.</summary>
public class ShopTests : Play
{
    [Fact]
    public void WeaponIsShownAndBoughtOnceWhenGoldCoversIt()
    {
        // Goldz is never set here, and paying 600 leaves 400, so a fresh PlayerStat starts with
        // 1000 Goldz.
        Run("add PlayerStat", "add buyweapon2", "set buyweapon2.namedetail Long sword", "set buyweapon2.detailitemtext Atk 30",
            "set buyweapon2.price 600", "click buyweapon2");
        Assert.Equal("Name :Long sword", Get("buyweapon2.nameitem"));
        Assert.Equal("Detail :Atk 30", Get("buyweapon2.detailitem"));
        Assert.Equal("Price :600 Goldz", Get("buyweapon2.detail"));
        Assert.Equal("400", Get("PlayerStat.Goldz"));
        Assert.Equal("1", Get("PlayerStat.sword2"));
        // sword2 is already owned, so a second click with 1000 Goldz takes nothing.
        Run("set PlayerStat.Goldz 1000", "click buyweapon2");
        Assert.Equal("1000", Get("PlayerStat.Goldz"));
        Assert.Equal("1", Get("PlayerStat.sword2"));
    }

    /// <summary>
    /// Each row costs 1000 Goldz plus the given number of diamonds (itemcombine3). The purchase
    /// spends all of both, so both end at 0.
    /// </summary>
    [Theory]
    [InlineData("buyweapon7", "sword7", 10)]
    [InlineData("buyweapon12", "axe5", 1)]
    [InlineData("buyarmor6", "armor6", 5)]
    [InlineData("buyhead7", "head7", 10)]
    [InlineData("buyshield5", "shield5", 1)]
    public void UpperTiersAlsoNeedDiamondsAndEnoughGold(string script, string item, int diamonds)
    {
        // For buyweapon7, 9 diamonds with the starting gold fails, 10 diamonds with 999 Goldz
        // fails, and 10 diamonds with 1000 Goldz succeeds.
        Run("add PlayerStat", "add " + script, "set PlayerStat.itemcombine3 " + (diamonds - 1), "click " + script);
        Assert.Equal("0", Get("PlayerStat." + item));
        Run("set PlayerStat.itemcombine3 " + diamonds, "set PlayerStat.Goldz 999", "click " + script);
        Assert.Equal("0", Get("PlayerStat." + item));
        Run("set PlayerStat.Goldz 1000", "click " + script);
        Assert.Equal("1", Get("PlayerStat." + item));
        Assert.Equal("0", Get("PlayerStat.itemcombine3"));
        Assert.Equal("0", Get("PlayerStat.Goldz"));
    }

    [Fact]
    public void ArmourIsBoughtOnceAndRefusedWithTooLittleGold()
    {
        // At a price of 1500 the starting gold is not enough. With 2000 the purchase leaves 500.
        Run("add PlayerStat", "add buyarmor2", "set buyarmor2.price 1500", "click buyarmor2");
        Assert.Equal("0", Get("PlayerStat.armor2"));
        Run("set PlayerStat.Goldz 2000", "click buyarmor2");
        Assert.Equal("1", Get("PlayerStat.armor2"));
        Assert.Equal("500", Get("PlayerStat.Goldz"));
    }

    [Fact]
    public void HelmetIsBoughtOnce()
    {
        // Two clicks take 1000 only once: 2000 drops to 1000, and the second click buys nothing.
        Run("add PlayerStat", "add buyhead3", "set PlayerStat.Goldz 2000", "click buyhead3", "click buyhead3");
        Assert.Equal("1", Get("PlayerStat.head3"));
        Assert.Equal("1000", Get("PlayerStat.Goldz"));
    }

    [Fact]
    public void ShieldIsBoughtOnce()
    {
        Run("add PlayerStat", "add buyshield2", "set PlayerStat.Goldz 2000", "click buyshield2", "click buyshield2");
        Assert.Equal("1", Get("PlayerStat.shield2"));
        Assert.Equal("1000", Get("PlayerStat.Goldz"));
    }

    [Theory]
    [InlineData("buyitemcombine1", "itemcombine1")]
    [InlineData("buyitemcombine5", "itemcombine5")]
    public void SpecialItemIsBoughtOnce(string script, string item)
    {
        // As with helmets and shields, the second click spends nothing: 2500 drops once to 1500.
        Run("add PlayerStat", "add " + script, "set PlayerStat.Goldz 2500", "click " + script, "click " + script);
        Assert.Equal("1", Get("PlayerStat." + item));
        Assert.Equal("1500", Get("PlayerStat.Goldz"));
    }

    [Theory]
    [InlineData("buypotion", "Potion", 5)]
    [InlineData("buymanapotion", "ManaPotion", 5)]
    [InlineData("buystun", "stunskill", 3)]
    [InlineData("buydefstun", "defstunskill", 3)]
    public void PotionsAndChargesAreBoughtUpToTheirCap(string script, string count, int cap)
    {
        // 10000 Goldz covers every purchase. The loop clicks cap minus one times, yet the count
        // reaches cap, which holds when the count starts at 1 and each click adds one. At the cap
        // the detail reads Max and another click changes nothing. For Potion with a cap of 5, gold
        // ends at 10000 - 4 * 1000 = 6000.
        Run("add PlayerStat", "set PlayerStat.Goldz 10000");
        Run("add " + script);
        for (var i = 1; i < cap; i++)
            Run("click " + script);
        Assert.Equal(cap.ToString(), Get("PlayerStat." + count));
        Assert.Equal("Max", Get(script + ".detail"));
        Run("click " + script);
        Assert.Equal(cap.ToString(), Get("PlayerStat." + count));
        Assert.Equal((10000 - (cap - 1) * 1000).ToString(), Get("PlayerStat.Goldz"));
    }

    [Fact]
    public void DiamondIsBoughtOnePerClickWhileGoldCoversIt()
    {
        // A diamond costs 100000, so 250000 buys two and leaves 50000, and the third click is
        // refused.
        Run("add PlayerStat", "add buydiamond", "set PlayerStat.Goldz 250000", "click buydiamond", "click buydiamond", "click buydiamond");
        Assert.Equal("2", Get("PlayerStat.itemcombine3"));
        Assert.Equal("50000", Get("PlayerStat.Goldz"));
        Assert.Equal("Price :100000 Goldz", Get("buydiamond.detail"));
    }

    [Fact]
    public void SavePutsTheInventoryIntoPlayerPrefs()
    {
        // Gold is saved under the lower-case key goldz, while item keys match their stat names.
        Run("add PlayerStat", "add buyitem", "set PlayerStat.Goldz 1234", "set PlayerStat.axe3 1", "set PlayerStat.itemcombine3 7", "click buyitem");
        Assert.Equal(1234, PlayerPrefs.GetInt("goldz"));
        Assert.Equal(1, PlayerPrefs.GetInt("axe3"));
        Assert.Equal(7, PlayerPrefs.GetInt("itemcombine3"));
    }

    [Fact]
    public void CancelRollsBackToWhatPlayerPrefsHold()
    {
        // These PlayerPrefs values differ from the live stats set below, so cancel must load them
        // back. def goes into CDefTimer, cooldownatk into coolDown and mana into Mana.
        PlayerPrefs.SetInt("goldz", 500);
        PlayerPrefs.SetInt("sword2", 0);
        PlayerPrefs.SetFloat("def", 1.5f);
        PlayerPrefs.SetFloat("cooldownatk", 2.2f);
        PlayerPrefs.SetInt("Health", 500);
        PlayerPrefs.SetInt("mana", 300);
        Run("add PlayerStat", "add cancel", "set PlayerStat.Goldz 9999", "set PlayerStat.sword2 1", "click cancel");
        Assert.Equal("500", Get("PlayerStat.Goldz"));
        Assert.Equal("0", Get("PlayerStat.sword2"));
        Assert.Equal("1.5", Get("PlayerStat.CDefTimer"));
        Assert.Equal("2.2", Get("PlayerStat.coolDown"));
        Assert.Equal("500", Get("PlayerStat.Health"));
        Assert.Equal("300", Get("PlayerStat.Mana"));
    }

    [Fact]
    public void UnsavedPurchaseIsRolledBackByTheNextShopClick()
    {
        // buyitem saves 3000 Goldz. Buying sword2 leaves 2000, but the click on buyweapon3 first
        // restores the save, which clears sword2 and returns gold to 3000, and then buys sword3,
        // leaving 2000.
        Run("add PlayerStat", "add buyweapon2", "add buyweapon3", "add buyitem", "set PlayerStat.Goldz 3000", "click buyitem",
            "click buyweapon2", "click buyweapon3");
        Assert.Equal("0", Get("PlayerStat.sword2"));
        Assert.Equal("1", Get("PlayerStat.sword3"));
        Assert.Equal("2000", Get("PlayerStat.Goldz"));
        // Saving first keeps sword3, and sword2 then costs 1000, leaving 1000.
        Run("click buyitem", "click buyweapon2");
        Assert.Equal("1", Get("PlayerStat.sword3"));
        Assert.Equal("1000", Get("PlayerStat.Goldz"));
    }

    [Fact]
    public void OwnedItemsAreHiddenInTheShopAndShownInTheInventory()
    {
        // ihaveit shows an item in the shop while it is not owned, and ihaveitinventory shows it
        // once it is. The 0.02 waits pass time before the state is read.
        Run("add PlayerStat", "add ihaveit", "add ihaveitinventory", "wait 0.02");
        Assert.Equal("active", Get("ihaveit.ispear4"));
        Assert.Equal("inactive", Get("ihaveitinventory.ispear4"));
        Assert.Equal("inactive", Get("ihaveit.isword1"));
        Run("set PlayerStat.spear4 1", "wait 0.02");
        Assert.Equal("inactive", Get("ihaveit.ispear4"));
        Assert.Equal("active", Get("ihaveitinventory.ispear4"));
    }

    [Fact]
    public void ShopPreviewShowsTheEquippedItem()
    {
        // The default preview is head1. Clearing the four default use flags and setting useaxe4
        // makes it show axe4, so the preview follows the use flags.
        Run("add PlayerStat", "add spirtebuyitem", "wait 0.02");
        Assert.Contains("sprite=head1", Run("show spirtebuyitem"));
        Run("set PlayerStat.usehead1 0", "set PlayerStat.useshield1 0", "set PlayerStat.usearmor1 0", "set PlayerStat.usesword1 0",
            "set PlayerStat.useaxe4 1", "wait 0.02");
        Assert.Contains("sprite=axe4", Run("show spirtebuyitem"));
    }

    [Fact]
    public void LeavingSavesAndLoadsItsMapOrLeavesWithoutSaving()
    {
        // buttonmaindontbuy shows loading, loads town after about 3 seconds and never writes
        // goldz, so the key reads 0.
        Run("add PlayerStat", "add blacksmithtomainmenu", "add buttonmaindontbuy", "set blacksmithtomainmenu.map map",
            "set buttonmaindontbuy.map town", "set PlayerStat.Goldz 777", "click buttonmaindontbuy");
        Assert.Equal("active", Get("buttonmaindontbuy.loading"));
        Assert.DoesNotContain("scene:", Run("wait 2.9"));
        Assert.Contains("scene: town", Run("wait 0.2"));
        Assert.Equal(0, PlayerPrefs.GetInt("goldz"));

        // blacksmithtomainmenu saves the 777 Goldz at the click and loads its map within 1.1
        // seconds.
        Run("add PlayerStat", "add blacksmithtomainmenu", "set blacksmithtomainmenu.map map", "set PlayerStat.Goldz 777", "click blacksmithtomainmenu");
        Assert.Equal(777, PlayerPrefs.GetInt("goldz"));
        Assert.Equal("active", Get("blacksmithtomainmenu.loading"));
        Assert.Contains("scene: map", Run("wait 1.1"));
    }

    [Fact]
    public void EquipsOnlyWhatIsOwnedAndOneOfAKind()
    {
        // sword6 is not owned, so clicking it equips nothing and Atk stays 20. Once owned,
        // equipping it clears sword1 and raises Atk to 300, and armor2 sets HealthMax to 300.
        Run("add PlayerStat", "add sword6", "add armor2", "add head3", "add head5", "click sword6", "wait 0.02");
        Assert.Equal("0", Get("PlayerStat.usesword6"));
        Assert.Equal("20", Get("PlayerStat.Atk"));
        Run("set PlayerStat.sword6 1", "set PlayerStat.armor2 1", "click sword6", "click armor2", "wait 0.02");
        Assert.Equal("0", Get("PlayerStat.usesword1"));
        Assert.Equal("300", Get("PlayerStat.Atk"));
        Assert.Equal("300", Get("PlayerStat.HealthMax"));
        // Equipping head5 after head3 clears usehead3, so only one head piece is worn, and ManaMax
        // becomes 300.
        Run("set PlayerStat.head3 1", "set PlayerStat.head5 1", "click head3", "click head5", "wait 0.02");
        Assert.Equal("0", Get("PlayerStat.usehead3"));
        Assert.Equal("300", Get("PlayerStat.ManaMax"));
    }

    [Fact]
    public void EquippedSpritesFollowTheEquippedItems()
    {
        // usearmor1 is never cleared, yet both armor sprites show armor3. The weapon sprites
        // follow usespear2, and head1 and shield1 stay as they were.
        Run("add PlayerStat", "add spriteweapon", "add spritearmor", "add spritehead", "add spriteshield",
            "add msprite1", "add msprite2", "add msprite3", "add msprite4", "set PlayerStat.usesword1 0", "set PlayerStat.usespear2 1",
            "set PlayerStat.usearmor3 1", "wait 0.02");
        Assert.Contains("sprite=spear2", Run("show spriteweapon"));
        Assert.Contains("sprite=armor3", Run("show spritearmor"));
        Assert.Contains("sprite=head1", Run("show spritehead"));
        Assert.Contains("sprite=shield1", Run("show spriteshield"));
        Assert.Contains("sprite=spear2", Run("show msprite1"));
        Assert.Contains("sprite=armor3", Run("show msprite2"));
        Assert.Contains("sprite=head1", Run("show msprite3"));
        Assert.Contains("sprite=shield1", Run("show msprite4"));
    }
}
