/*
 * A click when spear5 is at least 1 and bonus2 is 0 adds one to itemcombine3 and sets bonus2 to 1.
 * Because the flag is then 1, later clicks give nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus2 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus2 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.spear5 >=1 && classPlayerStatObj.bonus2 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
			  classPlayerStatObj.bonus2 = 1;
		}


	}



}
