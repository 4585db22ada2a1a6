/*
 * Handles the player's tap-to-interact input in a first-person puzzle scene by casting a ray from
 * the main camera and branching on the tag of whatever collider it hits. Each branch changes
 * shared state: key flags in the static Inventory.keys array, which item is held, and which door
 * or drawer animation component is enabled. Start must run first, because it disables the drawer,
 * cell door, gate and carpet scripts so that they stay idle until a tap enables them. Integer
 * fields act as flags; most hold 1 for "not yet done / not held" and 0 for "done / held". At the
 * end of every frame, outside the input check, a separate block hides the security message once
 * the entrance trigger reports the player is no longer inside.
 */
using UnityEngine;

public class CameraAscunsa : MonoBehaviour
{
  /// <summary>
  /// Joystick whose handle must sit exactly at the centre for a tap to count, so dragging the stick
  /// never triggers an interaction.
  /// </summary>
  public FixedJoystick handle2;


   public GameObject DeActivat;
      public AudioSource SunetPoarta;
      /// <summary>
      /// Set the first time the gate button is tapped, so the gate sound plays once per scene load
      /// no matter how often the button is tapped again.
      /// </summary>
      private bool DejaRedat;
      /// <summary>
      /// Touch area whose Pressed state must be true alongside the mouse-down event before any ray
      /// is cast.
      /// </summary>
      public FixedTouchField buton;

/// <summary>
/// Item flags: 1 means the item lies in the world, 0 means the player holds it; the door, board and
/// ball branches read these to decide what the player may do.
/// </summary>
private int CartelaGalbenaVAR = 1;
private int CiocanVAR = 1;
private int CutitVAR = 1;



public DeschideSertar sertar;
public DeschideSertar sertarr;
public DeschideSertar sertarrr;
public DeschideSertar sertarrrr;


public InchideSertar sertar2;
public InchideSertar sertarr2;
public InchideSertar sertarrr2;
public InchideSertar sertarrrr2;



public DeschideSertar2 sertar1;
public DeschideSertar2 sertarr1;
public DeschideSertar2 sertarrr1;
public DeschideSertar2 sertarrrr1;

public InchideSertar2 sertar3;
public InchideSertar2 sertarr3;
public InchideSertar2 sertarrr3;
public InchideSertar2 sertarrrr3;


/// <summary>
/// Opening and closing scripts of the cell door; the ManetaUsaCelule branch switches between them
/// the same way the drawer branches do.
/// </summary>
public DeschideUsaCelule Usa;
public InchideUsaCe Usa1;

      public DoorScriptY open1;
public GameObject Eu;
public FixedButon2 Crouch1;
public trigerusaintrare intrat1;
public DisplayInfo infodis;

public bool SystemSecurityOn = true;




    public GameObject MingeBaschet;	
	public GameObject TablouPeJos;
	public GameObject Tablou;
	public GameObject Covor1;
	public GameObject TextSecurity;
	public GameObject ButoaneRosiiSecurity;
	public GameObject SecuritySystemOff;
	public GameObject ButoaneVerziSecurity;
	public GameObject SecuritySystemOn;
	public GameObject ButonRosuUsaIntrare;
	public GameObject ButonVerdeUsaIntrare;
	public GameObject Veceu;
	public GameObject SpawnObj;
 	public GameObject CartelaGalbena;
    public GameObject CartelaGalbenaPeJos;
    public GameObject Scandura;
	public GameObject ScanduraPeJos;
	public GameObject Scandura1;
	public GameObject ScanduraPeJos1;
	public GameObject Scandura2;
	public GameObject ScanduraPeJos2;
	public GameObject Ciocan;
	public GameObject CiocanPeJos;
	public GameObject Cutit;
	public GameObject CutitPeJos;
	/// <summary>
	/// Set when the player taps the exit door without its key; the block at the end of Update reads
	/// it to hide TextSecurity again.
	/// </summary>
	public bool textsecuriti;
	/// <summary>
	/// Maximum ray length in world units; objects farther than this from the camera cannot be
	/// interacted with.
	/// </summary>
	public float interactDistance = 5f;





/// <summary>
/// One sign per drawer, flipped between 1 and -1 on each open or close, so a positive value lets
/// the next tap take the opening branch.
/// </summary>
private int semnSertar = 1;
private int semnSertar2 = 1;
private int semnSertar3 = 1;
private int semnSertar4 = 1;
private int semnSertar5 = 1;
private int semnSertar6 = 1;
private int semnSertar7 = 1;
private int semnSertar8 = 1;
private int semnUsaCelule = 1;

/// <summary>
/// Counts toilet taps; it starts at 1, so the bound of 20 allows exactly 20 moves.
/// </summary>
float apasari = 1;


