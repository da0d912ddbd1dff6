using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Diamond shop entry. A click always shows the item's name, detail and price. It buys one diamond
/// whenever gold covers the price, with no cap, so each click while gold lasts adds one more to
/// itemcombine3.
/// </summary>
public class buydiamond : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public Text nameitem;
	public string namedetail;
	public Text detailitem;
	public string detailitemtext;
	public Text detail;
	/// <summary>
	/// Default only. The value set in the Inspector on the scene object takes precedence over this
	/// initializer.
	/// </summary>
	public int price = 100000;


	void OnMouseDown(){			
			

			nameitem.text = "Name :" + namedetail;
			detailitem.text = "Detail :" + detailitemtext;
			detail.text = "Price :" + price + " Goldz ";
			// The purchase is not limited by any count. With 250000 gold at price 100000, two
			// clicks buy two diamonds and leave 50000.
			if(price <= classPlayerStatObj.Goldz){
				buy();
			}
			// This check reads gold after any purchase above. With 150000 gold, one buy leaves
			// 50000, so this branch also runs on the same click. It only rewrites the price text
			// set above, so the panel looks the same either way.
			if(price > classPlayerStatObj.Goldz){
				detail.text = "Price :" + price + " Goldz ";
			}
	}

	/// <summary>
	/// Deducts the price and adds one unit. Callers must check gold first, because nothing here
	/// stops Goldz from going below zero.
	/// </summary>
	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.itemcombine3 ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีเพรช" + classPlayerStatObj.itemcombine3 );
	}
	/// <summary>
	/// Nothing in this class calls this method.
	/// </summary>
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}

}





/// <summary>
/// Writes the whole in-memory inventory to PlayerPrefs on click. Every key string here has to match
/// the key used wherever these values are read back. A renamed key is read as its default, and the
/// player would lose that item.
/// </summary>
public class buyitem : MonoBehaviour {

	public PlayerStat classPlayerStatObj;

