/*
 * A click when monster30 is at least 1000 and bonus12 is 0 sets bonus12 to 1 and adds twenty to
 * itemcombine3. Update then shows bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus12 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus12 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster30 >=1000 && classPlayerStatObj.bonus12 == 0 ) {
			bonustext.text = "Unlock :20 diamonds";
			 classPlayerStatObj.bonus12 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +20;
		}


	}


}
