/*
 * Sells itemcombine3 once per player on click. When Goldz covers the price and the count is still
 * zero, it takes the price and sets the count to one. Otherwise it logs either the remaining gold
 * or the current count.
 */
using UnityEngine;

public class buyitemcombine3 : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public int price = 1000;

	void OnMouseDown(){		
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.itemcombine3 == 0){
				buy();
			}
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}
			else
			{
			Debug.Log("มีไอเท็มพิเศษยุแล้ว" + classPlayerStatObj.itemcombine3);
			}
	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine3 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีไอเท็มพิเศษยุ" + classPlayerStatObj.itemcombine3 );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}


}
