/*
 * Turns a click on this object's collider into a shop entry that sells the item counted by sword3
 * for gold alone, with no material cost. OnMouseDown updates the three UI labels and refreshes the
 * PlayerStat counters from PlayerPrefs. It then picks one of three outcomes: buy, cantbuy, or a
 * log saying the item is already owned. buy subtracts the price and increments sword3 on the
 * shared PlayerStat object. The PlayerStat reference and the Text fields must be assigned in the
 * Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class buyweapon3 : MonoBehaviour
{
    /// <summary>
    /// This is the only route to the stats that this class reloads, tests and changes.
    /// </summary>
    public PlayerStat classPlayerStatObj;

    public Text nameitem;
    public string namedetail;

    public Text detailitem;
    public string detailitemtext;

    /// <summary>
    /// This label receives the "Price :" line built from price.
    /// </summary>
    public Text detail;
    /// <summary>
    /// The default of 1000 applies unless the Inspector sets another value. The same number is
    /// shown and charged.
    /// </summary>
    public int price = 1000;

    /// <summary>
    /// Unity calls this on each mouse press over this object's collider. Each call redraws the
    /// labels, reloads the stats and then decides the purchase.
    /// </summary>
    private void OnMouseDown()
    {
        // Written before the purchase test, so the details show on every click whatever the
        // outcome.
        nameitem.text = "Name :" + namedetail ;
        detailitem.text = "Detail :" + detailitemtext ;
        detail.text ="Price :" + price.ToString()+" Goldz ";
        // The current field value is the fallback for each GetInt, so unsaved keys leave fields as
        // they are and saved keys replace them.
        classPlayerStatObj.Potion = PlayerPrefs.GetInt("potion", classPlayerStatObj.Potion);
        classPlayerStatObj.ManaPotion = PlayerPrefs.GetInt("ManaPotion", classPlayerStatObj.ManaPotion);
        classPlayerStatObj.stunskill = PlayerPrefs.GetInt("stunskill", classPlayerStatObj.stunskill);
        classPlayerStatObj.defstunskill = PlayerPrefs.GetInt("defstunskill", classPlayerStatObj.defstunskill);



        // The refreshed gold feeds the price comparison below.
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

        

        // Only gold and ownership matter here. With price 1000, Goldz 1000 and sword3 0, equal
        // counts pass and buy runs.
        if (price <= classPlayerStatObj.Goldz && classPlayerStatObj.sword3 == 0)
        {
            buy();
        }
        // This check runs only when nothing was bought above, so a purchase logs nothing more.
        else if (price > classPlayerStatObj.Goldz)
        {
            // Gold is checked before ownership, so a short balance always gives this message, even
            // if sword3 is already non-zero.
            cantbuy();
        }

        else
        { 
            // This plain else covers gold at or above the price with sword3 non-zero, and it logs
            // that count.
            Debug.Log("มีดาบยุแล้ว"+ classPlayerStatObj.sword3);
        }

    }
    /// <summary>
    /// Runs only after OnMouseDown has confirmed enough gold and a sword3 count of zero.
    /// </summary>
    private void buy()
    {
        // Trace with price 1000: Goldz goes from 1000 to 0 and sword3 from 0 to 1. The next click
        // then lands in cantbuy, because gold is checked first.
        classPlayerStatObj.Goldz = classPlayerStatObj.Goldz - price;
        classPlayerStatObj.sword3 = classPlayerStatObj.sword3 + 1;
        // Logs the gold left and the new sword3 count.
        Debug.Log("ซื้อได้ เหลือเงิน" + classPlayerStatObj.Goldz + "มีดาบยุ" + classPlayerStatObj.sword3);
    }
    /// <summary>
    /// Only logs the current gold, with no change to any stat.
    /// </summary>
    private void cantbuy()
    {
        Debug.Log("ซื้อไม่ได้ เหลือเงิน" + classPlayerStatObj.Goldz);
    }
}
