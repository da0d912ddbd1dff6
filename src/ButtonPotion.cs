/*
 * Uses one health potion per click, adding a third of HealthMax to Health. With no potions left it
 * logs and plays the failure sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonPotion : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public AudioClip soundtrue;
	public AudioClip soundfalse;
	private void OnMouseDown(){

		if(classPlayerStatObj.Potion>0){
			// The sum is not clamped here: Health 50 with HealthMax 300 becomes 150.
			classPlayerStatObj.Health = classPlayerStatObj.Health + classPlayerStatObj.HealthMax/3;
			classPlayerStatObj.Potion = classPlayerStatObj.Potion-1;
			Debug.Log("hpเรา"+classPlayerStatObj.Health+"Potionเรา"+classPlayerStatObj.Potion);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}else{
			Debug.Log(" Potion หมด "+classPlayerStatObj.Potion);
				GetComponent<AudioSource> ().PlayOneShot (soundfalse);
		}
	}
}
