/*
 * Toggles pause on click by switching Time.timeScale between 1 and 0 and showing or blanking the
 * pause label.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ButtonPause : MonoBehaviour {
	public Text pausegame;
	public AudioClip soundpause;
	private void OnMouseDown(){

		// Any scale other than exactly 1 counts as paused, so that click resumes at 1.
		if(Time.timeScale==1){
			pausegame.text = "Pause";
			Time.timeScale = 0;
			GetComponent<AudioSource> ().PlayOneShot (soundpause);
		}else{
			pausegame.text = " ";
			Time.timeScale = 1;
			GetComponent<AudioSource> ().PlayOneShot (soundpause);
		}
		Debug.Log(Time.timeScale);
	}
}
