/*
 * Handles tap interactions in a Unity scene. A tap made while the joystick handle is centered and
 * the touch field is Pressed casts a ray from the main camera, and the tag of the hit collider
 * selects one action. Actions toggle doors gated by the static Inventory.keys table, pick up or
 * drop items, remove obstacles, switch drawer and cell-door animation components, and flip the
 * security and fence panels. Integer item flags (1 not held, 0 held) together with InMana keep at
 * most one item in the hand. Start hides the held copies and disables the animation components.
 * After the tap logic, joystick movement hides the hint messages, and a Mor flag on either NPC
 * drops the held item.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class InteractScript : MonoBehaviour

{
    /// <summary>
    /// Start sets this false. It becomes true only when a Vent1IesireVeceu collider is destroyed
    /// while Pila is held, and this class never reads it back.
    /// </summary>
    public bool potiesi;
    /// <summary>
    /// Taps count only while the handle's anchoredPosition equals Vector2.zero exactly, so any
    /// joystick offset blocks interaction. A nonzero offset also hides all the hint messages at the
    /// end of Update.
    /// </summary>
    public FixedJoystick handle2;
    public GameObject DeActivat;
    public AudioSource SunetPoarta;
    /// <summary>
    /// Starts false and turns true on the first ButonPoarta tap. SunetPoarta therefore plays once,
    /// even though later taps still re-enable DeschidePoartaMare.
    /// </summary>
    private bool DejaRedat = false;
    public FixedTouchField buton;
    /// <summary>
    /// Drawers work in pairs that share a name prefix. Each DeschideSertar pairs with the
    /// InchideSertar whose name adds 2 (sertar with sertar2, sertarr with sertarr2, and so on), and
    /// each DeschideSertar2 pairs with the InchideSertar2 whose name adds 3 (sertar1 with sertar3,
    /// and so on). Tags Sertar, Sertar3, Sertar5 and Sertar7 drive the first kind. Tags Sertar2,
    /// Sertar4, Sertar6 and Sertar8 drive the second.
    /// </summary>
    public DeschideSertar sertar, sertarr, sertarrr, sertarrrr;
    public InchideSertar sertar2, sertarr2, sertarrr2, sertarrrr2;
    public DeschideSertar2 sertar1, sertarr1, sertarrr1, sertarrrr1;
    public InchideSertar2 sertar3, sertarr3, sertarrr3, sertarrrr3;
    /// <summary>
    /// Usa and Usa1 form the open/close pair for the cell door. ManetaUsaCelule taps switch between
    /// them, with semnUsaCelule choosing which one comes next.
    /// </summary>
    public DeschideUsaCelule Usa;
    public InchideUsaCe Usa1;
    public DoorScriptY open1;
    /// <summary>
    /// Only Eu's y coordinate is used, as the height of dropped items. Their x and z come from
    /// SpawnObj.
    /// </summary>
    public GameObject Eu;
    public FixedButon2 Crouch1;
    /// <summary>
    /// When its intrat flag is false while textsecuriti is set, Update hides TextSecurity and sets
    /// intrat back to true.
    /// </summary>
    public trigerusaintrare intrat1;
    /// <summary>
    /// Pila, CartelaSecurity and Lopata can be dropped only while ok1.ok is 0. This holds both for
    /// a second tap and for the NPC Mor drop. Otherwise the item stays in hand.
    /// </summary>
    public MyScript1 ok1;
    /// <summary>
    /// Some pickups clear two bool flags on one of these components: Ciocan on insertar,
    /// CartelaSecurity on insertar2, CheieSeif on insertar3 and CheieBucatarie on insertar4.
    /// </summary>
    public InSertar insertar;
    public InSertar2 insertar2;
    public InSertar3 insertar3;
    public InSertar4 insertar4;
    public AudioSource SpargeMinge;
    public AudioSource drop1, Cheie1, Cheie2, Cheie3;
    public AudioSource Cartela1, Cartela2;
    public AudioSource Cutit1, Cutit2, Cutit3;
    public AudioSource Ciocan1, Ciocan2, Ciocan3, Ciocan4;
    public AudioSource Lopata1;
    public AudioSource SystemDown, SertarInchis, SertarDeschis, DropCeva1,Covor2,Descuiat2,Error;
    /// <summary>
    /// A knife-held tap on MingeBaschet hides MingeBaschetDeSpart. It then shows MingeBaschet at
    /// the hit object's position, lowered by 0.5 on y.
    /// </summary>
    public GameObject MingeBaschetDeSpart;
    public GameObject MingeBaschet;
    public GameObject TablouPeJos;
    public GameObject Tablou,Covor1;
    /// <summary>
    /// Hint message objects are switched on by failed or successful taps below. Most stay visible
    /// until the joystick moves, when the block after the tap logic hides them together.
    /// </summary>
    public GameObject MesajPlaca;
    public GameObject MesajSapa;
    public GameObject MesajTarnacop;
    public GameObject MesajFence;
    public GameObject CheieDebara1MSG;
    public GameObject CheieSeifMSG;
    public GameObject UsaSeifMSG;
    public GameObject UsaSecretaMSG; public GameObject UsaSubsolMSG;
    public GameObject CheieSubsolMSG;
    public GameObject SystemSecutiryOFFMSG;
    public GameObject ElectricFenceOFFMSG;
    public GameObject CheieBucatarieMSG;
    public GameObject UsaBucatarieMSG;
    public GameObject UsaDebaraMSG;
    public GameObject CartelaSecurityMSG;
    public GameObject UsaSecurityMSG;
    public GameObject LacatFirizMSG,CutitMSG,FirizMSG,CiocanMSG,LopataMSG;
    public GameObject TarnacopMSG;
    public GameObject ScanduraMSG;
    public GameObject SpargeMingeaMSG;
    public GameObject ElectricFenceKeyMSG;
    /// <summary>
    /// Each PlacaVeceu object has a matching PeJos object. Removing it hides the first and shows
    /// the second, and both need Pila in hand.
    /// </summary>
    public GameObject PlacaVeceu1;
    public GameObject PlacaVeceuPeJos1;
    public GameObject PlacaVeceu2;
    public GameObject PlacaVeceuPeJos2;
    public GameObject PlacaVeceu3;
    public GameObject PlacaVeceuPeJos3;
    public GameObject PlacaVeceu4;
    public GameObject PlacaVeceuPeJos4;
    public GameObject CheieSalaMeseMSG, CheieSalaMese, CheieSalaMesePeJos, UsaSalaMeseMSG;
    public GameObject ColiderFenceMSG, ColiderFence;
    public GameObject CartelaGalbenaMSG;
    public GameObject TextSecurity;
    public GameObject ButoaneRosiiSecurity;
    public GameObject SecuritySystemOff;
    public GameObject ButoaneVerziSecurity;
    public GameObject SecuritySystemOn;
    public GameObject TextElectricFence;
    public GameObject ButoaneRosiiFence;
    public GameObject ElectricFenceOff;
    public GameObject ButoaneVerziFence;
    public GameObject ElectricFenceOn;
    public GameObject ButonRosuUsaIntrare;
    public GameObject ButonVerdeUsaIntrare;
    public GameObject ButonRosuUsaSecurity;
    public GameObject ButonVerdeUsaSecurity;
    public GameObject Veceu;
    /// <summary>
    /// SpawnObj gives the x and z of every dropped item, whether dropped by a second tap or by the
    /// NPC Mor drop.
    /// </summary>
    public GameObject SpawnObj,CartelaGalbena,CartelaGalbenaPeJos;
    public GameObject Scandura, ScanduraPeJos;
    public GameObject Scandura1, ScanduraPeJos1;
    public GameObject Scandura2, ScanduraPeJos2;
    /// <summary>
    /// Each item has a held copy, shown while its VAR is 0, and a ground copy named with PeJos that
    /// is tapped to pick it up. Dropping reactivates the ground copy at the spawn point.
    /// </summary>
    public GameObject Ciocan,CiocanPeJos;
    public GameObject Cutit,CutitPeJos;
    public GameObject Pila,PilaPeJos;
    public GameObject PlacaVeceu,PlacaVeceuPeJos;
    public GameObject Lopata, LopataPeJos;
    public GameObject Tarnacop, TarnacopPeJos;
    public GameObject CheieElectricFence,CheieElectricFencePeJos;
    public GameObject LacatElectricFence, LacatElectricFencePeJos;
    public GameObject CheieDebara1,CheieDebara1PeJos;
    public GameObject CheieSeif,CheieSeifPeJos;
    public GameObject CheieSubsol, CheieSubsolPeJos;
    public GameObject CheieBucatarie,CheieBucatariePeJos;
    public GameObject CartelaSecurity,CartelaSecurityPeJos;
    public GameObject Firiz, FirizPeJos;
    /// <summary>
    /// Cutting LacatFence hides it and shows both LacatFence1PeJos and LacatFence2PeJos.
    /// </summary>
    public GameObject LacatFence, LacatFence1PeJos, LacatFence2PeJos;
    public GameObject desktop;
    public bool SystemSecurityOn = true;
    /// <summary>
    /// For the items handled in Update, 1 means the item lies on the ground and 0 means it is in
    /// hand. Pickup needs 1 together with an empty hand, and a second tap on a held item sets it
    /// back to 1.
    /// </summary>
    public int CheieSalaMeseVAR = 1;
    public int CartelaGalbenaVAR = 1;
    public int CiocanVAR = 1;
    public int CutitVAR = 1;
    public int CartelaSecurityVAR = 1;
    public int PilaVAR = 1;
    public int FirizVAR = 1;
    public int LopataVAR= 1;
    public int TarnacopVAR = 1;
    /// <summary>
    /// Besides 0 and 1, this takes the value 2 once LacatElectricFence has been opened.
    /// </summary>
    public int CheieElectricFenceVAR = 1;
    public int ClesteVAR = 1;

    public int CheieDebara1VAR = 1;
    public int CheieSeifVAR = 1;
    public int CheieSubsolVAR = 1;

    public int CheieBucatarieVAR = 1;

    /// <summary>
    /// Maximum ray length in world units. Colliders farther than this are ignored.
    /// </summary>
    public float interactDistance = 8f;
    /// <summary>
    /// Counts Veceu pushes, starting at 1. Twenty pushes bring it to 21, the exact value PlacaVeceu
    /// requires.
    /// </summary>
    private float apasari = 1f;
    /// <summary>
    /// Sign flags, one per drawer pair. A positive value lets the next tap try the open branch, and
    /// each successful open or close multiplies the value by -1.
    /// </summary>
    private int semnSertar = 1, semnSertar2 = 1;
    private int semnSertar3 = 1, semnSertar4 = 1;
    private int semnSertar5 = 1, semnSertar6 = 1;
    private int semnSertar7 = 1, semnSertar8 = 1;
    /// <summary>
    /// Same sign flag as the drawer ones, used for the cell-door pair Usa and Usa1.
    /// </summary>
    private int semnUsaCelule = 1;
    /// <summary>
    /// Each of these stays 1 while its Scandura is in place and becomes 0 once a tap with Ciocan in
    /// hand knocks it down. UsaIntrareBeci reacts only when all three are 0.
    /// </summary>
    private int ScanduraPeJosCheck = 1;
    private int ScanduraPeJos1Check = 1;
    private int ScanduraPeJos2Check = 1;
    /// <summary>
    /// 1 while the hand is empty, 0 while any item is held. Every pickup checks it, so a second
    /// item cannot be taken until the first is dropped or used up.
    /// </summary>
    private int InMana = 1; 
    /// <summary>
    /// Both stay 1 until the matching tool is first used on a DeSapat or DeSpart collider. After
    /// that the MesajSapa or MesajTarnacop hint is no longer shown.
    /// </summary>
    private int afisat = 1;
    private int afisat2 = 1;
    /// <summary>
    /// A true Mor on either reference triggers the drop of the held item at the end of Update.
    /// </summary>
    public NPC mor;public NPC1 mor1;
    public int c = 1; 
    /// <summary>
    /// Set when a UsaIesire tap shows TextSecurity. The check after the tap logic clears it.
    /// </summary>
    public bool textsecuriti;
    /// <summary>
    /// Set true whenever something falls or is dropped, and never cleared in this class.
    /// </summary>
    public bool picatpejos;
    public bool picatpejos1;
    /// <summary>
    /// Starts false and turns true on the first Covor tap, so Covor2 plays once.
    /// </summary>
    public bool covorsunet;
    /// <summary>
    /// Latch for the DoorY tag. It becomes 1 on the first DoorY tap made with CartelaGalbena in
    /// hand, and from then on DoorY no longer needs the card.
    /// </summary>
    private int ok;
    /// <summary>
    /// Number of DeSpart colliders destroyed so far. DeSapat digging needs it to be exactly 7.
    /// </summary>
    private int sapaok;

    void Start()
    {

        // Start sets the initial scene state. Panels show their green or on objects, fallen or
        // PeJos variants are hidden, and hint messages are off.
        potiesi = false;
        ButoaneVerziSecurity.SetActive(true);
        SecuritySystemOn.SetActive(true);
        ButonVerdeUsaSecurity.SetActive(false);
        ButoaneVerziFence.SetActive(true);
        ElectricFenceOn.SetActive(true);
        // The fallen Scandura copies stay hidden until the Ciocan tap that knocks each plank down.
        ScanduraPeJos.SetActive(false); 
        ScanduraPeJos1.SetActive(false); 
        ScanduraPeJos2.SetActive(false);
        // DaCovoru stays disabled until the first Covor tap enables it.
        Covor1.GetComponent<DaCovoru>().enabled = false;
        ButonVerdeUsaIntrare.SetActive(false);
        PlacaVeceuPeJos.SetActive(false);
        MesajSapa.SetActive(false);
        MesajTarnacop.SetActive(false);
        LacatElectricFencePeJos.SetActive(false);
        UsaSecretaMSG.SetActive(false);
        UsaSubsolMSG.SetActive(false);
        CheieSubsolMSG.SetActive(false);
        ElectricFenceOFFMSG.SetActive(false);
        UsaSeifMSG.SetActive(false);
        SystemSecutiryOFFMSG.SetActive(false);
        UsaDebaraMSG.SetActive(false);
        CartelaSecurityMSG.SetActive(false);
        CartelaSecurityMSG.SetActive(false);
        // The big gate component stays off until ButonPoarta enables it.
        DeActivat.GetComponent<DeschidePoartaMare>().enabled = false;
        // All sixteen drawer components start disabled, so no drawer moves until its tag is
        // tapped. The tap handlers then enable exactly one component of each pair.
        sertar.GetComponent<DeschideSertar>().enabled = false;
        sertar1.GetComponent<DeschideSertar2>().enabled = false;
        sertar2.GetComponent<InchideSertar>().enabled = false;
        sertar3.GetComponent<InchideSertar2>().enabled = false;
        sertarr.GetComponent<DeschideSertar>().enabled = false;
        sertarr1.GetComponent<DeschideSertar2>().enabled = false;
        sertarr2.GetComponent<InchideSertar>().enabled = false;
        sertarr3.GetComponent<InchideSertar2>().enabled = false;
        sertarrr.GetComponent<DeschideSertar>().enabled = false;
        sertarrr1.GetComponent<DeschideSertar2>().enabled = false;
        sertarrr2.GetComponent<InchideSertar>().enabled = false;
        sertarrr3.GetComponent<InchideSertar2>().enabled = false;
        sertarrrr.GetComponent<DeschideSertar>().enabled = false;
        sertarrrr1.GetComponent<DeschideSertar2>().enabled = false;
        sertarrrr2.GetComponent<InchideSertar>().enabled = false;
        sertarrrr3.GetComponent<InchideSertar2>().enabled = false;
        // Hiding every held copy matches the VAR fields all starting at 1 and InMana at 1, so the
        // player starts with an empty hand.
        CartelaGalbena.SetActive(false);
        Ciocan.SetActive(false);
        Cutit.SetActive(false);
        Pila.SetActive(false);
        Lopata.SetActive(false);
        Tarnacop.SetActive(false);
        CheieElectricFence.SetActive(false);
        CheieDebara1.SetActive(false);
        CheieSeif.SetActive(false);
        CheieSubsol.SetActive(false);
        CheieBucatarie.SetActive(false);
        CartelaSecurity.SetActive(false);
        Firiz.SetActive(false);

     
    }

    void Update()
    {
        // Left-button down, a centered joystick and the touch field's Pressed flag must all hold
        // on the same frame. Without these checks, a swipe for movement could trigger
        // interactions.
        if
        (Input.GetMouseButtonDown(0) && handle2.handle.anchoredPosition == Vector2.zero &&  buton.Pressed)
        {
            RaycastHit hit;
            // The ray goes from the main camera through the pointer position and is limited to
            // interactDistance. A miss skips all tag handling.
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, interactDistance))
            {
                // DoorX and DoorY1 are tested by separate ifs, and the else-if chain starts at
                // DoorY2. A collider has one tag, so at most one branch acts per tap.
                if (hit.collider.CompareTag("DoorX"))
                {
                    DoorScriptX Script = hit.collider.transform.parent.GetComponent<DoorScriptX>();
                    // Returning here leaves Update entirely. For that frame, the TextSecurity
                    // check, the message hiding and the Mor drop below are skipped too. The same
                    // applies to every other null-script return.
                    if (Script == null) { return; }
                    // A door opens or closes only when its script's index is marked true in
                    // Inventory.keys. Otherwise the tap does nothing for DoorX.
                    if (Inventory.keys[Script.index])
                    {
                        Script.ChangeDoorState();
                    }
                }
                if (hit.collider.CompareTag("DoorY1"))
                {
                    DoorScriptY Script1 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script1 == null) { return; }
                    if (Inventory.keys[Script1.index])
                    {
                        Script1.ChangeDoorState();
                    }
                    else if (!Inventory.keys[38])
                    {
                       UsaSecretaMSG.SetActive(true);
                    }
                }
                if (hit.collider.CompareTag("DoorY2"))
                {
                    DoorScriptY Script2 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script2 == null) { return; }
                    if (Inventory.keys[Script2.index])
                    {
                        Script2.ChangeDoorState();
                    }
                }
                else if (hit.collider.CompareTag("UsaDebara"))
                {
                    DoorScriptY Script3 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script3 == null) { return; }
                    if (Inventory.keys[Script3.index])
                    {
                        Script3.ChangeDoorState();
                    }
                    else if (!Inventory.keys[14] && CheieDebara1VAR == 0)
                    {
                        Inventory.keys[14] = true;
                        Descuiat2.Play();
                        Script3.ChangeDoorState();
                    }
                    else if (!Inventory.keys[14] && CheieDebara1VAR == 1)
                    {
                        UsaDebaraMSG.SetActive(true);
                    }
                }

                else if (hit.collider.CompareTag("UsaIesireBucatarie"))
                {
                    DoorScriptY Script4 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script4 == null) { return; }
                    if (Inventory.keys[Script4.index])
                    {
                        Script4.ChangeDoorState();
                    }
                    else if (CheieBucatarieVAR == 0)
                    {
                        Inventory.keys[29] = true;
                        Inventory.keys[30] = true;
                        Descuiat2.Play();
                        Script4.ChangeDoorState();
                    }
                    else if (!Inventory.keys[Script4.index])
                    {
                        UsaBucatarieMSG.SetActive(true);
                    }
                }
                else if (hit.collider.CompareTag("UsaSecurity"))
                {
                    DoorScriptY Script4 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script4 == null) { return; }
                    if (Inventory.keys[Script4.index])
                    {
                        Script4.ChangeDoorState();
                    }
                    else if (CartelaSecurityVAR == 0)
                    {
                        Inventory.keys[64] = true;
                        Descuiat2.Play();
                        ButonRosuUsaSecurity.SetActive(false);
                        ButonVerdeUsaSecurity.SetActive(true);
                        Script4.ChangeDoorState();
                    }
                    else if (!Inventory.keys[Script4.index])
                    {
                        UsaSecurityMSG.SetActive(true);
                        Error.Play();
                    }
                }
                else if (hit.collider.CompareTag("UsaSalaMese"))
                {
                    DoorScriptY Script4 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script4 == null) { return; }
                    if (Inventory.keys[Script4.index])
                    {
                        Script4.ChangeDoorState();
                    }
                    else if (CheieSalaMeseVAR == 0)
                    {
                        Inventory.keys[71] = true;
                        Inventory.keys[72] = true;
                        Descuiat2.Play();
                        Script4.ChangeDoorState();
                    }
                    else if (!Inventory.keys[Script4.index])
                    {
                        UsaSalaMeseMSG.SetActive(true);
                    }
                }
                else if (hit.collider.CompareTag("UsaSeif"))
                {
                    DoorScriptY Script5 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script5 == null) { return; }
                    if (Inventory.keys[Script5.index])
                    {
                        Script5.ChangeDoorState();
                    }
                    else if (!Inventory.keys[81] && CheieSeifVAR == 0)
                    {
                        Inventory.keys[81] = true;
                        Descuiat2.Play();
                        Script5.ChangeDoorState();
                    }
                    else if (!Inventory.keys[81] && CheieSeifVAR == 1)
                    {
                        UsaSeifMSG.SetActive(true);
                    }
                }
                else if (hit.collider.CompareTag("UsaFence"))
                {
                    DoorScriptY Script6 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script6 == null) { return; }
                    // UsaFence has no unlocking path here. It toggles only once its slot has been
                    // set elsewhere, for example by the LacatFence or LacatElectricFence taps.
                    if (Inventory.keys[Script6.index])
                    {
                        Script6.ChangeDoorState();
                        
                    }
                }

                else if (hit.collider.CompareTag("LacatFence"))
                {
                    // Firiz must be in hand and stays there. Each such tap hides LacatFence, shows
                    // both fallen pieces and sets slots 93 and 94, so repeated taps just repeat
                    // this.
                    if (FirizVAR == 0)
                    { 
                        LacatFence.SetActive(false);
                        LacatFence1PeJos.SetActive(true);
                        LacatFence2PeJos.SetActive(true);
                        Inventory.keys[93] = true;
                        Inventory.keys[94] = true;
                        picatpejos = true;
                        picatpejos1 = true; }
                    else if (FirizVAR == 1)
                    {
                        LacatFirizMSG.SetActive(true);
                    }
                }
                else if (hit.collider.CompareTag("UsaIesire"))
                {

                    DoorScriptY Script7 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (!Inventory.keys[Script7.index])                
                    {
                        // Marks that this tap showed TextSecurity, so the check after the tap
                        // logic can hide it once intrat1.intrat is false.
                        textsecuriti = true;
                        TextSecurity.SetActive(true);                      
                    }
                    if (Script7 == null) { return; }
                    if (Inventory.keys[Script7.index])
                    {
                        Script7.ChangeDoorState();
                    }

                }
                else if (hit.collider.CompareTag("UsaChiuveta"))
                {

                    DoorScriptY Scripta = hit.collider.transform.parent.GetComponent<DoorScriptY>();                    
                    if (Scripta == null) { return; }
                    if (Inventory.keys[Scripta.index])
                    {
                        Scripta.ChangeDoorState();
                    }

                }
                else if (hit.collider.CompareTag("DoorY") && CartelaGalbenaVAR == 0 || hit.collider.CompareTag("DoorY") && ok == 1)
                {
                    ok = 1;
                    DoorScriptY Script8 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script8 == null) { return; }
                    if (Inventory.keys[Script8.index])
                    {
                        Script8.ChangeDoorState();
                    }
                }
                else if (hit.collider.CompareTag("DoorZ"))
                {
                    DoorScriptZ Script9 = hit.collider.transform.parent.GetComponent<DoorScriptZ>();

                    if (Script9 == null) { return; }
                    if (Inventory.keys[Script9.index])
                    {
                        Script9.ChangeDoorState();
                    }
                }
                else if (hit.collider.CompareTag("Ciocan"))
                {
                    // Standard pickup: the item must be on the ground (VAR 1) and the hand empty.
                    // A tap on this tag while it is held drops it, and the drop does not check
                    // InMana because VAR 0 already means this item fills the hand.
                    if (CiocanVAR == 1 && InMana == 1)
                    {
                        CiocanPeJos.SetActive(false);
                        Ciocan.SetActive(true);
                        InMana = 0;
                        CiocanVAR = 0;
                        CiocanMSG.SetActive(true);
                        ScanduraMSG.SetActive(false);
                        // Taking Ciocan hides the ScanduraMSG hint and clears two flags on
                        // insertar.
                        insertar.insertar3 = false;
                        insertar.insertar4 = false;
                    }
                    else if (CiocanVAR == 0)
                        {
                            CiocanPeJos.SetActive(true);
                            Ciocan.SetActive(false);
                            CiocanVAR = 1;
                            InMana = 1;
                            // The dropped copy lands at SpawnObj's x and z and at Eu's height.
                            CiocanPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);
                            // Every tap drop raises both fall flags.
                            picatpejos = true;
                            picatpejos1 = true;
                            CiocanMSG.SetActive(false);
                            // The drop sound starts half a second after the tap.
                            Ciocan2.PlayDelayed(0.5f);


                    }


                }     
                else if (hit.collider.CompareTag("Cutit"))
                {


                    // Same pickup and drop pattern, with CutitMSG as its hint and Cutit2 as the
                    // drop sound. A held Cutit is what MingeBaschet checks for.
                    if (CutitVAR == 1 && InMana == 1 )
                    {
                        CutitPeJos.SetActive(false);
                        Cutit.SetActive(true);
                        InMana = 0;
                        CutitVAR = 0;
                        CutitMSG.SetActive(true);

                    }
                    else if (CutitVAR == 0)
                    {
                        CutitPeJos.SetActive(true);
                        Cutit.SetActive(false);
                        CutitVAR = 1;
                        InMana = 1;

                        CutitPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z);
                        CutitMSG.SetActive(false);
                        picatpejos = true;
                        picatpejos1 = true;
                        Cutit2.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("CheieElectricFence"))
                {
                    // Same pattern for CheieElectricFence. While it is held, a LacatElectricFence
                    // tap spends it.
                    if (CheieElectricFenceVAR == 1 && InMana == 1)
                    {
                        CheieElectricFencePeJos.SetActive(false);
                        CheieElectricFence.SetActive(true);
                        InMana = 0;
                        CheieElectricFenceVAR = 0;
                        ElectricFenceKeyMSG.SetActive(true);
                    }
                    else if (CheieElectricFenceVAR == 0)
                    {
                        CheieElectricFencePeJos.SetActive(true);
                        CheieElectricFence.SetActive(false);
                        CheieElectricFenceVAR = 1;
                        InMana = 1;
                        CheieElectricFencePeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        ElectricFenceKeyMSG.SetActive(false);
                        Cheie1.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("CheieDebara1"))
                {
                    // Picking up CheieDebara1 also hides the UsaDebaraMSG shown by an earlier
                    // locked-door tap.
                    if (CheieDebara1VAR == 1 && InMana == 1)
                    {
                        CheieDebara1PeJos.SetActive(false);
                        CheieDebara1.SetActive(true);
                        InMana = 0;
                        CheieDebara1VAR = 0;
                        CheieDebara1MSG.SetActive(true);
                        UsaDebaraMSG.SetActive(false);


                    }
                    else if (CheieDebara1VAR == 0)
                    {
                        CheieDebara1PeJos.SetActive(true);
                        CheieDebara1.SetActive(false);
                        CheieDebara1VAR = 1;
                        InMana = 1;
                        CheieDebara1PeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        CheieDebara1MSG.SetActive(false);
                        Cheie1.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("CheieBucatarie"))
                {
                    // Picking up CheieBucatarie hides UsaBucatarieMSG and clears two flags on
                    // insertar4.
                    if (CheieBucatarieVAR == 1 && InMana == 1)
                    {
                        CheieBucatariePeJos.SetActive(false);
                        CheieBucatarie.SetActive(true);
                        InMana = 0;
                        CheieBucatarieVAR = 0;
                        CheieBucatarieMSG.SetActive(true);
                        UsaBucatarieMSG.SetActive(false);
                        insertar4.insertar7 = false;
                        insertar4.insertar8 = false;

                    }
                    else if (CheieBucatarieVAR == 0)
                    {
                        CheieBucatariePeJos.SetActive(true);
                        CheieBucatarie.SetActive(false);
                        CheieBucatarieVAR = 1;
                        InMana = 1;
                        CheieBucatariePeJos.transform.position = new Vector3(SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        CheieBucatarieMSG.SetActive(false);
                        Cheie1.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("CheieSeif"))
                {
                    // Picking up CheieSeif hides UsaSeifMSG and clears two flags on insertar3.
                    if (CheieSeifVAR == 1 && InMana == 1)
                    {
                        CheieSeifPeJos.SetActive(false);
                        CheieSeif.SetActive(true);
                        InMana = 0;
                        CheieSeifVAR = 0;
                        CheieSeifMSG.SetActive(true);
                        UsaSeifMSG.SetActive(false);
                        insertar3.insertar = false;
                        insertar3.insertar6 = false;
                    }
                    else if (CheieSeifVAR == 0)
                    {
                        CheieSeifPeJos.SetActive(true);
                        CheieSeif.SetActive(false);
                        CheieSeifVAR = 1;
                        InMana = 1;
                        CheieSeifPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        CheieSeifMSG.SetActive(false);
                        Cheie3.PlayDelayed(0.5f);
                    }


                }
                else if (hit.collider.CompareTag("Firiz"))
                {
                    // Picking up Firiz hides LacatFirizMSG. LacatFence checks for a held Firiz.
                    if (FirizVAR == 1 && InMana == 1)
                    {
                        FirizPeJos.SetActive(false);
                        Firiz.SetActive(true);
                        InMana = 0;
                        FirizVAR = 0;
                        FirizMSG.SetActive(true);
                        LacatFirizMSG.SetActive(false);
                    }
                    else if (FirizVAR == 0)
                    {
                        FirizPeJos.SetActive(true);
                        Firiz.SetActive(false);
                        FirizVAR = 1;
                        InMana = 1;
                        FirizPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        FirizMSG.SetActive(false);
                        Cutit3.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("CheieSubsol"))
                {
                    // Picking up CheieSubsol hides UsaSubsolMSG together with the ScanduraMSG and
                    // CiocanMSG hints.
                    if (CheieSubsolVAR == 1 && InMana == 1)
                    {
                        CheieSubsolPeJos.SetActive(false);
                        CheieSubsol.SetActive(true);
                        InMana = 0;
                        CheieSubsolVAR = 0;
                        CheieSubsolMSG.SetActive(true);
                        UsaSubsolMSG.SetActive(false);
                        ScanduraMSG.SetActive(false);
                        CiocanMSG.SetActive(false);
                    }
                    else if (CheieSubsolVAR == 0)
                    {
                        CheieSubsolPeJos.SetActive(true);
                        CheieSubsol.SetActive(false);
                        CheieSubsolVAR = 1;
                        InMana = 1;
                        CheieSubsolPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z);picatpejos = true;
                        picatpejos1 = true;
                        CheieSubsolMSG.SetActive(false);
                        Cheie3.PlayDelayed(0.5f);
                    }
                }
                else if (hit.collider.CompareTag("UsaIntrareBeci"))
                {
                    DoorScriptY Script10 = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                    if (Script10 == null) { return; }
                    // All three Scandura must be down first. For example, with only two knocked
                    // down, one check is still 1 and the tap does nothing at all, not even a
                    // message.
                    if (ScanduraPeJosCheck == 0 && ScanduraPeJos1Check == 0 && ScanduraPeJos2Check == 0)
                    {
                        // The first unlock needs CheieSubsol in hand and sets slot 48. From then
                        // on, the inner else branch toggles the door without the key.
                        if (!Inventory.keys[48])
                        {
                            if (CheieSubsolVAR == 0)
                            {
                                UsaSubsolMSG.SetActive(false);
                                Inventory.keys[48] = true;
                                Descuiat2.Play();
                                Script10.ChangeDoorState();
                            }
                            else if (CheieSubsolVAR == 1)
                            {
                                UsaSubsolMSG.SetActive(true);
                                CiocanMSG.SetActive(false);
                                ScanduraMSG.SetActive(false);
                                
                            }
                        }
                        else if (Inventory.keys[48])
                        {
                            UsaSubsolMSG.SetActive(false);
                            Script10.ChangeDoorState();
                        }

                    }

                }
                else if (hit.collider.CompareTag("CheieSalaMese"))
                {
                    // Same pickup and drop pattern for CheieSalaMese, with Cheie2 as the drop
                    // sound.
                    if (CheieSalaMeseVAR == 1 && InMana == 1)
                    {
                        CheieSalaMesePeJos.SetActive(false);
                        CheieSalaMese.SetActive(true);
                        InMana = 0;
                        CheieSalaMeseVAR = 0;
                        CheieSalaMeseMSG.SetActive(true);



                    }
                    else if (CheieSalaMeseVAR == 0)
                    {
                        CheieSalaMesePeJos.SetActive(true);
                        CheieSalaMese.SetActive(false);
                        CheieSalaMeseVAR = 1;
                        InMana = 1;
                        CheieSalaMesePeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        CheieSalaMeseMSG.SetActive(false);
                        Cheie2.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("LacatElectricFence"))
                {
                    if (CheieElectricFenceVAR == 0)
                    {
                        // Opening the padlock uses up the fence key: the held copy is hidden, the
                        // hand is emptied, and CheieElectricFenceVAR leaves 0 and 1, so neither
                        // a fence-key tap nor the death drop brings it back.
                        LacatElectricFence.SetActive(false);
                        LacatElectricFencePeJos.SetActive(true);
                        CheieElectricFence.SetActive(false);
                        CheieElectricFenceVAR = 2;
                        // Slot 92 is granted only here.
                        Inventory.keys[92] = true;
                        InMana = 1;
                        picatpejos = true;
                        picatpejos1 = true;
                    }
                    else if(CheieElectricFenceVAR == 1)
                    {
                        MesajFence.SetActive(true);
                    }
                }

                else if (hit.collider.CompareTag("Pila"))
                {
                    // Pila has no hint of its own. Picking it up hides MesajPlaca, the hint for
                    // the PlacaVeceu, vent and BaraGrilajSubsol targets that need it.
                    if (PilaVAR == 1 && InMana == 1)
                    {
                        PilaPeJos.SetActive(false);
                        Pila.SetActive(true);
                        MesajPlaca.SetActive(false);
                        InMana = 0;
                        PilaVAR = 0;


                    }
                    else if (PilaVAR == 0 && ok1.ok==0)
                        {
                            PilaPeJos.SetActive(true);
                            Pila.SetActive(false);
                            PilaVAR = 1;
                            InMana = 1;
                            PilaPeJos.transform.position = new Vector3(SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                            picatpejos1 = true;

                           
                    drop1.PlayDelayed(0.5f);
                        }
                   }
                   
                        
                else if (hit.collider.CompareTag("CartelaCameraSecurity"))
                {
                   
                    if (CartelaSecurityVAR == 1 && InMana == 1)
                    {
                        CartelaSecurityPeJos.SetActive(false);
                        CartelaSecurity.SetActive(true);
                        InMana = 0;
                        CartelaSecurityVAR = 0;
                        CartelaSecurityMSG.SetActive(true);
                        insertar2.insertar2 = false;
                        insertar2.insertar5 = false;
                    }
                    else if (CartelaSecurityVAR == 0 && ok1.ok == 0)
                    {
                        CartelaSecurityPeJos.SetActive(true);
                        CartelaSecurity.SetActive(false);
                        CartelaSecurityVAR = 1;
                        InMana = 1;
                        CartelaSecurityPeJos.transform.position = new Vector3(SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        CartelaSecurityMSG.SetActive(false);
                        Cartela2.PlayDelayed(0.5f);
                    }
                    
                }
                else if (hit.collider.CompareTag("Lopata"))
                {

                    // Same pattern for Lopata. Its drop sound is delayed 0.3 seconds instead of
                    // 0.5.
                    if (LopataVAR == 1 && InMana == 1)
                    {

                        LopataPeJos.SetActive(false);
                        Lopata.SetActive(true);
                        InMana = 0;
                        LopataVAR = 0;
                        LopataMSG.SetActive(true);
                    }
                    else if (LopataVAR == 0 && ok1.ok == 0)
                    {
                        LopataPeJos.SetActive(true);
                        Lopata.SetActive(false);
                        LopataVAR = 1;
                        InMana = 1;
                        LopataPeJos.transform.position = new Vector3(SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z); ;
                        picatpejos = true;
                        picatpejos1 = true;
                        LopataMSG.SetActive(false);
                        Lopata1.PlayDelayed(0.3f);                      
                    }
                    
                }
                else if (hit.collider.CompareTag("Tarnacop"))
                {
                    // Same pattern for Tarnacop, which DeSpart checks for.
                    if (TarnacopVAR == 1 && InMana == 1                  
                        )
                    {
                        TarnacopPeJos.SetActive(false);
                        Tarnacop.SetActive(true);
                        InMana = 0;
                        TarnacopVAR = 0;
                        TarnacopMSG.SetActive(true);
                    }
                    else if (TarnacopVAR == 0 )
                    {
                        TarnacopPeJos.SetActive(true);
                        Tarnacop.SetActive(false);
                        TarnacopVAR = 1;
                        InMana = 1;

                        TarnacopPeJos.transform.position = new Vector3(SpawnObj.transform.position.x,Eu.transform.position.y, SpawnObj.transform.position.z); ;
                        picatpejos = true;
                        picatpejos1 = true;
                        TarnacopMSG.SetActive(false);
                        Ciocan4.PlayDelayed(0.5f);

                    }


                }
                else if (hit.collider.CompareTag("DeSapat"))
                {
                    // Digging needs Lopata in hand and sapaok equal to 7, that is, exactly seven
                    // DeSpart pieces destroyed. The hint appears only when the count is 7 and
                    // afisat is still 1.
                    if (LopataVAR == 0 && sapaok == 7)
                    {
                        Destroy(hit.collider.gameObject);
                    }
                    else if (LopataVAR == 1 && afisat ==1 && sapaok == 7)
                    {
                        MesajSapa.SetActive(true);
                    }
                      
                    // The first tap made with Lopata in hand turns the MesajSapa hint off for
                    // good.
                    if (LopataVAR == 0)
                    {
                        afisat = 0;
                    }
                }
                else if (hit.collider.CompareTag("DeSpart"))
                {
                    // Each tap with Tarnacop in hand destroys the hit object and adds one to
                    // sapaok. The hint appears only before the first break.
                    if (TarnacopVAR == 0)
                    {
                        Destroy(hit.collider.gameObject); sapaok++;
                    }
                    else if (TarnacopVAR == 1 && afisat2 == 1 && sapaok == 0)
                    {
                        MesajTarnacop.SetActive(true);
                    }

                    if (TarnacopVAR == 0)
                    {
                        afisat2 = 0;
                    }
                }
                else if (hit.collider.CompareTag("Scandura"))
                {
                    // Knocking a plank down needs Ciocan in hand. Its check field then becomes 0,
                    // which counts toward UsaIntrareBeci. Without Ciocan, ScanduraMSG replaces
                    // CiocanMSG.
                    if (CiocanVAR == 0)
                    {
                        Scandura.SetActive(false);
                        ScanduraPeJos.SetActive(true);
                        ScanduraPeJosCheck = 0;
                        picatpejos = true;
                        picatpejos1 = true;
                    }
                    else
                    {
                        ScanduraMSG.SetActive(true);
                        CiocanMSG.SetActive(false);
                    }

                }
                else if (hit.collider.CompareTag("Scandura1"))
                {
                    if (CiocanVAR == 0)
                    {
                        Scandura1.SetActive(false);
                        ScanduraPeJos1.SetActive(true);
                        ScanduraPeJos1Check = 0;
                        picatpejos = true;
                        picatpejos1 = true;
                    }
                    else
                    {
                        ScanduraMSG.SetActive(true);
                        CiocanMSG.SetActive(false);
                    }

                }
                else if (hit.collider.CompareTag("Scandura2"))
                {
                    if (CiocanVAR == 0)
                    {
                        Scandura2.SetActive(false);
                        ScanduraPeJos2.SetActive(true);
                         ScanduraPeJos2Check = 0;
                        picatpejos = true;

                        picatpejos1 = true;
                    }
                    else
                    {
                        ScanduraMSG.SetActive(true);
                        CiocanMSG.SetActive(false);
                    }

                }
                else if (hit.collider.CompareTag("Key"))
                {
                    // Any collider tagged Key marks its own index in Inventory.keys. The object
                    // itself stays in the scene.
                    Key key = hit.collider.GetComponent<Key>();
                    Inventory.keys[key.index] = true;
                }
                else if (hit.collider.CompareTag("UsaSecretaDulap"))

                {
                    // Slot 38 is set before the script lookup, so it is granted even when no
                    // DoorScriptY is found. It also stops the UsaSecretaMSG hint on DoorY1.
                    Inventory.keys[38] = true;                 

                    {
                        Descuiat2.Play();
                        DoorScriptY Scripta = hit.collider.transform.parent.GetComponent<DoorScriptY>();
                        if (Scripta == null) { return; }
                        Scripta.ChangeDoorState();

                        }


                }
                else if (hit.collider.CompareTag("Vent1IesireVeceu"))
                {
                    // Destroying the vent needs Pila in hand and sets potiesi. There is no hint
                    // when Pila is missing.
                    if (PilaVAR == 0)
                    {
                        Destroy(hit.collider.gameObject);
                        potiesi = true;

                    }

                }
                else if (hit.collider.CompareTag("PlacaVeceu"))
                {
                    // Needs Pila and apasari at exactly 21, meaning Veceu has been pushed all
                    // twenty times. Before that, neither the panel nor the hint reacts.
                    if (PilaVAR == 0 && apasari == 21)
                    {

                        PlacaVeceu.SetActive(false);
                        PlacaVeceuPeJos.SetActive(true);
                        MesajPlaca.SetActive(false);

                    }
                    else if (PilaVAR == 1 && apasari == 21)
                    {
                        MesajPlaca.SetActive(true);
                    }

                }
                else if (hit.collider.CompareTag("PlacaVeceu1"))
                {
                    // PlacaVeceu1 and PlacaVeceu2 depend only on Pila, not on the Veceu push
                    // count.
                    if (PilaVAR == 0 )
                    {

                        PlacaVeceu1.SetActive(false);
                        PlacaVeceuPeJos1.SetActive(true);
                        MesajPlaca.SetActive(false);

                    }
                    else if (PilaVAR == 1 )
                    {
                        MesajPlaca.SetActive(true);
                    }

                }
                else if (hit.collider.CompareTag("PlacaVeceu2"))
                {
                    if (PilaVAR == 0 )
                    {

                        PlacaVeceu2.SetActive(false);
                        PlacaVeceuPeJos2.SetActive(true);
                        MesajPlaca.SetActive(false);

                    }
                    else if (PilaVAR == 1)
                    {
                        MesajPlaca.SetActive(true);
                    }

                }

                else if (hit.collider.CompareTag("Veceu"))
                {
                    // Each tap moves Veceu 0.1 toward negative x. apasari starts at 1, so pushes
                    // are allowed at values 1 through 20. After twenty taps it reads 21 and Veceu
                    // has moved 2.0 units, and further taps do nothing.
                    if (apasari <= 20)
                    {
                        Veceu.transform.position = new Vector3(Veceu.transform.position.x - 0.1f, Veceu.transform.position.y, Veceu.transform.position.z);
                        apasari++;
                    }
                }
                else if (hit.collider.CompareTag("CartelaGalbena"))
                {
                    // Picking up CartelaGalbena also marks the slot of its Key component. Dropping
                    // it later does not clear that slot.
                    if (CartelaGalbenaVAR == 1 && InMana == 1)
                    {
                        CartelaGalbenaPeJos.SetActive(false);
                        CartelaGalbena.SetActive(true);
                        Key key = hit.collider.GetComponent<Key>();
                        Inventory.keys[key.index] = true;
                        CartelaGalbenaVAR = 0;
                        InMana = 0;
                        CartelaGalbenaMSG.SetActive(true);
                    }
                    else if (CartelaGalbenaVAR == 0)
                    {
                        CartelaGalbenaPeJos.SetActive(true);
                        CartelaGalbena.SetActive(false);
                        CartelaGalbenaVAR = 1;
                        InMana = 1;
                        CartelaGalbenaPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z); ; picatpejos = true;
                        picatpejos1 = true;
                        Cartela1.PlayDelayed(0.5f);
                        CartelaGalbenaMSG.SetActive(false);


                    }

                }
                else if (hit.collider.CompareTag("BaraGrilajSubsol"))
                {
                    // Removing the bar needs Pila in hand. Without it, MesajPlaca is shown.
                    if (PilaVAR == 0)
                    {
                        Destroy(hit.collider.gameObject);
                    }
                    else { MesajPlaca.SetActive(true); }
                    
                }
                else if (hit.collider.CompareTag("ButonPoarta"))

                {
                    // Every tap re-enables DeschidePoartaMare, but DejaRedat limits the sound to
                    // the first one.
                    DeActivat.GetComponent<DeschidePoartaMare>().enabled = true;
                    if (!DejaRedat)
                    {
                        SunetPoarta.Play(); DejaRedat = true;
                    }



                }
                else if (hit.collider.CompareTag("Sertar"))
                {
                    // Open branch: the closer's Deschis must be 0 and semnSertar positive. Trace:
                    // semnSertar starts at 1, so the first tap enables DeschideSertar, sets
                    // Deschis to 1 and flips the sign to -1. The next tap skips this branch and
                    // closes only if Deschis1 is 0, flipping the sign back to 1.
                    if (sertar2.Deschis == 0 && semnSertar > 0)
                    {
                        semnSertar *= -1;

                        sertar2.Deschis = 1;
                        sertar.GetComponent<DeschideSertar>().enabled = true;
                        sertar2.GetComponent<InchideSertar>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if(sertar.Deschis1 == 0){
                        semnSertar *= -1;
                    
                        sertar.Deschis1 = 1;
                            

                            sertar.GetComponent<DeschideSertar>().enabled = false;
                            sertar2.GetComponent<InchideSertar>().enabled = true;
                            SertarInchis.Play();
                            SertarDeschis.Stop();
                            // Before the closer takes over, speed and ok are reset to 1 and 0 on
                            // both components.
                            sertar.speed = 1f;
                            sertar.ok = 0;
                            sertar2.speed1 = 1f;
                            sertar2.ok1 = 0;



                        
                        

                }
                        
                }
                else if (hit.collider.CompareTag("Sertar2"))
                {
                    // Same two-branch toggle, for the DeschideSertar2 and InchideSertar2 pair,
                    // using Deschis3, Deschis2 and the speed2, ok2, speed3 and ok3 fields.
                    if (sertar3.Deschis3 == 0 && semnSertar2 > 0)
                    {
                        semnSertar2 *= -1;

                        sertar3.Deschis3 = 1;
                        sertar1.GetComponent<DeschideSertar2>().enabled = true;
                        sertar3.GetComponent<InchideSertar2>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertar1.Deschis2 == 0)
                    {
                        semnSertar2 *= -1;
                        sertar1.Deschis2 = 1;


                        sertar1.GetComponent<DeschideSertar2>().enabled = false;
                        sertar3.GetComponent<InchideSertar2>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertar1.speed2 = 1f;
                        sertar1.ok2 = 0;
                        sertar3.speed3 = 1f;
                        sertar3.ok3 = 0;

                    }                      

                }

                else if (hit.collider.CompareTag("Sertar3"))
                {
                    // Same toggle as the Sertar tag, for the sertarr and sertarr2 pair, with
                    // semnSertar3.
                    if (sertarr2.Deschis == 0 && semnSertar3 > 0)
                    {
                        semnSertar3 *= -1;

                        sertarr2.Deschis = 1;
                        sertarr.GetComponent<DeschideSertar>().enabled = true;
                        sertarr2.GetComponent<InchideSertar>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertarr.Deschis1 == 0)
                    {
                        semnSertar3 *= -1;

                        sertarr.Deschis1 = 1;


                        sertarr.GetComponent<DeschideSertar>().enabled = false;
                        sertarr2.GetComponent<InchideSertar>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertarr.speed = 1f;
                        sertarr.ok = 0;
                        sertarr2.speed1 = 1f;
                        sertarr2.ok1 = 0;


                    }                  

                }
                else if (hit.collider.CompareTag("Sertar4"))
                {
                    // Same toggle as the Sertar2 tag, for sertarr1 and sertarr3, with semnSertar4.
                    if (sertarr3.Deschis3 == 0 && semnSertar4 > 0)
                    {
                        semnSertar4 *= -1;

                        sertarr3.Deschis3 = 1;
                        sertarr1.GetComponent<DeschideSertar2>().enabled = true;
                        sertarr3.GetComponent<InchideSertar2>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertarr1.Deschis2 == 0)
                    {
                        semnSertar4 *= -1;
                        sertarr1.Deschis2 = 1;


                        sertarr1.GetComponent<DeschideSertar2>().enabled = false;
                        sertarr3.GetComponent<InchideSertar2>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertarr1.speed2 = 1f;
                        sertarr1.ok2 = 0;
                        sertarr3.speed3 = 1f;
                        sertarr3.ok3 = 0;

                    }

                }

                else if (hit.collider.CompareTag("Sertar5"))
                {
                    // Same toggle as the Sertar tag, for sertarrr and sertarrr2, with semnSertar5.
                    if (sertarrr2.Deschis == 0 && semnSertar5 > 0)
                    {
                        semnSertar5 *= -1;

                        sertarrr2.Deschis = 1;
                        sertarrr.GetComponent<DeschideSertar>().enabled = true;
                        sertarrr2.GetComponent<InchideSertar>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertarrr.Deschis1 == 0)
                    {
                        semnSertar5 *= -1;

                        sertarrr.Deschis1 = 1;


                        sertarrr.GetComponent<DeschideSertar>().enabled = false;
                        sertarrr2.GetComponent<InchideSertar>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertarrr.speed = 1f;
                        sertarrr.ok = 0;
                        sertarrr2.speed1 = 1f;
                        sertarrr2.ok1 = 0;

                    }
                }

                else if (hit.collider.CompareTag("Sertar6"))
                {
                    // Same toggle as the Sertar2 tag, for sertarrr1 and sertarrr3, with
                    // semnSertar6.
                    if (sertarrr3.Deschis3 == 0 && semnSertar6 > 0)
                    {
                        semnSertar6 *= -1;

                        sertarrr3.Deschis3 = 1;
                        sertarrr1.GetComponent<DeschideSertar2>().enabled = true;
                        sertarrr3.GetComponent<InchideSertar2>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertarrr1.Deschis2 == 0)
                    {
                        semnSertar6 *= -1;
                        sertarrr1.Deschis2 = 1;


                        sertarrr1.GetComponent<DeschideSertar2>().enabled = false;
                        sertarrr3.GetComponent<InchideSertar2>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertarrr1.speed2 = 1f;
                        sertarrr1.ok2 = 0;
                        sertarrr3.speed3 = 1f;
                        sertarrr3.ok3 = 0;

                    }

                }

                else if (hit.collider.CompareTag("Sertar7"))
                {
                    // Same toggle as the Sertar tag, for sertarrrr and sertarrrr2, with
                    // semnSertar7.
                    if (sertarrrr2.Deschis == 0 && semnSertar7 > 0)
                    {
                        semnSertar7 *= -1;

                        sertarrrr2.Deschis = 1;
                        sertarrrr.GetComponent<DeschideSertar>().enabled = true;
                        sertarrrr2.GetComponent<InchideSertar>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertarrrr.Deschis1 == 0)
                    {
                        semnSertar7 *= -1;
                        sertarrrr.Deschis1 = 1;


                        sertarrrr.GetComponent<DeschideSertar>().enabled = false;
                        sertarrrr2.GetComponent<InchideSertar>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertarrrr.speed = 1f;
                        sertarrrr.ok = 0;
                        sertarrrr2.speed1 = 1f;
                        sertarrrr2.ok1 = 0;


                    }

                }

                else if (hit.collider.CompareTag("Sertar8"))
                {
                    // Same toggle as the Sertar2 tag, for sertarrrr1 and sertarrrr3, with
                    // semnSertar8.
                    if (sertarrrr3.Deschis3 == 0 && semnSertar8 > 0)
                    {
                        semnSertar8 *= -1;

                        sertarrrr3.Deschis3 = 1;
                        sertarrrr1.GetComponent<DeschideSertar2>().enabled = true;
                        sertarrrr3.GetComponent<InchideSertar2>().enabled = false;
                        SertarDeschis.Play();
                        SertarInchis.Stop();

                    }
                    else if (sertarrrr1.Deschis2 == 0)
                    {
                        semnSertar8 *= -1;
                        sertarrrr1.Deschis2 = 1;


                        sertarrrr1.GetComponent<DeschideSertar2>().enabled = false;
                        sertarrrr3.GetComponent<InchideSertar2>().enabled = true;
                        SertarInchis.Play();
                        SertarDeschis.Stop();
                        sertarrrr1.speed2 = 1f;
                        sertarrrr1.ok2 = 0;
                        sertarrrr3.speed3 = 1f;
                        sertarrrr3.ok3 = 0;


                    }

                }

                else if (hit.collider.CompareTag("ManetaUsaCelule"))
                {
                    DoorScriptZ Script12 = hit.collider.transform.parent.GetComponent<DoorScriptZ>();
                    if (Script12 == null) { return; }
                    // && binds tighter than ||, so the door toggles when its slot is set and
                    // Usa.Deschis1 is 0, or whenever Usa1.Deschis is 0 whatever the slot says.
                    if (Inventory.keys[Script12.index] && Usa.Deschis1 == 0 || Usa1.Deschis == 0)
                    {
                        Script12.ChangeDoorState();
                    }
                    // The Usa and Usa1 pair then toggles like a drawer. For example, with
                    // semnUsaCelule at 1 and Usa1.Deschis at 0, DeschideUsaCelule is enabled and
                    // the sign becomes -1, so the next tap takes the closing branch.
                    if (Usa1.Deschis == 0 && semnUsaCelule > 0)
                    {
                        semnUsaCelule *= -1;
                        Usa1.Deschis = 1;
                        Usa.GetComponent<DeschideUsaCelule>().enabled = true;
                        Usa1.GetComponent<InchideUsaCe>().enabled = false;
                    }
                    else if (Usa.Deschis1 == 0)
                    {
                        semnUsaCelule *= -1;
                        Usa.Deschis1 = 1;
                        Usa.GetComponent<DeschideUsaCelule>().enabled = false;
                        Usa1.GetComponent<InchideUsaCe>().enabled = true;
                        Usa.speed = 1f;
                        Usa.ok = 0;
                        Usa1.speed1 = 1f;
                        Usa1.ok1 = 0;
                    }
                

                }
                else if (hit.collider.CompareTag("SystemSecurity"))
                {
                    
                    // Each tap swaps the green and on objects of the security panel for their red
                    // and off counterparts. SystemDown plays on every tap.
                    ButoaneVerziSecurity.SetActive(false);
                    SecuritySystemOn.SetActive(false);
                    ButoaneRosiiSecurity.SetActive(true);
                    SecuritySystemOff.SetActive(true);
                    
                  
                    // Slot 3 is set here and nowhere else in this class. The entrance button
                    // switches from red to green at the same moment.
                    Inventory.keys[3] = true;
                    ButonRosuUsaIntrare.SetActive(false);
                    ButonVerdeUsaIntrare.SetActive(true);
                    SystemSecutiryOFFMSG.SetActive(true);
                    SystemDown.Play();

                }
                else if (hit.collider.CompareTag("ElectricFence"))
                {
                   
                    // The fence panel swaps the same way and disables ColiderFence, but grants no
                    // Inventory slot.
                    ButoaneVerziFence.SetActive(false);
                    ElectricFenceOn.SetActive(false);
                    ButoaneRosiiFence.SetActive(true);
                    ElectricFenceOff.SetActive(true);
                 
                  
                    ElectricFenceOFFMSG.SetActive(true);
                    ColiderFence.SetActive(false);
                    SystemDown.Play();

                }
                else if (hit.collider.CompareTag("MingeBaschet"))

                {   
                    // Needs Cutit in hand. The ball is replaced rather than moved, and its new
                    // position is copied from the hit object before being lowered by 0.5.
                    if (CutitVAR == 0)
                    {
                        MingeBaschetDeSpart.SetActive(false);
                        SpargeMinge.Play();

                        MingeBaschet.transform.position = hit.collider.gameObject.transform.position;
                        MingeBaschet.transform.position = new Vector3(MingeBaschet.transform.position.x, MingeBaschet.transform.position.y - 0.5f, MingeBaschet.transform.position.z);
                        MingeBaschet.SetActive(true);
                    }
                    else { SpargeMingeaMSG.SetActive(true); }



                }
                else if (hit.collider.CompareTag("Tablou"))
                {
                
                // Every tap on Tablou drops the painting again, raising the fall flags and playing
                // DropCeva1 after 0.7 seconds.
                Tablou.SetActive(false);
                TablouPeJos.SetActive(true);
                picatpejos = true;
                picatpejos1 = true;
                DropCeva1.PlayDelayed(0.7f);
            }
                else if (hit.collider.CompareTag("Covor"))
                {
                    // Enables DaCovoru on each tap. covorsunet keeps Covor2 to a single play.
                    Covor1.GetComponent<DaCovoru>().enabled = true;
                    if (!covorsunet)
                    {
                        Covor2.Play(); covorsunet = true;
                    }
                }

                else if (hit.collider.CompareTag("PlacaVeceu3"))
                {

                    // PlacaVeceu3 and PlacaVeceu4 follow the same Pila-only rule as PlacaVeceu1
                    // and PlacaVeceu2.
                    if (PilaVAR == 0)
                    {

                        PlacaVeceu3.SetActive(false);
                        PlacaVeceuPeJos3.SetActive(true);
                        MesajPlaca.SetActive(false);

                    }
                    else if (PilaVAR == 1 )
                    {
                        MesajPlaca.SetActive(true);
                    }

                }
                else if (hit.collider.CompareTag("PlacaVeceu4"))
                {
                    if (PilaVAR == 0)
                    {

                        PlacaVeceu4.SetActive(false);
                        PlacaVeceuPeJos4.SetActive(true);
                        MesajPlaca.SetActive(false);

                    }
                    else if (PilaVAR == 1)
                    {
                        MesajPlaca.SetActive(true);
                    }

                }
                else if (hit.collider.CompareTag("desktop"))

                {
                   // Tapping the desktop collider only shows the desktop object. Nothing in this
                   // class hides it again.
                   desktop.SetActive(true);                  
                    
                }
                else if (hit.collider.CompareTag("ColiderFence"))
                {
                    // Shows the ColiderFence hint, which joystick movement hides later.
                    ColiderFenceMSG.SetActive(true);
                }
                     
            }

        }

    

        // This runs every frame, so TextSecurity is hidden on the first frame where intrat1.intrat
        // is false after a UsaIesire tap.
        if (!intrat1.intrat && textsecuriti)
        {
            TextSecurity.SetActive(false);  intrat1.intrat = true;textsecuriti = false;
        }

        // Any joystick offset hides all these hints at once. Messages therefore stay up only while
        // the player stands still.
        if (handle2.handle.anchoredPosition != Vector2.zero)
            {
            MesajSapa.SetActive(false);
            MesajTarnacop.SetActive(false);
            MesajFence.SetActive(false);
            CheieDebara1MSG.SetActive(false);
            CheieSeifMSG.SetActive(false);
            UsaSecretaMSG.SetActive(false);
            UsaSubsolMSG.SetActive(false);
            ElectricFenceOFFMSG.SetActive(false);
            SystemSecutiryOFFMSG.SetActive(false);
            CheieBucatarieMSG.SetActive(false);
            UsaBucatarieMSG.SetActive(false);
            UsaSeifMSG.SetActive(false);
            UsaDebaraMSG.SetActive(false);
            CheieSubsolMSG.SetActive(false);
            UsaSecurityMSG.SetActive(false);
            CartelaSecurityMSG.SetActive(false);
            FirizMSG.SetActive(false);
            LacatFirizMSG.SetActive(false);
            CartelaGalbenaMSG.SetActive(false);
            LacatFirizMSG.SetActive(false);
            CutitMSG.SetActive(false);
            CiocanMSG.SetActive(false);
            ElectricFenceKeyMSG.SetActive(false);
            TarnacopMSG.SetActive(false);
            LopataMSG.SetActive(false);
            ScanduraMSG.SetActive(false);
            SpargeMingeaMSG.SetActive(false);
            MesajPlaca.SetActive(false);
            CheieSalaMeseMSG.SetActive(false);
            UsaSalaMeseMSG.SetActive(false);
            ColiderFenceMSG.SetActive(false);


        }

        // At most one item is dropped per frame, checked in the order below. While Mor stays true
        // this runs every frame, so an item picked up meanwhile is dropped on the next frame.
        if (mor.Mor || mor1.Mor)
        {
         
            // Mor drops reuse the spawn-point placement of tap drops but play no sound. Most of
            // them leave the fall flags unset.
            if (CiocanVAR == 0)
            {

                CiocanPeJos.SetActive(true);
                Ciocan.SetActive(false);
                CiocanVAR = 1;
                InMana = 1;
                CiocanPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);
                CiocanMSG.SetActive(false);
            }
            else if (CutitVAR == 0)
            {
                CutitPeJos.SetActive(true);
                Cutit.SetActive(false);
                CutitVAR = 1;
                InMana = 1;

                CutitPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);
                CutitMSG.SetActive(false);

            }
            else if (CheieElectricFenceVAR == 0)
            {
                CheieElectricFencePeJos.SetActive(true);
                CheieElectricFence.SetActive(false);
                CheieElectricFenceVAR = 1;
                InMana = 1;
                CheieElectricFencePeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z); ;

                ElectricFenceKeyMSG.SetActive(false);
              

            }
            else if (CheieDebara1VAR == 0)
            {
                CheieDebara1PeJos.SetActive(true);
                CheieDebara1.SetActive(false);
                CheieDebara1VAR = 1;
                InMana = 1;
                CheieDebara1PeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z);

                CheieDebara1MSG.SetActive(false);
               

            }
            else if (CheieBucatarieVAR == 0)
            {
                CheieBucatariePeJos.SetActive(true);
                CheieBucatarie.SetActive(false);
                CheieBucatarieVAR = 1;
                InMana = 1;
                CheieBucatariePeJos.transform.position = new Vector3(SpawnObj.transform.position.x,  Eu.transform.position.y , SpawnObj.transform.position.z); ;

                CheieBucatarieMSG.SetActive(false);
                

            }
            else if (CheieSeifVAR == 0)
            {
                CheieSeifPeJos.SetActive(true);
                CheieSeif.SetActive(false);
                CheieSeifVAR = 1;
                InMana = 1;
                CheieSeifPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z); ;

                CheieSeifMSG.SetActive(false);
                

            }
            else if (FirizVAR == 0)
            {
                FirizPeJos.SetActive(true);
                Firiz.SetActive(false);
                FirizVAR = 1;
                InMana = 1;
                FirizPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);

                FirizMSG.SetActive(false);
               

            }
            else if (CheieSubsolVAR == 0)
            {
                CheieSubsolPeJos.SetActive(true);
                CheieSubsol.SetActive(false);
                CheieSubsolVAR = 1;
                InMana = 1;
                CheieSubsolPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);

                CheieSubsolMSG.SetActive(false);
                

            }
            else if (CheieSalaMeseVAR == 0)
            {
                CheieSalaMesePeJos.SetActive(true);
                CheieSalaMese.SetActive(false);
                CheieSalaMeseVAR = 1;
                InMana = 1;
                CheieSalaMesePeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z);

                CheieSalaMeseMSG.SetActive(false);
                

            }
            else if (PilaVAR == 0 && ok1.ok == 0)
            {
                PilaPeJos.SetActive(true);
                Pila.SetActive(false);
                PilaVAR = 1;
                InMana = 1;
                PilaPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y , SpawnObj.transform.position.z);

                
            }
            else if (CartelaSecurityVAR == 0 && ok1.ok == 0)
            {
                CartelaSecurityPeJos.SetActive(true);
                CartelaSecurity.SetActive(false);
                CartelaSecurityVAR = 1;
                InMana = 1;
                CartelaSecurityPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);

                CartelaSecurityMSG.SetActive(false);
                

            }
            else if (LopataVAR == 0 && ok1.ok == 0)
            {

                LopataPeJos.SetActive(true);
                Lopata.SetActive(false);
                LopataVAR = 1;
                InMana = 1;
                LopataPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);
                // Lopata is the only Mor drop that raises the fall flags.
                picatpejos = true;
                picatpejos1 = true;

            }

            else if (TarnacopVAR == 0)
            {
                TarnacopPeJos.SetActive(true);
                Tarnacop.SetActive(false);
                TarnacopVAR = 1;
                InMana = 1;

                TarnacopPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);

                TarnacopMSG.SetActive(false);

            }
            else if (CartelaGalbenaVAR == 0)
            {
                CartelaGalbenaPeJos.SetActive(true);
                CartelaGalbena.SetActive(false);
                CartelaGalbenaVAR = 1;
                InMana = 1;
                CartelaGalbenaPeJos.transform.position = new Vector3(SpawnObj.transform.position.x, Eu.transform.position.y, SpawnObj.transform.position.z);

                CartelaGalbenaMSG.SetActive(false);
            }
           
        }
    }



}
