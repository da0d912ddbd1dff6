/*
 * Shows the clicked shop item's name, detail and price in three UI labels, then tries to sell it
 * for Goldz plus five itemcombine3. Each click reloads the PlayerStat counts from PlayerPrefs in
 * OnMouseDown before deciding anything. The outcome is buy() when gold, ownership of axe6 and
 * material all allow it, cantbuy() when gold is short, or a log line when axe6 is already nonzero.
 * The helper methods act only on the PlayerStat values that this reload has just set.
 */
using UnityEngine;
using UnityEngine.UI;

public class buyweapon13 : MonoBehaviour
{
    /// <summary>
    /// Holds every count read or changed here. It must be assigned before a click reaches the
    /// reload.
    /// </summary>
    public PlayerStat classPlayerStatObj;

    /// <summary>
    /// Receives "Name :" plus namedetail on each click. detailitem likewise receives "Detail :"
    /// plus detailitemtext.
    /// </summary>
    public Text nameitem;

    public string namedetail;

    public Text detailitem;

    public string detailitemtext;

    public Text detail;

    /// <summary>
    /// Goldz charged per purchase. The initializer value 1000 applies only if the component
    /// instance does not set its own.
    /// </summary>
    public int price = 1000;

    /// <summary>
    /// Runs on a mouse press over this object's collider. The three labels update on every click,
    /// whatever the purchase outcome.
    /// </summary>
    void OnMouseDown()
    {
        nameitem.text = "Name :" + namedetail;
        detailitem.text = "Detail :" + detailitemtext;
        detail.text = "Price :" + price + " Goldz ";
        //เรียกใช้ PlayerPrefs
        classPlayerStatObj.Potion = PlayerPrefs.GetInt("potion", classPlayerStatObj.Potion);
        // Each GetInt falls back to the field's present value when its key has never been stored,
        // so unsaved counts keep their in-memory value. Only Goldz, axe6 and itemcombine3 feed the
        // decision below.
        classPlayerStatObj.ManaPotion = PlayerPrefs.GetInt("ManaPotion", classPlayerStatObj.ManaPotion);
        classPlayerStatObj.stunskill = PlayerPrefs.GetInt("stunskill", classPlayerStatObj.stunskill);
        classPlayerStatObj.defstunskill = PlayerPrefs.GetInt("defstunskill", classPlayerStatObj.defstunskill);
        classPlayerStatObj.Goldz = PlayerPrefs.GetInt("goldz", classPlayerStatObj.Goldz);

        classPlayerStatObj.armor1 = PlayerPrefs.GetInt("armor1", classPlayerStatObj.armor1);
        classPlayerStatObj.armor2 = PlayerPrefs.GetInt("armor2", classPlayerStatObj.armor2);
        classPlayerStatObj.armor3 = PlayerPrefs.GetInt("armor3", classPlayerStatObj.armor3);
        classPlayerStatObj.armor4 = PlayerPrefs.GetInt("armor4", classPlayerStatObj.armor4);
        classPlayerStatObj.armor5 = PlayerPrefs.GetInt("armor5", classPlayerStatObj.armor5);
        classPlayerStatObj.armor6 = PlayerPrefs.GetInt("armor6", classPlayerStatObj.armor6);
        classPlayerStatObj.armor7 = PlayerPrefs.GetInt("armor7", classPlayerStatObj.armor7);
        classPlayerStatObj.shield1 = PlayerPrefs.GetInt("shield1", classPlayerStatObj.shield1);
        classPlayerStatObj.shield2 = PlayerPrefs.GetInt("shield2", classPlayerStatObj.shield2);
        classPlayerStatObj.shield3 = PlayerPrefs.GetInt("shield3", classPlayerStatObj.shield3);
        classPlayerStatObj.shield4 = PlayerPrefs.GetInt("shield4", classPlayerStatObj.shield4);
        classPlayerStatObj.shield5 = PlayerPrefs.GetInt("shield5", classPlayerStatObj.shield5);
        classPlayerStatObj.shield6 = PlayerPrefs.GetInt("shield6", classPlayerStatObj.shield6);
        classPlayerStatObj.shield7 = PlayerPrefs.GetInt("shield7", classPlayerStatObj.shield7);
        classPlayerStatObj.head1 = PlayerPrefs.GetInt("head1", classPlayerStatObj.head1);
        classPlayerStatObj.head2 = PlayerPrefs.GetInt("head2", classPlayerStatObj.head2);
        classPlayerStatObj.head3 = PlayerPrefs.GetInt("head3", classPlayerStatObj.head3);
        classPlayerStatObj.head4 = PlayerPrefs.GetInt("head4", classPlayerStatObj.head4);
        classPlayerStatObj.head5 = PlayerPrefs.GetInt("head5", classPlayerStatObj.head5);
        classPlayerStatObj.head6 = PlayerPrefs.GetInt("head6", classPlayerStatObj.head6);
        classPlayerStatObj.head7 = PlayerPrefs.GetInt("head7", classPlayerStatObj.head7);
        classPlayerStatObj.sword1 = PlayerPrefs.GetInt("sword1", classPlayerStatObj.sword1);
        classPlayerStatObj.sword2 = PlayerPrefs.GetInt("sword2", classPlayerStatObj.sword2);
        classPlayerStatObj.sword3 = PlayerPrefs.GetInt("sword3", classPlayerStatObj.sword3);
        classPlayerStatObj.sword4 = PlayerPrefs.GetInt("sword4", classPlayerStatObj.sword4);
        classPlayerStatObj.sword5 = PlayerPrefs.GetInt("sword5", classPlayerStatObj.sword5);
        classPlayerStatObj.sword6 = PlayerPrefs.GetInt("sword6", classPlayerStatObj.sword6);
        classPlayerStatObj.sword7 = PlayerPrefs.GetInt("sword7", classPlayerStatObj.sword7);
        classPlayerStatObj.axe1 = PlayerPrefs.GetInt("axe1", classPlayerStatObj.axe1);
        classPlayerStatObj.axe2 = PlayerPrefs.GetInt("axe2", classPlayerStatObj.axe2);
        classPlayerStatObj.axe3 = PlayerPrefs.GetInt("axe3", classPlayerStatObj.axe3);
        classPlayerStatObj.axe4 = PlayerPrefs.GetInt("axe4", classPlayerStatObj.axe4);
        classPlayerStatObj.axe5 = PlayerPrefs.GetInt("axe5", classPlayerStatObj.axe5);
        classPlayerStatObj.axe6 = PlayerPrefs.GetInt("axe6", classPlayerStatObj.axe6);
        classPlayerStatObj.axe7 = PlayerPrefs.GetInt("axe7", classPlayerStatObj.axe7);
        classPlayerStatObj.spear1 = PlayerPrefs.GetInt("spear1", classPlayerStatObj.spear1);
        classPlayerStatObj.spear2 = PlayerPrefs.GetInt("spear2", classPlayerStatObj.spear2);
        classPlayerStatObj.spear3 = PlayerPrefs.GetInt("spear3", classPlayerStatObj.spear3);
        classPlayerStatObj.spear4 = PlayerPrefs.GetInt("spear4", classPlayerStatObj.spear4);
        classPlayerStatObj.spear5 = PlayerPrefs.GetInt("spear5", classPlayerStatObj.spear5);
        classPlayerStatObj.spear6 = PlayerPrefs.GetInt("spear6", classPlayerStatObj.spear6);
        classPlayerStatObj.spear7 = PlayerPrefs.GetInt("spear7", classPlayerStatObj.spear7);
        classPlayerStatObj.necklace1 = PlayerPrefs.GetInt("necklace1", classPlayerStatObj.necklace1);
        classPlayerStatObj.necklace2 = PlayerPrefs.GetInt("necklace2", classPlayerStatObj.necklace2);
        classPlayerStatObj.necklace3 = PlayerPrefs.GetInt("necklace3", classPlayerStatObj.necklace3);
        classPlayerStatObj.necklace4 = PlayerPrefs.GetInt("necklace4", classPlayerStatObj.necklace4);
        classPlayerStatObj.necklace5 = PlayerPrefs.GetInt("necklace5", classPlayerStatObj.necklace5);
        classPlayerStatObj.necklace6 = PlayerPrefs.GetInt("necklace6", classPlayerStatObj.necklace6);
        classPlayerStatObj.necklace7 = PlayerPrefs.GetInt("necklace7", classPlayerStatObj.necklace7);
        classPlayerStatObj.itemcombine1 = PlayerPrefs.GetInt("itemcombine1", classPlayerStatObj.itemcombine1);
        classPlayerStatObj.itemcombine2 = PlayerPrefs.GetInt("itemcombine2", classPlayerStatObj.itemcombine2);
        classPlayerStatObj.itemcombine3 = PlayerPrefs.GetInt("itemcombine3", classPlayerStatObj.itemcombine3);
        classPlayerStatObj.itemcombine4 = PlayerPrefs.GetInt("itemcombine4", classPlayerStatObj.itemcombine4);
        classPlayerStatObj.itemcombine5 = PlayerPrefs.GetInt("itemcombine5", classPlayerStatObj.itemcombine5);
        classPlayerStatObj.itemcombine6 = PlayerPrefs.GetInt("itemcombine6", classPlayerStatObj.itemcombine6);
        classPlayerStatObj.itemcombine7 = PlayerPrefs.GetInt("itemcombine7", classPlayerStatObj.itemcombine7);
        classPlayerStatObj.itemcombine8 = PlayerPrefs.GetInt("itemcombine8", classPlayerStatObj.itemcombine8);
        classPlayerStatObj.itemcombine9 = PlayerPrefs.GetInt("itemcombine9", classPlayerStatObj.itemcombine9);
        classPlayerStatObj.itemcombine10 = PlayerPrefs.GetInt("itemcombine10", classPlayerStatObj.itemcombine10);
        // The threshold here is five itemcombine3. Example: Goldz 1200, axe6 0 and itemcombine3 7
        // lead to buy(), while itemcombine3 4 fails the test. Gold is checked before ownership, so
        // Goldz 300 with axe6 1 takes the cantbuy branch.
        if (price <= classPlayerStatObj.Goldz && classPlayerStatObj.axe6 == 0 && classPlayerStatObj.itemcombine3 >= 5)
            buy();
        // This check runs only when buy() did not. Too few itemcombine3 logs nothing.
        else if (price > classPlayerStatObj.Goldz)
            cantbuy();
        else if (classPlayerStatObj.axe6 != 0)
        {
            // Runs only when gold suffices and axe6 is already nonzero, and logs that count.
            Debug.Log("มีดาบยุแล้ว" + classPlayerStatObj.axe6);
        }
    }

    /// <summary>
    /// Adjusts the in-memory fields only, with no PlayerPrefs write. The next click's reload
    /// therefore reads whatever the keys hold at that point. It relies on the tests in OnMouseDown
    /// for gold, ownership and material.
    /// </summary>
    void buy()
    {
        // Consumes five itemcombine3. The >= 5 test keeps the result at 0 or above, for example 7
        // becomes 2.
        classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 - 5;
        // For example, 1200 minus 1000 leaves 200. The price <= Goldz test prevents a negative
        // balance for a non-negative price.
        classPlayerStatObj.Goldz = classPlayerStatObj.Goldz - price;
        // With axe6 now 1, the axe6 == 0 test blocks further purchases while the field keeps that
        // value.
        classPlayerStatObj.axe6= classPlayerStatObj.axe6+ 1;
        Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีดาบยุ" + classPlayerStatObj.axe6);
    }

    /// <summary>
    /// Logging only. No field or label changes here.
    /// </summary>
    void cantbuy()
    {
        // The Goldz shown is the value just reloaded, which is less than price.
        Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz);
    }

}
