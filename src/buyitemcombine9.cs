using UnityEngine;


/// <summary>
/// Shop item that can be bought once. classPlayerStatObj must be assigned in the inspector, or a
/// click throws.
/// </summary>
public class buyitemcombine9: MonoBehaviour {
//Reference script
    public PlayerStat classPlayerStatObj;

//Price for buy
    public  int price = 1000;

    void OnMouseDown(){
        // Buys only while itemcombine9 is 0. A price equal to Goldz is allowed and leaves 0 gold.
        if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.itemcombine9 == 0){
            buy();
        }
        // This check runs only when nothing was bought, so a purchase that leaves less than price
        // logs nothing more.
        else if (price > classPlayerStatObj.Goldz)
        {
            cantbuy();
        }else{
            Debug.Log("มีไอเท็มพิเศษยุแล้ว" + classPlayerStatObj.itemcombine9);
        }
    }

    void buy()
    {
        classPlayerStatObj.Goldz = classPlayerStatObj.Goldz - price;
        classPlayerStatObj.itemcombine9 = classPlayerStatObj.itemcombine9 + 1;
        Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีไอเท็มพิเศษยุ" + classPlayerStatObj.itemcombine9);
    }
    void cantbuy()
    {
        Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
    }
	
	
}
