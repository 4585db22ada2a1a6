/*
 * Plays scripted command batches, which tap named objects and wait seconds, through a Host and
 * checks the event lines that come back. One test checks where each tap lands. The basement test
 * checks that the basement door turns once the planks are done, and what the exit shows. The last
 * test checks that DoorY still turns after the yellow card is picked up again. State carries
 * between batches only where a test keeps one Host and calls Play.Run on it more than once.
 */
using Xunit;

public class CameraAscunsaTests
{
    /// <summary>
    /// Each call makes a new Host from the same arguments and returns every event line from the
    /// whole batch.
    /// </summary>
    static System.Collections.Generic.List<string> Run(params string[] commands) => Play.Run(new Host(true, 3), commands);

    [Fact]
    public void TapsAreRoutedByTag()
    {
        var lines = Run("tap CiocanPeJos", "tap Ciocan", "tap SystemSecurity", "tap Sertar", "wait 2", "tap Sertar", "wait 2",
            "tap ButonPoarta", "tap ButonPoarta", "tap Covor", "wait 3", "tap CutitPeJos", "tap MingeBaschetDeSpart", "tap Tablou");
        Assert.Contains("Ciocan shown", lines);
        Assert.Contains("CiocanPeJos moved to 0.00 0.00 3.00", lines);
        Assert.Contains("key 3 taken", lines);
        Assert.Contains("ButonVerdeUsaIntrare shown", lines);
        // The first Sertar tap slides the drawer out to x -3.44. The later one brings it back to x
        // 0.00, with y and z unchanged.
        Assert.Contains("Sertar moved to -3.44 -1.34 -3.09", lines);
        Assert.Contains("Sertar moved to 0.00 -1.34 -3.09", lines);
        // ButonPoarta is tapped twice, yet the gate sound must play exactly once.
        Assert.Single(lines, "SunetPoarta played");
        Assert.Contains("Covor1 moved to 5.00 -1.00 3.00", lines);
        Assert.Contains("MingeBaschetDeSpart hidden", lines);
        Assert.Contains("MingeBaschet shown", lines);
        Assert.Contains("TablouPeJos shown", lines);
        // No line from CiocanMSG may appear anywhere in the run.
        Assert.DoesNotContain(lines, l => l.StartsWith("CiocanMSG"));
    }

    [Fact]
    public void BasementDoorOpensOnThePlanksAloneAndTheExitNeedsSecurityOff()
    {
        var host = new Host(true, 3);
        // With none of the planks done, tapping the basement door must not turn it.
        Assert.DoesNotContain(Play.Run(host, "tap UsaIntrareBeci", "wait 1"), l => l.StartsWith("UsaIntrareBeci turned"));
        var lines = Play.Run(host, "tap CiocanPeJos", "tap Scandura", "tap Scandura1", "tap Scandura2", "tap Ciocan", "tap UsaIntrareBeci", "wait 2");
        Assert.Contains("UsaIntrareBeci turned to 0.00 90.00 0.00", lines);
        // Opening the basement door this way must not take key 48.
        Assert.DoesNotContain("key 48 taken", lines);
        // Do runs one more command on the same host and returns its lines.
        Assert.Contains("TextSecurity shown", host.Do("tap UsaIesire"));
    }

    [Fact]
    public void DoorYStillOpensAfterTheCardIsDropped()
    {
        var lines = Run("tap CartelaGalbenaPeJos", "tap CartelaGalbena", "tap DoorY", "wait 2");
        // Tapping CartelaGalbena again before the door leaves DoorY unturned.
        Assert.DoesNotContain(lines, l => l.StartsWith("DoorY turned"));
        lines = Run("tap CartelaGalbenaPeJos", "tap DoorY", "wait 2", "tap CartelaGalbena", "tap DoorY", "wait 2");
        Assert.Contains("DoorY turned to 0.00 90.00 0.00", lines);
        // The second DoorY tap must turn the door back to 0, as found in the lines Play.Last picks
        // out.
        Assert.Contains("DoorY turned to 0.00 0.00 0.00", Play.Last(lines));
    }
}
