/*
 * Hands out a three-stage free diamond reward on click, with the stage kept in freediamondz, which
 * is loaded from and saved to PlayerPrefs. Stage 0 grants one diamond, stage 1 grants ten once
 * monster30 reaches 100, stage 2 grants twenty once it reaches 500, and stage 3 only shows
 * messages. Grants are added to PlayerStat.itemcombine3 in memory; only the stage counter is
 * written to storage here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class freediamond : MonoBehaviour
{
    public PlayerStat classPlayerStatObj;

    public int freediamondz;

    public GameObject canget;

    public Text cangetit;

    /// <summary>
    /// Falls back to the Inspector value when the "freediamondz" key has never been stored.
    /// </summary>
    void Start() {
        freediamondz = PlayerPrefs.GetInt("freediamondz",freediamondz);
    }
    /// <summary>
    /// Unity runs an IEnumerator OnMouseDown as a coroutine, so the waits do not block the game;
    /// the checks run in sequence, and a stage advanced by one block can meet the next block's
    /// condition in the same click. With freediamondz 0 and monster30 at 600, one click grants 1,
    /// then 10, then 20 diamonds three seconds apart and ends on the stage 3 message. A second
    /// click while messages show starts another run writing to the same text.
    /// </summary>
    IEnumerator OnMouseDown()
     {
        if (freediamondz == 0) {
            freediamondz = freediamondz + 1;
            classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 + 1;
            // The stage is saved immediately after it is bumped, before the wait, so it is already
            // stored if the scene changes during the message.
            PlayerPrefs.SetInt("freediamondz",freediamondz);
            PlayerPrefs.Save();
            cangetit.text = "You got 1 diamond !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = " ";
        }

        if (freediamondz == 1 && classPlayerStatObj.monster30 < 100) {
            cangetit.text = "You can get it if kill 100 monster !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = "You can get diamonds in Achievement !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = " ";
        }

        if ((classPlayerStatObj.monster30 >= 100) && freediamondz == 1) {
            freediamondz = freediamondz + 1;
            classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 + 10;
            PlayerPrefs.SetInt("freediamondz",freediamondz);
            PlayerPrefs.Save();
            cangetit.text = "You got 10 diamond !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = " ";
        }



        if (freediamondz == 2 && classPlayerStatObj.monster30 < 500) {
            cangetit.text = "You can get it if kill 500 monster !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = "You can get diamonds in Achievement !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = " ";
        }

        if ((classPlayerStatObj.monster30 >= 500) && freediamondz == 2) {
            freediamondz = freediamondz + 1;
            classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 + 20;
            PlayerPrefs.SetInt("freediamondz",freediamondz);
            PlayerPrefs.Save();
            cangetit.text = "You got 20 diamond !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = " ";
        }

        if (freediamondz == 3) {
            cangetit.text = "You can get it Next time !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = "You can get diamonds in Achievement !!!";
            yield return new WaitForSeconds(3);
            cangetit.text = " ";
        }

     }
    
}
