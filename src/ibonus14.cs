/*
 * A click when monster3 is at least 1 and bonus14 is 0 sets bonus14 to 1 and adds 5000 to Goldz.
 * Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus14 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus14 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster3 >=1 && classPlayerStatObj.bonus14 == 0 ) {
			bonustext.text = "Unlock :5000 goldz";
			 classPlayerStatObj.bonus14 = 1;
			classPlayerStatObj.Goldz = classPlayerStatObj.Goldz +5000;
		}


	}


}
