/*
 * A click when monster9 is at least 1 and bonus20 is 0 sets bonus20 to 1 and adds one to
 * itemcombine3. Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus20 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus20 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster9 >=1 && classPlayerStatObj.bonus20 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus20 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}


	}


}
