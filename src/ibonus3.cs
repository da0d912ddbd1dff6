/*
 * A click when axe5 is at least 1 and bonus3 is 0 adds one to itemcombine3 and sets bonus3. Update
 * then replaces the click text with bonusdetail.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus3 : MonoBehaviour {

	public PlayerStat classPlayerStatObj ;
	public Text bonustext;
	public string bonusdetail;

	void Update(){
		if (classPlayerStatObj.bonus3 == 1) {
			bonustext.text = "Unlock :" + bonusdetail;

		}

	}

	void OnMouseDown (){
		if (classPlayerStatObj.axe5 >=1 && classPlayerStatObj.bonus3 == 0 ) {
			bonustext.text = "Unlock :1 diamond";
			classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 +1;
			classPlayerStatObj.bonus3 = 1;
		}
	}

}