	void OnMouseDown(){
		// Gold is stored under the lower-case key "goldz", while the field is Goldz. Key lookup is
		// case-sensitive, so any reader must use this exact spelling.
		PlayerPrefs.SetInt("goldz", classPlayerStatObj.Goldz);
			PlayerPrefs.SetInt("potion", classPlayerStatObj.Potion);
			PlayerPrefs.SetInt("ManaPotion", classPlayerStatObj.ManaPotion);
			PlayerPrefs.SetInt("stunskill", classPlayerStatObj.stunskill);
			PlayerPrefs.SetInt("defstunskill", classPlayerStatObj.defstunskill);

			PlayerPrefs.SetInt("armor1", classPlayerStatObj.armor1);
			PlayerPrefs.SetInt("armor2", classPlayerStatObj.armor2);
			PlayerPrefs.SetInt("armor3", classPlayerStatObj.armor3);
			PlayerPrefs.SetInt("armor4", classPlayerStatObj.armor4);
			PlayerPrefs.SetInt("armor5", classPlayerStatObj.armor5);
			PlayerPrefs.SetInt("armor6", classPlayerStatObj.armor6);
			PlayerPrefs.SetInt("armor7", classPlayerStatObj.armor7);
			PlayerPrefs.SetInt("shield1", classPlayerStatObj.shield1);
			PlayerPrefs.SetInt("shield2", classPlayerStatObj.shield2);
			PlayerPrefs.SetInt("shield3", classPlayerStatObj.shield3);
			PlayerPrefs.SetInt("shield4", classPlayerStatObj.shield4);
			PlayerPrefs.SetInt("shield5", classPlayerStatObj.shield5);
			PlayerPrefs.SetInt("shield6", classPlayerStatObj.shield6);
			PlayerPrefs.SetInt("shield7", classPlayerStatObj.shield7);
			PlayerPrefs.SetInt("head1", classPlayerStatObj.head1);
			PlayerPrefs.SetInt("head2", classPlayerStatObj.head2);
			PlayerPrefs.SetInt("head3", classPlayerStatObj.head3);
			PlayerPrefs.SetInt("head4", classPlayerStatObj.head4);
			PlayerPrefs.SetInt("head5", classPlayerStatObj.head5);
			PlayerPrefs.SetInt("head6", classPlayerStatObj.head6);
			PlayerPrefs.SetInt("head7", classPlayerStatObj.head7);
			PlayerPrefs.SetInt("sword1", classPlayerStatObj.sword1);
			PlayerPrefs.SetInt("sword2", classPlayerStatObj.sword2);
			PlayerPrefs.SetInt("sword3", classPlayerStatObj.sword3);
			PlayerPrefs.SetInt("sword4", classPlayerStatObj.sword4);
			PlayerPrefs.SetInt("sword5", classPlayerStatObj.sword5);
			PlayerPrefs.SetInt("sword6", classPlayerStatObj.sword6);
			PlayerPrefs.SetInt("sword7", classPlayerStatObj.sword7);
			PlayerPrefs.SetInt("axe1", classPlayerStatObj.axe1);
			PlayerPrefs.SetInt("axe2", classPlayerStatObj.axe2);
			PlayerPrefs.SetInt("axe3", classPlayerStatObj.axe3);
			PlayerPrefs.SetInt("axe4", classPlayerStatObj.axe4);
			PlayerPrefs.SetInt("axe5", classPlayerStatObj.axe5);
			PlayerPrefs.SetInt("axe6", classPlayerStatObj.axe6);
			PlayerPrefs.SetInt("axe7", classPlayerStatObj.axe7);
			PlayerPrefs.SetInt("spear1", classPlayerStatObj.spear1);
			PlayerPrefs.SetInt("spear2", classPlayerStatObj.spear2);
			PlayerPrefs.SetInt("spear3", classPlayerStatObj.spear3);
			PlayerPrefs.SetInt("spear4", classPlayerStatObj.spear4);
			PlayerPrefs.SetInt("spear5", classPlayerStatObj.spear5);
			PlayerPrefs.SetInt("spear6", classPlayerStatObj.spear6);
			PlayerPrefs.SetInt("spear7", classPlayerStatObj.spear7);

			PlayerPrefs.SetInt("necklace1", classPlayerStatObj.necklace1);
			PlayerPrefs.SetInt("necklace2", classPlayerStatObj.necklace2);
			PlayerPrefs.SetInt("necklace3", classPlayerStatObj.necklace3);
			PlayerPrefs.SetInt("necklace4", classPlayerStatObj.necklace4);
			PlayerPrefs.SetInt("necklace5", classPlayerStatObj.necklace5);
			PlayerPrefs.SetInt("necklace6", classPlayerStatObj.necklace6);
			PlayerPrefs.SetInt("necklace7", classPlayerStatObj.necklace7);

			PlayerPrefs.SetInt("itemcombine1", classPlayerStatObj.itemcombine1);
			PlayerPrefs.SetInt("itemcombine2", classPlayerStatObj.itemcombine2);
			PlayerPrefs.SetInt("itemcombine3", classPlayerStatObj.itemcombine3);
			PlayerPrefs.SetInt("itemcombine4", classPlayerStatObj.itemcombine4);
			PlayerPrefs.SetInt("itemcombine5", classPlayerStatObj.itemcombine5);
			PlayerPrefs.SetInt("itemcombine6", classPlayerStatObj.itemcombine6);
			PlayerPrefs.SetInt("itemcombine7", classPlayerStatObj.itemcombine7);
			PlayerPrefs.SetInt("itemcombine8", classPlayerStatObj.itemcombine8);
			PlayerPrefs.SetInt("itemcombine9", classPlayerStatObj.itemcombine9);
			PlayerPrefs.SetInt("itemcombine10", classPlayerStatObj.itemcombine10);

			// Flushes the values set above to storage at once. Without this, they are written only
			// when Unity saves PlayerPrefs on a normal quit, and a crash would lose the purchase.
			PlayerPrefs.Save();
		}
}

/// <summary>
/// Hides the shop entry for each piece of equipment the player owns, and shows it again when the
/// flag is cleared. Every GameObject field must be assigned, or Update throws on the first flag it
/// reaches.
/// </summary>
public class ihaveit : MonoBehaviour {

    public PlayerStat classPlayerStatObj;
    public GameObject iarmor1;
    public GameObject iarmor2;
    public GameObject iarmor3;
    public GameObject iarmor4;
    public GameObject iarmor5;
    public GameObject iarmor6;
    public GameObject iarmor7;

    public GameObject ihead1;
    public GameObject ihead2;
    public GameObject ihead3;
    public GameObject ihead4;
    public GameObject ihead5;
    public GameObject ihead6;
    public GameObject ihead7;

