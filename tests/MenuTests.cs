/*
 * Drives the menu scripts through text commands. Each test adds the scripts it needs with Run,
 * sets their fields, clicks them and advances time with wait. It then checks the result through
 * Get, the text Run prints, or PlayerPrefs. The tests cover skill unlocks, badge rewards, tiered
 * free diamonds, delayed scene loads and pause, panels, sound, and timed effects.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 30 to 36: skills, achievements, menus, sound and effects, and the rules they rest on.</summary>
public class MenuTests : Play
{
    [Fact]
    public void SkillIsChosenOnceUnlockedAndShownInTheSkillPanel()
    {
        // The first click comes with 99 kills, one short of the 100 in the unlock text, so the
        // skill stays locked and myskill1 stays 1.
        Run("add PlayerStat", "add useskill3", "add msprite5", "set useskill3.howtounlocktext Kill 100 monsters",
            "set msprite5.nameskilltext3 Stun", "set PlayerStat.monster30 99", "click useskill3");
        Assert.Equal("Kill 100 monsters", Get("useskill3.howtounlock"));
        Assert.Equal("1", Get("PlayerStat.myskill1"));
        Assert.Equal("0", Get("PlayerStat.myskill3"));
        // At exactly 100 kills the click succeeds. The 0.02 wait passes time before the panel text
        // and sprite are read.
        Run("set PlayerStat.monster30 100", "click useskill3", "wait 0.02");
        Assert.Equal("Used", Get("useskill3.howtounlock"));
        // Choosing skill 3 clears myskill1, so the new choice replaces the one held before.
        Assert.Equal("0", Get("PlayerStat.myskill1"));
        Assert.Equal("Skill :Stun", Get("msprite5.nameskill"));
        Assert.Contains("sprite=smyskill3", Run("show msprite5"));
    }

    /// <summary>
    /// Each row gives a script, the flag it sets, a stat value just short of its condition and the
    /// value that meets it. In the last two rows the second step sets a different counter, so the
    /// first counter alone does not unlock the skill.
    /// </summary>
    [Theory]
    [InlineData("useskill2", "myskill2", "monster2 9", "monster2 10")]
    [InlineData("useskill4", "myskill4", "monster3 9", "monster3 10")]
    [InlineData("useskill5", "myskill5", "monster4 4", "monster4 5")]
    [InlineData("useskill6", "myskill6", "monster5 1", "monster6 1")]
    [InlineData("useskill7", "myskill7", "monster8 1", "monster7 1")]
    public void SkillUnlockConditions(string script, string flag, string almost, string last)
    {
        // For useskill2, monster2 at 9 leaves myskill2 at 0, and setting it to 10 makes the next
        // click set it to 1.
        Run("add PlayerStat", "add " + script, "set PlayerStat." + almost, "click " + script);
        Assert.Equal("0", Get("PlayerStat." + flag));
        Run("set PlayerStat." + last, "click " + script);
        Assert.Equal("1", Get("PlayerStat." + flag));
    }

    [Fact]
    public void BadgeIsClaimedOnceWhenItsConditionHolds()
    {
        // Without sword5 the click grants nothing and the text stays empty.
        Run("add PlayerStat", "add ibonus1", "set ibonus1.bonusdetail 1 diamond for a sword", "click ibonus1");
        Assert.Equal("0", Get("PlayerStat.bonus1"));
        Assert.Equal("", Get("ibonus1.bonustext"));
        // The condition holds for both clicks, yet itemcombine3 ends at 1, so the badge pays only
        // once.
        Run("set PlayerStat.sword5 1", "click ibonus1", "click ibonus1");
        Assert.Equal("1", Get("PlayerStat.bonus1"));
        Assert.Equal("1", Get("PlayerStat.itemcombine3"));
        // Right after the claim the text holds only the words before " for a sword". After 0.02 of
        // waiting it shows the whole bonusdetail.
        Assert.Equal("Unlock :1 diamond", Get("ibonus1.bonustext"));
        Run("wait 0.02");
        Assert.Equal("Unlock :1 diamond for a sword", Get("ibonus1.bonustext"));
    }

    /// <summary>
    /// rewardAfter is the reward stat's value after two clicks. A value of 0 means the condition
    /// alone does not grant the badge, so the flag stays 0. ibonus10 sets 10 diamonds as its
    /// condition and pays 3 more, giving 13.
    /// </summary>
    [Theory]
    [InlineData("ibonus4", "bonus4", "monster2 10", "Goldz", 4000)]
    [InlineData("ibonus8", "bonus8", "monster5 1", "itemcombine3", 0)]
    [InlineData("ibonus10", "bonus10", "itemcombine3 10", "itemcombine3", 13)]
    [InlineData("ibonus12", "bonus12", "monster30 1000", "itemcombine3", 20)]
    public void BadgeConditionsAndRewards(string script, string flag, string condition, string reward, int rewardAfter)
    {
        Run("add PlayerStat", "add " + script, "click " + script);
        Assert.Equal("0", Get("PlayerStat." + flag));
        // Clicking twice checks that the reward is paid only once.
        Run("set PlayerStat." + condition, "click " + script, "click " + script);
        Assert.Equal(rewardAfter.ToString(), Get("PlayerStat." + reward));
        Assert.Equal(rewardAfter == 0 ? "0" : "1", Get("PlayerStat." + flag));
    }

    [Fact]
    public void FreeDiamondsComeInTiersEachOnceAndSaved()
    {
        // The first tier pays 1 diamond with no condition and saves tier 1 under freediamondz.
        Run("add PlayerStat", "add freediamond", "click freediamond");
        Assert.Equal("You got 1 diamond !!!", Get("freediamond.cangetit"));
        Assert.Equal("1", Get("PlayerStat.itemcombine3"));
        Assert.Equal(1, PlayerPrefs.GetInt("freediamondz"));
        // After about 3 seconds the message switches to the next tier's condition.
        Run("wait 3.1");
        Assert.Equal("You can get it if kill 100 monster !!!", Get("freediamond.cangetit"));
        // With 100 kills the second tier adds 10 diamonds, so the count goes from 1 to 11 and the
        // saved tier becomes 2.
        Run("wait 6", "set PlayerStat.monster30 100", "click freediamond");
        Assert.Equal("You got 10 diamond !!!", Get("freediamond.cangetit"));
        Assert.Equal("11", Get("PlayerStat.itemcombine3"));
        Assert.Equal(2, PlayerPrefs.GetInt("freediamondz"));
    }

    [Fact]
    public void SavedFreeDiamondTierIsKeptAcrossScenes()
    {
        // Seeding tier 2 in PlayerPrefs makes the first click pay 20 diamonds, so the stored tier
        // decides which reward comes next.
        PlayerPrefs.SetInt("freediamondz", 2);
        Run("add PlayerStat", "add freediamond", "set PlayerStat.monster30 500", "click freediamond");
        Assert.Equal("20", Get("PlayerStat.itemcombine3"));
        Run("wait 3.1");
        Assert.Equal("You can get it Next time !!!", Get("freediamond.cangetit"));
        // Past the last tier a click adds nothing, and the saved tier reads 3.
        Run("wait 6", "click freediamond");
        Assert.Equal("20", Get("PlayerStat.itemcombine3"));
        Assert.Equal(3, PlayerPrefs.GetInt("freediamondz"));
    }

    [Fact]
    public void SceneButtonsShowLoadingThenLoadAfterTheirWait()
    {
        // outsence loads its map about one second after the click: nothing has loaded at 0.9, and
        // it has loaded by 1.1. destroytime waits about two seconds and then loads Main.
        Run("add outsence", "set outsence.map blacksmith", "click outsence");
        Assert.Equal("active", Get("outsence.loading"));
        Assert.DoesNotContain("scene:", Run("wait 0.9"));
        Assert.Contains("scene: blacksmith", Run("wait 0.2"));
        Run("add destroytime", "click destroytime");
        Assert.Equal("active", Get("destroytime.loading"));
        Assert.DoesNotContain("scene:", Run("wait 1.9"));
        Assert.Contains("scene: Main", Run("wait 0.2"));
    }

    [Fact]
    public void NoSceneLoadsWhilePaused()
    {
        // While paused, the delayed load has not happened even after 3 seconds. After unpausing it
        // finishes within 1.1 more.
        Run("add ButtonPause", "add outsence", "set outsence.map blacksmith", "click ButtonPause", "click outsence");
        Assert.DoesNotContain("scene:", Run("wait 3"));
        Assert.Contains("scene: blacksmith", Run("click ButtonPause", "wait 1.1"));
    }

    [Fact]
    public void HelpAndPanelsShowAndHide()
    {
        Run("add help", "add detroyhelp", "add testenable", "add settrue", "set detroyhelp.help true");
        Assert.Equal("inactive", Get("settrue.loading"));
        // detroyhelp swaps help for help2. testenable is clicked twice and still ends with GO
        // active.
        Run("click help", "click detroyhelp", "click testenable", "click testenable");
        Assert.Equal("active", Get("settrue.loading"));
        Assert.Equal("active", Get("help.loading"));
        Assert.Equal("inactive", Get("detroyhelp.help"));
        Assert.Equal("active", Get("detroyhelp.help2"));
        Assert.Equal("active", Get("testenable.GO"));
    }

    [Fact]
    public void MuteTogglesAndTheClickSoundPlays()
    {
        // Clicking soundz prints one sound line. Each click on soundcontrol flips the muted marker
        // at the end of its show output.
        Run("add soundcontrol", "add soundz");
        Assert.Equal("sound: sound", Run("click soundz").Trim());
        Run("click soundcontrol");
        Assert.EndsWith("muted", Run("show soundcontrol").Trim());
        Run("click soundcontrol");
        Assert.DoesNotContain("muted", Run("show soundcontrol"));
    }

    [Fact]
    public void EffectsFadeAnimateAndLog()
    {
        Run("add fader", "add coloralpha", "add coloralphastart", "add fire", "wait 0.017");
        Assert.Contains("anim=fader", Run("show fader"));
        // The trailing space in each expected value stops a match on a longer number such as 0.95.
        // In the loop below, frame 14 gives 14 / 2 = 7 and 7 % 7 = 0, so pic1 shows again.
        Assert.Contains("alpha=0.9 ", Run("show coloralphastart"));
        // Each of pic1 to pic7 shows two frames, then pic1 again.
        for (var frame = 0; frame < 16; frame++)
            Assert.Contains("sprite=pic" + (frame / 2 % 7 + 1) + " ", Run("show fire", "wait 0.017"));
        // After roughly half a second in total, coloralphastart has faded to 0 while coloralpha
        // reads 1.
        Run("wait 0.2");
        Assert.Contains("alpha=0 ", Run("show coloralphastart"));
        Assert.Contains("alpha=1 ", Run("show coloralpha"));
        Assert.Equal("clicked", Run("add shake", "click shake").Trim());
    }
}
