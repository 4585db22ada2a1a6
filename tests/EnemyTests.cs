/*
 * Drives the two guards, gigi and gigi1, through a seeded scene by text commands and checks the
 * event lines each command prints: patrol turns, door pauses, noise, sight, catching with respawn,
 * and the chase timeout. Each Host.Do call acts on the same scene, so the waits within one test
 * add up and the asserts depend on their order. A test that needs a clean start builds a new Host.
 */
using System.Linq;
using Xunit;

public class EnemyTests
{
    /// <summary>
    /// Every test here starts from seed 3, so the timings and positions asserted below repeat from
    /// run to run.
    /// </summary>
    static Host Start() => new Host(false, 3);

    /// <summary>
    /// Reads one field from the dump that show prints. For example, the line "  NPC.ochit = true"
    /// trims to "NPC.ochit = true" and yields "true". Single throws if the field is missing or
    /// listed twice.
    /// </summary>
    static string Field(Host host, string name, string field) =>
        host.Do("show " + name).Single(l => l.Trim().StartsWith(field + " = ")).Split(" = ")[1];

    [Fact]
    public void EnemyPatrolsItsThreeWaypointsAndAroundAgain()
    {
        var host = Start();
        // Chechpoint (40 0 20), Chechpoint1 (58 0 10), Chechpoint2 (40 0 0), then back towards the first.
        Assert.Contains("gigi turned to 0.00 116.63 0.00", host.Do("wait 2"));
        Assert.Contains("gigi turned to 0.00 -121.41 0.00", host.Do("wait 6"));
        Assert.Contains("gigi turned to 0.00 -2.27 0.00", host.Do("wait 6"));
        // The 14–24 s window shows gigi's first heading again, which proves the patrol loops.
        var lines = host.Do("wait 10");
        Assert.Contains("gigi turned to 0.00 116.63 0.00", lines);
        // In the same window gigi1 takes the mirrored heading of gigi's first leg.
        Assert.Contains("gigi1 turned to 0.00 -116.63 0.00", lines);
    }

    [Fact]
    public void EnemyStopsAtADoorThenGoesOn()
    {
        var host = Start();
        // At 15 s gigi is not yet at its door; it is idling there within the next second.
        host.Do("wait 15");
        var lines = host.Do("wait 1");
        Assert.Contains("gigi animator Idle true", lines);
        // gigi1's door lies in a NuDeschide zone.
        Assert.DoesNotContain("gigi1 animator Idle true", lines);
        // For one more second there is no movement, and the walk animation and movement return
        // within the two seconds after that.
        Assert.DoesNotContain(host.Do("wait 1"), l => l.StartsWith("gigi moved"));
        lines = host.Do("wait 2");
        Assert.Contains("gigi animator Merge true", lines);
        Assert.Contains(lines, l => l.StartsWith("gigi moved"));
        // Reached in the pause, it still takes 0.7 s to strike.
        host = Start();
        host.Do("wait 15");
        // At 16.5 s gigi is still paused when the player steps beside it.
        host.Do("wait 1.5");
        Assert.Contains("gigi animator Loveste true", host.Do("goto 40.4 0 13"));
        Assert.DoesNotContain("CameraMor shown", host.Do("wait 0.2"));
        Assert.Contains("CameraMor shown", host.Do("wait 0.6"));
    }

    [Fact]
    public void OnlyTheNearerEnemyRunsToANoise()
    {
        var lines = Play.Run("tap CiocanPeJos", "goto 15 0 -20", "tap Ciocan");
        Assert.Contains("gigi animator Fuge true", Play.Last(lines));
        Assert.Contains("CheckpointSunet moved to 15.00 0.00 -20.00", Play.Last(lines));
        Assert.DoesNotContain("gigi1.CheckpointSunet moved to 15.00 0.00 -20.00", Play.Last(lines));
        lines = Play.Run("tap CiocanPeJos", "goto -15 0 -20", "tap Ciocan");
        Assert.Contains("gigi1 animator Fuge true", Play.Last(lines));
        Assert.Contains("gigi1.CheckpointSunet moved to -15.00 0.00 -20.00", Play.Last(lines));
        Assert.DoesNotContain("gigi animator Fuge true", Play.Last(lines));
    }

