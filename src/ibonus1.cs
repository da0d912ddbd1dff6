/*
 * A click when sword5 is at least 1 and bonus1 is 0 sets bonus1 to 1 and adds one to itemcombine3.
 * After that, Update keeps showing bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus1 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus1 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;
		
		}
	
	}

	void OnMouseDown (){
		if (classPlayerStatObj.sword5 >=1 && classPlayerStatObj.bonus1 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus1 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}

	
	}


}
