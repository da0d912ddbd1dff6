/*
 * Each click plays the sound clip once on this object's AudioSource.
 */
using UnityEngine;

public class soundz : MonoBehaviour {

    public AudioClip sound;
     
private void OnMouseDown()
    {

        GetComponent<AudioSource>().PlayOneShot(sound);
    }
}
