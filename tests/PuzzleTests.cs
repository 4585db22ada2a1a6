/*
 * Checks the code locks, drawers, seeded pickup layout, pause menu and small start-up scripts. The
 * keypad tests read the code the scene displays instead of hard-coding it. The drawer and layout
 * tests build hosts on several seeds, because the seed decides which drawer or spawn point each
 * pickup lands in. Most tests keep one Host, so each step sees the state the earlier ones left.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class PuzzleTests
{
    /// <summary>
    /// Index d names the object that displays digit d.
    /// </summary>
    static readonly string[] digitNames = { "ZERO", "UNU", "DOI", "TREI", "PATRU", "CINCI", "SASE", "SAPTE", "OPT", "NOUA" };

    /// <summary>The code as the display shows it: one digit object shown for each of the five places.</summary>
    static List<int> Displayed(Host host)
    {
        // Place 0 uses the bare digit names, and places 1 to 4 add their number, so a 3 in the
        // third place is shown by "TREI2". The last visible digit wins for each place, and a place
        // with no visible digit stays 0.
        var code = new int[5];
        for (int place = 0; place < 5; place++)
            for (int d = 0; d < 10; d++)
                if (host.Do("show " + digitNames[d] + (place == 0 ? "" : place.ToString()))[0].Contains(" shown at ")) code[place] = d;
        return code.ToList();
    }

    [Fact]
    public void KeypadOpensItsCabinetOnTheDisplayedCode()
    {
        var host = new Host(false, 3);
        var lines = host.Do("goto 1.5 0 -1.5");
        Assert.Contains("KeyPad shown", lines);
        List<int> code = Displayed(host);
        // Digits typed before walking away are cleared.
        host.Do("click CodePanel AddDigit 4");
        host.Do("goto 0 0 0");
        host.Do("goto 1.5 0 -1.5");
        foreach (int d in code) lines = host.Do("click CodePanel AddDigit " + d);
        // The full code appears on the panel, the green light comes on and the unlock sound plays.
        Assert.Contains("codeText text \"" + string.Concat(code) + "\"", lines);
        Assert.Contains("BecVerde shown", lines);
        Assert.Contains("Descuiat1 played", lines);
        host.Do("tap DulapKeyPad");
        // The cabinet swings to -102.5 within 2.2 s of the tap.
        Assert.Contains("DulapKeyPad turned to 0.00 -102.50 0.00", host.Do("wait 2.2"));
    }

    [Fact]
    public void SecondKeypadAndPadlockOpenOnTheirCode()
    {
        var host = new Host(false, 3);
        host.Do("goto EInCol1");
        List<string> lines = null;
        // The char is appended as the digit itself, so the commands read "AddDigit 1", "AddDigit
        // 2" and so on.
        foreach (char d in "12345") lines = host.Do("click CodePanel1 AddDigit " + d);
        Assert.Contains("KeyPad1.BecVerde shown", lines);
        host.Do("tap KeyPad1.DulapKeyPad");
        Assert.Contains("KeyPad1.DulapKeyPad turned to 0.00 -172.65 0.00", host.Do("wait 2.2"));
        host.Do("goto PadLock");
        host.Do("tap PadLock.DulapKeyPad");
        // While still locked, the padlock cabinet does not move for a second after a tap.
        Assert.DoesNotContain(host.Do("wait 1"), l => l.StartsWith("PadLock.DulapKeyPad"));
        // Setting the padlock's input directly to the code unlocks it.
        Assert.Contains("PadLock.BecVerde shown", host.Do("set PadLock input 12345"));
        host.Do("tap PadLock.DulapKeyPad");
        Assert.Contains("PadLock.DulapKeyPad turned to 0.00 -90.00 0.00", host.Do("wait 2"));
    }

    [Fact]
    public void KeypadDropsLeadingZerosAndResetsAfterFiveDigits()
    {
        var host = new Host(false, 3);
        host.Do("goto 1.5 0 -1.5");
        host.Do("click CodePanel AddDigit 0");
        // The leading 0 is dropped, so the panel shows 7 alone.
        Assert.Contains("codeText text \"7\"", host.Do("click CodePanel AddDigit 7"));
        foreach (char d in "1234") host.Do("click CodePanel AddDigit " + d);
        // With 71234 on the panel, one more digit plays Error.
        Assert.Contains("Error played", host.Do("click CodePanel AddDigit 5"));
        // A tenth of a second later the panel reads "0" again.
        Assert.Contains("codeText text \"0\"", host.Do("wait 0.1"));
        Assert.Contains("KeyPad hidden", host.Do("goto 0 0 -5"));
    }

    [Fact]
    public void DrawerSlidesOutAndBackTwiceCarryingWhatLiesInIt()
    {
        // With seed 2 the hammer lies in Sertar4.
        var host = new Host(false, 2);
        host.Do("tap Sertar4");
        var lines = host.Do("wait 2");
        // The drawer slides 3.44 out, and the hammer, one unit further along, moves with it.
        Assert.Contains("Sertar4 moved to 2.43 -2.22 -3.44", lines);
        Assert.Contains("CiocanPeJos moved to 2.43 -2.22 -4.44", lines);
        host.Do("tap CiocanPeJos");
        // Picking the hammer up and dropping it takes it out of the drawer, so closing the drawer
        // no longer moves it.
        host.Do("tap Ciocan");
        Assert.Contains("SertarInchis played", host.Do("tap Sertar4"));
        lines = host.Do("wait 2");
        Assert.Contains("Sertar4 moved to 2.43 -2.22 0.00", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("CiocanPeJos"));
        Assert.Contains("SertarDeschis played", host.Do("tap Sertar4"));
        // A second open and close repeats the same travel.
        Assert.Contains("Sertar4 moved to 2.43 -2.22 -3.44", host.Do("wait 2"));
        host.Do("tap Sertar4");
        Assert.Contains("Sertar4 moved to 2.43 -2.22 0.00", host.Do("wait 2"));
        host.Do("tap ManetaUsaCelule");
        // The cell handle slides Usa to 6 0 10.75 within two seconds.
        Assert.Contains("Usa moved to 6.00 0.00 10.75", host.Do("wait 2"));
        // With this seed the hammer lies in the first drawer, and keeps one unit beside it.
        host = new Host(false, 1);
        // The hammer does not move until its drawer does.
        Assert.DoesNotContain(host.Do("wait 1"), l => l.StartsWith("CiocanPeJos"));
        host.Do("tap Sertar");
        Assert.Contains("CiocanPeJos moved to -2.44 -1.34 -3.09", host.Do("wait 2"));
        // The fence, dining-hall and kitchen keys ride the drawers the layout puts them in.
        host = new Host(false, 20);
        host.Do("tap Sertar3");
        Assert.Contains("CheieElectricFencePeJos moved to 3.09 -1.34 -4.44", host.Do("wait 2"));
        host = new Host(false, 26);
        host.Do("tap Sertar2");
        Assert.Contains("CheieSalaMesePeJos moved to -2.44 -2.22 -2.43", host.Do("wait 2"));
        host = new Host(false, 5);
        host.Do("tap Sertar2");
        Assert.Contains("CheieBucatariePeJos moved to -2.44 -2.22 -2.43", host.Do("wait 2"));
    }

    [Fact]
    public void ADrawerIsNotOpenedTwiceInARow()
    {
        var lines = Play.Run("tap Sertar", "wait 2", "tap Sertar");
        // The second tap closes the drawer instead of opening it again.
        Assert.Single(lines, "SertarDeschis played");
        Assert.Contains("SertarInchis played", Play.Last(lines));
    }

    [Fact]
    public void SeedPicksTheLayoutThatPlacesTheTwelvePickups()
    {
        var layouts = new Dictionary<int, string[]>
        {
            [11] = new[] { "18", "CartelaSecurityPeJos SpawnMingebaschet", "CiocanPeJos SpawnTomberon1", "LopataPeJos SpawnDulapFaraUsiDebara", "CheieElectricFencePeJos SpawnSeif" },
            [12] = new[] { "37", "CartelaSecurityPeJos SpawnSeif", "CiocanPeJos SpawnTrapaSecreta", "LopataPeJos SpawnDulapCuUsiSalaMese4", "CheieElectricFencePeJos SpawnDulap1Debara" },
        };
        // Each entry pairs a seed with its expected layout: layout[0] is the numar value shown,
        // and each later entry is a "pickup spawnpoint" pair.
        foreach (var (seed, layout) in layouts)
        {
            var host = new Host(false, seed);
            Assert.Contains("  ObjectsRandomSpawn.numar = " + layout[0], host.Do("show ObjectsRandomSpawn"));
            foreach (string pair in layout.Skip(1))
            {
                string[] p = pair.Split(' ');
                // The text between " at " and " turned" on each dump's first line is the position,
                // and the pickup's must equal its spawn point's.
                Assert.Equal(host.Do("show " + p[1])[0].Split(" at ")[1].Split(" turned")[0], host.Do("show " + p[0])[0].Split(" at ")[1].Split(" turned")[0]);
            }
        }
    }

    [Fact]
    public void PauseMenuFreezesTheGameAndLeavesIt()
    {
        var host = new Host(false, 3);
        var lines = host.Do("click Pause PauseGame");
        Assert.Contains("pauseMenuUI shown", lines);
        Assert.Contains("pauseButton hidden", lines);
        // Pausing sets the time scale to 0 and pauses the music.
        Assert.Contains("time scale 0.00", lines);
        Assert.Contains("MusicNormal paused", lines);
        lines = host.Do("click Pause BackToGame");
        Assert.Contains("time scale 1.00", lines);
        Assert.Contains("MusicDie unpaused", lines);
        Assert.Contains("scene Menu requested", host.Do("click Pause GoToMainMenu"));
        lines = host.Do("click Pause RestartGame");
        Assert.Contains("scene Joc loaded", lines);
        // Restarting reloads Joc, and its start-up sounds play again.
        Assert.Contains("scandura1 played after 0.30 s", lines);
        Assert.Contains("quit", host.Do("click Pause QuitGame"));
        // Quitting sets Done on the host.
        Assert.True(host.Done);
    }

    [Fact]
    public void SmallScriptsBobMoveVanishAndSound()
    {
        var host = new Host(false, 3);
        // Started holds the lines printed while the scene started: three sounds at 0.3, 0.6 and
        // 0.8 s.
        Assert.Equal(new[] { "scandura1 played after 0.30 s", "scandura2 played after 0.60 s", "scandura3 played after 0.80 s" }, host.Started);
        // After two seconds the buzzer is at height 5.9.
        Assert.Contains("MoveBuzzer moved to 0.00 5.90 -20.00", host.Do("wait 2"));
        host.Do("axis Horizontal 1");
        // After one second of Horizontal input at 1, ShowcaseMovement is at 5 0 -18.98.
        Assert.Contains("ShowcaseMovement moved to 5.00 0.00 -18.98", host.Do("wait 1"));
        Assert.Contains("OnClickDo destroyed", host.Do("tap OnClickDo"));
        Assert.Contains("Playsound1 played", host.Do("click Playsound1 Clicky"));
    }
}
