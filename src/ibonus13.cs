/*
 * A click when monster30 is at least 1 and bonus13 is 0 sets bonus13 to 1 and adds one to
 * itemcombine3. Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus13 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus13 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}
		
	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster30 >=1 && classPlayerStatObj.bonus13 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			 classPlayerStatObj.bonus13 = 1;
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
		}
		
		
	}

		
}
