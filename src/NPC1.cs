/*
 * Runs the second enemy with the same patrol, door pause, noise, chase and strike logic as NPC,
 * paired with it through gigiloveste: each suspends its Update while the other strikes, and each
 * freezes its angleeu while the other has found the player. Its noise input is
 * apicat1.picatpejos1, and it takes a noise when distanta1gigi1 exceeds distanta2gigi2, the
 * reverse of NPC's test. Its facing test uses angleeu1 rather than a fixed 80, its door list
 * leaves out UsaSalaMese, and a sighting does not cancel a noise run, which ends only at
 * CheckpointSunet.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using UnityStandardAssets.Characters.FirstPerson;
using Random = UnityEngine.Random;

public class NPC1 : MonoBehaviour
{
    private Animator anim;
    private UnityEngine.AI.NavMeshAgent _navMeshAgent;
    /// <summary>
    /// Angle between the player's forward and the line back to this enemy; small values mean the
    /// player looks at it. It is not refreshed while gigiloveste.gasit is true.
    /// </summary>
    public float angleeu;
    /// <summary>
    /// ochit is the latest line-of-sight result; suspans and fanuamratoare rise together when the
    /// player faces this enemy within angleeu1 and fall together after 22 s.
    /// </summary>
    public bool muzicaodataMaPrinde, ochit, muzicaodataa, muzicaodata, muzicamortodata, suspans, fanuamratoare;

    /// <summary>
    /// Noise-run flag: set when this enemy takes a noise and cleared only by touching the
    /// CheckpointSunet trigger.
    /// </summary>
    public bool vinlasunet; 
    /// <summary>
    /// True while close enough to strike; NPC reads it to pause itself.
    /// </summary>
    public bool ajunsLaMine;
    public bool sefaceanimatia;
    /// <summary>
    /// A patrol point is chosen only when all three are true; the chosen one stays false until its
    /// trigger is entered.
    /// </summary>
    public bool ajuns1, ajuns2, ajuns;

    public bool Mor;

    /// <summary>
    /// Hunt flag, raised by a sighting within angleeu1 or within 16 units, lowered beyond 3 *
    /// sightDist, after 15 s of searching, or by hiding past 4.5 s.
    /// </summary>
    public bool gasit;

    public bool DeschideGigi;

    /// <summary>
    /// Raised during a pause's stand-still phase and cleared by a chase; if still raised once the
    /// pause ends, patrol restarts.
    /// </summary>
    public bool odata;

    /// <summary>
    /// Checkpoint triggers advance i only while this is true; timei sets it back to true 5 s after
    /// each step.
    /// </summary>
    public bool maresci = true;
    public bool mergi = true;
    /// <summary>
    /// Door cooldown flag: false for 5 s of timer1 after each pause.
    /// </summary>
    public bool ok = true;

    public bool activatmeu;

    public bool iesit = true;

    /// <summary>
    /// timer serves both the door pause, with marks at 1.7 s and 3 s, and the strike, with marks at
    /// 0.7 s and 8 s.
    /// </summary>
    public float timer, timerStai, timer1, timeCauta, timei, timpmuzica, timeSuspans, timpsuspans;
    
    public GameObject Chechpoint, Chechpoint1, Chechpoint2,
        CheckpointSunet, CameraMea, CameraMor, Eu, respawn, EcranNegru, CameraDie;

    /// <summary>
    /// Partner enemy whose ajunsLaMine suspends this Update and whose gasit freezes angleeu.
    /// </summary>
    public NPC gigiloveste;

    public AudioSource MusicDead;


    public RigidbodyFirstPersonController infata, inspate, inlateral;

    
    public float HeighMultiplier;
    /// <summary>
    /// Ray length and chase range are 2.3 times this and a hunt ends beyond 3 times; with 8 those
    /// are 18.4 and 24 units.
    /// </summary>
    public float sightDist;

    /// <summary>
    /// Patrol step from 1 to 3; 4 is a transient value that wraps to 1.
    /// </summary>
    private int i = 1;
    public bool actiuneGata = true;

    private Transform target;
    private NavMeshAgent agent;


    public MyScript1 ilbat;
    public InteractScript apicat1;

    /// <summary>
    /// Used both as the enemy's view half-angle and as the player-facing threshold in Investigate.
    /// </summary>
    public float angleeu1 = 80;

    /// <summary>
    /// Chasing and noise runs double this speed and add 3 to the acceleration.
    /// </summary>
    public float viteza = 3.3f;
    public float accelerare = 7f;


    /// <summary>
    /// PlayerManager.instance must already be set, since its plyer transform is cached here once;
    /// the arrival flags start true so patrol begins with Chechpoint.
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
    /// Any of the three checkpoint tags counts as progress whichever point the agent was sent to;
    /// maresci limits that to one step per 5 s.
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
            // Touching the noise point ends the run and lets patrol choose a point again.
            ajuns = true;
            ajuns1 = true;
            ajuns2 = true;
            vinlasunet = false;
        }
        else if (other.gameObject.tag == "DoorY" || other.gameObject.tag == "UsaIesire" || other.gameObject.tag == "DoorY1" ||
                 other.gameObject.tag == "UsaDebara" || other.gameObject.tag == "UsaIntrareBeci" ||
                 other.gameObject.tag == "UsaIesireBucatarie" || other.gameObject.tag == "DoorX" ||
                 other.gameObject.tag == "UsaSecurity")
        {
            // Door contact requests the timed pause; a NuDeschide contact below cancels it.
            activatmeu = true;
        }
        
        if (other.gameObject.tag == "NuDeschide")
        {
            activatmeu = false;
        }
    }
    
    /// <summary>
    /// Each call recomputes ochit; a blocked or out-of-range ray clears it, so a player behind
    /// cover stops counting as seen.
    /// </summary>
    void Investigate()
    {
        Vector3 v1 = Eu.transform.position - transform.position;
        Vector3 v2 = transform.position - Eu.transform.position;
        float angle2 = Vector3.Angle(v1, transform.forward);

        if (!gigiloveste.gasit)
        {
            angleeu = Vector3.Angle(v2, Eu.transform.forward);
        }
        RaycastHit hit1;
        if (Physics.Raycast(transform.position + transform.up, v1.normalized, out hit1, sightDist * 2.3f))
        {
            if (hit1.collider.gameObject == Eu)
            {
                ochit = true;

                if (angleeu < angleeu1)
                {
                    suspans = true;
                    fanuamratoare = true;
                }

                // A sighting resets timeCauta, which keeps the hunt alive and re-arms the 4.5 s
                // hiding window; it also drops a pending picatpejos1.
                if (angle2 < angleeu1)
                {
                    gasit = true;
                    timeCauta = 0f;
                    apicat1.picatpejos1 = false;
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
        // No step of this enemy runs while NPC is striking.
        if (!gigiloveste.ajunsLaMine)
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
        // This one distance is compared against every range used below: 6, 16, 30 and the
        // sightDist multiples.
        float distance = Vector3.Distance(target.position, transform.position);

        if (!ok)
        {
            timer1 += Time.deltaTime;
        }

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
                // Between 1.7 s and 3 s the pause can turn into a chase if the player is hunted
                // and within 30 units.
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

            // At 3 s the pause ends and ok drops, so the 5 s cooldown in timer1 starts.
            if (timer > 3f)
            {
                activatmeu = false;
                ok = false;
                timer = 0f;
            }
        }

        // When the cooldown ends, any door request made during it is dropped.
        if (timer1 > 5f)
        {
            activatmeu = false;
            ok = true;
            timer1 = 0;
        }

        // Resets the arrival flags after a pause that saw no chase, so patrol resumes this frame.
        if (activatmeu == false && odata == true && vinlasunet == false)
        {
            ajuns = true;
            ajuns1 = true;
            ajuns2 = true;
            odata = false;
        }

        // Noise handling mirrors NPC with the comparison turned round, so exactly one of the two
        // enemies, the nearer, responds unless the distances are equal.
        if (apicat1.picatpejos1 == true && timeCauta < 0.5f)
        {
            if (ilbat.distanta1gigi1 > ilbat.distanta2gigi2)
            {
                CheckpointSunet.transform.position = target.transform.position;
                agent.SetDestination(CheckpointSunet.transform.position);
                vinlasunet = true;
                apicat1.picatpejos1 = false;
            }
            else if (ilbat.distanta1gigi1 < ilbat.distanta2gigi2)
            {
                apicat1.picatpejos1 = false;
            }
        }

        // The destination is re-issued every frame; with the defaults the run is at 6.6 speed and
        // 10 acceleration.
        if (vinlasunet)
        {
            agent.SetDestination(CheckpointSunet.transform.position);
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", false);
            anim.SetBool("Fuge", true);
            agent.speed = viteza * 2f;
            agent.acceleration = accelerare + 3f;
        }
        
        // Swaps to the death camera once the strike has set Mor.
        if (Mor == true)
        {
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", false);
            anim.SetBool("Fuge", false);
            CameraMor.SetActive(true);
            CameraMea.SetActive(false);
        }

        // The chase needs the hunt flag, range within 2.3 * sightDist, no strike, and no door
        // stand-still.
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

        // Patrol walking runs only when there is no hunt, no door request and no noise run.
        if (gasit == false && activatmeu == false && vinlasunet == false)
        {
            anim.SetBool("Fuge", false);
            anim.SetBool("Idle", false);
            anim.SetBool("Merge", true);
            agent.speed = viteza;
            agent.acceleration = accelerare;
            ajunsLaMine = false;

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


                // Wraps the step after the third point, so the following frame heads to
                // Chechpoint.
                if (i == 4)
                {
                    i = 1;
                }
            }
        }
        else if (distance > sightDist * 3f && gasit == true)
        {
            // A hunted player farther than 3 * sightDist is dropped immediately; nearer, search
            // time accumulates.
            gasit = false;
        }
        else if(gasit == true)
        {
            timeCauta += Time.deltaTime;
        }

        // This uses ochit from the previous frame, before Investigate refreshes it.
        if (distance < 16f && ilbat.suntindulap == false && ochit)
        {
            gasit = true;
        }

        // After 15 s without a new sighting the hunt ends and the search clock restarts.
        if (timeCauta > 15f)
        {
            gasit = false;
            timeCauta = 0f;
        }
        
        // Keeps suspans for 22 s after the player last faced this enemy.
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
        
        // Its result can still be overruled by the hiding rule that follows.
        Investigate();

        // Hiding only ends the hunt after 4.5 s of search; earlier it keeps the hunt on.
        if (ilbat.suntindulap == true && timeCauta > 4.5f)
        {
            gasit = false;
        }
        else if (ilbat.suntindulap && timeCauta < 4.5f)
        {
            gasit = true;
        }

        // Hidden within 6 units, a strike needs an active hunt; farther than 6 units always clears
        // it.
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

        // Reads as ajunsLaMine && (ochit || timeCauta < 4.5). The shared timer, restarted as the
        // strike begins, drives death at 0.7 s and respawn at 8 s.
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
            // On the first strike frame the death music starts 0.3 s later and timer restarts from
            // this frame.
            if (!muzicamortodata)
            {
                MusicDead.PlayDelayed(0.3f);
                muzicamortodata = true;
                timer = Time.deltaTime;
            }

            if (timer > 0.7f)
            {
                Mor = true;
            }
            else
            {
                Mor = false;
            }

            // At 8 s the player is respawned and timer is cleared, so the next strike or pause
            // starts from zero.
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
                
                // Slerp with t = 1 returns targetRoot, the identity rotation, for CameraDie.
                CameraDie.transform.localRotation = Quaternion.Slerp(transform.localRotation, targetRoot,1f );
                muzicamortodata = false;
            }
        }
        }
    }
}
