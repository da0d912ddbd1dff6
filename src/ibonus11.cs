/*
 * A click when monster30 is at least 100 and bonus11 is 0 sets bonus11 to 1 and adds one to
 * itemcombine3. Update then shows bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus11 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus11 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster30 >=100 && classPlayerStatObj.bonus11 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus11 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}


	}


}
