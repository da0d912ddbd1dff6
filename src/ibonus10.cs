/*
 * A click when itemcombine3 is at least 10 and bonus10 is 0 sets bonus10 and adds three to that
 * same counter, so 10 becomes 13. Update then shows bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus10 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus10 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.itemcombine3 >=10 && classPlayerStatObj.bonus10 == 0 ) {
			bonustext.text = "Unlock :3 diamonds";
			 classPlayerStatObj.bonus10 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +3;
		}


	}


}
