/*
 * Checks the player controls: joystick and look input, crouching with its ceiling lock, hiding
 * under tables, the zones that block the player or mark the win, and the keyboard-driven
 * controller. Some tests run command lists with Play.Run on a fresh seed-3 scene. Others keep one
 * Host so they can read fields between steps with Shown.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests
{

    /// <summary>
    /// Returns the value part of the dump line "field = value", for example "4.60" for the capsule
    /// height.
    /// </summary>
    static string Shown(Host host, string object_, string field) =>
        host.Do("show " + object_).Single(l => l.Trim().StartsWith(field + " = ")).Split(" = ")[1];

    [Fact]
    public void JoystickMovesThePlayerAndTheLookAreaTurnsIt()
    {
        var lines = Play.Run("joystick 0 1", "wait 1", "joystick 0 0", "look 0 40", "look 30 0");
        // One second of full forward joystick moves the player 8 units, matching the forward speed
        // read in the crouch test.
        Assert.Contains("Eu moved to 0.00 0.00 8.00", lines);
        // A vertical look of 40 pitches the camera to -40, and a horizontal look of 30 turns the
        // body.
        Assert.Contains("camera1 turned to -40.00 0.00 0.00", lines);
        Assert.Contains("Eu turned to 0.00 30.00 0.00", Play.Last(lines));
    }

    [Fact]
    public void CrouchLowersThePlayerAndHalvesTheSpeedsUntilPressedAgain()
    {
        var host = new Host(false, 3);
        // Crouching lowers the player by 1.3, shrinks the capsule from 4.60 to 2.00 and halves
        // both speeds.
        Assert.Contains("Eu moved to 0.00 -1.30 0.00", host.Do("press Crouch1"));
        Assert.Equal("2.00", Shown(host, "Eu", "CapsuleCollider.height"));
        Assert.Equal("4.00", Shown(host, "Eu", "RigidbodyFirstPersonController.movementSettings.ForwardSpeed"));
        Assert.Equal("2.00", Shown(host, "Eu", "RigidbodyFirstPersonController.movementSettings.StrafeSpeed"));
        // The second press raises the player back by 1.3 and restores the 4.60 height and the
        // speed of 8.
        Assert.Contains("Eu moved to 0.00 0.00 0.00", host.Do("press Crouch1"));
        Assert.Equal("4.60", Shown(host, "Eu", "CapsuleCollider.height"));
        Assert.Equal("8.00", Shown(host, "Eu", "RigidbodyFirstPersonController.movementSettings.ForwardSpeed"));
    }

    [Fact]
    public void NoStandingUpUnderALowCeiling()
    {
        var lines = Play.Run("goto ColiderCrouch", "press Crouch1", "press Crouch1");
        // Under the ceiling, the second press leaves the player where he is.
        Assert.DoesNotContain(Play.Last(lines), l => l.StartsWith("Eu moved"));
        lines = Play.Run("goto ColiderCrouch", "press Crouch1", "goto 0 0 -20", "press Crouch1");
        // Out from under the ceiling, the same press stands him up 1.3 above the goto height.
        Assert.Contains("Eu moved to 0.00 1.30 -20.00", Play.Last(lines));
        // A press held under the ceiling stands the player up on the first frame out of it.
        lines = Play.Run("press Crouch1", "goto ColiderCrouch", "hold Crouch1", "goto 0 0 0");
        // The lines from "> hold Crouch1" up to the next command contain no movement, because the
        // player is still under the ceiling then.
        Assert.DoesNotContain(lines.SkipWhile(l => l != "> hold Crouch1").TakeWhile(l => l != "> goto 0 0 0"), l => l.StartsWith("Eu moved"));
        Assert.Contains("Eu moved to 0.00 1.30 0.00", Play.Last(lines));
        // Leaving another zone while still under the ceiling keeps the lock.
        var host = new Host(false, 3);
        // The block zone is moved before running, so Run is given this host rather than a fresh
        // one.
        Engine.Find("MesajBlockZona").transform.position = new Vector3(-58.5f, 0, -30);
        lines = Play.Run(host, "goto ColiderCrouch", "press Crouch1", "goto -61.5 0 -30", "press Crouch1");
        Assert.DoesNotContain(Play.Last(lines), l => l.StartsWith("Eu moved"));
    }

    [Fact]
    public void PlayerHidesUnderATableAndComesOut()
    {
        var lines = Play.Run("goto submasa2", "press ButonHide", "press ButonHide", "wait 0.1", "goto 0 0 -20");
        Assert.Contains("ButonHide shown", lines);
        // The first and last index of the identical command line split the output into the hiding
        // phase and the leaving phase.
        int hide = lines.IndexOf("> press ButonHide"), back = lines.LastIndexOf("> press ButonHide");
        var hidden = lines.GetRange(hide, back - hide);
        // Hiding lifts the player 40 above the spot and switches to the table's camera.
        Assert.Contains("Eu moved to 12.00 40.00 -30.00", hidden);
        Assert.Contains("camera1 hidden", hidden);
        Assert.Contains("Camerasub2 shown", hidden);
        var outside = lines.Skip(back).ToList();
        Assert.Contains("Eu moved to 12.00 0.00 -30.00", outside);
        Assert.Contains("camera1 shown", outside);
        Assert.Contains("CorpCameraSub2 hidden", outside);
        // Walking away from the spot hides the button.
        Assert.Contains("ButonHide hidden", Play.Last(lines));
    }

    [Fact]
    public void OnlyTheSpotThePlayerIsInIsUsed()
    {
        var lines = Play.Run("goto submasa2", "goto submasa3", "press ButonHide");
        Assert.Contains("CorpCameraSub3 shown", Play.Last(lines));
        // Exactly one table camera line appears, so only the spot entered last is used.
        Assert.Single(Play.Last(lines), l => l.StartsWith("CorpCameraSub"));
    }

    [Fact]
    public void ZonesBlockWithoutTheFileAndMarkTheWin()
    {
        var host = new Host(false, 3);
        // Before PilaPeJos is taken, the zone shows its block message; once it is held, the zone
        // hides Block instead.
        Assert.Contains("MesajBlock shown", host.Do("goto MesajBlockZona"));
        host.Do("goto 0 0 0");
        host.Do("tap PilaPeJos");
        var lines = host.Do("goto MesajBlockZona");
        Assert.DoesNotContain("MesajBlock shown", lines);
        Assert.Contains("Block hidden", lines);
        host.Do("goto ColiderWin1");
        // Reaching the win collider sets amcastigat1 on MyScript1.
        Assert.Equal("true", Shown(host, "Eu", "MyScript1.amcastigat1"));
    }

    [Fact]
    public void KeyboardCrouchFlashlightLadderAndToiletPlate()
    {
        var host = new Host(false, 3);
        host.Do("hold C");
        // This controller is driven by keys: holding C sets its height to 1.00, and releasing C
        // restores 1.80.
        Assert.Equal("1.00", Shown(host, "Eu", "CharacterController.height"));
        host.Do("release C");
        Assert.Equal("1.80", Shown(host, "Eu", "CharacterController.height"));
        Assert.Contains("lightGO shown", host.Do("key X"));
        Assert.Contains("lightGO hidden", host.Do("key X"));
        host.Do("goto ScaraZona");
        // Within 0.2 s in the ladder zone the player rises. The height is matched by prefix, so
        // any value starting with 2 passes.
        Assert.Contains(host.Do("wait 0.2"), l => l.StartsWith("Eu moved to -18.00 2."));
        Assert.Contains("MesajPlacaVeceu shown", host.Do("goto PlacaMetalVeceu"));
        Assert.Contains("MesajPlacaVeceu hidden", host.Do("goto 0 0 -20"));
    }
}
