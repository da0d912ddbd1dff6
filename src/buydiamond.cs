/*
 * On each click, fills the linked labels with the name, detail and price. When Goldz covers the
 * price, it takes the price and adds one to itemcombine3, with no cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class buydiamond : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public Text nameitem;
	public string namedetail;
	public Text detailitem;
	public string detailitemtext;
	public Text detail;
	public int price = 100000;


	void OnMouseDown(){			
			

			nameitem.text = "Name :" + namedetail;
			detailitem.text = "Detail :" + detailitemtext;
			detail.text = "Price :" + price + " Goldz ";
			if(price <= classPlayerStatObj.Goldz){
				buy();
			}
			// Gold is read after any buy. With 150000 gold at price 100000, the buy leaves 50000,
			// and this branch then rewrites the same price text.
			if(price > classPlayerStatObj.Goldz){
				detail.text = "Price :" + price + " Goldz ";
			}
	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine3 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีเพรช" + classPlayerStatObj.itemcombine3 );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}

}
