/*
 * On click, when head2 equals 1, sets usehead2 to 1 and the other six usehead flags to 0, so only
 * one stays set. Otherwise it only logs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class head2 : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	private void OnMouseDown(){
		if(classPlayerStatObj.head2==1){
			classPlayerStatObj.usehead1 = 0;
			classPlayerStatObj.usehead2 = 1;
			classPlayerStatObj.usehead3 = 0;
			classPlayerStatObj.usehead4 = 0;
			classPlayerStatObj.usehead5 = 0;
			classPlayerStatObj.usehead6 = 0;
			classPlayerStatObj.usehead7 = 0;
			Debug.Log("ใส่แล้ว");
		}else{
		Debug.Log("ใช้ไม่ได้");
		}
		}
}
