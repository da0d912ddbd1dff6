/*
 * A click when monster4 is at least 5 and bonus7 is 0 sets bonus7 to 1 and adds one to
 * itemcombine3. Update then replaces the click text with bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus7 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus7 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster4 >=5 && classPlayerStatObj.bonus7 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			classPlayerStatObj.bonus7 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}


	}

}
