/*
 * A click when monster5 is at least 1 and bonus16 is 0 sets bonus16 to 1 and adds one to
 * itemcombine3. Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus16 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus16 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster5 >=1 && classPlayerStatObj.bonus16 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus16 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}


	}


}
