/*
 * On click, when shield6 equals 1, sets useshield6 to 1 and the other six useshield flags to 0, so
 * only one stays set. Otherwise it only logs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class shield6 : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	private void OnMouseDown(){
		if(classPlayerStatObj.shield6==1){
			classPlayerStatObj.useshield1 = 0;
			classPlayerStatObj.useshield2 = 0;
			classPlayerStatObj.useshield3 = 0;
			classPlayerStatObj.useshield4 = 0;
			classPlayerStatObj.useshield5 = 0;
			classPlayerStatObj.useshield6 = 1;
			classPlayerStatObj.useshield7 = 0;
			Debug.Log("ใส่แล้ว");
		}else{
		Debug.Log("ใช้ไม่ได้");
		}
		}
}
