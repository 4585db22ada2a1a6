/*
 * Drives single scripts directly on the stub Engine in fixed 0.02 s frames. It checks DoorScriptZ
 * turning open and back, the DeschideSertar and InchideSertar pair taking a drawer out and back
 * twice, and FixedTouchField's per-frame pointer delta. Each test starts with Engine.NewScene and
 * steps the static Engine and Input state. For that reason the assembly attribute turns off
 * parallel test runs, so two tests never step the engine at once.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DoorAndDrawerTests
{
    const float Frame = 0.02f;

    /// <summary>
    /// Steps whole frames until the summed time reaches seconds, about 100 steps for 2 s. Float
    /// rounding in t may add one more.
    /// </summary>
    static void Run(float seconds)
    {
        for (float t = 0; t < seconds; t += Frame) Engine.Step(Frame);
    }

    [Fact]
    public void DoorTurnsOpenAboutItsAxisAndShutAgain()
    {
        Engine.NewScene("Test");
        DoorScriptZ door = new GameObject("Door").AddComponent<DoorScriptZ>();
        door.transform.rotation = Quaternion.Euler(0, 30, 0);
        // One frame runs at the 30 degree starting rotation before the door is toggled.
        Engine.Step(Frame);
        door.ChangeDoorState();
        Run(2.5f);
        // Open means the start rotation followed by 90 degrees about the door's own z axis.
        // Quaternion == needs a dot product above 1 - 1e-6, so the turn must have fully settled
        // within 2.5 s.
        Assert.True(door.transform.rotation == Quaternion.Euler(0, 30, 0) * Quaternion.Euler(0, 0, 90));
        door.ChangeDoorState();
        Run(2.5f);
        Assert.True(door.transform.rotation == Quaternion.Euler(0, 30, 0));
    }

    [Fact]
    public void OpenerAndCloserTakeTheDrawerOutAndBackTwice()
    {
        Engine.NewScene("Test");
        GameObject drawer = new GameObject("Sertar");
        DeschideSertar opener = drawer.AddComponent<DeschideSertar>();
        InchideSertar closer = drawer.AddComponent<InchideSertar>();
        // Both scripts start disabled, so neither moves the drawer until the test enables one.
        opener.enabled = closer.enabled = false;
        for (int round = 0; round < 2; round++)
        {
            // Open, as InteractScript's tap does when the closer reports Deschis == 0.
            Assert.Equal(0, closer.Deschis);
            closer.Deschis = 1;
            opener.enabled = true;
            closer.enabled = false;
            Run(2);
            Assert.Equal(0, opener.Deschis1);
            // After 2 s of opening the drawer must stand above y 2.
            float outY = drawer.transform.position.y;
            Assert.True(outY > 2);
            // Close, as the second tap does when the opener reports Deschis1 == 0.
            opener.Deschis1 = 1;
            opener.enabled = false;
            closer.enabled = true;
            // Speeds go back to 1 and the ok flags to 0 before closing. The second round checks
            // that the drawer opens and closes again after this.
            opener.speed = 1f;
            opener.ok = 0;
            closer.speed1 = 1f;
            closer.ok1 = 0;
            Run(2);
            Assert.Equal(0, closer.Deschis);
            // Closed means back at y 0, to three decimals.
            Assert.Equal(0f, drawer.transform.position.y, 3);
        }
    }

    [Fact]
    public void TouchFieldGivesThePointerDeltaWhilePressedAndZeroAfter()
    {
        Engine.NewScene("Test");
        FixedTouchField field = new GameObject("TouchField").AddComponent<FixedTouchField>();
        Engine.MoveMouse(new Vector3(100, 100, 0));
        field.OnPointerDown(new PointerEventData { position = new Vector2(100, 100) });
        Engine.Step(Frame);
        Engine.MoveMouse(new Vector3(130, 90, 0));
        Engine.Step(Frame);
        // The pointer moved from (100, 100) to (130, 90) during the frame, so the delta is (130 -
        // 100, 90 - 100) = (30, -10).
        Assert.True(field.TouchDist == new Vector2(30, -10));
        Engine.Step(Frame);
        // A frame without movement gives zero, so the delta is per frame and not measured from the
        // press point.
        Assert.True(field.TouchDist == Vector2.zero);
        Engine.MoveMouse(new Vector3(200, 90, 0));
        field.OnPointerUp(new PointerEventData());
        Engine.Step(Frame);
        // Movement after OnPointerUp must not show up as a delta.
        Assert.True(field.TouchDist == Vector2.zero);
    }
}
