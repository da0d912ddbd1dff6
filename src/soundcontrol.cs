/*
 * Each click on this object flips mute on its own AudioSource, which is looked up once at start.
 */
using UnityEngine;

public class soundcontrol : MonoBehaviour {

    AudioSource audio;

    void Start () {
        audio = GetComponent<AudioSource>();
	}

    void OnMouseDown()
    {
        if (audio.mute)
        {
            audio.mute = false;
        }
        else
        {
            audio.mute = true;
        }
    }
}
