/*
 * Spends one stunskill charge per click to deal Atk damage and set the monster's attackTimer to a
 * value that depends on the monster type. Types 1 to 4 give 53, 58, 66 and 70.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonStun : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public MonsterAtk classMonsterAtkObj;
	public AudioClip soundtrue;
	public AudioClip soundfalse;
	public float stun = 10;
	private void OnMouseDown(){
		// Only an exact count of 0 plays the failure sound. The type branches below check for a
		// positive count on their own.
		if(classPlayerStatObj.stunskill ==0){
			Debug.Log("Stun หมด "+classPlayerStatObj.stunskill);
				GetComponent<AudioSource> ().PlayOneShot (soundfalse);
		}
		// The four type tests exclude each other, so each click spends at most one charge. A type
		// outside 1 to 4 spends nothing and plays no sound.
		if(classPlayerStatObj.stunskill >0&&classMonsterAtkObj.type == 1){
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - classPlayerStatObj.Atk;
			classMonsterAtkObj.attackTimer = 53;
			classPlayerStatObj.stunskill--;
			Debug.Log("hp"+" มอนสเตอร์"+classMonsterAtkObj.Health+"เหลือ stunskill"+classPlayerStatObj.stunskill);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}
		if(classPlayerStatObj.stunskill >0&&classMonsterAtkObj.type == 2){
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - classPlayerStatObj.Atk;
			classMonsterAtkObj.attackTimer = 58;
			classPlayerStatObj.stunskill--;
			Debug.Log("hp"+" มอนสเตอร์"+classMonsterAtkObj.Health+"เหลือ stunskill"+classPlayerStatObj.stunskill);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}
		if(classPlayerStatObj.stunskill >0&&classMonsterAtkObj.type == 3){
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - classPlayerStatObj.Atk;
			classMonsterAtkObj.attackTimer = 66;
			classPlayerStatObj.stunskill--;
			Debug.Log("hp"+" มอนสเตอร์"+classMonsterAtkObj.Health+"เหลือ stunskill"+classPlayerStatObj.stunskill);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}
		if(classPlayerStatObj.stunskill >0&&classMonsterAtkObj.type == 4){
			classMonsterAtkObj.Health = classMonsterAtkObj.Health - classPlayerStatObj.Atk;
			classMonsterAtkObj.attackTimer = 70;
			classPlayerStatObj.stunskill--;
			Debug.Log("hp"+" มอนสเตอร์"+classMonsterAtkObj.Health+"เหลือ stunskill"+classPlayerStatObj.stunskill);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}
	
	}
}
