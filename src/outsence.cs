/*
 * On click, shows the loading object, waits one second, then loads the scene named in map.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class outsence : MonoBehaviour {

    public string map;
    public GameObject loading;

	IEnumerator OnMouseDown () {

        loading.SetActive(true);
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene(map);
        Debug.Log("โหลดแล้ว");
        
    }
}
