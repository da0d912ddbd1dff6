/*
 * On click, when armor1 equals 1, sets usearmor1 to 1 and the other six usearmor flags to 0, so
 * only one stays set. Otherwise it only logs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class armor1 : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	private void OnMouseDown(){
		if(classPlayerStatObj.armor1==1){
			classPlayerStatObj.usearmor1 = 1;
			classPlayerStatObj.usearmor2 = 0;
			classPlayerStatObj.usearmor3 = 0;
			classPlayerStatObj.usearmor4 = 0;
			classPlayerStatObj.usearmor5 = 0;
			classPlayerStatObj.usearmor6 = 0;
			classPlayerStatObj.usearmor7 = 0;
			Debug.Log("ใส่แล้ว");
		}else{
		Debug.Log("ใช้ไม่ได้");
		}
		}
}