    public GameObject ishield1;
    public GameObject ishield2;
    public GameObject ishield3;
    public GameObject ishield4;
    public GameObject ishield5;
    public GameObject ishield6;
    public GameObject ishield7;

    public GameObject isword1;
    public GameObject isword2;
    public GameObject isword3;
    public GameObject isword4;
    public GameObject isword5;
    public GameObject isword6;
    public GameObject isword7;

    public GameObject ispear1;
    public GameObject ispear2;
    public GameObject ispear3;
    public GameObject ispear4;
    public GameObject ispear5;
    public GameObject ispear6;
    public GameObject ispear7;

    public GameObject iaxe1;
    public GameObject iaxe2;
    public GameObject iaxe3;
    public GameObject iaxe4;
    public GameObject iaxe5;
    public GameObject iaxe6;
    public GameObject iaxe7;

	/// <summary>
	/// Runs every frame, so shop entries follow the flags without any event wiring. Only the values
	/// 1 and 0 are acted on. Any other value leaves the entry in whatever state it last had.
	/// </summary>
	void Update () {
		
        
        // The hide checks run before the show checks. Because 1 and 0 exclude each other, each
        // entry gets at most one SetActive call per frame, and the order does not change the
        // result.
        if (classPlayerStatObj.armor1 == 1) {
        iarmor1.SetActive(false);
        }
        if (classPlayerStatObj.armor2 == 1) {
            iarmor2.SetActive(false);
        }
        if (classPlayerStatObj.armor3 == 1) {
            iarmor3.SetActive(false);
        }
        if (classPlayerStatObj.armor4 == 1) {
            iarmor4.SetActive(false);
        }
        if (classPlayerStatObj.armor5 == 1) {
            iarmor5.SetActive(false);
        }
        if (classPlayerStatObj.armor6 == 1) {
            iarmor6.SetActive(false);
        }
        if (classPlayerStatObj.armor7 == 1) {
            iarmor7.SetActive(false);
        }

        if (classPlayerStatObj.armor1 == 0){
        iarmor1.SetActive(true);
        }
        if (classPlayerStatObj.armor2 == 0) {
            iarmor2.SetActive(true);
        }
        if (classPlayerStatObj.armor3 == 0) {
            iarmor3.SetActive(true);
        }
        if (classPlayerStatObj.armor4 == 0) {
            iarmor4.SetActive(true);
        }
        if (classPlayerStatObj.armor5 == 0) {
            iarmor5.SetActive(true);
        }
        if (classPlayerStatObj.armor6 == 0) {
            iarmor6.SetActive(true);
        }
        if (classPlayerStatObj.armor7 == 0) {
            iarmor7.SetActive(true);
        }

        if (classPlayerStatObj.head1 == 1) {
            ihead1.SetActive(false);
        }
        if (classPlayerStatObj.head2 == 1) {
            ihead2.SetActive(false);
        }
        if (classPlayerStatObj.head3 == 1) {
            ihead3.SetActive(false);
        }
        if (classPlayerStatObj.head4 == 1) {
            ihead4.SetActive(false);
        }
        if (classPlayerStatObj.head5 == 1) {
            ihead5.SetActive(false);
        }
        if (classPlayerStatObj.head6 == 1) {
            ihead6.SetActive(false);
        }
        if (classPlayerStatObj.head7 == 1) {
            ihead7.SetActive(false);
        }

        if (classPlayerStatObj.head1 == 0){
            ihead1.SetActive(true);
        }
        if (classPlayerStatObj.head2 == 0){
            ihead2.SetActive(true);
        }
        if (classPlayerStatObj.head3 == 0){
            ihead3.SetActive(true);
        }
        if (classPlayerStatObj.head4 == 0){
            ihead4.SetActive(true);
        }
        if (classPlayerStatObj.head5 == 0){
            ihead5.SetActive(true);
        }
        if (classPlayerStatObj.head6 == 0) {
            ihead6.SetActive(true);
        }
        if (classPlayerStatObj.head7 == 0){
            ihead7.SetActive(true);
        }

        if (classPlayerStatObj.shield1 == 1) {
            ishield1.SetActive(false);
        }
        if (classPlayerStatObj.shield2 == 1){
            ishield2.SetActive(false);
        }
        if (classPlayerStatObj.shield3 == 1){
            ishield3.SetActive(false);
        }
        if (classPlayerStatObj.shield4 == 1) {
            ishield4.SetActive(false);
        }
        if (classPlayerStatObj.shield5 == 1) {
            ishield5.SetActive(false);
        }
        if (classPlayerStatObj.shield6 == 1) {
            ishield6.SetActive(false);
        }
        if (classPlayerStatObj.shield7 == 1) {
            ishield7.SetActive(false);
        }
        
        if (classPlayerStatObj.shield1 == 0) {
            ishield1.SetActive(true);
        }
        if (classPlayerStatObj.shield2 == 0) {
            ishield2.SetActive(true);
        }
        if (classPlayerStatObj.shield3 == 0) {
            ishield3.SetActive(true);
        }
        if (classPlayerStatObj.shield4 == 0) {
            ishield4.SetActive(true);
        }
        if (classPlayerStatObj.shield5 == 0) {
            ishield5.SetActive(true);
        }
        if (classPlayerStatObj.shield6 == 0) {
            ishield6.SetActive(true);
        }
        if (classPlayerStatObj.shield7 == 0) {
            ishield7.SetActive(true);
        }        

        if (classPlayerStatObj.axe1 == 1) {
            iaxe1.SetActive(false);
        }
        if (classPlayerStatObj.axe2 == 1) {
            iaxe2.SetActive(false);
        }
        if (classPlayerStatObj.axe3 == 1) {
            iaxe3.SetActive(false);
        }
        if (classPlayerStatObj.axe4 == 1) {
            iaxe4.SetActive(false);
        }
        if (classPlayerStatObj.axe5 == 1) {
            iaxe5.SetActive(false);
        }
        if (classPlayerStatObj.axe6 == 1) {
            iaxe6.SetActive(false);
        }
        if (classPlayerStatObj.axe7 == 1) {
            iaxe7.SetActive(false);
        }

        if (classPlayerStatObj.axe1 == 0) {
            iaxe1.SetActive(true);
        }
        if (classPlayerStatObj.axe2 == 0) {
            iaxe2.SetActive(true);
        }
        if (classPlayerStatObj.axe3 == 0) {
            iaxe3.SetActive(true);
        }
        if (classPlayerStatObj.axe4 == 0) {
            iaxe4.SetActive(true);
        }
        if (classPlayerStatObj.axe5 == 0) {
            iaxe5.SetActive(true);
        }
        if (classPlayerStatObj.axe6 == 0) {
            iaxe6.SetActive(true);
        }
        if (classPlayerStatObj.axe7 == 0) {
            iaxe7.SetActive(true);
        }

        if (classPlayerStatObj.spear1 == 1) {
            ispear1.SetActive(false);
        }
        if (classPlayerStatObj.spear2 == 1) {
            ispear2.SetActive(false);
        }
        if (classPlayerStatObj.spear3 == 1) {
            ispear3.SetActive(false);
        }
        if (classPlayerStatObj.spear4 == 1) {
            ispear4.SetActive(false);
        }
        if (classPlayerStatObj.spear5 == 1) {
            ispear5.SetActive(false);
        }
        if (classPlayerStatObj.spear6 == 1) {
            ispear6.SetActive(false);
        }
        if (classPlayerStatObj.spear7 == 1) {
            ispear7.SetActive(false);
        }

        if (classPlayerStatObj.spear1 == 0) {
            ispear1.SetActive(true);
        }
        if (classPlayerStatObj.spear2 == 0) {
            ispear2.SetActive(true);
        }
        if (classPlayerStatObj.spear3 == 0) {
            ispear3.SetActive(true);
        }
        if (classPlayerStatObj.spear4 == 0) {
            ispear4.SetActive(true);
        }
        if (classPlayerStatObj.spear5 == 0) {
            ispear5.SetActive(true);
        }
        if (classPlayerStatObj.spear6== 0) {
            ispear6.SetActive(true);
        }
        if (classPlayerStatObj.spear7== 0) {
            ispear7.SetActive(true);
        }

        if (classPlayerStatObj.sword1 == 1) {
            isword1.SetActive(false);
        }
        if (classPlayerStatObj.sword2 == 1) {
            isword2.SetActive(false);
        }
        if (classPlayerStatObj.sword3 == 1) {
            isword3.SetActive(false);
        }
        if (classPlayerStatObj.sword4 == 1) {
            isword4.SetActive(false);
        }
        if (classPlayerStatObj.sword5 == 1) {
            isword5.SetActive(false);
        }
        if (classPlayerStatObj.sword6== 1) {
            isword6.SetActive(false);
        }
        if (classPlayerStatObj.sword7== 1) {
            isword7.SetActive(false);
        }

        if (classPlayerStatObj.sword1 == 0) {
            isword1.SetActive(true);
        }
        if (classPlayerStatObj.sword2 == 0) {
            isword2.SetActive(true);
        }
        if (classPlayerStatObj.sword3 == 0) {
            isword3.SetActive(true);
        }
        if (classPlayerStatObj.sword4 == 0) {
            isword4.SetActive(true);
        }
        if (classPlayerStatObj.sword5 == 0) {
            isword5.SetActive(true);
        }
        if (classPlayerStatObj.sword6== 0) {
            isword6.SetActive(true);
        }
        if (classPlayerStatObj.sword7== 0) {
            isword7.SetActive(true);
        }
    }

}

