/*
 * Drives one enemy's NavMeshAgent and Animator each frame through patrol, a door pause, a noise
 * run, a chase and a killing strike that respawns the player. Trigger contacts set the flags that
 * Update reads: checkpoint tags advance the patrol index, door tags start a timed pause, and the
 * noise checkpoint ends a noise run. Update first runs its timers, then picks a destination by
 * priority, calls Investigate to refresh line of sight, and last applies the hiding and strike
 * rules, so later steps in a frame overrule earlier ones. It reads and writes state on a partner
 * NPC1, a MyScript1 and an InteractScript, and runs none of its own logic while the partner is
 * striking.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using UnityStandardAssets.Characters.FirstPerson;
using Random = UnityEngine.Random;

public class NPC : MonoBehaviour
{
    private Animator anim;
    private UnityEngine.AI.NavMeshAgent _navMeshAgent;
    /// <summary>
    /// ochit holds whether the last Investigate ray reached the player; suspans and fanuamratoare
    /// are set together when the player faces this enemy and cleared together 22 s later.
    /// </summary>
    public bool muzicaodataMaPrinde, ochit, muzicaodata, muzicaodataa, muzicaodata1, muzicamortodata, suspans, fanuamratoare;
    /// <summary>
    /// Angle between the player's forward and the direction from the player to this enemy; below 80
    /// the player counts as facing it. It keeps its last value while the partner has found the
    /// player.
    /// </summary>
    public float angleeu;

    /// <summary>
    /// True while running to CheckpointSunet after a noise; cleared by touching that trigger or by
    /// a sighting in Investigate.
    /// </summary>
    public bool vinlasunet; 
    /// <summary>
    /// True when within 6 units and allowed to strike; the partner reads it to suspend its own
    /// Update.
    /// </summary>
    public bool ajunsLaMine;
    /// <summary>
    /// Set during the first 1.7 s of a door pause so the chase branch cannot override the
    /// stand-still destination.
    /// </summary>
    public bool sefaceanimatia;
    /// <summary>
    /// Arrival flags for the three patrol points: a new patrol destination is chosen only when all
    /// three are true, and choosing one clears its flag until its trigger is touched.
    /// </summary>
    public bool ajuns1, ajuns2, ajuns;

    public bool Mor;

    /// <summary>
    /// Hunt flag, set by a sighting and cleared by distance, by hiding or by the 15 s search limit.
    /// </summary>
    public bool gasit;

    public bool DeschideGigi;

    /// <summary>
    /// Marks a door pause that ended without a chase, so Update resets the arrival flags and patrol
    /// resumes.
    /// </summary>
    public bool odata;

    /// <summary>
    /// While false, checkpoint triggers do not advance i; after 5 s of timei it is true again, so
    /// several checkpoint triggers touched in quick succession count as one step.
    /// </summary>
    public bool maresci = true;
    public bool mergi = true;
    /// <summary>
    /// False during the 5 s cooldown after a door pause, measured by timer1; no new pause can start
    /// until it is true again.
    /// </summary>
    public bool ok = true;

    public bool activatmeu;

    /// <summary>
    /// timer is shared by the door pause and the strike; timei drives the maresci cooldown, timer1
    /// the door cooldown, timeCauta the search time since the last sighting, and timeSuspans the 22
    /// s suspans window.
    /// </summary>
    public float timer, timerStai, timer1, timeCauta, timei, timpmuzica, timeSuspans, timpsuspans;

    public GameObject Chechpoint, Chechpoint1, Chechpoint2,
        CheckpointSunet, CameraMea, CameraMor, Eu, respawn, EcranNegru,CameraDie;

    /// <summary>
    /// Partner enemy: its ajunsLaMine suspends this Update and its gasit freezes angleeu.
    /// </summary>
    public NPC1 gigi1loveste;

    public AudioSource MusicDead;


    /// <summary>
    /// Player movement components whose speeds are zeroed during a strike and set to 9 forward, 5
    /// backward and 5 strafe at respawn.
    /// </summary>
    public RigidbodyFirstPersonController infata, inspate, inlateral;

    
    public float HeighMultiplier;
    /// <summary>
    /// The ray and the chase reach 2.3 times this and a hunt is dropped beyond 3 times; with 10
    /// those are 23 and 30 units.
    /// </summary>
    public float sightDist;

    /// <summary>
    /// Patrol step: 1, 2 and 3 pick Chechpoint, Chechpoint1 and Chechpoint2; triggers advance it
    /// and it wraps from 4 to 1.
    /// </summary>
    private int i = 1;
    public bool iesit = true;

    public bool actiuneGata = true;

    private Transform target;
    private NavMeshAgent agent;


    public MyScript1 ilbat;
    public InteractScript apicat;


    /// <summary>
    /// Half-angle, in degrees, of the enemy's view cone for a sighting to count.
    /// </summary>
    public float angleeu1 =  80f;
    /// <summary>
    /// Patrol walking speed; chases and noise runs use twice the speed and 3 more acceleration, 6.6
    /// and 10 with these defaults.
    /// </summary>
    public float viteza = 3.3f;
    public float accelerare = 7f;


    /// <summary>
    /// The arrival flags start true so the first Update sends the enemy to Chechpoint; CameraMor
    /// stays hidden until a strike sets Mor.
    /// </summary>
    void Start()
    {    
        CameraMor.SetActive(false);
        
        target = PlayerManager.instance.plyer.transform;
        
        agent = GetComponent<NavMeshAgent>();

        _navMeshAgent = GetComponent<NavMeshAgent>();
        
        anim = GetComponent<Animator>();
        
        if (_navMeshAgent == null)
        {
            Debug.LogError("he navdsdjdjadj...");
        }

        ajuns = true;
        ajuns1 = true;
        ajuns2 = true;
    }

    /// <summary>
    /// Checkpoint tags do not check which point was targeted: any of the three advances i, subject
    /// to maresci, and marks its own flag reached.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "ajuns")
        {
            if (maresci)
            {
                i = i + 1;
                maresci = false;
            }

            ajuns = true;
        }
        else if (other.gameObject.tag == "ajuns1")
        {
            if (maresci)
            {
                i = i + 1;
                maresci = false;
            }

            ajuns1 = true;
        }
        else if (other.gameObject.tag == "ajuns2")
        {
            if (maresci)
            {
                i = i + 1;
                maresci = false;
            }

            ajuns2 = true;
        }
        else if (other.gameObject.tag == "CheckpointSunet")
        {
            // Reaching the noise point ends the run and marks every point reached, so patrol
            // resumes with the point for the current i.
            ajuns = true;
            ajuns1 = true;
            ajuns2 = true;
            vinlasunet = false;
        }
        else if (other.gameObject.tag == "DoorY" || other.gameObject.tag == "UsaIesire" || other.gameObject.tag == "DoorY1" ||
                 other.gameObject.tag == "UsaDebara" || other.gameObject.tag == "UsaIntrareBeci" ||
                 other.gameObject.tag == "UsaIesireBucatarie" || other.gameObject.tag == "DoorX" ||
                 other.gameObject.tag == "UsaSecurity" || other.gameObject.tag == "UsaSalaMese")
        {
            // Any listed door tag requests the door pause handled in Update.
            activatmeu = true;
        }
        
        if (other.gameObject.tag == "NuDeschide")
        {
            activatmeu = false;
        }
    }
    
    /// <summary>
    /// Casts a ray from one unit above the pivot toward the player, limited to sightDist * 2.3;
    /// only a first hit on Eu counts, so walls block sight. A hit within angleeu1 of the enemy's
    /// forward starts or renews the hunt and cancels the noise run.
    /// </summary>
    void Investigate()
    {
        Vector3 v1 = Eu.transform.position - transform.position;
        Vector3 v2 = transform.position - Eu.transform.position;
        float angle2 = Vector3.Angle(v1, transform.forward);

        if (!gigi1loveste.gasit)
        {
            angleeu = Vector3.Angle(v2, Eu.transform.forward);
        }
        RaycastHit hit1;
        if (Physics.Raycast(transform.position + transform.up, v1.normalized, out hit1, sightDist * 2.3f))
        {
            if (hit1.collider.gameObject == Eu)
            {
                ochit = true;

                // The facing test uses a fixed 80 degrees, independent of angleeu1.
                if (angleeu < 80)
                {
                    suspans = true;
                    fanuamratoare = true;
                }

                if (angle2 < angleeu1)
                {
                    gasit = true;
                    timeCauta = 0f;
                    apicat.picatpejos = false;
                    vinlasunet = false;
                }
            }
            else
            {
                ochit = false;
            }
        }
        else
        {
            ochit = false;
        }
    }

    private void Update()
    {
        // While the partner strikes nothing here runs, and the agent keeps heading to its last
        // destination.
        if (!gigi1loveste.ajunsLaMine)
        {
        if (!maresci)
        {
            timei += Time.deltaTime;
            if (timei > 5)
            {
                maresci = true;
                timei = 0;
            }
            
        }
        float distance = Vector3.Distance(target.position, transform.position);

        if (!ok)
        {
            timer1 += Time.deltaTime;
        }

        // Door pause: for 1.7 s the enemy is held at its own position in Idle; from 1.7 to 3 s it
        // may chase a found player within 30 units; past 3 s the pause ends and the cooldown
        // begins. At 60 fps timer passes 1.7 after about 102 frames.
        if (activatmeu == true && ok == true && !ajunsLaMine)
        {
            timer += Time.deltaTime;
            if (timer <= 1.7f)
            {
                agent.SetDestination(transform.position);
                anim.SetBool("Idle", true);
                anim.SetBool("Merge", false);
                anim.SetBool("Fuge", false);
                sefaceanimatia = true;
                odata = true;
            }
            else if (timer > 1.7f)
            {
                if (gasit == true)
                {
                    if (distance < 30f && !ajunsLaMine)
                    {
                        agent.SetDestination(target.position);
                        odata = false;
                    }
                }
                
                    sefaceanimatia = false;
                
            }

            if (timer > 3f)
            {
                activatmeu = false;
                ok = false;
                timer = 0f;
            }
        }

        // The end of the cooldown also clears any door request made during it, so that door causes
        // no pause.
        if (timer1 > 5f)
        {
            activatmeu = false;
            ok = true;
            timer1 = 0;
        }

        // A pause that ended without a chase left the agent aimed at its own position; marking
        // every point reached lets the patrol branch below choose a fresh destination this frame.
        if (activatmeu == false && odata == true && vinlasunet == false)
        {
            ajuns = true;
            ajuns1 = true;
            ajuns2 = true;
            odata = false;
        }

        // A noise is taken only early in a search, with timeCauta under 0.5, and the noise point
        // is moved to the player's position. With equal distances picatpejos stays set and the
        // check repeats next frame.
        if (apicat.picatpejos == true && timeCauta < 0.5f)
        {
            if (ilbat.distanta2gigi2 > ilbat.distanta1gigi1)
            {
                CheckpointSunet.transform.position = target.transform.position;
                agent.SetDestination(CheckpointSunet.transform.position);
                vinlasunet = true;
                apicat.picatpejos = false;
            }
            else if (ilbat.distanta2gigi2 < ilbat.distanta1gigi1)
            {
                apicat.picatpejos = false;
            }
        }

        if (vinlasunet)
        {
            agent.SetDestination(CheckpointSunet.transform.position);
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", false);
            anim.SetBool("Fuge", true);
            agent.speed = viteza * 2f;
            agent.acceleration = accelerare + 3f;
        }
        
        // Mor is set in the strike block later in the frame, so the camera swap shows on the next
        // frame.
        if (Mor == true)
        {
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", false);
            anim.SetBool("Fuge", false);
            CameraMor.SetActive(true);
            CameraMea.SetActive(false);
        }

        // Marking every point reached here means that when the hunt ends the patrol picks the
        // point for the current i at once.
        if (distance <= sightDist * 2.3f && ajunsLaMine == false && gasit && !sefaceanimatia)
        {
            agent.SetDestination(target.position);
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", false);
            anim.SetBool("Fuge", true);
            agent.speed = viteza * 2f;
            agent.acceleration = accelerare + 3f;
            ajunsLaMine = false;
                ajuns = true;
                ajuns1 = true;
                ajuns2 = true;
        }

        if (gasit == false && activatmeu == false && vinlasunet == false)
        {
            anim.SetBool("Fuge", false);
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", true);
            agent.speed = viteza;
            agent.acceleration = accelerare;
            ajunsLaMine = false;

            // Trace: i = 1 with all flags true clears ajuns and sends the agent to Chechpoint;
            // touching an ajuns trigger sets i = 2 and ajuns true, so the next frame sends it to
            // Chechpoint1, and so on.
            if (ajuns == true && ajuns1 == true && ajuns2 == true)
            {
                if (i == 1)
                {
                    ajuns = false;
                    if (ajuns == false)
                    {
                        agent.SetDestination(Chechpoint.transform.position);
                    }
                }
                else if (i == 2)
                {
                    ajuns1 = false;
                    if (ajuns1 == false)
                    {
                        agent.SetDestination(Chechpoint1.transform.position);
                    }
                }
                else if (i == 3)
                {
                    ajuns2 = false;
                    if (ajuns2 == false)
                    {
                        agent.SetDestination(Chechpoint2.transform.position);
                    }
                }


                // After the third point i is 4, which matches no branch above; it wraps to 1 here
                // and the next frame heads to Chechpoint again.
                if (i == 4)
                {
                    i = 1;
                }
            }
        }
        else if (distance > sightDist * 3f && gasit == true)
        {
            // Beyond 3 * sightDist the hunt ends at once; nearer, timeCauta counts up as search
            // time.
            gasit = false;
        }
        else if(gasit == true)
        {
            timeCauta += Time.deltaTime;
        }

        // ochit here still holds the previous frame's result, since Investigate runs below.
        if (distance < 16f && ilbat.suntindulap == false && ochit)
        {
            gasit = true;
        }

        // After 15 s of searching without a fresh sighting, which resets timeCauta, the enemy
        // gives up, and the search time starts again for the next chase.
        if (timeCauta > 15f)
        {
            gasit = false;
            timeCauta = 0f;
        }


        if (fanuamratoare)
        {
            timeSuspans += Time.deltaTime;
            if (timeSuspans > 22)
            {
                timeSuspans = 0;
                suspans = false;
                fanuamratoare = false;
            }
        }

        

        // Runs after the distance checks, so the hiding rule just below can overrule its sighting.
        Investigate();

        // Hiding only works once the search is past 4.5 s; before that the hunt is forced on. At
        // exactly 4.5 s neither branch applies.
        if (ilbat.suntindulap == true && timeCauta > 4.5f)
        {
            gasit = false;
        }
        else if (ilbat.suntindulap && timeCauta < 4.5f)
        {
            gasit = true;
        }

        // Within 6 units while hidden, a strike needs an active hunt; without one the previous
        // value is kept.
        if (distance <= 6 && ilbat.suntindulap == false)
        {
            ajunsLaMine = true;
        }
        else if (distance <= 6 && ilbat.suntindulap && gasit)
        {
            ajunsLaMine = true;
        }
        else if (distance > 6)
        {
            ajunsLaMine = false;
        }

        // Zeroing the three player speeds holds the player in place for the whole strike.
        if (ajunsLaMine == true && ochit == true || ajunsLaMine == true && timeCauta < 4.5f)
        {
            anim.SetBool("Idle", false);
            anim.SetBool("Fuge", false);
            anim.SetBool("Merge", false);
            anim.SetBool("Loveste", true);
            timer += Time.deltaTime;
            infata.movementSettings.ForwardSpeed = 0f;
            inspate.movementSettings.BackwardSpeed = 0f;
            inlateral.movementSettings.StrafeSpeed = 0f;
            // muzicamortodata makes the death music start once per attack, and the timer start
            // from the attack's first frame, whatever a door pause left in it; it is cleared on
            // respawn.
            if (!muzicamortodata)
            {
                MusicDead.PlayDelayed(0.3f);
                muzicamortodata = true;
                timer = Time.deltaTime;
            }
            // With timer restarted on the first strike frame, Mor turns on once 0.7 s have passed.
            if (timer > 0.7f)
            {
                Mor = true;
            }
            else
            {
                Mor = false;
            }

            // After 8 s the player is moved to respawn, speeds and cameras are restored, and timer
            // is zeroed for the next pause or strike.
            if (timer > 8)
            {
                Eu.transform.position = respawn.transform.position;
                EcranNegru.SetActive(false);
                anim.SetBool("ZiuaUrmatoare", true);
                anim.SetBool("Loveste", false);
                Mor = false;
                infata.movementSettings.ForwardSpeed = 9f;
                inspate.movementSettings.BackwardSpeed = 5f;
                inlateral.movementSettings.StrafeSpeed = 5f;
                CameraMor.SetActive(false);
                CameraMea.SetActive(true);
                timer = 0f;
                
                Quaternion targetRoot = Quaternion.Euler(
                    0, 
                    0,
                    0
                    );
                
                // Slerp with t = 1 yields its second argument, so CameraDie's local rotation is
                // set to identity.
                CameraDie.transform.localRotation = Quaternion.Slerp(transform.localRotation, targetRoot,1f );
                muzicamortodata = false;
            }
        }
        }
    }
}
