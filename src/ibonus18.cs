/*
 * A click when monster7 is at least 1 and bonus18 is 0 sets bonus18 to 1 and adds one to
 * itemcombine3. Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus18 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus18 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster7 >=1 && classPlayerStatObj.bonus18 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus18 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}


	}


}
