/*
 * A click when monster30 is at least 100 and bonus5 is 0 adds three to itemcombine3 and sets
 * bonus5. Update then replaces the click text with bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus5 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus5 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}
		
	}
	
	void OnMouseDown (){
		if (classPlayerStatObj.monster30 >=100 && classPlayerStatObj.bonus5 == 0 ) {
			bonustext.text = "Unlock :3 diamonds";
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +3;
			classPlayerStatObj.bonus5 = 1;
		}
		
		
	}



}
