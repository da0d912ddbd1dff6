/*
 * A click when monster3 is at least 10 and bonus6 is 0 sets bonus6 and adds 10000 to Goldz. Update
 * then replaces the click text with bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus6 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus6 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster3 >=10 && classPlayerStatObj.bonus6 == 0 ) {
			bonustext.text = "Unlock :10000 goldz";
			classPlayerStatObj.bonus6 = 1;
			classPlayerStatObj.Goldz = classPlayerStatObj.Goldz  +10000;
		}


	}


}
