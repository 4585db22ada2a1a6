/*
 * Drives a first-person player on touch controls. Each frame it feeds joystick and touch-drag
 * input to the rigidbody controller, toggles crouching, and can switch the view to one of 32
 * hiding spots. Trigger callbacks only raise or clear flags (crouch lock, hiding spot, win zones,
 * mamascuns) and toggle the blocking wall and its message; Update reads those flags together with
 * the two button components. Hiding takes two steps: entering a spot's trigger raises its flag and
 * shows the hide button, and a later press of that button in Update activates the spot's camera
 * and body and turns on its MyScript2. Start must run first to switch every hiding body off, so
 * that only the spot chosen later becomes active.
 */
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

public class MyScript1 : MonoBehaviour
{
    public float maiaproape;
    /// <summary>
    /// Straight-line distance from this object to the first NPC, recomputed at the top of every
    /// Update; distanta2gigi2 holds the same value for the second NPC.
    /// </summary>
    public float distanta1gigi1;
    public float distanta2gigi2;
    /// <summary>
    /// The two NPCs whose gasit, timeCauta and ochit values gate hiding and hide the button. Both
    /// must be assigned, because Update reads their transforms every frame and OnTriggerEnter reads
    /// their fields on every trigger entry.
    /// </summary>
    public NPC tevede;
    public NPC1 tevede1;
    public float smooth = 2.0F;
    /// <summary>
    /// The player's collider object. Crouching moves it by 1.3 units and resizes its
    /// CapsuleCollider, and entering a hiding spot deactivates it.
    /// </summary>
    public GameObject EuColider;
    /// <summary>
    /// Each numbered pair is one hiding spot: Camerasub is the view switched on when hiding there,
    /// and CorpCameraSub is the body that carries the spot's MyScript2. Number N pairs with flag
    /// TeAscunziN and trigger tag submasaN. The unnumbered pair goes with flag TeAscunzi and tag
    /// ascunde-te.
    /// </summary>
    public GameObject Camerasub;
    public GameObject CorpCameraSub;
    public GameObject Camerasub2;
    public GameObject CorpCameraSub2;
    public GameObject Camerasub3;
    public GameObject CorpCameraSub3;
    public GameObject Camerasub4;
    public GameObject CorpCameraSub4;
    public GameObject Camerasub5;
    public GameObject CorpCameraSub5;
    public GameObject Camerasub6;
    public GameObject CorpCameraSub6;
    public GameObject Camerasub7;
    public GameObject CorpCameraSub7;
    public GameObject Camerasub8;
    public GameObject CorpCameraSub8;
    public GameObject Camerasub9;
    public GameObject CorpCameraSub9;
    public GameObject Camerasub10;
    public GameObject CorpCameraSub10;
    public GameObject Camerasub11;
    public GameObject CorpCameraSub11;
    public GameObject Camerasub12;
    public GameObject CorpCameraSub12;
    public GameObject Camerasub13;
    public GameObject CorpCameraSub13;
    public GameObject Camerasub14;
    public GameObject CorpCameraSub14;
    public GameObject Camerasub15;
    public GameObject CorpCameraSub15;
    public GameObject Camerasub16;
    public GameObject CorpCameraSub16;
    public GameObject Camerasub17;
    public GameObject CorpCameraSub17;
    public GameObject Camerasub18;
    public GameObject CorpCameraSub18;
    public GameObject Camerasub19;
    public GameObject CorpCameraSub19;
    public GameObject Camerasub20;
    public GameObject CorpCameraSub20;
    public GameObject Camerasub21;
    public GameObject CorpCameraSub21;
    public GameObject Camerasub22;
    public GameObject CorpCameraSub22;
    public GameObject Camerasub23;
    public GameObject CorpCameraSub23;
    public GameObject Camerasub24;
    public GameObject CorpCameraSub24;
    public GameObject Camerasub25;
    public GameObject CorpCameraSub25;
    public GameObject Camerasub26;
    public GameObject CorpCameraSub26;
    public GameObject Camerasub27;
    public GameObject CorpCameraSub27;
    public GameObject Camerasub28;
    public GameObject CorpCameraSub28;
    public GameObject Camerasub29;
    public GameObject CorpCameraSub29;
    public GameObject Camerasub30;
    public GameObject CorpCameraSub30;
    public GameObject Camerasub31;
    public GameObject CorpCameraSub31;
    public GameObject Camerasub32;
    public GameObject CorpCameraSub32;
    /// <summary>
    /// Message object shown together with the Block wall when a MesajBlock trigger keeps the wall
    /// closed. Block is active by default and turns off only when a MesajBlock trigger lets the
    /// player through.
    /// </summary>
    public GameObject MesajBlock;
    public GameObject Block;
    /// <summary>
    /// Its PilaVAR and potiesi values decide, on entering a MesajBlock trigger, whether the wall
    /// opens.
    /// </summary>
    public InteractScript Pila1;
    /// <summary>
    /// Move joystick and touch-drag area whose values are copied into the first-person controller
    /// on every frame.
    /// </summary>
    public FixedJoystick MoveJoystick;
    public FixedTouchField TouchField;
    /// <summary>
    /// The normal player camera, turned off whenever a hiding spot's camera takes over.
    /// </summary>
    public GameObject camera1;
    /// <summary>
    /// Crouch button component. Update consumes its Pressed2 flag (sets it back to false) only when
    /// a crouch or stand actually happens.
    /// </summary>
    public FixedButon2 Pressed2;
    /// <summary>
    /// Hide button component. Update reads its Pressed3 flag and clears it only when a hiding spot
    /// is entered.
    /// </summary>
    public FixedButon3 Pressed3;
    /// <summary>
    /// On-screen hide button object, shown on entering a hiding trigger and hidden again on any
    /// trigger exit or while either NPC has ochit set.
    /// </summary>
    public GameObject ButonHide;
    public bool a = true;
    /// <summary>
    /// Crouch lock: 1 while inside a ColiderCrouch trigger and 0 after leaving one. While it is 1,
    /// a stand-up press is held back.
    /// </summary>
    public int ok = 0;
    public int ok1 = 1;
    /// <summary>
    /// Win flags, set on entering the ColiderWin1 to ColiderWin4 triggers; nothing in this class
    /// clears them.
    /// </summary>
    public bool amcastigat4 = false;
    public bool amcastigat3 = false;
    public bool amcastigat1 = false;
    public bool amcastigat2 = false;
    /// <summary>
    /// True after entering a trigger tagged mamascuns, and cleared by the next trigger exit of any
    /// kind.
    /// </summary>
    public bool suntindulap = false;
    /// <summary>
    /// One flag per hiding spot. It is raised on entering the spot's trigger and cleared on any
    /// trigger exit, or when Update uses it to enter that spot.
    /// </summary>
    public bool TeAscunzi = false;
    public bool TeAscunzi2 = false;
    public bool TeAscunzi3 = false;
    public bool TeAscunzi4 = false;
    public bool TeAscunzi5 = false;
    public bool TeAscunzi6 = false;
    public bool TeAscunzi7 = false;
    public bool TeAscunzi8 = false;
    public bool TeAscunzi9 = false;
    public bool TeAscunzi10 = false;
    public bool TeAscunzi11 = false;
    public bool TeAscunzi12 = false;
    public bool TeAscunzi13 = false;
    public bool TeAscunzi14 = false;
    public bool TeAscunzi15 = false;
    public bool TeAscunzi16 = false;
    public bool TeAscunzi17 = false;
    public bool TeAscunzi18 = false;
    public bool TeAscunzi19 = false;
    public bool TeAscunzi20 = false;
    public bool TeAscunzi21 = false;
    public bool TeAscunzi22 = false;
    public bool TeAscunzi23 = false;
    public bool TeAscunzi24 = false;
    public bool TeAscunzi25 = false;
    public bool TeAscunzi26 = false;
    public bool TeAscunzi27 = false;
    public bool TeAscunzi28 = false;
    public bool TeAscunzi29 = false;
    public bool TeAscunzi30 = false;
    public bool TeAscunzi31 = false;
    public bool TeAscunzi32 = false;
    /// <summary>
    /// Controllers whose forward, backward and strafe speeds are halved while crouched and restored
    /// on standing.
    /// </summary>
    public RigidbodyFirstPersonController infata;
    public RigidbodyFirstPersonController inspate;
    public RigidbodyFirstPersonController inlateral;
    public int gata;
    /// <summary>
    /// Crouch state: 1 while standing and -1 while crouched. Each toggle multiplies it by -1.
    /// </summary>
    public int b = 1;
    public int c = 1;

