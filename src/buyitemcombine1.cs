using UnityEngine;

/// <summary>
/// One-time purchase of combine item 1, allowed only while its count is 0. This entry has no text
/// fields and updates no UI.
/// </summary>
public class buyitemcombine1 : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public int price = 1000;

	void OnMouseDown(){		
			// Requiring 0 limits ownership to one. Another click after the buy takes no gold.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.itemcombine1 == 0){
				buy();
			}
			// Gold is read only when nothing was bought, so a buy logs nothing more. The else log
			// runs when the item is already owned and gold covers the price.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}
			else
			{
			Debug.Log("มีไอเท็มพิเศษยุแล้ว" + classPlayerStatObj.itemcombine1);
			}
	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine1 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีไอเท็มพิเศษยุ" + classPlayerStatObj.itemcombine1 );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}

}
