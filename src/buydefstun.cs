using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stun-defence skill entry, capped at maxdefstunskill. The purchase happens before the cap check,
/// so the click that reaches the cap shows "Max" straight away. With cap 3, count 2, gold 1500 and
/// price 1000, one click leaves count 3, gold 500 and the text "Max".
/// </summary>
public class buydefstun : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public Text nameitem;
	public string namedetail;
	public Text detailitem;
	public string detailitemtext;
	public Text detail;
	public int price = 1000;

	void OnMouseDown(){

			nameitem.text = "Name :" + namedetail;
			detailitem.text = "Detail :" + detailitemtext;
			detail.text = "Price :" + price + " Goldz ";
			// Both conditions must hold. At the cap, no gold is taken even when the player can
			// afford it.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.defstunskill < classPlayerStatObj.maxdefstunskill){
				buy();
			}
			// This check runs only when nothing was bought. With 1500 gold at price 1000, a
			// successful buy leaves 500, and the "can't buy" log does not print on that click.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

			// "Max" replaces the price text only on exact equality with the cap. The log in the
			// else branch runs on every click that does not end at the cap.
			if(classPlayerStatObj.defstunskill == classPlayerStatObj.maxdefstunskill){
				max();
			}
			else
			{
			Debug.Log("มีมานายุแล้วแล้ว" + classPlayerStatObj.defstunskill);
			}


	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.defstunskill ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีกันสตั้นยุ" + classPlayerStatObj.defstunskill );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}

	/// <summary>
	/// Redraws the name and detail so the panel stays complete when only the cap message changes.
	/// </summary>
	void max(){
			nameitem.text = "Name :" + namedetail;
			detailitem.text = "Detail :" + detailitemtext;
			detail.text = "Max";
	}

}
