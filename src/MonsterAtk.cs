/*
 * Runs one monster's side of a timed fight against a PlayerStat. Each frame a countdown falls at a
 * rate set by type. When it reaches zero the monster deals its main hit and restarts from
 * coolDown, and it deals two smaller side hits as the countdown passes fixed marks on the way
 * down. The player's DefTimer chooses between full damage and the reduced, guarded damage, and the
 * same countdown drives the Animator flags for wind-ups and stun. Monster health is redrawn every
 * frame as a bar of l characters. When Health reaches zero, gold and kill counts go to the player,
 * the player's stats are written to PlayerPrefs, and the map scene loads five seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs an Animator and an AudioSource on the same GameObject. Start caches the Animator, and
/// every hit or death sound fetches the AudioSource through GetComponent at the moment it plays.
/// </summary>
public class MonsterAtk : MonoBehaviour
{
    //ความสามารถทั่วไป
    public int Health = 100;
    /// <summary>
    /// Scale for the health bar. Update draws one l per 0.05 × HealthMax of Health, up to 4 ×
    /// HealthMax, so at exactly HealthMax the bar shows 20 l.
    /// </summary>
    public int HealthMax = 100;
    /// <summary>
    /// Added once to the player's Goldz on the frame Health first reaches zero. That happens before
    /// death() saves goldz, so the saved total includes this reward.
    /// </summary>
    public int Getgoldz = 1000;
    /// <summary>
    /// Countdown to the main hit. At 0 the hit is due, and 30 is the top of a normal cycle. Any
    /// value above 40 holds the stun animation, and once the timer falls inside 30 to 40 it is
    /// snapped to 30.
    /// </summary>
    public float attackTimer;
    public float RestingTime;
    /// <summary>
    /// Start overwrites any inspector value with 30. The main hit restarts attackTimer from this
    /// value, and the side-hit marks and animation windows in Update are all placed below 30.
    /// </summary>
    public float coolDown;
    /// <summary>
    /// Full main-hit damage. Guarded main hits for types 2 to 4 use Atk divided by 10, 5 or 4 in
    /// integer math, so the default of 10 gives 1, 2 and 2.
    /// </summary>
    public int Atk = 10;
    /// <summary>
    /// Damage of the side hit at the lower mark (10.2, 9.2 or 8.2 by type). Guarded side hits
    /// divide it by 10, 5, 4 or 3 in integer math, so the default of 1 deals 0 when guarded.
    /// </summary>
    public int atk2 = 1;
    /// <summary>
    /// Damage of the side hit at the upper mark (20.5, 19.5 or 18.5 by type), divided the same way
    /// as atk2 when guarded.
    /// </summary>
    public int atk3 = 1;
    public int atk4 = 1;
    public float restTime = 60;
    /// <summary>
    /// Damage of the guarded main hit for type 1 only; the guarded main hits of types 2 to 4 scale
    /// Atk instead. It defaults to 0.
    /// </summary>
    public int Datk;
    public int Patk;
    /// <summary>
    /// Selects the countdown speed (1.5, 1.8, 2.3 or 2.5 per second for types 1 to 4), the side-hit
    /// marks and the guarded-damage divisors. Any other value matches no countdown or attack block,
    /// so the timer stays at its Start value and the monster never attacks.
    /// </summary>
    public int type = 1;
    /// <summary>
    /// Set when the monster dies. Every countdown, attack and animation branch in Update requires
    /// it to be false, but the health text keeps being redrawn.
    /// </summary>
    public bool end;
    /// <summary>
    /// Played by main hits; soundatk2 is played by every side hit, guarded or not.
    /// </summary>
    public AudioClip soundatk;
    public AudioClip soundatk2;
    public AudioClip sounddie;

    /// <summary>
    /// Rewritten every frame by the bar code at the end of Update, even after death.
    /// </summary>
    public Text HealthText;
    public Text endgame;
    /// <summary>
    /// Activated just before the map scene loads.
    /// </summary>
    public GameObject loading;

    /// <summary>
    /// Must be assigned. Update reads its DefTimer and changes its Health every frame, and death()
    /// adds to its counters and saves from it.
    /// </summary>
    public PlayerStat classPlayerStatObj;

    /// <summary>
    /// Kill increments for each kind. death() adds kmonster1 to kmonster30 to the player's monster1
    /// to monster30 before saving them. Only kmonster30 defaults to 1, so unless the inspector sets
    /// the others, a kill counts toward monster30.
    /// </summary>
    public int kmonster1;
    public int kmonster2;
    public int kmonster3;
    public int kmonster4;
    public int kmonster5;
    public int kmonster6;
    public int kmonster7;
    public int kmonster8;
    public int kmonster9;
    public int kmonster10;
    public int kmonster11;
    public int kmonster12;
    public int kmonster13;
    public int kmonster14;
    public int kmonster15;
    public int kmonster16;
    public int kmonster17;
    public int kmonster18;
    public int kmonster19;
    public int kmonster20;
    public int kmonster21;
    public int kmonster22;
    public int kmonster23;
    public int kmonster24;
    public int kmonster25;
    public int kmonster26;
    public int kmonster27;
    public int kmonster28;
    public int kmonster29;
    public int kmonster30 = 1;

    /// <summary>
    /// Cached in Start. Update sets its flags every frame while the fight runs, so it must be
    /// present before the first Update.
    /// </summary>
    private Animator anim;
    // Use this for initialization

    void Start()
    {
        // The first cycle is shorter than later ones. From 7, type 1 reaches 0 after 7 / 1.5 ≈ 4.7
        // seconds, and since every side-hit mark is at 8.2 or above, this first cycle has no side
        // hits.
        attackTimer = 7;
        // Each later cycle then lasts 30 / rate seconds of scaled time: 20 s for type 1, about
        // 16.7 s for type 2, 13 s for type 3 and 12 s for type 4.
        coolDown = 30;
        RestingTime = restTime;
        anim = GetComponent<Animator>();
    }
    // Update is called once per frame
    void Update()
    {
        // The timer as this frame's countdown finds it. A side hit lands on the frame the countdown
        // passes its band's top.
        float lastTimer = attackTimer;
        // Scaled by Time.deltaTime, so the countdown follows Time.timeScale and halts while it is
        // 0. The countdown stops at 0 and waits there until a main hit restarts it.
        if (attackTimer > 0 && end == false && type == 1)
        {
            attackTimer = attackTimer - Time.deltaTime * 1.5f;
        }

        // The four rate blocks are separate ifs, but type holds one value, so at most one of them
        // runs each frame.
        if (attackTimer > 0 && end == false && type == 2)
        {
            attackTimer = attackTimer - Time.deltaTime * 1.8f;
        }




        if (attackTimer > 0 && end == false && type == 3)
        {
            attackTimer = attackTimer - Time.deltaTime * 2.3f;
        }

        if (attackTimer > 0 && end == false && type == 4)
        {
            attackTimer = attackTimer - Time.deltaTime * 2.5f;
        }





        // A long frame can step below zero. Clamping to exactly 0 is what lets the main-hit tests,
        // which compare with == 0, fire at all.
        if (attackTimer < 0)
        {
            attackTimer = 0;
        }

        // The stun flag is raised further down for any timer above 40. When the countdown brings
        // the timer under 40, this clears the flag and the next block jumps the timer to 30. Both
        // ends are exclusive, so a timer of exactly 40 keeps counting down and is snapped on the
        // next frame; for example, 41 falling to 39.9 becomes 30 on that frame.
        if (attackTimer > 30 && attackTimer < 40 && end == false)
        {
            anim.SetBool("stun", false);
        }

        // lastTimer still holds the pre-jump value, but every side-hit test also needs the new
        // value below its mark, and 30 is above all of them, so this jump never fires a side hit.
        if (attackTimer > 30 && attackTimer < 40 && end == false)
        {
            attackTimer = 30;
        }



        // Runs before every attack block, and death() sets end, so the monster deals no hit on the
        // frame it dies. The end guard keeps the reward and the save to a single frame.
        if (Health <= 0 && end == false) //ตาย
        {
            // Added before death() runs, so the goldz value it saves already includes this reward.
            classPlayerStatObj.Goldz = classPlayerStatObj.Goldz + Getgoldz;
            // Overwritten later in this same frame, because the bar code at the end of Update also
            // sees Health <= 0 and writes its own Dead text with different spacing.
            HealthText.text = "Dead : Monster HP";
            endgame.text = "Monster Defeated";
            GetComponent<AudioSource>().PlayOneShot(sounddie);
            death();
            end = true;
        }



        //ชนปกติ
        if (attackTimer == 0 && classPlayerStatObj.DefTimer == 0 && end == false && type == 1)
        {
            // Restarts the cycle. On this frame lastTimer is near 0, so the jump up to 30 cannot
            // satisfy the downward-crossing tests of the side hits.
            attackTimer = coolDown;
            // Full damage applies only while the player's DefTimer is exactly 0. With DefTimer
            // above 0, the guarded block further down fires instead and deals reduced damage.
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("โดนโจมตี");

        }


        // Side hits apply once per pass, on the frame the countdown crosses the band's top (10.2
        // here), whatever the frame rate, even when one frame steps over the whole band.
        if (lastTimer >= 10.2f && end == false && attackTimer < 10.2f && classPlayerStatObj.DefTimer == 0 && type == 1)
        {
            // With type 1 counting at 1.5 from 30, the upper side hit lands (30 − 20.5) / 1.5 ≈
            // 6.3 s after a main hit, this lower one at (30 − 10.2) / 1.5 = 13.2 s, and the next
            // main hit at 20 s.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }

        // The band here is inclusive at both ends (20 to 20.5), so the hit lands as the countdown
        // reaches 20.5.
        if (lastTimer > 20.5f && end == false && attackTimer <= 20.5f && classPlayerStatObj.DefTimer == 0 && type == 1)
        {
            // Uses atk3 but the same sound as the lower side hit.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }


        if (attackTimer == 0 && classPlayerStatObj.DefTimer == 0 && end == false && type == 2)
        {
            // The main hits of types 2 and 3 also set the player's attackTimer to 6; the main hits
            // of types 1 and 4 leave it alone.
            classPlayerStatObj.attackTimer = 6;
            attackTimer = coolDown;
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("โดนโจมตี");

        }


        // Type 2 marks sit one below type 1's. At 1.8 per second from 30, the upper hit lands at
        // (30 − 19.5) / 1.8 ≈ 5.8 s, this one at (30 − 9.2) / 1.8 ≈ 11.6 s, and the main hit at
        // about 16.7 s.
        if (lastTimer >= 9.2f && end == false && attackTimer < 9.2f && classPlayerStatObj.DefTimer == 0 && type == 2)
        {
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }

        // The band is inclusive at its top, like type 1's upper mark, so the hit fires as the
        // countdown reaches 19.5 exactly.
        if (lastTimer > 19.5f && end == false && attackTimer <= 19.5f && classPlayerStatObj.DefTimer == 0 && type == 2)
        {
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }

        if (attackTimer == 0 && classPlayerStatObj.DefTimer == 0 && end == false && type == 3)
        {
            classPlayerStatObj.attackTimer = 6;
            attackTimer = coolDown;
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("โดนโจมตี");

        }


        // Both of type 3's side hits also set the player's attackTimer to 6, as its main hit does.
        // At 2.3 per second they land at (30 − 18.5) / 2.3 = 5 s and (30 − 8.2) / 2.3 ≈ 9.5 s
        // after a main hit, and the next main hit comes at about 13 s.
        if (lastTimer >= 8.2f && end == false && attackTimer < 8.2f && classPlayerStatObj.DefTimer == 0 && type == 3)
        {
            classPlayerStatObj.attackTimer = 6;
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }

        if (lastTimer > 18.5f && end == false && attackTimer <= 18.5f && classPlayerStatObj.DefTimer == 0 && type == 3)
        {
            classPlayerStatObj.attackTimer = 6;
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }


        if (attackTimer == 0 && classPlayerStatObj.DefTimer == 0 && end == false && type == 4)
        {
            attackTimer = coolDown;
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("โดนโจมตี");

        }


        // Type 4 shares type 3's marks but counts at 2.5, so its side hits fall at 4.6 s and about
        // 8.7 s and its main hit at 12 s. Of its three hits, only the upper side hit sets the
        // player's attackTimer.
        if (lastTimer >= 8.2f && end == false && attackTimer < 8.2f && classPlayerStatObj.DefTimer == 0 && type == 4)
        {
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }

        // Unlike type 4's main hit and lower side hit, this one sets the player's attackTimer to
        // 6.
        if (lastTimer > 18.5f && end == false && attackTimer <= 18.5f && classPlayerStatObj.DefTimer == 0 && type == 4)
        {
            classPlayerStatObj.attackTimer = 6;
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("โดนโจมตี");

        }



        // The animation flags run after the unguarded hits but before the guarded ones. On a
        // guarded main-hit frame they still see the timer at 0; on an unguarded one they already
        // see 30, which matches no band. For type 1 this flag rises during the last unit of the
        // countdown, 1 / 1.5 ≈ 0.67 s before the main hit.
        if (attackTimer <= 1 && end == false)
        {
            anim.SetBool("status", true);
        }

        // The wind-up windows are the same for every type, while the side-hit marks differ. For
        // type 1 the timer falls from 10.7 to the 10.2 mark in about 0.33 s, but for types 3 and 4
        // it falls from 10.7 to 8.2, about 1.1 s at 2.3 per second.
        if (attackTimer >= 10.7 && attackTimer < 11.5 && end == false)
        {
            anim.SetBool("status2", true);
        }


        // Leads the upper side hit the same way. For type 1 the flag clears at 20.7, and the hit
        // at 20.5 follows about 0.13 s later.
        if (attackTimer >= 20.7 && attackTimer < 21.5 && end == false)
        {
            anim.SetBool("status3", true);
        }


        // Together with the windows above, these clear bands cover 0 to 30 except 11.5 to 11.7 and
        // the single values 21.5 and 30; at those values all three flags keep their previous
        // state.
        if (attackTimer > 1 && attackTimer < 10.7 && end == false)
        {
            anim.SetBool("status", false);
            anim.SetBool("status2", false);
            anim.SetBool("status3", false);
        }

        if (attackTimer > 11.7 && attackTimer < 20.7 && end == false)
        {
            anim.SetBool("status", false);
            anim.SetBool("status2", false);
            anim.SetBool("status3", false);
        }

        if (attackTimer > 21.5 && attackTimer < 30 && end == false)
        {
            anim.SetBool("status", false);
            anim.SetBool("status2", false);
            anim.SetBool("status3", false);
        }

        // Lowered again only by the 30-to-40 snap at the top of Update.
        if (attackTimer > 40 && end == false)
        {
            anim.SetBool("stun", true);
        }


        //กันได้


        if (attackTimer == 0 && classPlayerStatObj.DefTimer > 0 && end == false && type == 1)
        {
            attackTimer = coolDown;
            // The guarded main hit for type 1 uses Datk, 0 by default, rather than a fraction of
            // Atk. DefTimer above 0 selects the branches from here on, and their log text differs
            // from the unguarded ones.
            classPlayerStatObj.Health = classPlayerStatObj.Health - Datk;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("กันได้");

        }


        if (lastTimer >= 10.2f && end == false && attackTimer < 10.2f && classPlayerStatObj.DefTimer > 0 && type == 1)
        {
            // Integer division: with atk2 = 1, 1 / 10 is 0, so this guarded side hit plays its
            // sound but deals no damage. atk2 needs to be at least 10 for any damage here.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2 / 10;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }

        if (lastTimer > 20.5f && end == false && attackTimer <= 20.5f && classPlayerStatObj.DefTimer > 0 && type == 1)
        {
            // The same rule applies to atk3: it needs a value of 10 or more to deal anything when
            // guarded.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3 / 10;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }


        if (attackTimer == 0 && classPlayerStatObj.DefTimer > 0 && end == false && type == 2)
        {
            // Unlike the unguarded hits of types 2 and 3, no guarded hit changes the player's
            // attackTimer.
            attackTimer = coolDown;
            // The guarded divisors shrink as type rises: Atk / 10 and side hits / 5 for type 2,
            // Atk / 5 and / 4 for type 3, Atk / 4 and / 3 for type 4. With Atk = 10 the guarded
            // main hit deals 1, 2 and 2.
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk / 10;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("กันได้");

        }


        if (lastTimer >= 9.2f && end == false && attackTimer < 9.2f && classPlayerStatObj.DefTimer > 0 && type == 2)
        {
            // With the default atk2 = 1, 1 / 5 is 0.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2 / 5;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }

        if (lastTimer > 19.5f && end == false && attackTimer <= 19.5f && classPlayerStatObj.DefTimer > 0 && type == 2)
        {
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3 / 5;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }

        if (attackTimer == 0 && classPlayerStatObj.DefTimer > 0 && end == false && type == 3)
        {
            attackTimer = coolDown;
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk / 5;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("กันได้");

        }


        if (lastTimer >= 8.2f && end == false && attackTimer < 8.2f && classPlayerStatObj.DefTimer > 0 && type == 3)
        {
            // atk2 and atk3 need to be 4 or more for a guarded type 3 side hit to deal damage.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2 / 4;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }

        if (lastTimer > 18.5f && end == false && attackTimer <= 18.5f && classPlayerStatObj.DefTimer > 0 && type == 3)
        {
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3 / 4;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }

        if (attackTimer == 0 && classPlayerStatObj.DefTimer > 0 && end == false && type == 4)
        {
            attackTimer = coolDown;
            classPlayerStatObj.Health = classPlayerStatObj.Health - Atk / 4;
            GetComponent<AudioSource>().PlayOneShot(soundatk);
            Debug.Log("กันได้");

        }


        if (lastTimer >= 8.2f && end == false && attackTimer < 8.2f && classPlayerStatObj.DefTimer > 0 && type == 4)
        {
            // Here 3 or more is enough, so type 4's guarded side hits hurt at the lowest values.
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk2 / 3;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }

        if (lastTimer > 18.5f && end == false && attackTimer <= 18.5f && classPlayerStatObj.DefTimer > 0 && type == 4)
        {
            classPlayerStatObj.Health = classPlayerStatObj.Health - atk3 / 3;
            GetComponent<AudioSource>().PlayOneShot(soundatk2);
            Debug.Log("กันได้");

        }








        //100มากกว่าอะไรก็ได้ ต่างสุดท้ายต้องอยู่บนสุด

        if (Health > HealthMax * 3.95 && Health <= HealthMax * 4)
        {
            // Each block paints one more l per step of 0.05 × HealthMax, from 1 l at the bottom up
            // to 80 here at 4 × HealthMax. All blocks run every frame, and the later, lower ranges
            // overwrite the earlier ones, which decides ties where two ranges share an edge. Above
            // 4 × HealthMax no block matches, and the previous text stays.
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.9 && Health <= HealthMax * 3.95)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.85 && Health <= HealthMax * 3.9)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.8 && Health <= HealthMax * 3.85)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 3.75 && Health <= HealthMax * 3.8)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.7 && Health <= HealthMax * 3.75)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.65 && Health <= HealthMax * 3.7)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.6 && Health <= HealthMax * 3.65)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 3.55 && Health <= HealthMax * 3.6)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        // This range, like the other >= ranges at each half multiple of HealthMax, shares its
        // lower edge with the block after it. At exactly 3.5 × HealthMax that later block wins and
        // shows 70 l, not 71.
        if (Health >= HealthMax * 3.5 && Health <= HealthMax * 3.55)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.45 && Health <= HealthMax * 3.5)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.4 && Health <= HealthMax * 3.45)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 3.35 && Health <= HealthMax * 3.4)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.3 && Health <= HealthMax * 3.35)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.25 && Health <= HealthMax * 3.3)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.2 && Health <= HealthMax * 3.25)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 3.15 && Health <= HealthMax * 3.2)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.1 && Health <= HealthMax * 3.15)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 3.05 && Health <= HealthMax * 3.1)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health >= HealthMax * 3 && Health <= HealthMax * 3.05)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 2.95 && Health <= HealthMax * 3)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.9 && Health <= HealthMax * 2.95)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.85 && Health <= HealthMax * 2.9)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.8 && Health <= HealthMax * 2.85)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 2.75 && Health <= HealthMax * 2.8)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.7 && Health <= HealthMax * 2.75)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.65 && Health <= HealthMax * 2.7)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.6 && Health <= HealthMax * 2.65)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 2.55 && Health <= HealthMax * 2.6)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health >= HealthMax * 2.5 && Health <= HealthMax * 2.55)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.45 && Health <= HealthMax * 2.5)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.4 && Health <= HealthMax * 2.45)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.35 && Health <= HealthMax * 2.4)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }



        if (Health > HealthMax * 2.3 && Health <= HealthMax * 2.35)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.25 && Health <= HealthMax * 2.3)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.2 && Health <= HealthMax * 2.25)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.15 && Health <= HealthMax * 2.2)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 2.1 && Health <= HealthMax * 2.15)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 2.05 && Health <= HealthMax * 2.1)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health >= HealthMax * 2 && Health <= HealthMax * 2.05)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 1.95 && Health <= HealthMax * 2)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.9 && Health <= HealthMax * 1.95)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.85 && Health <= HealthMax * 1.9)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.8 && Health <= HealthMax * 1.85)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 1.75 && Health <= HealthMax * 1.8)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.7 && Health <= HealthMax * 1.75)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.65 && Health <= HealthMax * 1.7)
        {
            HealthText.text = "llllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.6 && Health <= HealthMax * 1.65)
        {
            HealthText.text = "lllllllllllllllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 1.55 && Health <= HealthMax * 1.6)
        {
            HealthText.text = "llllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health >= HealthMax * 1.5 && Health <= HealthMax * 1.55)
        {
            HealthText.text = "lllllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.45 && Health <= HealthMax * 1.5)
        {
            HealthText.text = "llllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.4 && Health <= HealthMax * 1.45)
        {
            HealthText.text = "lllllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.35 && Health <= HealthMax * 1.4)
        {
            HealthText.text = "llllllllllllllllllllllllllll" + "  : Monster HP";
        }



        if (Health > HealthMax * 1.3 && Health <= HealthMax * 1.35)
        {
            HealthText.text = "lllllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.25 && Health <= HealthMax * 1.3)
        {
            HealthText.text = "llllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.2 && Health <= HealthMax * 1.25)
        {
            HealthText.text = "lllllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.15 && Health <= HealthMax * 1.2)
        {
            HealthText.text = "llllllllllllllllllllllll" + "  : Monster HP";
        }



        if (Health > HealthMax * 1.1 && Health <= HealthMax * 1.15)
        {
            HealthText.text = "lllllllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 1.05 && Health <= HealthMax * 1.1)
        {
            HealthText.text = "llllllllllllllllllllll" + "  : Monster HP";
        }

        // Example with HealthMax = 100 and Health = 100: this block writes 21 l, then the next
        // block (95 < 100 ≤ 100) writes 20, and 20 is what shows.
        if (Health >= HealthMax && Health <= HealthMax * 1.05)
        {
            HealthText.text = "lllllllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 0.95 && Health <= HealthMax * 1)
        {
            HealthText.text = "llllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.9 && Health <= HealthMax * 0.95)
        {
            HealthText.text = "lllllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.85 && Health <= HealthMax * 0.9)
        {
            HealthText.text = "llllllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.8 && Health <= HealthMax * 0.85)
        {
            HealthText.text = "lllllllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 0.75 && Health <= HealthMax * 0.8)
        {
            HealthText.text = "llllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.7 && Health <= HealthMax * 0.75)
        {
            HealthText.text = "lllllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.65 && Health <= HealthMax * 0.7)
        {
            HealthText.text = "llllllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.6 && Health <= HealthMax * 0.65)
        {
            HealthText.text = "lllllllllllll" + "  : Monster HP";
        }


        if (Health > HealthMax * 0.55 && Health <= HealthMax * 0.6)
        {
            HealthText.text = "llllllllllll" + "  : Monster HP";
        }

        if (Health >= HealthMax * 0.5 && Health <= HealthMax * 0.55)
        {
            HealthText.text = "lllllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.45 && Health <= HealthMax * 0.5)
        {
            HealthText.text = "llllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.4 && Health <= HealthMax * 0.45)
        {
            HealthText.text = "lllllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.35 && Health <= HealthMax * 0.4)
        {
            HealthText.text = "llllllll" + "  : Monster HP";
        }



        if (Health > HealthMax * 0.3 && Health <= HealthMax * 0.35)
        {
            HealthText.text = "lllllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.25 && Health <= HealthMax * 0.3)
        {
            HealthText.text = "llllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.2 && Health <= HealthMax * 0.25)
        {
            HealthText.text = "lllll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.15 && Health <= HealthMax * 0.2)
        {
            HealthText.text = "llll" + "  : Monster HP";
        }



        if (Health > HealthMax * 0.1 && Health <= HealthMax * 0.15)
        {
            HealthText.text = "lll" + "  : Monster HP";
        }

        if (Health > HealthMax * 0.05 && Health <= HealthMax * 0.1)
        {
            HealthText.text = "ll" + "  : Monster HP";
        }

        // Health = 0 also matches this block, but the Dead check below runs after it and wins.
        if (Health >= HealthMax * 0 && Health <= HealthMax * 0.05)
        {
            HealthText.text = "l" + "  : Monster HP";
        }


        //ตาย
        if (Health <= 0)
        {
            // Also replaces the death block's text from earlier in the frame. Negative Health
            // matches no bar block and is handled only here.
            HealthText.text = "Dead" + "  : Monster HP";
        }
    }


    /// <summary>
    /// Called from Update on the first frame Health is at or below zero while end is false, so it
    /// runs once. It marks the monster dead, adds its kill increments to the player, saves the
    /// player's stats to PlayerPrefs and schedules the scene change.
    /// </summary>
    void death()
    {


        // Invoke below counts in scaled time, so setting timeScale to 1 makes the 5-second delay
        // pass at normal speed. At 0 it would never elapse.
        Time.timeScale = 1;
        // Set here as well as by the caller, so the attack blocks in the rest of this Update frame
        // already see the monster as dead.
        end = true;

        // Stays set, because with end true Update no longer touches any Animator flag.
        anim.SetBool("die", true);



        // The counters go up before the monster keys are saved further down, so the save includes
        // this kill.
        classPlayerStatObj.monster1 = classPlayerStatObj.monster1 + kmonster1;
        classPlayerStatObj.monster2 = classPlayerStatObj.monster2 + kmonster2;
        classPlayerStatObj.monster3 = classPlayerStatObj.monster3 + kmonster3;
        classPlayerStatObj.monster4 = classPlayerStatObj.monster4 + kmonster4;
        classPlayerStatObj.monster5 = classPlayerStatObj.monster5 + kmonster5;
        classPlayerStatObj.monster6 = classPlayerStatObj.monster6 + kmonster6;
        classPlayerStatObj.monster7 = classPlayerStatObj.monster7 + kmonster7;
        classPlayerStatObj.monster8 = classPlayerStatObj.monster8 + kmonster8;
        classPlayerStatObj.monster9 = classPlayerStatObj.monster9 + kmonster9;
        classPlayerStatObj.monster10 = classPlayerStatObj.monster10 + kmonster10;
        classPlayerStatObj.monster11 = classPlayerStatObj.monster11 + kmonster11;
        classPlayerStatObj.monster12 = classPlayerStatObj.monster12 + kmonster12;
        classPlayerStatObj.monster13 = classPlayerStatObj.monster13 + kmonster13;
        classPlayerStatObj.monster14 = classPlayerStatObj.monster14 + kmonster14;
        classPlayerStatObj.monster15 = classPlayerStatObj.monster15 + kmonster15;
        classPlayerStatObj.monster16 = classPlayerStatObj.monster16 + kmonster16;
        classPlayerStatObj.monster17 = classPlayerStatObj.monster17 + kmonster17;
        classPlayerStatObj.monster18 = classPlayerStatObj.monster18 + kmonster18;
        classPlayerStatObj.monster19 = classPlayerStatObj.monster19 + kmonster19;
        classPlayerStatObj.monster20 = classPlayerStatObj.monster20 + kmonster20;
        classPlayerStatObj.monster21 = classPlayerStatObj.monster21 + kmonster21;
        classPlayerStatObj.monster22 = classPlayerStatObj.monster22 + kmonster22;
        classPlayerStatObj.monster23 = classPlayerStatObj.monster23 + kmonster23;
        classPlayerStatObj.monster24 = classPlayerStatObj.monster24 + kmonster24;
        classPlayerStatObj.monster25 = classPlayerStatObj.monster25 + kmonster25;
        classPlayerStatObj.monster26 = classPlayerStatObj.monster26 + kmonster26;
        classPlayerStatObj.monster27 = classPlayerStatObj.monster27 + kmonster27;
        classPlayerStatObj.monster28 = classPlayerStatObj.monster28 + kmonster28;
        classPlayerStatObj.monster29 = classPlayerStatObj.monster29 + kmonster29;
        classPlayerStatObj.monster30 = classPlayerStatObj.monster30 + kmonster30;

        // Key names do not match the fields one to one: Health holds HealthMax, mana holds
        // ManaMax, def holds CDefTimer and cooldownatk holds coolDown. Any code that reads them
        // back must use these same keys.
        PlayerPrefs.SetInt("Health", classPlayerStatObj.HealthMax);
        PlayerPrefs.SetInt("mana", classPlayerStatObj.ManaMax);

        PlayerPrefs.SetInt("atk", classPlayerStatObj.Atk);
        // Already includes Getgoldz, added in Update before this method was called.
        PlayerPrefs.SetInt("goldz", classPlayerStatObj.Goldz);
        PlayerPrefs.SetFloat("def", classPlayerStatObj.CDefTimer);
        PlayerPrefs.SetFloat("cooldownatk", classPlayerStatObj.coolDown);
        PlayerPrefs.SetInt("potion", classPlayerStatObj.Potion);
        PlayerPrefs.SetInt("ManaPotion", classPlayerStatObj.ManaPotion);
        PlayerPrefs.SetInt("stunskill", classPlayerStatObj.stunskill);
        PlayerPrefs.SetInt("defstunskill", classPlayerStatObj.defstunskill);

        //skill

        PlayerPrefs.SetInt("MaxPotion", classPlayerStatObj.MaxPotion);
        PlayerPrefs.SetInt("MaxManaPotion", classPlayerStatObj.MaxManaPotion);
        PlayerPrefs.SetInt("maxstunskill", classPlayerStatObj.maxstunskill);
        PlayerPrefs.SetInt("maxdefstunskill", classPlayerStatObj.maxdefstunskill);




        //armor
        PlayerPrefs.SetInt("armor1", classPlayerStatObj.armor1);
        PlayerPrefs.SetInt("armor2", classPlayerStatObj.armor2);
        PlayerPrefs.SetInt("armor3", classPlayerStatObj.armor3);
        PlayerPrefs.SetInt("armor4", classPlayerStatObj.armor4);
        PlayerPrefs.SetInt("armor5", classPlayerStatObj.armor5);
        PlayerPrefs.SetInt("armor6", classPlayerStatObj.armor6);
        PlayerPrefs.SetInt("armor7", classPlayerStatObj.armor7);
        //shield
        PlayerPrefs.SetInt("shield1", classPlayerStatObj.shield1);
        PlayerPrefs.SetInt("shield2", classPlayerStatObj.shield2);
        PlayerPrefs.SetInt("shield3", classPlayerStatObj.shield3);
        PlayerPrefs.SetInt("shield4", classPlayerStatObj.shield4);
        PlayerPrefs.SetInt("shield5", classPlayerStatObj.shield5);
        PlayerPrefs.SetInt("shield6", classPlayerStatObj.shield6);
        PlayerPrefs.SetInt("shield7", classPlayerStatObj.shield7);
        //head
        PlayerPrefs.SetInt("head1", classPlayerStatObj.head1);
        PlayerPrefs.SetInt("head2", classPlayerStatObj.head2);
        PlayerPrefs.SetInt("head3", classPlayerStatObj.head3);
        PlayerPrefs.SetInt("head4", classPlayerStatObj.head4);
        PlayerPrefs.SetInt("head5", classPlayerStatObj.head5);
        PlayerPrefs.SetInt("head6", classPlayerStatObj.head6);
        PlayerPrefs.SetInt("head7", classPlayerStatObj.head7);
        //sword
        PlayerPrefs.SetInt("sword1", classPlayerStatObj.sword1);
        PlayerPrefs.SetInt("sword2", classPlayerStatObj.sword2);
        PlayerPrefs.SetInt("sword3", classPlayerStatObj.sword3);
        PlayerPrefs.SetInt("sword4", classPlayerStatObj.sword4);
        PlayerPrefs.SetInt("sword5", classPlayerStatObj.sword5);
        PlayerPrefs.SetInt("sword6", classPlayerStatObj.sword6);
        PlayerPrefs.SetInt("sword7", classPlayerStatObj.sword7);
        //axe
        PlayerPrefs.SetInt("axe1", classPlayerStatObj.axe1);
        PlayerPrefs.SetInt("axe2", classPlayerStatObj.axe2);
        PlayerPrefs.SetInt("axe3", classPlayerStatObj.axe3);
        PlayerPrefs.SetInt("axe4", classPlayerStatObj.axe4);
        PlayerPrefs.SetInt("axe5", classPlayerStatObj.axe5);
        PlayerPrefs.SetInt("axe6", classPlayerStatObj.axe6);
        PlayerPrefs.SetInt("axe7", classPlayerStatObj.axe7);
        //spear
        PlayerPrefs.SetInt("spear1", classPlayerStatObj.spear1);
        PlayerPrefs.SetInt("spear2", classPlayerStatObj.spear2);
        PlayerPrefs.SetInt("spear3", classPlayerStatObj.spear3);
        PlayerPrefs.SetInt("spear4", classPlayerStatObj.spear4);
        PlayerPrefs.SetInt("spear5", classPlayerStatObj.spear5);
        PlayerPrefs.SetInt("spear6", classPlayerStatObj.spear6);
        PlayerPrefs.SetInt("spear7", classPlayerStatObj.spear7);

        //necklace
        PlayerPrefs.SetInt("necklace1", classPlayerStatObj.necklace1);
        PlayerPrefs.SetInt("necklace2", classPlayerStatObj.necklace2);
        PlayerPrefs.SetInt("necklace3", classPlayerStatObj.necklace3);
        PlayerPrefs.SetInt("necklace4", classPlayerStatObj.necklace4);
        PlayerPrefs.SetInt("necklace5", classPlayerStatObj.necklace5);
        PlayerPrefs.SetInt("necklace6", classPlayerStatObj.necklace6);
        PlayerPrefs.SetInt("necklace7", classPlayerStatObj.necklace7);


        //itemcombine
        PlayerPrefs.SetInt("itemcombine1", classPlayerStatObj.itemcombine1);
        PlayerPrefs.SetInt("itemcombine2", classPlayerStatObj.itemcombine2);
        PlayerPrefs.SetInt("itemcombine3", classPlayerStatObj.itemcombine3);
        PlayerPrefs.SetInt("itemcombine4", classPlayerStatObj.itemcombine4);
        PlayerPrefs.SetInt("itemcombine5", classPlayerStatObj.itemcombine5);
        PlayerPrefs.SetInt("itemcombine6", classPlayerStatObj.itemcombine6);
        PlayerPrefs.SetInt("itemcombine7", classPlayerStatObj.itemcombine7);
        PlayerPrefs.SetInt("itemcombine8", classPlayerStatObj.itemcombine8);
        PlayerPrefs.SetInt("itemcombine9", classPlayerStatObj.itemcombine9);
        PlayerPrefs.SetInt("itemcombine10", classPlayerStatObj.itemcombine10);

        //MYSKILL

        PlayerPrefs.SetInt("myskill1", classPlayerStatObj.myskill1);
        PlayerPrefs.SetInt("myskill2", classPlayerStatObj.myskill2);
        PlayerPrefs.SetInt("myskill3", classPlayerStatObj.myskill3);
        PlayerPrefs.SetInt("myskill4", classPlayerStatObj.myskill4);
        PlayerPrefs.SetInt("myskill5", classPlayerStatObj.myskill5);
        PlayerPrefs.SetInt("myskill6", classPlayerStatObj.myskill6);
        PlayerPrefs.SetInt("myskill7", classPlayerStatObj.myskill7);


        //usesword
        PlayerPrefs.SetInt("usesword1", classPlayerStatObj.usesword1);
        PlayerPrefs.SetInt("usesword2", classPlayerStatObj.usesword2);
        PlayerPrefs.SetInt("usesword3", classPlayerStatObj.usesword3);
        PlayerPrefs.SetInt("usesword4", classPlayerStatObj.usesword4);
        PlayerPrefs.SetInt("usesword5", classPlayerStatObj.usesword5);
        PlayerPrefs.SetInt("usesword6", classPlayerStatObj.usesword6);
        PlayerPrefs.SetInt("usesword7", classPlayerStatObj.usesword7);


        //useaxe
        PlayerPrefs.SetInt("useaxe1", classPlayerStatObj.useaxe1);
        PlayerPrefs.SetInt("useaxe2", classPlayerStatObj.useaxe2);
        PlayerPrefs.SetInt("useaxe3", classPlayerStatObj.useaxe3);
        PlayerPrefs.SetInt("useaxe4", classPlayerStatObj.useaxe4);
        PlayerPrefs.SetInt("useaxe5", classPlayerStatObj.useaxe5);
        PlayerPrefs.SetInt("useaxe6", classPlayerStatObj.useaxe6);
        PlayerPrefs.SetInt("useaxe7", classPlayerStatObj.useaxe7);

        //usespear
        PlayerPrefs.SetInt("usespear1", classPlayerStatObj.usespear1);
        PlayerPrefs.SetInt("usespear2", classPlayerStatObj.usespear2);
        PlayerPrefs.SetInt("usespear3", classPlayerStatObj.usespear3);
        PlayerPrefs.SetInt("usespear4", classPlayerStatObj.usespear4);
        PlayerPrefs.SetInt("usespear5", classPlayerStatObj.usespear5);
        PlayerPrefs.SetInt("usespear6", classPlayerStatObj.usespear6);
        PlayerPrefs.SetInt("usespear7", classPlayerStatObj.usespear7);

        //usearmor
        PlayerPrefs.SetInt("usearmor1", classPlayerStatObj.usearmor1);
        PlayerPrefs.SetInt("usearmor2", classPlayerStatObj.usearmor2);
        PlayerPrefs.SetInt("usearmor3", classPlayerStatObj.usearmor3);
        PlayerPrefs.SetInt("usearmor4", classPlayerStatObj.usearmor4);
        PlayerPrefs.SetInt("usearmor5", classPlayerStatObj.usearmor5);
        PlayerPrefs.SetInt("usearmor6", classPlayerStatObj.usearmor6);
        PlayerPrefs.SetInt("usearmor7", classPlayerStatObj.usearmor7);

        //useshield
        PlayerPrefs.SetInt("useshield1", classPlayerStatObj.useshield1);
        PlayerPrefs.SetInt("useshield2", classPlayerStatObj.useshield2);
        PlayerPrefs.SetInt("useshield3", classPlayerStatObj.useshield3);
        PlayerPrefs.SetInt("useshield4", classPlayerStatObj.useshield4);
        PlayerPrefs.SetInt("useshield5", classPlayerStatObj.useshield5);
        PlayerPrefs.SetInt("useshield6", classPlayerStatObj.useshield6);
        PlayerPrefs.SetInt("useshield7", classPlayerStatObj.useshield7);

        //usenecklace
        PlayerPrefs.SetInt("usenecklace1", classPlayerStatObj.usenecklace1);
        PlayerPrefs.SetInt("usenecklace2", classPlayerStatObj.usenecklace2);
        PlayerPrefs.SetInt("usenecklace3", classPlayerStatObj.usenecklace3);
        PlayerPrefs.SetInt("usenecklace4", classPlayerStatObj.usenecklace4);
        PlayerPrefs.SetInt("usenecklace5", classPlayerStatObj.usenecklace5);
        PlayerPrefs.SetInt("usenecklace6", classPlayerStatObj.usenecklace6);
        PlayerPrefs.SetInt("usenecklace7", classPlayerStatObj.usenecklace7);
        //usehead
        PlayerPrefs.SetInt("usehead1", classPlayerStatObj.usehead1);
        PlayerPrefs.SetInt("usehead2", classPlayerStatObj.usehead2);
        PlayerPrefs.SetInt("usehead3", classPlayerStatObj.usehead3);
        PlayerPrefs.SetInt("usehead4", classPlayerStatObj.usehead4);
        PlayerPrefs.SetInt("usehead5", classPlayerStatObj.usehead5);
        PlayerPrefs.SetInt("usehead6", classPlayerStatObj.usehead6);
        PlayerPrefs.SetInt("usehead7", classPlayerStatObj.usehead7);


        //monster

        PlayerPrefs.SetInt("monster1", classPlayerStatObj.monster1);
        // These are the player's totals after the increments at the top of this method.
        PlayerPrefs.SetInt("monster2", classPlayerStatObj.monster2);
        PlayerPrefs.SetInt("monster3", classPlayerStatObj.monster3);
        PlayerPrefs.SetInt("monster4", classPlayerStatObj.monster4);
        PlayerPrefs.SetInt("monster5", classPlayerStatObj.monster5);
        PlayerPrefs.SetInt("monster6", classPlayerStatObj.monster6);
        PlayerPrefs.SetInt("monster7", classPlayerStatObj.monster7);
        PlayerPrefs.SetInt("monster8", classPlayerStatObj.monster8);
        PlayerPrefs.SetInt("monster9", classPlayerStatObj.monster9);
        PlayerPrefs.SetInt("monster10", classPlayerStatObj.monster10);
        PlayerPrefs.SetInt("monster11", classPlayerStatObj.monster11);
        PlayerPrefs.SetInt("monster12", classPlayerStatObj.monster12);
        PlayerPrefs.SetInt("monster13", classPlayerStatObj.monster13);
        PlayerPrefs.SetInt("monster14", classPlayerStatObj.monster14);
        PlayerPrefs.SetInt("monster15", classPlayerStatObj.monster15);
        PlayerPrefs.SetInt("monster16", classPlayerStatObj.monster16);
        PlayerPrefs.SetInt("monster17", classPlayerStatObj.monster17);
        PlayerPrefs.SetInt("monster18", classPlayerStatObj.monster18);
        PlayerPrefs.SetInt("monster19", classPlayerStatObj.monster19);
        PlayerPrefs.SetInt("monster20", classPlayerStatObj.monster20);
        PlayerPrefs.SetInt("monster21", classPlayerStatObj.monster21);
        PlayerPrefs.SetInt("monster22", classPlayerStatObj.monster22);
        PlayerPrefs.SetInt("monster23", classPlayerStatObj.monster23);
        PlayerPrefs.SetInt("monster24", classPlayerStatObj.monster24);
        PlayerPrefs.SetInt("monster25", classPlayerStatObj.monster25);
        PlayerPrefs.SetInt("monster26", classPlayerStatObj.monster26);
        PlayerPrefs.SetInt("monster27", classPlayerStatObj.monster27);
        PlayerPrefs.SetInt("monster28", classPlayerStatObj.monster28);
        PlayerPrefs.SetInt("monster29", classPlayerStatObj.monster29);
        PlayerPrefs.SetInt("monster30", classPlayerStatObj.monster30);

        //bonus

        PlayerPrefs.SetInt("bonus1", classPlayerStatObj.bonus1);
        PlayerPrefs.SetInt("bonus2", classPlayerStatObj.bonus2);
        PlayerPrefs.SetInt("bonus3", classPlayerStatObj.bonus3);
        PlayerPrefs.SetInt("bonus4", classPlayerStatObj.bonus4);
        PlayerPrefs.SetInt("bonus5", classPlayerStatObj.bonus5);
        PlayerPrefs.SetInt("bonus6", classPlayerStatObj.bonus6);
        PlayerPrefs.SetInt("bonus7", classPlayerStatObj.bonus7);
        PlayerPrefs.SetInt("bonus8", classPlayerStatObj.bonus8);
        PlayerPrefs.SetInt("bonus9", classPlayerStatObj.bonus9);
        PlayerPrefs.SetInt("bonus10", classPlayerStatObj.bonus10);
        PlayerPrefs.SetInt("bonus11", classPlayerStatObj.bonus11);
        PlayerPrefs.SetInt("bonus12", classPlayerStatObj.bonus12);
        PlayerPrefs.SetInt("bonus13", classPlayerStatObj.bonus13);
        PlayerPrefs.SetInt("bonus14", classPlayerStatObj.bonus14);
        PlayerPrefs.SetInt("bonus15", classPlayerStatObj.bonus15);
        PlayerPrefs.SetInt("bonus16", classPlayerStatObj.bonus16);
        PlayerPrefs.SetInt("bonus17", classPlayerStatObj.bonus17);
        PlayerPrefs.SetInt("bonus18", classPlayerStatObj.bonus18);
        PlayerPrefs.SetInt("bonus19", classPlayerStatObj.bonus19);
        PlayerPrefs.SetInt("bonus20", classPlayerStatObj.bonus20);


        // Writes every key set above to disk now, rather than when the application quits, so the
        // progress holds even if the game stops before the next save.
        PlayerPrefs.Save();
        // Invoked by name, so renaming DestroyAfterSoundend breaks this call without a compile
        // error. During the 5 seconds, the die animation and the death sound play while end keeps
        // Update from attacking.
        Invoke("DestroyAfterSoundend", 5f);
    }

    /// <summary>
    /// Runs once, 5 seconds after death(). It shows the loading object, then loads the map scene,
    /// which replaces the current scene and this monster with it.
    /// </summary>
    void DestroyAfterSoundend()
    {
        loading.SetActive(true);
        Debug.Log("โหลดแล้ว");
        // LoadScene finds the scene by this name, so a scene called map must be in the build
        // settings.
        UnityEngine.SceneManagement.SceneManager.LoadScene("map");
    }


}