	/// <summary>
	/// Set to 0 as each of the three boards is knocked down; the basement door opens only once all
	/// three are 0.
	/// </summary>
	private int ScanduraPeJosCheck = 1;
	private int ScanduraPeJos1Check = 1;
	private int ScanduraPeJos2Check = 1;

/// <summary>
/// 1 while the hands are empty, 0 while the hammer, knife or yellow card is held, so only one of
/// those items can be carried at a time.
/// </summary>
private int InMana = 1;



/// <summary>
/// Latches to 1 the first time the DoorY branch runs, so that door keeps responding afterwards even
/// if the yellow card has been dropped.
/// </summary>
private int ok = 0;




    // Metoda Start la inceputul jocului
    void Start()
    {
		
		// The security system starts in its "on" state, with green buttons and the on indicator
		// shown and the red entrance button active.
		ButoaneVerziSecurity.SetActive(true);
		SecuritySystemOn.SetActive(true);
		ScanduraPeJos.SetActive(false);
		ScanduraPeJos1.SetActive(false);
		ScanduraPeJos2.SetActive(false);
		// Turned off here and enabled only by the Covor tap, so the carpet script does nothing
		// until then.
		Covor1.GetComponent<DaCovoru>().enabled = false;
		ButonVerdeUsaIntrare.SetActive(false);

      // The big gate script stays off until the ButonPoarta tap enables it.
      DeActivat.GetComponent<DeschidePoartaMare>().enabled = false;


//Sertare

        sertar.GetComponent<DeschideSertar>().enabled = false;
        // All four components of every drawer pair start disabled; the tap branches in Update
        // enable exactly one of the open/close pair at a time.
        sertar1.GetComponent<DeschideSertar2>().enabled = false;
        sertar2.GetComponent<InchideSertar>().enabled = false;
        sertar3.GetComponent<InchideSertar2>().enabled = false;


//sertoarele 3
        sertarr.GetComponent<DeschideSertar>().enabled = false;
        sertarr1.GetComponent<DeschideSertar2>().enabled = false;
        sertarr2.GetComponent<InchideSertar>().enabled = false;
        sertarr3.GetComponent<InchideSertar2>().enabled = false;

//sertoarele 5
        sertarrr.GetComponent<DeschideSertar>().enabled = false;
        sertarrr1.GetComponent<DeschideSertar2>().enabled = false;
        sertarrr2.GetComponent<InchideSertar>().enabled = false;
        sertarrr3.GetComponent<InchideSertar2>().enabled = false;


//sertoarele 7
        sertarrrr.GetComponent<DeschideSertar>().enabled = false;
        sertarrrr1.GetComponent<DeschideSertar2>().enabled = false;
        sertarrrr2.GetComponent<InchideSertar>().enabled = false;
        sertarrrr3.GetComponent<InchideSertar2>().enabled = false;




		// The held copies of the card, hammer and knife start hidden, matching their flags of 1
		// (not held).
		CartelaGalbena.SetActive(false);
		Ciocan.SetActive(false);
		Cutit.SetActive(false);



    }