    // Use this for initialization
    void Start()
    {
        // All 32 hiding bodies start with MyScript2 disabled and the object inactive. An
        // unassigned body, or one without MyScript2, throws here and skips the rest of this setup,
        // including the wall and button state below.
        CorpCameraSub.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub.SetActive(false);
        CorpCameraSub2.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub2.SetActive(false);

        CorpCameraSub3.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub3.SetActive(false);
        CorpCameraSub4.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub4.SetActive(false);

        CorpCameraSub5.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub5.SetActive(false);
        CorpCameraSub6.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub6.SetActive(false);



        CorpCameraSub7.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub7.SetActive(false);
        CorpCameraSub8.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub8.SetActive(false);



        CorpCameraSub9.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub9.SetActive(false);
        CorpCameraSub10.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub10.SetActive(false);



        CorpCameraSub11.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub11.SetActive(false);
        CorpCameraSub12.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub12.SetActive(false);



        CorpCameraSub13.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub13.SetActive(false);
        CorpCameraSub14.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub14.SetActive(false);



        CorpCameraSub15.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub15.SetActive(false);
        CorpCameraSub16.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub16.SetActive(false);


        CorpCameraSub17.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub17.SetActive(false);
        CorpCameraSub18.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub18.SetActive(false);


        CorpCameraSub19.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub19.SetActive(false);
        CorpCameraSub20.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub20.SetActive(false);

        CorpCameraSub21.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub21.SetActive(false);
        CorpCameraSub22.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub22.SetActive(false);

        CorpCameraSub23.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub23.SetActive(false);
        CorpCameraSub24.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub24.SetActive(false);

        CorpCameraSub25.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub25.SetActive(false);
        CorpCameraSub26.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub26.SetActive(false);

        CorpCameraSub27.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub27.SetActive(false);
        CorpCameraSub28.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub28.SetActive(false);


        CorpCameraSub29.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub29.SetActive(false);
        CorpCameraSub30.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub30.SetActive(false);


        CorpCameraSub31.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub31.SetActive(false);
        CorpCameraSub32.GetComponent<MyScript2>().enabled = false;
        CorpCameraSub32.SetActive(false);

        // Default state: the wall is up and both its message and the hide button are hidden. The
        // Camerasub view objects are not touched here, so they keep their scene state.
        MesajBlock.SetActive(false);
        Block.SetActive(true);
        ButonHide.SetActive(false);
    }

