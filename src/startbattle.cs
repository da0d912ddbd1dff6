/*
 * Game time is frozen at start; a click unfreezes it, shows a message, then destroys this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class startbattle : MonoBehaviour {

    public Text times;

    void Start()
    {
        Time.timeScale = 0;
    }

	IEnumerator OnMouseDown () {
        // This must come before the wait, because WaitForSeconds counts scaled time and would not
        // finish at a time scale of 0.
        Time.timeScale = 1;


        times.text = "Huntz !!!";
        yield return new WaitForSeconds(1);

        Destroy(gameObject);
    }

	
}
