/*
 * A click when monster6 is at least 1 and bonus17 is 0 sets bonus17 to 1 and adds one to
 * itemcombine3. Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus17 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus17 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster6 >=1 && classPlayerStatObj.bonus17 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus17 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}


	}


}
