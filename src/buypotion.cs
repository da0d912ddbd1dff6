/*
 * Sells Potion units on click, capped at MaxPotion. Each click fills the linked labels, and a buy
 * needs Goldz of at least the price and Potion below the cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class buypotion : MonoBehaviour {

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
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.Potion < classPlayerStatObj.MaxPotion){
				buy();
			}
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

			// Compared after any buy. Once Potion equals MaxPotion, max() swaps the price text for
			// Max; below the cap, the current count is logged instead.
			if(classPlayerStatObj.Potion == classPlayerStatObj.MaxPotion){
				max();
			}
			else
			{
			Debug.Log("มีขวดเลือดยุแล้วแล้ว" + classPlayerStatObj.Potion);
			}


	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.Potion ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีขวดเลือดยุ" + classPlayerStatObj.Potion );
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