/// <summary>
/// Stun-defence skill entry, capped at maxdefstunskill. The purchase happens before the cap check,
/// so the click that reaches the cap shows "Max" straight away. With cap 3, count 2, gold 1500 and
/// price 1000, one click leaves count 3, gold 500 and the text "Max".
/// </summary>
public class buydefstun : MonoBehaviour {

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
			// Both conditions must hold. At the cap, no gold is taken even when the player can
			// afford it.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.defstunskill < classPlayerStatObj.maxdefstunskill){
				buy();
			}
			// This check runs only when nothing was bought. With 1500 gold at price 1000, a
			// successful buy leaves 500, and the "can't buy" log does not print on that click.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

			// "Max" replaces the price text only on exact equality with the cap. The log in the
			// else branch runs on every click that does not end at the cap.
			if(classPlayerStatObj.defstunskill == classPlayerStatObj.maxdefstunskill){
				max();
			}
			else
			{
			Debug.Log("มีมานายุแล้วแล้ว" + classPlayerStatObj.defstunskill);
			}


	}

	void buy(){
		classPlayerStatObj.Goldz -= price;
		classPlayerStatObj.defstunskill ++;
		Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีกันสตั้นยุ" + classPlayerStatObj.defstunskill );
	}
	void cantbuy(){
		Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz );
	}

	/// <summary>
	/// Redraws the name and detail so the panel stays complete when only the cap message changes.
	/// </summary>
	void max(){
			nameitem.text = "Name :" + namedetail;
			detailitem.text = "Detail :" + detailitemtext;
			detail.text = "Max";
	}

}



