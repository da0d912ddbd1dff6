/*
 * Sells itemcombine10 once, on a click: if price (1000 unless set otherwise) is at most Goldz and
 * none is owned, Goldz drops by price and the count goes from 0 to 1. A shortage of Goldz is
 * checked before ownership, and either refusal only writes a log line.
 */
using UnityEngine;

/// <summary>
/// Same one-time rule as the other combine entries, applied to itemcombine10.
/// </summary>
public class buyitemcombine10 : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public int price = 1000;

	void OnMouseDown(){		
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.itemcombine10 == 0){
				buy();
			}
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}
			else
			{
			Debug.Log("มีไอเท็มพิเศษยุแล้ว" + classPlayerStatObj.itemcombine10);
			}
	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine10 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีไอเท็มพิเศษยุ" + classPlayerStatObj.itemcombine10 );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}
}
