using Xunit;

public class BattleTests : Play
{
    [Fact]
    public void AttackHitsWhenReadyAndNotDuringCooldown()
    {
        Run("add PlayerStat", "add MonsterAtk", "add ButtonAttack", "wait 1", "click ButtonAttack");
        Assert.Equal("80", Get("MonsterAtk.Health"));
        Run("click ButtonAttack");
        Assert.Equal("80", Get("MonsterAtk.Health"));
    }
}
