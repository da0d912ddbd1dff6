/*
 * On click, shows the loading object, blanks the message text, waits two seconds of scaled time,
 * then loads the scene named "Main".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class destroytime : MonoBehaviour
{
    public GameObject loading;

    public Text cangetit;

     IEnumerator OnMouseDown()
     {
        loading.SetActive(true);


        cangetit.text = " ";
        yield return new WaitForSeconds(2);
        SceneManager.LoadScene("Main");
     }
    
}