    void OnTriggerEnter(Collider other)
    {
        // This first chain handles zones that react whatever the NPCs are doing. The second chain
        // below still runs for every tag, including these, but matches none of them.
        if (other.gameObject.tag == "ColiderCrouch")
        {
            ok = 1;
        }

        else if(other.gameObject.tag == "MesajBlock")
        {
            // The wall opens when PilaVAR is 0 or potiesi is true. It closes with its message
            // shown when PilaVAR is 1 and potiesi is false. Any other PilaVAR value with potiesi
            // false leaves both objects as they were.
            if (Pila1.PilaVAR == 0 || Pila1.potiesi == true)
            {
                Block.SetActive(false);
                MesajBlock.SetActive(false);
            }
            else if(Pila1.PilaVAR == 1)
            {
                Block.SetActive(true);
                MesajBlock.SetActive(true);
            }

        }
        else if (other.gameObject.tag == "mamascuns")
        {
            // This flag is set regardless of NPC state, unlike the hiding flags below.
            suntindulap = true;
        }



        // Because && binds tighter than ||, this passes when either NPC has gasit false, or has
        // gasit true with timeCauta above 3.5. It fails only when both NPCs have gasit true and
        // timeCauta at most 3.5 (for example 2.0 and 3.5). Then neither the hiding spots nor the
        // win zones react to this entry, and they react later only if the trigger is entered
        // again.
        if (tevede.gasit == false || tevede.gasit == true && tevede.timeCauta>3.5f
            || tevede1.gasit == false || tevede1.gasit == true && tevede1.timeCauta > 3.5f)
        {
            // Tags are compared in order and only one branch runs per entry. Each hiding tag
            // raises only its own flag and shows the hide button.
            if (other.gameObject.tag == "ascunde-te")
            {
                TeAscunzi = true;
                // The button is shown even when an NPC has ochit set; Update then hides it again
                // on each frame that ochit stays true.
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa2")
            {
                TeAscunzi2 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa3")
            {
                TeAscunzi3 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa4")
            {
                TeAscunzi4 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa5")
            {
                TeAscunzi5 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa6")
            {
                TeAscunzi6 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa7")
            {
                TeAscunzi7 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa8")
            {
                TeAscunzi8 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa9")
            {
                TeAscunzi9 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa10")
            {
                TeAscunzi10 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa11")
            {
                TeAscunzi11 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa12")
            {
                TeAscunzi12 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa13")
            {
                TeAscunzi13 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa14")
            {
                TeAscunzi14 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa15")
            {
                TeAscunzi15 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa16")
            {
                TeAscunzi16 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa17")
            {
                TeAscunzi17 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa18")
            {
                TeAscunzi18 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa19")
            {
                TeAscunzi19 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa20")
            {
                TeAscunzi20 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa21")
            {
                TeAscunzi21 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa22")
            {
                TeAscunzi22 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa23")
            {
                TeAscunzi23 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa24")
            {
                TeAscunzi24 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa25")
            {
                TeAscunzi25 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa26")
            {
                TeAscunzi26 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa27")
            {
                TeAscunzi27 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa28")
            {
                TeAscunzi28 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa29")
            {
                TeAscunzi29 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa30")
            {
                TeAscunzi30 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa31")
            {
                TeAscunzi31 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "submasa32")
            {
                TeAscunzi32 = true;
                ButonHide.SetActive(true);
            }
            else if (other.gameObject.tag == "ColiderWin2")
            {
                // The win zones sit inside the same NPC check, so reaching one while both NPCs
                // fail the check above sets nothing.
                amcastigat2 = true;
            }
            else if (other.gameObject.tag == "ColiderWin1")
            {
                amcastigat1 = true;
            }

            else if (other.gameObject.tag == "ColiderWin3")
            {
                amcastigat3 = true;
            }

            else if (other.gameObject.tag == "ColiderWin4")
            {
                amcastigat4 = true;
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        // This runs on exit from any trigger, whatever its tag. The crouch lock clears only on
        // leaving the low ceiling; leaving one zone while still inside another clears every
        // hiding flag.
        if (other.gameObject.tag == "ColiderCrouch")
        {
            ok = 0;
        }

        // With every hiding flag dropped, Update cannot use a spot after its trigger has been
        // left; a fresh entry is needed to raise the flag again.
        TeAscunzi = false;
        TeAscunzi2 = false;
        TeAscunzi3 = false;
        TeAscunzi4 = false;
        TeAscunzi5 = false;
        TeAscunzi6 = false;
        TeAscunzi7 = false;
        TeAscunzi8 = false;
        TeAscunzi9 = false;
        TeAscunzi10 = false;
        TeAscunzi11 = false;
        TeAscunzi12 = false;
        TeAscunzi13 = false;
        TeAscunzi14 = false;
        TeAscunzi15 = false;
        TeAscunzi16 = false;
        TeAscunzi17 = false;
        TeAscunzi18 = false;
        TeAscunzi19 = false;
        TeAscunzi20 = false;
        TeAscunzi21 = false;
        TeAscunzi22 = false;
        TeAscunzi23 = false;
        TeAscunzi24 = false;
        TeAscunzi25 = false;
        TeAscunzi26 = false;
        TeAscunzi27 = false;
        TeAscunzi28 = false;
        TeAscunzi29 = false;
        TeAscunzi30 = false;
        TeAscunzi31 = false;
        TeAscunzi32 = false;

        suntindulap = false;

        // Any exit also restores the default from Start: message hidden, wall up, hide button
        // hidden. This happens even when the trigger being left had opened the wall.
        MesajBlock.SetActive(false);
        Block.SetActive(true);
        ButonHide.SetActive(false);
    }


    void Update()
    {
        // Both NPC transforms are read every frame, so these references must stay valid for as
        // long as this script runs.
        distanta1gigi1 = Vector3.Distance(transform.position, tevede.transform.position);
        distanta2gigi2 = Vector3.Distance(transform.position, tevede1.transform.position);

        // The controller is looked up on this same object every frame. The joystick vector becomes
        // its movement input and the touch-drag distance becomes its look input, so touch controls
        // replace whatever input it would otherwise read.
        var fpsController = GetComponent<RigidbodyFirstPersonController>();
        fpsController.RunAxis = MoveJoystick.inputVector;
        fpsController.mouseLook.LookAxis = TouchField.TouchDist;

        // Crouch: b goes from 1 to -1 and the press is consumed, which stops the stand branch
        // below from running on this same press. Speeds become 4 forward, 2 backward and 2
        // sideways, half the standing values set in the stand branch.
        if (Pressed2.Pressed2 == true && b == 1)
        {
            // With the collider at y = 5, crouching moves it to 3.7 and standing brings it back to
            // 5, so repeated toggles do not drift unless something else moves it in between.
            EuColider.transform.position = new Vector3(EuColider.transform.position.x, EuColider.transform.position.y - 1.3f, EuColider.transform.position.z);

            EuColider.GetComponent<CapsuleCollider>().height = 2;
            b = b * -1;
            Pressed2.Pressed2 = false;

            infata.movementSettings.ForwardSpeed = 4;
            inspate.movementSettings.BackwardSpeed = 2;
            inlateral.movementSettings.StrafeSpeed = 2;
        }
        else if (Pressed2.Pressed2 == true && ok == 0 && b == -1)
        {
            // Stand: this runs only when ok is 0. With ok at 1 the press stays true, so the player
            // stands on the first frame after leaving the low-ceiling trigger. A height of 4.6 and
            // the 1.3 unit lift undo the crouch, b returns to 1, and speeds return to 8, 4 and 4.
            EuColider.GetComponent<CapsuleCollider>().height = 4.6f;
            EuColider.transform.position = new Vector3(EuColider.transform.position.x, EuColider.transform.position.y + 1.3f, EuColider.transform.position.z);

            b = b * -1;
            Pressed2.Pressed2 = false;

            infata.movementSettings.ForwardSpeed = 8;
            inspate.movementSettings.BackwardSpeed = 4;
            inlateral.movementSettings.StrafeSpeed = 4;
        }

        // Being spotted by either NPC hides the button on every frame it lasts, even inside a
        // hiding trigger. The hiding flags themselves stay raised, so Pressed3 can still enter a
        // spot if it becomes true.
        if (tevede.ochit == true || tevede1.ochit == true)
        {
            ButonHide.SetActive(false);
        }

        if (Pressed3.Pressed3 == true)
        {
            // This lift runs before the hiding checks, so a press that enters a spot also raises
            // the player 40 units on that frame. When no hiding flag is raised, the press is not
            // cleared, and the player rises 40 units on every frame that Pressed3 stays true; for
            // example, y = 2 becomes 42 and then 82.
            transform.position = new Vector3(transform.position.x, transform.position.y + 40, transform.position.z);
        }

        // The first raised flag in numeric order wins. Its flag and the press are both cleared, so
        // the switch happens once per press. The player camera and collider are turned off here;
        // the spot's MyScript2 turns them back on.
        if (Pressed3.Pressed3 == true && TeAscunzi == true)
        {
            TeAscunzi = false;
            CorpCameraSub.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub.SetActive(true);
            Camerasub.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi2 == true)
        {
            // Each later branch repeats the same steps with its own numbered flag, body and
            // camera. Only the first raised flag is used per press, so any other raised flag stays
            // set until a later press or a trigger exit.
            TeAscunzi2 = false;
            CorpCameraSub2.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub2.SetActive(true);
            Camerasub2.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }


        else if (Pressed3.Pressed3 == true && TeAscunzi3 == true)
        {
            TeAscunzi3 = false;
            CorpCameraSub3.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub3.SetActive(true);
            Camerasub3.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi4 == true)
        {
            TeAscunzi4 = false;
            CorpCameraSub4.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub4.SetActive(true);
            Camerasub4.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi5 == true)
        {
            TeAscunzi5 = false;
            CorpCameraSub5.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub5.SetActive(true);
            Camerasub5.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi6 == true)
        {
            TeAscunzi6 = false;
            CorpCameraSub6.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub6.SetActive(true);
            Camerasub6.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi7 == true)
        {
            TeAscunzi7 = false;
            CorpCameraSub7.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub7.SetActive(true);
            Camerasub7.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi8 == true)
        {
            TeAscunzi8 = false;
            CorpCameraSub8.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub8.SetActive(true);
            Camerasub8.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi9 == true)
        {
            TeAscunzi9 = false;
            CorpCameraSub9.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub9.SetActive(true);
            Camerasub9.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi10 == true)
        {
            TeAscunzi10 = false;
            CorpCameraSub10.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub10.SetActive(true);
            Camerasub10.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi11 == true)
        {
            TeAscunzi11 = false;
            CorpCameraSub11.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub11.SetActive(true);
            Camerasub11.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi12 == true)
        {
            TeAscunzi12 = false;
            CorpCameraSub12.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub12.SetActive(true);
            Camerasub12.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }


        else if (Pressed3.Pressed3 == true && TeAscunzi13 == true)
        {
            TeAscunzi13 = false;
            CorpCameraSub13.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub13.SetActive(true);
            Camerasub13.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi14 == true)
        {
            TeAscunzi14 = false;
            CorpCameraSub14.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub14.SetActive(true);
            Camerasub14.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi15 == true)
        {
            TeAscunzi15 = false;
            CorpCameraSub15.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub15.SetActive(true);
            Camerasub15.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi16 == true)
        {
            TeAscunzi16 = false;
            CorpCameraSub16.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub16.SetActive(true);
            Camerasub16.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }


        else if (Pressed3.Pressed3 == true && TeAscunzi17 == true)
        {
            TeAscunzi17 = false;
            CorpCameraSub17.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub17.SetActive(true);
            Camerasub17.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi18 == true)
        {
            TeAscunzi18 = false;
            CorpCameraSub18.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub18.SetActive(true);
            Camerasub18.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }


        else if (Pressed3.Pressed3 == true && TeAscunzi19 == true)
        {
            TeAscunzi19 = false;
            CorpCameraSub19.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub19.SetActive(true);
            Camerasub19.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi20 == true)
        {
            TeAscunzi20 = false;
            CorpCameraSub20.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub20.SetActive(true);
            Camerasub20.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi21 == true)
        {
            TeAscunzi21 = false;
            CorpCameraSub21.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub21.SetActive(true);
            Camerasub21.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi22 == true)
        {
            TeAscunzi22 = false;
            CorpCameraSub22.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub22.SetActive(true);
            Camerasub22.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }



        else if (Pressed3.Pressed3 == true && TeAscunzi23 == true)
        {
            TeAscunzi23 = false;
            CorpCameraSub23.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub23.SetActive(true);
            Camerasub23.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi24 == true)
        {
            TeAscunzi24 = false;
            CorpCameraSub24.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub24.SetActive(true);
            Camerasub24.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi25 == true)
        {
            TeAscunzi25 = false;
            CorpCameraSub25.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub25.SetActive(true);
            Camerasub25.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi26 == true)
        {
            TeAscunzi26 = false;
            CorpCameraSub26.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub26.SetActive(true);
            Camerasub26.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi27 == true)
        {
            TeAscunzi27 = false;
            CorpCameraSub27.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub27.SetActive(true);
            Camerasub27.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi28 == true)
        {
            TeAscunzi28 = false;
            CorpCameraSub28.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub28.SetActive(true);
            Camerasub28.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi29 == true)
        {
            TeAscunzi29 = false;
            CorpCameraSub29.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub29.SetActive(true);
            Camerasub29.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi30 == true)
        {
            TeAscunzi30 = false;
            CorpCameraSub30.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub30.SetActive(true);
            Camerasub30.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }

        else if (Pressed3.Pressed3 == true && TeAscunzi31 == true)
        {
            TeAscunzi31 = false;
            CorpCameraSub31.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub31.SetActive(true);
            Camerasub31.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }
        else if (Pressed3.Pressed3 == true && TeAscunzi32 == true)
        {
            // Last spot in the chain: if all 32 flags are false while Pressed3 is true, no branch
            // runs and the press stays set into the next frame.
            TeAscunzi32 = false;
            CorpCameraSub32.GetComponent<MyScript2>().enabled = true;

            camera1.SetActive(false);
            CorpCameraSub32.SetActive(true);
            Camerasub32.SetActive(true);
            Pressed3.Pressed3 = false;
            EuColider.SetActive(false);
        }


    }
}
