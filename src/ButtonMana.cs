/*
 * Uses one mana potion per click, adding half of ManaMax to Mana. With no potions left it only
 * logs and plays the failure sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonMana : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public AudioClip soundtrue;
	public AudioClip soundfalse;
	private void OnMouseDown(){

		if(classPlayerStatObj.ManaPotion>0){
			// The sum is not clamped here: Mana 80 with ManaMax 100 gives 130.
			classPlayerStatObj.Mana = classPlayerStatObj.Mana + classPlayerStatObj.ManaMax/2;
			classPlayerStatObj.ManaPotion = classPlayerStatObj.ManaPotion-1;
			Debug.Log("Manaเรา"+classPlayerStatObj.Mana+"Potionเรา"+classPlayerStatObj.ManaPotion);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
		}else{
			Debug.Log(" Potion หมด "+classPlayerStatObj.ManaPotion);
				GetComponent<AudioSource> ().PlayOneShot (soundfalse);
		}
	}
}
