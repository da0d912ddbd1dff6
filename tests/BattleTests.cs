/*
 * Checks the battle through the Scene command language. Each test builds objects with add, changes
 * fields with set, and lets time pass with wait or sends a click. It then compares field values,
 * label text, console lines such as 'sound: soundfalse' or 'scene: map', or PlayerPrefs. A wait
 * runs round(seconds × 60) frames of 1/60 s, so 'wait 0.02' and 'wait 0.017' are one frame, 'wait
 * 0.1' is six and 'wait 0.6' is thirty-six. A click first starts any script not yet started.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 1 to 15: the battle, and the rules it rests on.</summary>
public class BattleTests : Play
{
    [Fact]
    public void HudFollowsEquipmentAndHoldsMaxima()
    {
        // The default equipment flags are zeroed and other use flags are set; after 36 frames the
        // labels must show the resulting stats, e.g. 'HP 100 / 300'.
        Run("add PlayerStat", "set PlayerStat.usesword1 0", "set PlayerStat.usesword3 1", "set PlayerStat.usearmor1 0",
            "set PlayerStat.usearmor2 1", "set PlayerStat.usehead3 1", "set PlayerStat.useshield4 1", "wait 0.6");
        Assert.Equal("Atk 70", Get("PlayerStat.AtkText"));
        Assert.Equal("Catk 2.3", Get("PlayerStat.coolDowntext"));
        Assert.Equal("HP 100 / 300", Get("PlayerStat.HealthText"));
        Assert.Equal("Mana 50 / 200", Get("PlayerStat.ManaText"));
        Assert.Equal("Defend 1.4", Get("PlayerStat.CDefTimerText"));
        Assert.Equal("1000 Goldz", Get("PlayerStat.GoldzText"));
        Assert.Equal("1 / 5", Get("PlayerStat.PotionText"));
        Assert.Equal("1 / 3", Get("PlayerStat.stunskillText"));
        Assert.Equal("Catk Ready", Get("PlayerStat.attackTimerText"));
        // Overfilled values must be cut to the maxima within one frame: 999 mana to 200 and 999
        // health to 300.
        Run("set PlayerStat.Mana 999", "set PlayerStat.Health 999", "wait 0.02");
        Assert.Equal("200", Get("PlayerStat.Mana"));
        Assert.Equal("300", Get("PlayerStat.Health"));
    }

    [Fact]
    public void PlayerDeathShowsItAndReloadsTheMap()
    {
        Run("add PlayerStat", "set PlayerStat.map battle", "wait 0.02");
        // The Text is held directly because the reload empties PlayerLoop.Objects, after which
        // nothing could reach it.
        var dietext = PlayerLoop.Objects.Single(o => o.name == "PlayerStat.dietext").GetComponent<Text>();
        var output = Run("set PlayerStat.Health 0", "wait 0.02");
        Assert.Equal("You dead", dietext.text);
        Assert.Contains("scene: battle", output);
        Assert.Empty(PlayerLoop.Objects);
    }

    [Fact]
    public void MonsterHitsOnItsCountdownAndShowsItsHealthAndStun()
    {
        // After 276 frames the first monster hit must not have landed yet; six more frames must
        // land it, playing soundatk and costing 10 health.
        Run("add PlayerStat", "add MonsterAtk", "wait 4.6");
        Assert.Equal("100", Get("PlayerStat.Health"));
        Assert.Contains("sound: soundatk", Run("wait 0.1"));
        Assert.Equal("90", Get("PlayerStat.Health"));
        Run("set MonsterAtk.Health 50", "set MonsterAtk.attackTimer 45", "wait 0.02");
        Assert.Equal("llllllllll  : Monster HP", Get("MonsterAtk.HealthText"));
        Assert.Contains("anim=stun", Run("show MonsterAtk"));
        Run("wait 3.4");
        Assert.DoesNotContain("stun", Run("show MonsterAtk"));
    }

    [Theory]
    [InlineData(1, 3, false)]
    [InlineData(2, 4, true)]
    [InlineData(3, 8, true)]
    [InlineData(4, 10, false)]
    public void MainHitByTypeUndefendedAndDefended(int type, int defended, bool stopsThePlayer)
    {
        // A timer of 0.001 runs out in the single frame, so exactly one main hit of Atk 40 lands:
        // health goes from 100 to 60. stopsThePlayer says whether that hit must push the player's
        // attackTimer above 5.
        Run("add PlayerStat", "add MonsterAtk", "set MonsterAtk.type " + type, "set MonsterAtk.Atk 40", "set MonsterAtk.Datk 3",
            "wait 0.02", "set PlayerStat.attackTimer 0", "set MonsterAtk.attackTimer 0.001", "wait 0.017");
        Assert.Equal("60", Get("PlayerStat.Health"));
        Assert.Equal(stopsThePlayer, Number("PlayerStat.attackTimer") > 5);
        // While defending, the same hit must cost only 'defended', so type 2 goes from 60 to 56.
        Run("set PlayerStat.DefTimer 1", "set MonsterAtk.attackTimer 0.001", "wait 0.017");
        Assert.Equal((60 - defended).ToString(), Get("PlayerStat.Health"));
    }

    [Theory]
    [InlineData(1, "10.21", "20.51", 2, 4)]
    [InlineData(2, "9.21", "19.51", 4, 8)]
    [InlineData(3, "8.21", "18.51", 5, 10)]
    [InlineData(4, "8.21", "18.51", 6, 13)]
    public void SideHitsOncePerPassByTypeUndefendedAndDefended(int type, string first, string second, int firstDefended, int secondDefended)
    {
        // Setting the timer to first, then to second, each followed by six frames, must land one
        // side hit apiece: atk2 20 and atk3 40 leave 100 − 20 − 40 = 40.
        Run("add PlayerStat", "add MonsterAtk", "set MonsterAtk.type " + type, "set MonsterAtk.atk2 20", "set MonsterAtk.atk3 40",
            "wait 0.02", "set MonsterAtk.attackTimer " + first, "wait 0.1", "set MonsterAtk.attackTimer " + second, "wait 0.1");
        Assert.Equal("40", Get("PlayerStat.Health"));
        Run("set PlayerStat.DefTimer 1", "set MonsterAtk.attackTimer " + first, "wait 0.1", "set MonsterAtk.attackTimer " + second, "wait 0.1");
        // Defended, type 3 then loses 5 + 10, going from 40 to 25.
        Assert.Equal((40 - firstDefended - secondDefended).ToString(), Get("PlayerStat.Health"));
    }

    [Fact]
    public void DefeatedMonsterPaysSavesAndLoadsTheMap()
    {
        // Zero monster health must end the fight within one frame: Goldz must reach 2000, the kill
        // must be counted, and both must be saved to PlayerPrefs.
        Run("add PlayerStat", "add MonsterAtk", "set MonsterAtk.Health 0", "wait 0.02");
        var loading = PlayerLoop.Objects.Single(o => o.name == "MonsterAtk.loading");
        Assert.Equal("2000", Get("PlayerStat.Goldz"));
        Assert.Equal("1", Get("PlayerStat.monster30"));
        Assert.Equal("Monster Defeated", Get("MonsterAtk.endgame"));
        Assert.Equal(2000, PlayerPrefs.GetInt("goldz"));
        Assert.Equal(1, PlayerPrefs.GetInt("monster30"));
        // The map load must come between 4.9 s (294 frames) and 5.1 s (306 frames); the loading
        // object, kept from before, must be active even though the scene is then empty.
        Assert.DoesNotContain("scene:", Run("wait 4.9"));
        Assert.Contains("scene: map", Run("wait 0.2"));
        Assert.True(loading.activeSelf);
        Assert.Empty(PlayerLoop.Objects);
    }

    [Fact]
    public void AttackHitsWhenReadyAndNotDuringCooldown()
    {
        Run("add PlayerStat", "add MonsterAtk", "add ButtonAttack", "wait 1", "click ButtonAttack");
        Assert.Equal(100 - Number("PlayerStat.Atk"), Number("MonsterAtk.Health"));
        var health = Get("MonsterAtk.Health");
        Run("click ButtonAttack");
        Assert.Equal(health, Get("MonsterAtk.Health"));
        // A click during cooldown must not hit but must add 0.5 to the timer, taking it from 0.3
        // to 0.8.
        Run("set PlayerStat.attackTimer 0.3", "click ButtonAttack");
        Assert.Equal(0.8f, Number("PlayerStat.attackTimer"));
        Assert.Equal(health, Get("MonsterAtk.Health"));
    }

    [Fact]
    public void DefendStartsADefenceAndASecondClickCostsAttackTime()
    {
        Run("add PlayerStat", "add ButtonDef", "wait 0.02", "click ButtonDef");
        Assert.Equal("0.7", Get("PlayerStat.DefTimer"));
        // A second defend click must add 0.5 to attackTimer (0.2 to 0.7) and leave DefTimer at
        // 0.7.
        Run("set PlayerStat.attackTimer 0.2", "click ButtonDef");
        Assert.Equal(0.7f, Number("PlayerStat.attackTimer"));
        Assert.Equal("0.7", Get("PlayerStat.DefTimer"));
    }

    [Fact]
    public void SkillOneHitsDoubleForHalfTheManaAndIsRefusedWithout()
    {
        Run("add PlayerStat", "add MonsterAtk", "add ButtonSkill", "wait 1", "click ButtonSkill");
        Assert.Equal("60", Get("MonsterAtk.Health"));
        Assert.Equal("0", Get("PlayerStat.Mana"));
        Assert.Equal("2", Get("PlayerStat.attackTimer"));
        // With 49 mana the same click must be refused and change nothing.
        Run("set PlayerStat.attackTimer 0", "set PlayerStat.Mana 49", "click ButtonSkill");
        Assert.Equal("60", Get("MonsterAtk.Health"));
        Assert.Equal("49", Get("PlayerStat.Mana"));
    }

    [Theory]
    [InlineData(2, 1, 100, 100, float.NaN, 0, "none")]
    [InlineData(3, 1, 100, 60, 53, 2.7f, "status,status3")]
    [InlineData(3, 4, 100, 60, 72, 2.7f, "status,status3")]
    [InlineData(4, 1, 20, 100, float.NaN, 0, "none")]
    [InlineData(5, 1, 50, -200, float.NaN, 0.1f, "status2")]
    [InlineData(6, 2, 50, 100, 4.5f, 3.7f, "status3,stun")]
    [InlineData(7, 1, 100, 40, 45, 1, "status2")]
    public void SkillFiresAtExactlyItsManaCostWithItsEffectsAndAnimation(int skill, int type, int cost, int monsterHealth, float monsterTimer, float attackTimer, string anim)
    {
        // Each row selects one skill and sets 150 health and one mana short of the cost. The first
        // click must be refused, and the second, at exactly the cost, must fire; skill 3, for
        // example, takes the monster from 100 to 60.
        Run("add PlayerStat", "add MonsterAtk", "add ButtonSkill", "set MonsterAtk.type " + type, "wait 0.02",
            "set PlayerStat.myskill1 0", "set PlayerStat.myskill" + skill + " 1", "set PlayerStat.Health 150",
            "set PlayerStat.attackTimer 0", "set PlayerStat.Mana " + (cost - 1), "click ButtonSkill");
        Assert.Equal((cost - 1).ToString(), Get("PlayerStat.Mana"));
        Run("set PlayerStat.Mana " + cost, "click ButtonSkill");
        Assert.Equal(monsterHealth.ToString(), Get("MonsterAtk.Health"));
        Assert.Equal("0", Get("PlayerStat.Mana"));
        Assert.Equal(attackTimer, Number("PlayerStat.attackTimer"), 3);
        // NaN marks rows whose monster timer is not checked; the timers are compared to three
        // decimal places.
        if (!float.IsNaN(monsterTimer))
            Assert.Equal(monsterTimer, Number("MonsterAtk.attackTimer"), 3);
        // Skill 2 must add 200 health (150 to 350), and skill 5 must cost 100 health (150 to 50).
        if (skill == 2)
            Assert.Equal("350", Get("PlayerStat.Health"));
        if (skill == 5)
            Assert.Equal("50", Get("PlayerStat.Health"));
        Assert.Contains(" anim=" + anim, Run("wait 0.05", "show PlayerStat"));
    }

    [Theory]
    [InlineData(1, 53)]
    [InlineData(2, 58)]
    [InlineData(3, 66)]
    [InlineData(4, 70)]
    public void StunSpendsAChargeStunsByTypeAndIsRefusedAtZero(int type, int stun)
    {
        // One stun must deal 20 damage, set the monster's attackTimer by type (from 53 for type 1
        // up to 70 for type 4) and spend the only charge. The next click must play soundfalse and
        // do nothing.
        Run("add PlayerStat", "add MonsterAtk", "add ButtonStun", "set MonsterAtk.type " + type, "wait 0.02", "click ButtonStun");
        Assert.Equal("80", Get("MonsterAtk.Health"));
        Assert.Equal(stun.ToString(), Get("MonsterAtk.attackTimer"));
        Assert.Equal("0", Get("PlayerStat.stunskill"));
        Assert.Contains("sound: soundfalse", Run("click ButtonStun"));
        Assert.Equal("80", Get("MonsterAtk.Health"));
    }

    [Fact]
    public void ClearStunMakesTheAttackReadyAndIsRefusedAtZero()
    {
        // Clearing must drop an attackTimer of 6 to 0 and use the single charge; with none left,
        // soundfalse plays and the timer stays at 6.
        Run("add PlayerStat", "add ButtonDefstun", "wait 0.02", "set PlayerStat.attackTimer 6", "click ButtonDefstun");
        Assert.Equal("0", Get("PlayerStat.attackTimer"));
        Assert.Equal("0", Get("PlayerStat.defstunskill"));
        Run("set PlayerStat.attackTimer 6");
        Assert.Contains("sound: soundfalse", Run("click ButtonDefstun"));
        Assert.Equal("6", Get("PlayerStat.attackTimer"));
    }

    [Theory]
    [InlineData("ButtonPotion", "Health")]
    [InlineData("ButtonMana", "Mana")]
    public void PotionRefillsItsShareAndIsRefusedWhenNoneAreLeft(string button, string stat)
    {
        // The one potion must add 50 (10 to 60); the second click must play soundfalse and change
        // nothing.
        Run("add PlayerStat", "add " + button, "wait 0.02", "set PlayerStat." + stat + " 10", "click " + button);
        Assert.Equal("60", Get("PlayerStat." + stat));
        Assert.Contains("sound: soundfalse", Run("click " + button));
        Assert.Equal("60", Get("PlayerStat." + stat));
    }

    [Fact]
    public void PauseStopsAndResumesTime()
    {
        // While paused, 60 frames must leave the monster's timer as it was. The second click must
        // clear the label to a single space and let time run again.
        Run("add PlayerStat", "add MonsterAtk", "add ButtonPause", "wait 0.02", "click ButtonPause");
        Assert.Equal("Pause", Get("ButtonPause.pausegame"));
        var timer = Get("MonsterAtk.attackTimer");
        Run("wait 1");
        Assert.Equal(timer, Get("MonsterAtk.attackTimer"));
        Run("click ButtonPause", "wait 1");
        Assert.Equal(" ", Run("get ButtonPause.pausegame").TrimEnd('\n', '\r'));
        Assert.NotEqual(timer, Get("MonsterAtk.attackTimer"));
    }

    [Fact]
    public void BattleIsFrozenUntilTheStartClick()
    {
        // Before startbattle is clicked, two seconds must not move the monster's timer. After the
        // click the label reads 'Huntz !!!', and the object must be gone within 66 frames.
        Run("add PlayerStat", "add MonsterAtk", "add startbattle", "wait 0.02");
        var timer = Get("MonsterAtk.attackTimer");
        Run("wait 2");
        Assert.Equal(timer, Get("MonsterAtk.attackTimer"));
        Run("click startbattle");
        Assert.Equal("Huntz !!!", Get("startbattle.times"));
        Assert.Equal("active", Run("show startbattle").Split(' ')[0]);
        Run("wait 1.1");
        Assert.Contains("unknown object", Run("show startbattle"));
        Assert.NotEqual(timer, Get("MonsterAtk.attackTimer"));
    }

    [Fact]
    public void SavedProgressComesBackIntoTheNextScene()
    {
        // A won fight is run past its 5.1 s map load, which empties the scene. A new PlayerStat
        // with loadsence must then get back the saved Goldz, kill count, bonus, CDefTimer and
        // coolDown.
        Run("add PlayerStat", "add MonsterAtk", "set PlayerStat.useshield1 0", "set PlayerStat.usesword1 0", "wait 0.02",
            "set PlayerStat.CDefTimer 1.5", "set PlayerStat.coolDown 2.2", "set PlayerStat.bonus3 1", "set MonsterAtk.Health 0", "wait 5.1",
            "add PlayerStat", "add loadsence", "wait 0.02");
        Assert.Equal("2000", Get("PlayerStat.Goldz"));
        Assert.Equal("1", Get("PlayerStat.monster30"));
        Assert.Equal("1", Get("PlayerStat.bonus3"));
        Assert.Equal("1.5", Get("PlayerStat.CDefTimer"));
        Assert.Equal("2.2", Get("PlayerStat.coolDown"));
        Assert.Equal("150", Get("PlayerStat.Health"));
    }

    [Fact]
    public void KillCounterLabelFollowsTheKills()
    {
        // The kill label must follow monster30 within three frames.
        Run("add PlayerStat", "add killmonstertext", "set PlayerStat.monster30 12", "wait 0.05");
        Assert.Equal("Kill : 12 monsters", Get("killmonstertext.killmonster"));
    }
}