    // Update is called once per frame
    void Update()
    {
   

      

        // A tap counts only on the frame the button goes down, with the joystick centred and the
        // touch field pressed at the same time.
        if (Input.GetMouseButtonDown(0)&&handle2.handle.anchoredPosition == Vector2.zero &&buton.Pressed)
        {

            //apasare, trageri raze
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, interactDistance))
            {
                //Poarta X CHEIE
                if (hit.collider.CompareTag("DoorX"))
                {
                    //sistem inchidere, lasi asta aici
                    DoorScriptX doorScript = hit.collider.transform.parent.GetComponent<DoorScriptX>();
                    if (doorScript == null)
                    {
                        // Returning here leaves Update at once, which also skips the security-text
                        // check at the end of this frame.
                        return;
                    }
                    else if (Inventory.keys[doorScript.index] == true)
                    {
                        doorScript.ChangeDoorState();


                    }


                }
                //Poare Y CHEIE
                if (hit.collider.CompareTag("DoorY1"))
                {
                    //sistem inchidere, lasi asta aici
                    DoorScriptY doorScript1 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (doorScript1 == null)
                    {
                        return;
                    }
                    else if (Inventory.keys[doorScript1.index] == true)
                    {
                        doorScript1.ChangeDoorState();


                    }


                }

                //Usa iesire
                if (hit.collider.CompareTag("UsaIesire"))
                {
                    //sistem inchidere, lasi asta aici
                    DoorScriptY doorScript1 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    // Tapping the exit door without its key shows the security message and raises
                    // textsecuriti so the end-of-frame block can later hide it.
                    if (Inventory.keys[doorScript1.index] == false)
                    {
                        textsecuriti = true;
                        TextSecurity.SetActive(true);
                    }
                    if (doorScript1 == null)
                    {
                        return;
                    }
                    else if (Inventory.keys[doorScript1.index] == true)
                    {
                        doorScript1.ChangeDoorState();


                    }


                }
                if (hit.collider.CompareTag("UsaChiuveta"))
                {
                    //sistem inchidere, lasi asta aici
                    DoorScriptY doorScript1 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (doorScript1 == null)
                    {
                        return;
                    }
                    else if (Inventory.keys[doorScript1.index] == true)
                    {
                        doorScript1.ChangeDoorState();


                    }


                }
                //usa beci
                else if (hit.collider.CompareTag("UsaIntrareBeci"))
                {
                    //sistem inchidere, lasi asta aici
                    DoorScriptY doorScript1 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (doorScript1 == null)
                    {
                        return;
                    }
                    else if (ScanduraPeJosCheck == 0 && ScanduraPeJos1Check == 0 && ScanduraPeJos2Check == 0)
                    {
                        doorScript1.ChangeDoorState();


                    }


                }









                //Usa Y
                else if (hit.collider.CompareTag("DoorY") && CartelaGalbenaVAR == 0 || hit.collider.CompareTag("DoorY") && ok == 1)
                {
                  ok = 1;
          //sistem inchidere, lasi asta aici
                    DoorScriptY doorScript2 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (doorScript2 == null)
                    {
                        return;
                    }
                    else if (Inventory.keys[doorScript2.index] == true)
                    {
                        doorScript2.ChangeDoorState();


                    }


                }
                //Usa Z
                else if (hit.collider.CompareTag("DoorZ"))
                {
          //sistem inchidere, lasi asta aici
                    DoorScriptZ doorScript3 = hit.collider.transform.parent.GetComponent<DoorScriptZ>();
                    if (doorScript3 == null)
                    {
                        return;
                    }
                    else if (Inventory.keys[doorScript3.index] == true)
                    {
                        doorScript3.ChangeDoorState();


                    }
                }


//CIocan
                else if (hit.collider.CompareTag("Ciocan"))
                {
                	// Picking up needs the hammer on the floor and empty hands; tapping it again
                	// while held drops it.
                	if(CiocanVAR == 1 && InMana == 1)
                    {

                    	CiocanPeJos.SetActive(false);
						Ciocan.SetActive(true);
						InMana = 0;
						CiocanVAR = 0;


                    }
                    
                    else if(CiocanVAR == 0)
                    {
                    	
                    	CiocanPeJos.SetActive(true);
						Ciocan.SetActive(false);
						CiocanVAR = 1;
						InMana = 1;
						// The dropped item is placed at SpawnObj's x and z but at the player's y,
						// so it lands beside the player at the player's height.
						CiocanPeJos.transform.position = new Vector3 (SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z);


                    }
                }

//Cutit
                else if (hit.collider.CompareTag("Cutit"))
                {
                    // Same pick-up and drop toggle as the hammer, using CutitVAR for the knife.
                    if(CutitVAR == 1 && InMana == 1)
                    {

                    	CutitPeJos.SetActive(false);
						Cutit.SetActive(true);
						InMana = 0;
						CutitVAR = 0;


                    }
                    
                    else if(CutitVAR == 0)
                    {
                    	
                    	CutitPeJos.SetActive(true);
						Cutit.SetActive(false);
						CutitVAR = 1;
						InMana = 1;
						CutitPeJos.transform.position = new Vector3 (SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z);


                    }
                }

				else if (hit.collider.CompareTag("Scandura")&&(CiocanVAR==0))
                {
                    Scandura.SetActive(false);
                    ScanduraPeJos.SetActive(true);
                    ScanduraPeJosCheck = 0;
                }
                else if (hit.collider.CompareTag("Scandura1")&&(CiocanVAR==0))
                {
                    Scandura1.SetActive(false);
                    ScanduraPeJos1.SetActive(true);
                    ScanduraPeJos1Check = 0;
                }
                else if (hit.collider.CompareTag("Scandura2")&&(CiocanVAR==0))
                {
                    Scandura2.SetActive(false);
                    ScanduraPeJos2.SetActive(true);
                    ScanduraPeJos2Check = 0;
                }



                //pickup key
                else if (hit.collider.CompareTag("Key"))
                {
                    // Any object tagged Key sets the inventory slot named by its Key component's
                    // index; the object itself stays in the scene.
                    Inventory.keys[hit.collider.GetComponent<Key>().index] = true;

                }



                //iesire vent veceu
                else if (hit.collider.CompareTag("Vent1IesireVeceu"))
                {
                    Destroy(hit.collider.gameObject);
               }



                //apasat pe veceu
                else if (hit.collider.CompareTag("Veceu"))
                {
                   // Each tap slides the toilet 0.1 units along negative x; with apasari counting
                   // from 1 to 20 it moves at most 20 times, 2.0 units in total, and further taps
                   // do nothing.
                   if(apasari <= 20)
                  {
                    Veceu.transform.position = new Vector3 (Veceu.transform.position.x - 0.1F, Veceu.transform.position.y, Veceu.transform.position.z);
                      apasari = apasari + 1;
		        }




                }

                //pickup cartela galbena
                else if (hit.collider.CompareTag("CartelaGalbena"))
                {


                	// Taking the card also sets its inventory key from the Key component on the
                	// tapped object; dropping it clears CartelaGalbenaVAR but leaves that key flag
                	// set.
                	if(CartelaGalbenaVAR == 1 && InMana == 1)
                    {
                        CartelaGalbenaPeJos.SetActive(false);
						CartelaGalbena.SetActive(true);
                        Inventory.keys[hit.collider.GetComponent<Key>().index] = true;
						CartelaGalbenaVAR = 0;
						InMana = 0;

                    }
                    
                    else if(CartelaGalbenaVAR == 0)
                    {
                        CartelaGalbenaPeJos.SetActive(true);
						CartelaGalbena.SetActive(false);
						CartelaGalbenaVAR = 1;
						InMana = 1;
						 CartelaGalbenaPeJos.transform.position = new Vector3 (SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z);


                    }


                }

                //gard subsol
                else if (hit.collider.CompareTag("BaraGrilajSubsol"))
                {
                    Destroy(hit.collider.gameObject);
                    
                }





                //apasat pe buton
                else if (hit.collider.CompareTag("ButonPoarta"))
                {


                    // Enabling the gate script on DeActivat starts the gate behaviour; later taps
                    // re-enable it but skip the sound because DejaRedat is already set.
                    DeActivat.GetComponent<DeschidePoartaMare>().enabled = true;

                    if (!DejaRedat)
                    {
                        SunetPoarta.Play();
                        DejaRedat = true;
                    }

                }



                //deschidere sertar
                else if (hit.collider.CompareTag("Sertar"))
                {
                    //apasare inchide si invers
                    if (sertar2.Deschis == 0 && semnSertar > 0)
                    {
                        semnSertar = semnSertar * -1;
                        sertar2.Deschis = 1;

                        sertar.GetComponent<DeschideSertar>().enabled = true;
                        sertar2.GetComponent<InchideSertar>().enabled = false;
                    }
                    else
                        if (sertar.Deschis1 == 0)
                    {
                        semnSertar = semnSertar * -1;
                        sertar.Deschis1 = 1;
                        sertar.GetComponent<DeschideSertar>().enabled = false;
                        sertar2.GetComponent<InchideSertar>().enabled = true;

                        // Resets speed and ok on both scripts before the close starts, so each
                        // movement begins from the same starting values.
                        sertar.speed = 1;
                        sertar.ok = 0;

                        sertar2.speed1 = 1;
                        sertar2.ok1 = 0;

                    }
                }
                else if (hit.collider.CompareTag("Sertar2"))
                {
                    // Same alternating pattern as the first drawer, using semnSertar2 and the
                    // DeschideSertar2/InchideSertar2 pair.
                    if (sertar3.Deschis3 == 0 && semnSertar2 > 0)
                    {
                        semnSertar2 = semnSertar2 * -1;
                        sertar3.Deschis3 = 1;

                        sertar1.GetComponent<DeschideSertar2>().enabled = true;
                        sertar3.GetComponent<InchideSertar2>().enabled = false;
                    }
                    else
                        if (sertar1.Deschis2 == 0)
                    {
                        semnSertar2 = semnSertar2 * -1;
                        sertar1.Deschis2 = 1;
                        sertar1.GetComponent<DeschideSertar2>().enabled = false;
                        sertar3.GetComponent<InchideSertar2>().enabled = true;

                        sertar1.speed2 = 1;
                        sertar1.ok2 = 0;

                        sertar3.speed3 = 1;
                        sertar3.ok3 = 0;


                    }
                }





                //sertarele 3
                else if (hit.collider.CompareTag("Sertar3"))
                {
                    //apasare inchide si invers
                    if (sertarr2.Deschis == 0 && semnSertar3 > 0)
                    {
                        semnSertar3 = semnSertar3 * -1;
                        sertarr2.Deschis = 1;

                        sertarr.GetComponent<DeschideSertar>().enabled = true;
                        sertarr2.GetComponent<InchideSertar>().enabled = false;
                    }
                    else
                        if (sertarr.Deschis1 == 0)
                    {
                        semnSertar3 = semnSertar3 * -1;
                        sertarr.Deschis1 = 1;
                        sertarr.GetComponent<DeschideSertar>().enabled = false;
                        sertarr2.GetComponent<InchideSertar>().enabled = true;

                        sertarr.speed = 1;
                        sertarr.ok = 0;

                        sertarr2.speed1 = 1;
                        sertarr2.ok1 = 0;

                    }
                }
                else if (hit.collider.CompareTag("Sertar4"))
                {
                    if (sertarr3.Deschis3 == 0 && semnSertar4 > 0)
                    {
                        semnSertar4 = semnSertar4 * -1;
                        sertarr3.Deschis3 = 1;

                        sertarr1.GetComponent<DeschideSertar2>().enabled = true;
                        sertarr3.GetComponent<InchideSertar2>().enabled = false;
                    }
                    else
                        if (sertarr1.Deschis2 == 0)
                    {
                        semnSertar4 = semnSertar4 * -1;
                        sertarr1.Deschis2 = 1;
                        sertarr1.GetComponent<DeschideSertar2>().enabled = false;
                        sertarr3.GetComponent<InchideSertar2>().enabled = true;

                        sertarr1.speed2 = 1;
                        sertarr1.ok2 = 0;

                        sertarr3.speed3 = 1;
                        sertarr3.ok3 = 0;


                    }
                }


//sertrle 5
                else if (hit.collider.CompareTag("Sertar5"))
                {
                    //apasare inchide si invers
                    if (sertarrr2.Deschis == 0 && semnSertar5 > 0)
                    {
                        semnSertar5 = semnSertar5 * -1;
                        sertarrr2.Deschis = 1;

                        sertarrr.GetComponent<DeschideSertar>().enabled = true;
                        sertarrr2.GetComponent<InchideSertar>().enabled = false;
                    }
                    else
                        if (sertarrr.Deschis1 == 0)
                    {
                        semnSertar5 = semnSertar5 * -1;
                        sertarrr.Deschis1 = 1;
                        sertarrr.GetComponent<DeschideSertar>().enabled = false;
                        sertarrr2.GetComponent<InchideSertar>().enabled = true;

                        sertarrr.speed = 1;
                        sertarrr.ok = 0;

                        sertarrr2.speed1 = 1;
                        sertarrr2.ok1 = 0;

                    }
                }
                else if (hit.collider.CompareTag("Sertar6"))
                {
                    if (sertarrr3.Deschis3 == 0 && semnSertar6 > 0)
                    {
                        semnSertar6 = semnSertar6 * -1;
                        sertarrr3.Deschis3 = 1;

                        sertarrr1.GetComponent<DeschideSertar2>().enabled = true;
                        sertarrr3.GetComponent<InchideSertar2>().enabled = false;
                    }
                    else
                        if (sertarrr1.Deschis2 == 0)
                    {
                        semnSertar6 = semnSertar6 * -1;
                        sertarrr1.Deschis2 = 1;
                        sertarrr1.GetComponent<DeschideSertar2>().enabled = false;
                        sertarrr3.GetComponent<InchideSertar2>().enabled = true;

                        sertarrr1.speed2 = 1;
                        sertarrr1.ok2 = 0;

                        sertarrr3.speed3 = 1;
                        sertarrr3.ok3 = 0;


                    }
                }


// sertoaele 7
                else if (hit.collider.CompareTag("Sertar7"))
                {
                    //apasare inchide si invers
                    if (sertarrrr2.Deschis == 0 && semnSertar7 > 0)
                    {
                        semnSertar7 = semnSertar7 * -1;
                        sertarrrr2.Deschis = 1;

                        sertarrrr.GetComponent<DeschideSertar>().enabled = true;
                        sertarrrr2.GetComponent<InchideSertar>().enabled = false;
                    }
                    else
                        if (sertarrrr.Deschis1 == 0)
                    {
                        semnSertar7 = semnSertar7 * -1;
                        sertarrrr.Deschis1 = 1;
                        sertarrrr.GetComponent<DeschideSertar>().enabled = false;
                        sertarrrr2.GetComponent<InchideSertar>().enabled = true;

                        sertarrrr.speed = 1;
                        sertarrrr.ok = 0;

                        sertarrrr2.speed1 = 1;
                        sertarrrr2.ok1 = 0;

                    }
                }
                else if (hit.collider.CompareTag("Sertar8"))
                {
                    if (sertarrrr3.Deschis3 == 0 && semnSertar8 > 0)
                    {
                        semnSertar8 = semnSertar8 * -1;
                        sertarrrr3.Deschis3 = 1;

                        sertarrrr1.GetComponent<DeschideSertar2>().enabled = true;
                        sertarrrr3.GetComponent<InchideSertar2>().enabled = false;
                    }
                    else
                        if (sertarrrr1.Deschis2 == 0)
                    {
                        semnSertar8 = semnSertar8 * -1;
                        sertarrrr1.Deschis2 = 1;
                        sertarrrr1.GetComponent<DeschideSertar2>().enabled = false;
                        sertarrrr3.GetComponent<InchideSertar2>().enabled = true;

                        sertarrrr1.speed2 = 1;
                        sertarrrr1.ok2 = 0;

                        sertarrrr3.speed3 = 1;
                        sertarrrr3.ok3 = 0;


                    }
                }







                else if (hit.collider.CompareTag("ManetaUsaCelule"))
                {
                    //sistem inchidere, lasi asta aici
                  DoorScriptZ doorScript3 = hit.collider.transform.parent.GetComponent<DoorScriptZ>();
                    if (doorScript3 == null)
                    {
                        return;
                    }
                else if ((Inventory.keys[doorScript3.index] == true && Usa.Deschis1 == 0) || Usa1.Deschis == 0)
                {
                        doorScript3.ChangeDoorState();
                    }

                    // Same alternating open/close pattern as the drawers, governed by
                    // semnUsaCelule.
                    if (Usa1.Deschis == 0 && semnUsaCelule > 0)
                    {
                        semnUsaCelule = semnUsaCelule * -1;
                        Usa1.Deschis = 1;

                        Usa.GetComponent<DeschideUsaCelule>().enabled = true;
                        Usa1.GetComponent<InchideUsaCe>().enabled = false;
                    }
                    else
                        if (Usa.Deschis1 == 0)
                    {
                        semnUsaCelule = semnUsaCelule * -1;
                        Usa.Deschis1 = 1;
                        Usa.GetComponent<DeschideUsaCelule>().enabled = false;
                        Usa1.GetComponent<InchideUsaCe>().enabled = true;

                        Usa.speed = 1;
                        Usa.ok = 0;

                        Usa1.speed1 = 1;
                        Usa1.ok1 = 0;

                    }
                }





else if (hit.collider.CompareTag("SystemSecurity"))
{

						// Turning the security system off swaps the green/on visuals for the
						// red/off ones, sets inventory slot 3 and replaces the red entrance button
						// with the green one.
						ButoaneVerziSecurity.SetActive(false);
						SecuritySystemOn.SetActive(false);
						ButoaneRosiiSecurity.SetActive(true);
						SecuritySystemOff.SetActive(true);
						Inventory.keys[3] = true;
						ButonRosuUsaIntrare.SetActive(false);
						ButonVerdeUsaIntrare.SetActive(true);

}



//baschet
else if (hit.collider.CompareTag("MingeBaschet")&&CutitVAR==0)
{

						// Needs the knife held; the tapped object is hidden and MingeBaschet is
						// shown at its exact position, so the swap happens in place.
						hit.collider.gameObject.SetActive(false);
						MingeBaschet.transform.position = hit.collider.gameObject.transform.position;
						MingeBaschet.SetActive(true);

}




//Tablou
else if (hit.collider.CompareTag("Tablou"))
{

						Tablou.SetActive(false);
						TablouPeJos.SetActive(true);

}
//Covor
else if (hit.collider.CompareTag("Covor"))
{

						// Enables the carpet script that Start disabled; taps after the first have
						// no further effect here.
						Covor1.GetComponent<DaCovoru>().enabled = true;

}



            }



        }

        // Runs every frame, not only on taps: once the entrance trigger reports intrat false while
        // the message is up, the message is hidden, intrat is set back to true and textsecuriti is
        // cleared so this runs once per display.
        if (intrat1.intrat == false && textsecuriti == true)
        {
            TextSecurity.SetActive(false);
            intrat1.intrat = true;
            textsecuriti = false;
        }
    }


}
