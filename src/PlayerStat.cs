/*
 * Holds the player's combat stats, inventory counts and item-selection flags. Each frame it turns
 * them into on-screen text, animator states and derived stats. Update runs in a fixed order: it
 * writes the labels, counts three timers down to zero, clamps mana and health, and handles death
 * by reloading a scene. It then sets animator bools from the timers and finally recomputes Atk,
 * coolDown, HealthMax, CDefTimer and ManaMax from whichever use flags equal 1. The shop and sprite
 * scripts read and write these public fields directly, so the recomputation overrides a direct
 * change to a derived stat whenever a matching use flag is 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerStat : MonoBehaviour {
	public string map;
	private Animator anim;
	public int HealthMax=100,Health=100;
	public int ManaMax=50,Mana=50;
	public int Atk=5;
	public int Goldz=1000;
	public bool skill=true,dead;
	public Text HealthText,ManaText,AtkText,GoldzText,DiamondText,attackTimerText,DefText,PotionText,ManaPotionText,stunskillText,defstunskillText,coolDowntext,CDefTimerText,dietext;
	public float RestingTime,restTime=60f,timeDeltaTime;
	//สกิลมีหรือไม่
	public int usesword1=1,usesword2,usesword3,usesword4,usesword5,usesword6,usesword7;
	public int useaxe1,useaxe2,useaxe3,useaxe4,useaxe5,useaxe6,useaxe7;
	public int usespear1,usespear2,usespear3,usespear4,usespear5,usespear6,usespear7;
	public int usearmor1=1,usearmor2,usearmor3,usearmor4,usearmor5,usearmor6,usearmor7;
	public int useshield1=1,useshield2,useshield3,useshield4,useshield5,useshield6,useshield7;
	public int usenecklace1,usenecklace2,usenecklace3,usenecklace4,usenecklace5,usenecklace6,usenecklace7;
	public int usehead1=1,usehead2,usehead3,usehead4,usehead5,usehead6,usehead7;
	public int myskill1=1,myskill2,myskill3,myskill4,myskill5,myskill6,myskill7;

	
	public float attackTimer;
	public float coolDown;

	public float mattackTimer;
	public float mcoolDown;
	public int monster1, monster2,monster3,monster4,monster5,monster6,monster7,monster8,monster9,monster10,monster11,monster12,monster13,monster14,monster15,monster16;
	public int 	monster17,monster18,monster19,monster20,monster21,monster22,monster23,monster24,monster25,monster26,monster27,monster28,monster29,monster30;
	public int Potion=1,ManaPotion=1,stunskill=1,defstunskill=1,MaxPotion=5,MaxManaPotion=5,maxstunskill=3,maxdefstunskill=3,bonus1,bonus2,bonus3,bonus4,bonus5,bonus6,bonus7,bonus8,bonus9,bonus10,bonus11,bonus12,bonus13,bonus14,bonus15,bonus16,bonus17,bonus18,bonus19,bonus20;

	public float DefTimer,CDefTimer;

	/// <summary>
	/// Item counts that the shop reloads from PlayerPrefs; buying armor adds one to armor1.
	/// </summary>
	public int sword1=1,sword2,sword3,sword4,sword5,sword6,sword7;
	public int axe1,axe2,axe3,axe4,axe5,axe6,axe7;
	public int spear1,spear2,spear3,spear4,spear5,spear6,spear7;
	public int armor1=1,armor2,armor3,armor4,armor5,armor6,armor7;
	public int shield1=1,shield2,shield3,shield4,shield5,shield6,shield7;
	public int necklace1,necklace2,necklace3,necklace4,necklace5,necklace6,necklace7;
	public int head1=1,head2,head3,head4,head5,head6,head7;
	public int itemcombine1,itemcombine2,itemcombine3,itemcombine4,itemcombine5,itemcombine6,itemcombine7,itemcombine8,itemcombine9,itemcombine10;
	public int freediamond;

	// Use this for initialization
	void Start () {
		attackTimer = 0.5f;
		DefTimer = 0;
		coolDown = 3f;
		CDefTimer = 1f;
		RestingTime = restTime;
		// Health and Mana start at the field maxima, 100 and 50 by default. From the second frame
		// Update raises the maxima from the default armor1 and head1 flags, so the labels read HP
		// 100 / 150 and Mana 50 / 100.
		Health = HealthMax;
		Mana = ManaMax;
		anim=GetComponent<Animator>();
		anim.SetBool("status",false);
	}
	
	// Update is called once per frame
	void Update () {
		// Labels are written before this frame's countdown and stat recomputation, so they show
		// the values left by the previous frame.
		HealthText.text="HP "+Health.ToString()+" / "+HealthMax.ToString();
		ManaText.text="Mana "+Mana.ToString()+" / "+ManaMax.ToString();
		AtkText.text="Atk "+Atk.ToString();
		GoldzText.text=Goldz.ToString()+" Goldz";
		DiamondText.text=itemcombine3.ToString()+" ea";
		PotionText.text=Potion.ToString()+" / "+MaxPotion.ToString();
		stunskillText.text=stunskill.ToString()+" / "+maxstunskill.ToString();
		ManaPotionText.text=ManaPotion.ToString()+" / "+MaxManaPotion.ToString();
		defstunskillText.text=defstunskill.ToString()+" / "+maxdefstunskill.ToString();
		attackTimerText.text="Catk "+attackTimer;
		DefText.text="Defend "+DefTimer.ToString();
		coolDowntext.text="Catk "+coolDown.ToString();
		CDefTimerText.text="Defend "+CDefTimer.ToString();

		// The exact-zero test works because the clamps below set each timer to exactly 0 once it
		// passes zero.
		if (attackTimer==0) 
		{
			attackTimerText.text="Catk Ready";
		}
		if (DefTimer==0) 
		{
			DefText.text="Defend No Defend";
		}
		// Each timer drops by frame time and is then clamped; for example, 0.01 left with a
		// deltaTime of 0.016 gives -0.006, which is reset to 0.
		if (attackTimer>0) 
		{
			attackTimer-=Time.deltaTime;
		}
		if (attackTimer<0) 
		{
			attackTimer=0;
		}
		if (DefTimer>0) 
		{
			DefTimer-=Time.deltaTime;
		}
		if (DefTimer<0) 
		{
			DefTimer=0;
		}
		if (mattackTimer>0) 
		{
			mattackTimer-=Time.deltaTime;
		}
		if (mattackTimer<0) 
		{
			mattackTimer=0;
		}

		if (Mana>ManaMax)
		{
			Mana=ManaMax;
		}
		if (ManaMax<0)
		{
			Mana=0;
		}
		if(Health>HealthMax)
		{
			Health=HealthMax;
		}

		// Health has no lower clamp, so it can be negative here; any value at or below zero starts
		// death handling in this same frame.
		if(Health<=0)
			dead=true;
		else
			dead=false;
		
		if(dead)
		{
			dietext.text="You dead";
			Invoke("DestroyAfterSoundend",5f);
			death();
		}

		// Mana at or below zero turns skills off, and disableskill then sets Mana to 0, so
		// negative mana does not outlast the frame.
		if(Mana<=0)
		{
			skill=false;
		}
		else
		{
			skill=true;
		}
		if(!skill)
		{
			disableskill();
		}

		if (mattackTimer!=0 && myskill7==1) {
		anim.SetBool("status2",true);
		}
		if (mattackTimer!=0 && myskill6==1) {
		anim.SetBool("status3",true);
		}
		if (mattackTimer!=0 && myskill5==1) {
		anim.SetBool("status2",true);
		}
		if (mattackTimer!=0 && myskill1==1) {
			anim.SetBool("status3",true);
		}
		if (mattackTimer!=0 && myskill3==1) {
			anim.SetBool("status3",true);
		}
		// When the timer reaches zero both skill animation bools clear, whatever the checks above
		// set.
		if (mattackTimer==0) {
			anim.SetBool("status2",false);
		}
		if (mattackTimer==0) {
			anim.SetBool("status3",false);
		}

		// stun holds while attackTimer is above coolDown. status is on during the last 0.2 seconds
		// below coolDown; with coolDown 2.7 that is from 2.5 to 2.7. At exactly coolDown neither
		// stun branch runs, so the bool keeps its last value.
		if(attackTimer>coolDown){
		anim.SetBool("stun",true);
		}
		if(attackTimer<coolDown){
			anim.SetBool("stun",false);
		}
		if (attackTimer>coolDown-0.2 && attackTimer<coolDown) {
			anim.SetBool("status",true);
		}
		if (attackTimer>coolDown-0.2 && attackTimer<coolDown) {
			anim.SetBool("status",true);
			
		}
		if (attackTimer<coolDown-0.2) {
			anim.SetBool("status",false);

		}
		// def turns on above CDefTimer - 0.3 and off below 0.3, with no change in between. With
		// CDefTimer 0.7 it is on above 0.4, off below 0.3, and unchanged from 0.3 to 0.4.
		if (DefTimer>CDefTimer-0.3) {
			anim.SetBool("def",true);
		}
		if (DefTimer<0.3) {
			anim.SetBool("def",false);
		}

		// The checks run sword, then axe, then spear, so the last matching flag decides Atk and
		// coolDown. For example, usesword1 and usespear7 both at 1 give Atk 320 and coolDown 0.7.
		// With no flag set, both keep their previous values, including Start's coolDown of 3.
		if (usesword1==1) 
		{
			Atk=20;
			coolDown=2.7f;
		}
		if (usesword2==1) 
		{
			Atk=30;
			coolDown=2.5f;
		}
		if (usesword3==1) 
		{
			Atk=70;
			coolDown=2.3f;
		}
		if (usesword4==1) 
		{
			Atk=150;
			coolDown=2f;
		}
		if (usesword5==1) 
		{
			Atk=200;
			coolDown=1.7f;
		}
		if (usesword6==1) 
		{
			Atk=300;
			coolDown=1.5f;
		}
		if (usesword7==1) 
		{
			Atk=450;
			coolDown=1.2f;
		}
		if (useaxe1==1) 
		{
			Atk=30;
			coolDown=5f;
		}
		if (useaxe2==1) 
		{
			Atk=70;
			coolDown=4.5f;
		}
		if (useaxe3==1) 
		{
			Atk=100;
			coolDown=4f;
		}
		if (useaxe4==1) 
		{
			Atk=200;
			coolDown=3.5f;
		}
		if (useaxe5==1) 
		{
			Atk=270;
			coolDown=3f;
		}
		if (useaxe6==1) 
		{
			Atk=380;
			coolDown=2.5f;
		}
		if (useaxe7==1) 
		{
			Atk=550;
			coolDown=2.2f;
		}
		if (usespear1==1) 
		{
			Atk=15;
			coolDown=2.5f;
		}
		if (usespear2==1) 
		{
			Atk=25;
			coolDown=2.3f;
		}
		if (usespear3==1) 
		{
			Atk=50;
			coolDown=2f;
		}
		if (usespear4==1) 
		{
			Atk=130;
			coolDown=1.6f;
		}
		if (usespear5==1) 
		{
			Atk=180;
			coolDown=1.4f;
		}
		if (usespear6==1) 
		{
			Atk=270;
			coolDown=1f;
		}
		if (usespear7==1) 
		{
			Atk=320;
			coolDown=0.7f;
		}

		// The same last-match rule applies to armor, shields and heads. These set only the maxima;
		// Health and Mana are cut down to them by the clamps on the next frame.
		if (usearmor1==1) 
		{
			HealthMax=150;
		}
		if (usearmor2==1) 
		{
			HealthMax=300;
		}
		if (usearmor3==1) 
		{
			HealthMax=500;
		}
		if (usearmor4==1) 
		{
			HealthMax=700;
		}
		if (usearmor5==1) 
		{
			HealthMax=1000;
		}
		if (usearmor6==1) 
		{
			HealthMax=2000;
		}
		if (usearmor7==1) 
		{
			HealthMax=3000;
		}

		if (useshield1==1) 
		{
			CDefTimer=0.7f;
		}
		if (useshield2==1) 
		{
			CDefTimer=0.9f;
		}
		if (useshield3==1) 
		{
			CDefTimer=1.2f;
		}
		if (useshield4==1) 
		{
			CDefTimer=1.4f;
		}
		if (useshield5==1) 
		{
			CDefTimer=1.6f;
		}
		if (useshield6==1) 
		{
			CDefTimer=1.8f;
		}
		if (useshield7==1) 
		{
			CDefTimer=2f;
		}

		if (usehead1==1) 
		{
			ManaMax=100;
		}
		if (usehead2==1) 
		{
			ManaMax=150;
		}
		if (usehead3==1) 
		{
			ManaMax=200;
		}
		if (usehead4==1) 
		{
			ManaMax=250;
		}
		if (usehead5==1) 
		{
			ManaMax=300;
		}
		if (usehead6==1) 
		{
			ManaMax=400;
		}
		if (usehead7==1) 
		{
			ManaMax=500;
		}

	}

	/// <summary>
	/// Loads the scene whose name is stored in map.
	/// </summary>
	private void death()
	{
			Debug.Log ("โหลดแล้ว");
			SceneManager.LoadScene (map);
	}
	void disableskill()
	{
		Mana=0;
	}
}
