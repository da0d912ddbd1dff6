/*
 * A click when monster2 is at least 10 and bonus4 is 0 adds 3000 to Goldz and sets bonus4. Update
 * then replaces the click text with bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus4 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus4 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster2 >=10 && classPlayerStatObj.bonus4 == 0 ) {
			bonustext.text = "Unlock :3000 goldz";
			classPlayerStatObj.Goldz = classPlayerStatObj.Goldz  +3000;
			  classPlayerStatObj.bonus4 = 1;
		}

	
	}


}
