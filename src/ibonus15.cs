/*
 * A click when monster4 is at least 1 and bonus15 is 0 sets bonus15 to 1 and adds 10000 to Goldz.
 * Update then shows bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus15 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus15 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.monster4 >=1 && classPlayerStatObj.bonus15 == 0 ) {
			bonustext.text = "Unlock :10000 goldz";
			 classPlayerStatObj.bonus15 = 1;
			classPlayerStatObj.Goldz = classPlayerStatObj.Goldz +10000;
		}


	}


}