    [Fact]
    public void EnemyCatchesThePlayerInSightAndThePlayerRespawns()
    {
        var host = Start();
        host.Do("tap CutitPeJos");
        host.Do("goto 45 0 28");
        // The knife is held before the player walks into gigi's view. Within 1.2 s gigi strikes,
        // the death music is scheduled 0.3 s later and the player's forward speed is zeroed.
        var lines = host.Do("wait 1.2");
        Assert.Contains("gigi animator Loveste true", lines);
        Assert.Contains("MusicDead played after 0.30 s", lines);
        Assert.Equal("0.00", host.Do("show Eu").Single(l => l.Contains("ForwardSpeed")).Split(" = ")[1]);
        lines = host.Do("wait 1");
        Assert.Contains("CameraMor shown", lines);
        Assert.Contains("CameraMea hidden", lines);
        Assert.Contains("Cutit hidden", lines);
        // The other enemy's script waits while this one strikes.
        string waited = Field(host, "gigi1", "NPC1.timei");
        host.Do("wait 2");
        Assert.Equal(waited, Field(host, "gigi1", "NPC1.timei"));
        lines = host.Do("wait 5");
        Assert.Contains("Eu moved to 0.00 0.00 -60.00", lines);
        Assert.Contains("CameraMea shown", lines);
        var speeds = host.Do("show Eu").Where(l => l.Contains("Speed")).Select(l => l.Split(" = ")[1]);
        // These are the three Speed lines of the dump, in the order show prints them.
        Assert.Equal(new[] { "9.00", "5.00", "5.00" }, speeds);
        // Out of the enemy's sight again, the player can hide.
        host.Do("goto 0 0 0");
        // The half second lets the sight check run and clear before the table is tried.
        host.Do("wait 0.5");
        Assert.Contains("ButonHide shown", host.Do("goto submasa2"));
        // Caught with a wall behind him, the enemy stops short of him and still strikes.
        host = Start();
        host.Do("goto 44 0 1");
        // This run also ends with the player caught and respawned within 10 s.
        Assert.Contains("Eu moved to 0.00 0.00 -60.00", host.Do("wait 10"));
    }

    [Fact]
    public void ThePlayerSeenHidesOnceAWallBlocksTheSight()
    {
        var host = Start();
        host.Do("goto 40 0 30");
        host.Do("wait 0.5");
        // While gigi's ochit flag is true, the hide button stays unavailable at the table.
        Assert.Equal("true", Field(host, "gigi", "NPC.ochit"));
        host.Do("goto submasa2");
        Assert.Contains("ButonHide is not shown", host.Do("press ButonHide"));
        host.Do("goto 0 0 0");
        host.Do("wait 0.5");
        Assert.Equal("false", Field(host, "gigi", "NPC.ochit"));
        Assert.Contains("ButonHide shown", host.Do("goto submasa2"));
        Assert.Contains("Eu hidden", host.Do("press ButonHide"));
    }

    [Fact]
    public void EnemyGivesUpAChaseAfterFifteenSecondsWithoutSight()
    {
        var host = Start();
        // Beyond its sight (23) but within the 30 at which it would let go at once.
        host.Do("goto 15 0 5");
        // Forcing gasit starts a chase while the player is close but unseen.
        host.Do("set gigi gasit true");
        host.Do("wait 14");
        Assert.Equal("true", Field(host, "gigi", "NPC.gasit"));
        host.Do("wait 1.5");
        // The flag holds past 14 s and is cleared by 15.5 s, so the timeout falls between the two.
        Assert.Equal("false", Field(host, "gigi", "NPC.gasit"));
        // The chase over, a noise draws it again.
        host.Do("goto 0 0 0");
        host.Do("tap CiocanPeJos");
        host.Do("goto 15 0 -20");
        // With the chase cleared, dropping the hammer moves gigi's CheckpointSunet to the drop
        // point.
        Assert.Contains("CheckpointSunet moved to 15.00 0.00 -20.00", host.Do("tap Ciocan"));
    }
}
