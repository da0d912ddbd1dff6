/*
 * Sells itemcombine2 once per player, on a click. PlayerStat holds both the Goldz and the count;
 * this script keeps only the price.
 */
using UnityEngine;

/// <summary>
/// Same one-time rule, applied to itemcombine2.
/// </summary>
public class buyitemcombine2 : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public int price = 1000;

	void OnMouseDown(){		
			// A price equal to Goldz still buys, so a price of 1000 against 1000 Goldz leaves 0.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.itemcombine2 == 0){
				buy();
			}
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}
			else
			{
			Debug.Log("มีไอเท็มพิเศษยุแล้ว" + classPlayerStatObj.itemcombine2);
			}
	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine2 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีไอเท็มพิเศษยุ" + classPlayerStatObj.itemcombine2 );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}
}
