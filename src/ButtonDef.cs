/*
 * Starts the player's defence timer at CDefTimer when a click finds it at 0. A click while defence
 * is already running may instead penalise attackTimer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonDef : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public MonsterAtk classMonsterAtkObj;
	public AudioClip soundtrue;
	public AudioClip soundfalse;
	private void OnMouseDown(){
		// A press during defence adds 0.5 s to attackTimer only while attackTimer is below 0.5.
		// With a larger attackTimer the press changes nothing and plays no sound.
		if(classPlayerStatObj.DefTimer>0&&(classPlayerStatObj.attackTimer < 0.5f)){
			classPlayerStatObj.attackTimer = classPlayerStatObj.attackTimer+0.5f;
			GetComponent<AudioSource> ().PlayOneShot (soundfalse);
		}
		if(classPlayerStatObj.DefTimer==0){
			classPlayerStatObj.DefTimer= classPlayerStatObj.CDefTimer;
			Debug.Log("กดกันแล้ว"+classPlayerStatObj.Health);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}
	}
}