/// <summary>
/// Mana potion entry, capped at MaxManaPotion. It follows the same order as the other capped
/// entries: buy, then the gold-short log, then the cap display.
/// </summary>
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
			// Nothing is bought at the cap, even with enough gold.
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.ManaPotion < classPlayerStatObj.MaxManaPotion){
				buy();
			}
			// This check runs only when nothing was bought, so this log never follows a
			// successful purchase.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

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


/// <summary>
/// Health potion entry, capped at MaxPotion. It follows the same buy-then-check order as the mana
/// potion.
/// </summary>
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

			// Checked after the buy, so the potion that fills the stack also switches the panel to
			// "Max".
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

/// <summary>
/// Stun skill entry, capped at maxstunskill. It follows the same flow as the stun-defence entry.
/// </summary>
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
			if(price <= classPlayerStatObj.Goldz && classPlayerStatObj.stunskill < classPlayerStatObj.maxstunskill){
				buy();
			}
			// Gold is read only when nothing was bought. With 1500 gold at price 1000, the "can't
			// buy" log does not print on a click that bought.
			else if(price > classPlayerStatObj.Goldz){
				cantbuy();
			}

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

/// <summary>
/// Same one-time rule, applied to itemcombine2.
/// </summary>
public class buyitemcombine2 : MonoBehaviour {

	public PlayerStat classPlayerStatObj;
	public int price = 1000;

	void OnMouseDown(){		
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

/// <summary>
/// Same one-time rule, applied to itemcombine3. The diamond entry also increments this counter.
/// After a diamond purchase, itemcombine3 is no longer 0, so this entry will not sell.
/// </summary>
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
