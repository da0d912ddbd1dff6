/*
 * Spends one defstunskill charge per click to set attackTimer to 0, ending the player's wait at
 * once. With no charges left it logs and plays the failure sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonDefstun : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public AudioClip soundtrue;
	public AudioClip soundfalse;
	private void OnMouseDown(){

		if(classPlayerStatObj.defstunskill>0){
			classPlayerStatObj.attackTimer =0;
			classPlayerStatObj.defstunskill--;
			Debug.Log("หายมึนแล้ว"+classPlayerStatObj.attackTimer+"defstun เหลือ"+classPlayerStatObj.defstunskill);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}else{
			Debug.Log(" stun หมด "+classPlayerStatObj.defstunskill);
				GetComponent<AudioSource> ().PlayOneShot (soundfalse);
		}
	}
}
