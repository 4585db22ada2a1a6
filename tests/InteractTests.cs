/*
 * Checks pick-up, dropping, doors, switches, hints and the stone puzzle by running command lists
 * through Play.Run. Each list runs on a fresh seed-3 scene, so no list can affect another.
 * Play.Last narrows the gathered lines to those printed by a list's final command, which is how
 * the tests tell what that step alone did.
 */
using System.Linq;
using Xunit;

public class InteractTests
{
    [Fact]
    public void ToolIsPickedUpAndDroppedAtTheSpawnPoint()
    {
        var lines = Play.Run("tap CiocanPeJos", "tap Scandura", "tap Ciocan");
        Assert.Contains("Ciocan shown", lines);
        Assert.Contains("CiocanMSG shown", lines);
        Assert.Contains("ScanduraPeJos shown", lines);
        var drop = Play.Last(lines);
        // Tapping the held hammer drops it at 0 0 3 and schedules its sound half a second later.
        Assert.Contains("CiocanPeJos moved to 0.00 0.00 3.00", drop);
        Assert.Contains("Ciocan2 played after 0.50 s", drop);
    }

    [Fact]
    public void OnlyOneThingIsHeldAtATime()
    {
        var lines = Play.Run("tap CiocanPeJos", "tap CutitPeJos");
        // With the hammer held, tapping the knife neither takes it nor hides the copy on the
        // floor.
        Assert.DoesNotContain("Cutit shown", Play.Last(lines));
        Assert.DoesNotContain("CutitPeJos hidden", Play.Last(lines));
    }

    [Fact]
    public void DoorOpensWithItsKeyAndShutsAgain()
    {
        // The first tap only shows the locked message. After the key is taken, the second tap
        // unlocks the door and swings it to 90, and two seconds later a third tap closes it.
        var lines = Play.Run("tap UsaDebara", "tap CheieDebara1PeJos", "tap UsaDebara", "wait 2", "tap UsaDebara", "wait 2");
        Assert.Contains("UsaDebaraMSG shown", lines);
        Assert.Contains("key 14 taken", lines);
        Assert.Contains("Descuiat2 played", lines);
        Assert.Contains("UsaDebara turned to 0.00 90.00 0.00", lines);
        // The trailing space in StartsWith keeps UsaDebaraMSG lines out, so Single checks that the
        // closing turn is the last command's only door line.
        Assert.Equal("UsaDebara turned to 0.00 0.00 0.00", Play.Last(lines).Single(l => l.StartsWith("UsaDebara ")));
    }

    [Fact]
    public void ExitNeedsTheSecuritySystemOff()
    {
        var lines = Play.Run("tap UsaIesire", "goto 0 0 -10");
        Assert.Contains("TextSecurity shown", lines);
        // Walking away hides the message again.
        Assert.Contains("TextSecurity hidden", Play.Last(lines));
        lines = Play.Run("tap SystemSecurity", "tap UsaIesire", "wait 2");
        Assert.Contains("key 3 taken", lines);
        Assert.Contains("ButonVerdeUsaIntrare shown", lines);
        Assert.Contains("SecuritySystemOn hidden", lines);
        Assert.Contains("SystemDown played", lines);
        Assert.Contains("UsaIesire turned to 0.00 90.00 0.00", lines);
    }

    [Fact]
    public void SwitchesTurnOffTheFenceOpenTheGateAndMoveTheCarpet()
    {
        var lines = Play.Run("tap ElectricFence", "tap ButonPoarta", "tap ButonPoarta", "tap Covor", "wait 3", "tap Tablou", "tap desktop");
        Assert.Contains("ElectricFenceOff shown", lines);
        // Single with a value counts equal lines, so the gate sound plays once for two taps.
        Assert.Single(lines, "SunetPoarta played");
        Assert.Contains("DeActivat turned to 0.00 90.00 0.00", lines);
        Assert.Contains("Covor1 moved to 5.00 -1.00 3.00", lines);
        Assert.Contains("TablouPeJos shown", lines);
        Assert.Contains("desktop shown", lines);
    }

    [Fact]
    public void HintsShowOnATapAndGoWhenThePlayerMoves()
    {
        var lines = Play.Run("tap Scandura", "joystick 1 0");
        Assert.Contains("ScanduraMSG shown", lines);
        Assert.Contains("ScanduraMSG hidden", Play.Last(lines));
    }

    [Fact]
    public void ACaughtPlayerDropsTheTool()
    {
        var lines = Play.Run("tap CiocanPeJos", "set gigi Mor true");
        // Setting gigi's Mor flag makes the held hammer drop to 0 0 3, the same place a tap puts
        // it.
        Assert.Contains("CiocanPeJos moved to 0.00 0.00 3.00", Play.Last(lines));
        Assert.Contains("Ciocan hidden", Play.Last(lines));
    }

    [Fact]
    public void DoorYStaysOpenableAfterTheYellowCardIsDropped()
    {
        // Without the card the door never turns.
        Assert.DoesNotContain(Play.Run("tap DoorY", "wait 2"), l => l.StartsWith("DoorY turned"));
        var lines = Play.Run("tap CartelaGalbenaPeJos", "tap DoorY", "wait 2", "tap CartelaGalbena", "tap DoorY", "wait 2");
        Assert.Contains("key 20 taken", lines);
        Assert.Contains("DoorY turned to 0.00 90.00 0.00", lines);
        // Even after the card is dropped by tapping it, the door still closes on the last tap.
        Assert.Contains("DoorY turned to 0.00 0.00 0.00", Play.Last(lines));
    }

    [Fact]
    public void DiggingNeedsAllSevenStonesBrokenFirst()
    {
        // Without the stones broken, the shovel cannot dig.
        Assert.DoesNotContain("DeSapat destroyed", Play.Run("tap LopataPeJos", "tap DeSapat"));
        var breaking = new[] { "tap TarnacopPeJos" }.Concat(Enumerable.Range(0, 7).Select(i => "tap DeSpart")).Concat(new[] { "tap Tarnacop", "tap LopataPeJos", "tap DeSapat" });
        var lines = Play.Run(breaking.ToArray());
        // Each of the seven taps must print its own DeSpart line ending in "destroyed".
        Assert.Equal(7, lines.Count(l => l.StartsWith("DeSpart") && l.EndsWith("destroyed")));
        Assert.Contains("DeSapat destroyed", Play.Last(lines));
    }
}
