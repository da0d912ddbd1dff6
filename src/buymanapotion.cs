/*
 * Sells ManaPotion units on click. When Goldz covers the price and ManaPotion is below
 * MaxManaPotion, it takes the price and adds one.
 */
using UnityEngine;
using UnityEngine.UI;

public class buymanapotion : MonoBehaviour {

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
			// When the stock is full but gold is enough, neither branch runs, so nothing is bought
			// and no purchase or gold log prints.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.ManaPotion < classPlayerStatObj.MaxManaPotion){
				buy();
			}
			// This check runs only when nothing was bought, so this log never follows a
			// successful purchase.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

			// Checked after the buy. With MaxManaPotion 5 and 4 held, the buying click reaches 5
			// and shows Max at once.
			if(classPlayerStatObj.ManaPotion == classPlayerStatObj.MaxManaPotion){
				max();
			}
			else
			{
			Debug.Log("มีขวดมานายุแล้วแล้ว" + classPlayerStatObj.ManaPotion);
			}


	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.ManaPotion ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีขวดมานายุ" + classPlayerStatObj.ManaPotion );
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
