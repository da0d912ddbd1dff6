/*
 * Runs the unlocked skills when the skill control is clicked, testing them in a fixed order: 1, 2,
 * 4, 5, 7, then 3 and 6 split by monster type. Each branch needs attackTimer at 0, its myskill
 * flag at 1 and enough mana. A branch that fires spends mana, changes player or monster health and
 * sets mattackTimer. Any branch that leaves attackTimer above 0 blocks every later branch in the
 * same click. Skills 2 and 4 leave it at 0, so a later skill can also fire in that click. If no
 * branch fires, the click plays nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonSkill : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public MonsterAtk classMonsterAtkObj;
	public AudioClip sound1;
	public AudioClip sound2;
	public AudioClip sound3;
	public AudioClip sound4;
	public AudioClip sound5;
	public AudioClip sound6;
	public AudioClip sound7;
	public AudioClip soundfalse;
	private void OnMouseDown(){ 
		// Skill 1 costs half of ManaMax, deals twice Atk and adds 2 s to attackTimer. For example,
		// ManaMax 200 needs 100 mana and spends 100.
		if(classPlayerStatObj.Mana>=classPlayerStatObj.ManaMax/2&&classPlayerStatObj.myskill1==1
		&&classPlayerStatObj.attackTimer==0){
			classPlayerStatObj.attackTimer= classPlayerStatObj.attackTimer+ 2;
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (classPlayerStatObj.Atk*2); //สกิล1 ตีแรง2เท่า หักmonsterHp 2เท่า หักMnana1ใน2
			classPlayerStatObj.Mana = classPlayerStatObj.Mana - (classPlayerStatObj.ManaMax/2); 
			Debug.Log("1");
			GetComponent<AudioSource> ().PlayOneShot (sound1);
			// Every branch sets mattackTimer: 0.5 for skill 1 and 1 for the others. A later branch
			// in the same click overwrites an earlier value.
			classPlayerStatObj.mattackTimer= 0.5f;
		}
		// Skill 2 leaves attackTimer at 0. With 200 mana and skill 7 unlocked, one click heals
		// 200, keeps 100 mana and then also runs skill 7.
		if(classPlayerStatObj.Mana>=100&&classPlayerStatObj.myskill2==1
		&&classPlayerStatObj.attackTimer==0){ //สกิล2 พลัสHP ใช้Mana100
			classPlayerStatObj.Health = classPlayerStatObj.Health +200;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -100;
			Debug.Log("2");
			GetComponent<AudioSource> ().PlayOneShot (sound2);
			classPlayerStatObj.mattackTimer= 1f;
		}
		// Skill 4 costs a fifth of ManaMax, so ManaMax 200 costs 40. It keeps attackTimer at 0, so
		// later branches still find it ready.
		if(classPlayerStatObj.Mana>=classPlayerStatObj.ManaMax/5&&classPlayerStatObj.myskill4==1
		&&classPlayerStatObj.attackTimer==0){ //สกิล4 MP/5
			classPlayerStatObj.attackTimer= 0;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -(classPlayerStatObj.ManaMax/5);
			Debug.Log("4");
			GetComponent<AudioSource> ().PlayOneShot (sound4);
			classPlayerStatObj.mattackTimer= 1f;
		}
		// Skill 5 needs at least 50 mana and 100 health. The +0.1 s on attackTimer blocks every
		// later branch in this click.
		if(classPlayerStatObj.Mana>=50&&classPlayerStatObj.Health>=100&&classPlayerStatObj.myskill5==1
		&&classPlayerStatObj.attackTimer==0){ //สกิล5 ใช้Hp100 ใช้Mana50
			classPlayerStatObj.attackTimer= classPlayerStatObj.attackTimer+ 0.1f;
			// Skill 5 deals a fixed 300, independent of Atk, and spends 100 of the player's own
			// health.
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (300); 
			classPlayerStatObj.Health = classPlayerStatObj.Health - 100; 
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -50;
			Debug.Log("5");
			GetComponent<AudioSource> ().PlayOneShot (sound5);
			classPlayerStatObj.mattackTimer= 1f;
		}
		// Skill 7 sets the monster's attackTimer to 45, deals three times Atk, costs 100 mana and
		// adds 1 s to the player's attackTimer.
		if(classPlayerStatObj.Mana>=100&&classPlayerStatObj.myskill7==1
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 45;
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (classPlayerStatObj.Atk*3); 
			classPlayerStatObj.attackTimer= classPlayerStatObj.attackTimer+ 1;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -100;
			Debug.Log("7");
			GetComponent<AudioSource> ().PlayOneShot (sound7);
			classPlayerStatObj.mattackTimer= 1f;
		} 
		// Skill 3 has one branch per monster type, 1 to 4, writing 53, 58, 66 or 72 to the
		// monster's attackTimer. Each deals twice Atk, costs 100 mana and restarts the player's
		// attackTimer at coolDown. Any other type skips skill 3.
		if(classPlayerStatObj.Mana>=100&&classPlayerStatObj.myskill3==1&&classMonsterAtkObj.type == 1
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 53; //สกิล3 สเตน  ใช้Mana100
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (classPlayerStatObj.Atk*2); 
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -100;
			Debug.Log("3");
			GetComponent<AudioSource> ().PlayOneShot (sound3);
			classPlayerStatObj.mattackTimer= 1f;
		}if(classPlayerStatObj.Mana>=100&&classPlayerStatObj.myskill3==1&&classMonsterAtkObj.type == 2
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 58; //สกิล3 สเตน  ใช้Mana100
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (classPlayerStatObj.Atk*2); 
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -100;
			Debug.Log("3");
			GetComponent<AudioSource> ().PlayOneShot (sound3);
			classPlayerStatObj.mattackTimer= 1f;
		}if(classPlayerStatObj.Mana>=100&&classPlayerStatObj.myskill3==1&&classMonsterAtkObj.type == 3
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 66;   //สกิล3 สเตน  ใช้Mana100
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (classPlayerStatObj.Atk*2); 
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -100;
			Debug.Log("3");
			GetComponent<AudioSource> ().PlayOneShot (sound3);
			classPlayerStatObj.mattackTimer= 1f;
		}if(classPlayerStatObj.Mana>=100&&classPlayerStatObj.myskill3==1&&classMonsterAtkObj.type == 4
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 72; //สกิล3 สเตน  ใช้Mana100
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - (classPlayerStatObj.Atk*2); 
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -100;
			Debug.Log("3");
			GetComponent<AudioSource> ().PlayOneShot (sound3);
			classPlayerStatObj.mattackTimer= 1f;
		}
		// Skill 6 also splits by type, writing 2.3, 4.5, 6.8 or 7.5 to the monster's attackTimer
		// and coolDown+1 to the player's. It deals no damage and costs 50 mana.
		if(classPlayerStatObj.Mana>=50&&classPlayerStatObj.myskill6==1&&classMonsterAtkObj.type == 1
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 2.3f; //สกิล6 หยุดเวลา ใช้Mana50
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown+1;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -50;
			Debug.Log("6");
			GetComponent<AudioSource> ().PlayOneShot (sound6);
			classPlayerStatObj.mattackTimer= 1f;
		}if(classPlayerStatObj.Mana>=50&&classPlayerStatObj.myskill6==1&&classMonsterAtkObj.type == 2
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 4.5f;	//สกิล6 หยุดเวลา ใช้Mana50
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown+1;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -50;
			Debug.Log("6");
			GetComponent<AudioSource> ().PlayOneShot (sound6);
			classPlayerStatObj.mattackTimer= 1f;
		}if(classPlayerStatObj.Mana>=50&&classPlayerStatObj.myskill6==1&&classMonsterAtkObj.type == 3
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 6.8f; 	//สกิล6 หยุดเวลา ใช้Mana50
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown+1;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -50;
			Debug.Log("6");
			GetComponent<AudioSource> ().PlayOneShot (sound6);
			classPlayerStatObj.mattackTimer= 1f;
		}if(classPlayerStatObj.Mana>=50&&classPlayerStatObj.myskill6==1&&classMonsterAtkObj.type == 4
		&&classPlayerStatObj.attackTimer==0){
			classMonsterAtkObj.attackTimer = 7.5f;	//สกิล6 หยุดเวลา ใช้Mana50
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown+1;
			classPlayerStatObj.Mana = classPlayerStatObj.Mana -50;
			Debug.Log("6");
			GetComponent<AudioSource> ().PlayOneShot (sound6);
			classPlayerStatObj.mattackTimer= 1f;
		}
	}
}
