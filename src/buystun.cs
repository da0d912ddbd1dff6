/*
 * Sells stunskill levels on click, capped at maxstunskill. It fills the linked labels, and when
 * Goldz covers the price and the level is below the cap, it takes the price and adds one.
 */
using UnityEngine;
using UnityEngine.UI;

public class buystun : MonoBehaviour {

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
			// The strict less-than keeps this class from raising stunskill past maxstunskill. At
			// the cap with enough gold, nothing is bought and the gold log is skipped.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.stunskill < classPlayerStatObj.maxstunskill){
				buy();
			}
			// Gold is read only when nothing was bought. With 1500 gold at price 1000, the "can't
			// buy" log does not print on a click that bought.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

			// Runs after the buy. At cap 3 with 2 held, the buying click reaches 3 and shows Max.
			if(classPlayerStatObj.stunskill == classPlayerStatObj.maxstunskill){
				max();
			}
			else
			{
			Debug.Log("มีมานายุแล้วแล้ว" + classPlayerStatObj.stunskill);
			}


	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.stunskill ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีสตั้นยุ" + classPlayerStatObj.stunskill );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}

	void max(){
		nameitem.text = "Name :" + namedetail;
		detailitem.text = "Detail :" + detailitemtext;
		detail.text = "Max";
	}




}							
