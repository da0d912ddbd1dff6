/*
 * Sells itemcombine4 on a click, charging price against PlayerStat's Goldz; classPlayerStatObj
 * must be assigned, because every branch reads it.
 */
using UnityEngine;

/// <summary>
/// Same one-time rule, applied to itemcombine4.
/// </summary>
public class buyitemcombine4 : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public int price = 1000;

	void OnMouseDown(){		
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.itemcombine4 == 0){
				buy();
			}
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}
			else
			{
			// Reached only with enough Goldz and a count other than 0, so an owned item is never
			// charged twice.
			Debug.Log("มีไอเท็มพิเศษยุแล้ว" + classPlayerStatObj.itemcombine4);
			}
	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine4 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีไอเท็มพิเศษยุ" + classPlayerStatObj.itemcombine4 );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}


}
