/*
 * On a click of this object's collider, shows the loading object, waits three seconds, then loads
 * the scene named by map.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class buttonmaindontbuy : MonoBehaviour
{
    public string map;
    public PlayerStat classPlayerStatObj;
    public GameObject loading;
    IEnumerator OnMouseDown()
    {

        loading.SetActive(true);

        yield return new WaitForSeconds(3f);

        SceneManager.LoadScene(map);
        Debug.Log("โหลดแล้ว");
    }
}
