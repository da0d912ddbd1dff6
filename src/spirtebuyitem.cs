/*
 * Every frame, this sets one sprite on this GameObject from the use flags on a shared PlayerStat,
 * checking six equipment groups in turn: sword, axe, spear, armor, shield, then head. The per-slot
 * components each read one group, but this one puts every group on a single renderer, so the order
 * of the checks decides which item shows. It also writes a log line each frame for every flag
 * found equal to 1.
 */
using UnityEngine;

public class spirtebuyitem : MonoBehaviour {

    /// <summary>
    /// This is the shared stat object read every frame; it must be assigned in the Inspector.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    //sword
    public Sprite sword1;
    /// <summary>
    /// There are seven sprites per group, each matched by name and number to a use flag; the group
    /// comments mark where each set starts.
    /// </summary>
    public Sprite sword2;
    public Sprite sword3;
    public Sprite sword4;
    public Sprite sword5;
    public Sprite sword6;
    public Sprite sword7;

    //axe
    public Sprite axe1;
    public Sprite axe2;
    public Sprite axe3;
    public Sprite axe4;
    public Sprite axe5;
    public Sprite axe6;
    public Sprite axe7;

    //spear
    public Sprite spear1;
    public Sprite spear2;
    public Sprite spear3;
    public Sprite spear4;
    public Sprite spear5;
    public Sprite spear6;
    public Sprite spear7;

    //armor
    public Sprite armor1;
    public Sprite armor2;
    public Sprite armor3;
    public Sprite armor4;
    public Sprite armor5;
    public Sprite armor6;
    public Sprite armor7;

    //shield
    public Sprite shield1;
    /// <summary>
    /// Each shield sprite appears only when its useshield flag is 1 and no head flag is set, since
    /// head checks run after shield checks.
    /// </summary>
    public Sprite shield2;
    public Sprite shield3;
    public Sprite shield4;
    public Sprite shield5;
    public Sprite shield6;
    public Sprite shield7;

    //head
    public Sprite head1;
    public Sprite head2;
    public Sprite head3;
    public Sprite head4;
    public Sprite head5;
    public Sprite head6;
    public Sprite head7;

	// Update is called once per frame
	void Update () {
        // All 42 checks are independent ifs, so any flag equal to 1 overwrites the sprite, and the
        // last set flag in check order decides the result. For example, if usesword6 is 1 after a
        // click and usearmor3 is also 1, the sword6 sprite is assigned first and then replaced by
        // armor3, so armor3 renders.
        if (classPlayerStatObj.usesword1 == 1)
        {
            // This needs a SpriteRenderer on this GameObject, which is looked up again at each
            // assignment.
            gameObject.GetComponent<SpriteRenderer>().sprite = sword1;
            // The message is logged on every frame while the flag stays 1, not only when the
            // sprite actually changes, so each matching flag produces one message per frame.
            Debug.Log("เปลี่ยนแล้ว");
        }
         if (classPlayerStatObj.usesword2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword2;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usesword3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword3;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usesword4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword4;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usesword5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword5;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usesword6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword6;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usesword7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword7;
            Debug.Log("เปลี่ยนแล้ว");
        }
        // Axe flags follow the swords, so a set axe flag takes precedence over any set sword flag.
        if (classPlayerStatObj.useaxe1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe1;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useaxe2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe2;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useaxe3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe3;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useaxe4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe4;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useaxe5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe5;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useaxe6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe6;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useaxe7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe7;
            Debug.Log("เปลี่ยนแล้ว");
        }
        // Spear flags are the last weapon group; after them, only armor, shield and head flags can
        // still change the sprite.
        if (classPlayerStatObj.usespear1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear1;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usespear2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear2;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usespear3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear3;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usespear4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear4;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usespear5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear5;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usespear6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear6;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usespear7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear7;
            Debug.Log("เปลี่ยนแล้ว");
        }
        //armor

        if (classPlayerStatObj.usearmor1 == 1)
        {
            // From the armor group onward, a set flag replaces whichever weapon sprite the earlier
            // checks assigned in this frame.
            gameObject.GetComponent<SpriteRenderer>().sprite = armor1;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usearmor2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor2;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usearmor3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor3;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usearmor4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor4;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usearmor5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor5;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usearmor6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor6;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usearmor7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor7;
            Debug.Log("เปลี่ยนแล้ว");
        }


        //shield
        if (classPlayerStatObj.useshield1 == 1)
        {
            // Shield flags are checked after armor, so with usearmor2 and useshield4 both 1, the
            // renderer ends on shield4.
            gameObject.GetComponent<SpriteRenderer>().sprite = shield1;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useshield2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield2;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useshield3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield3;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useshield4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield4;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useshield5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield5;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useshield6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield6;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.useshield7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield7;
            Debug.Log("เปลี่ยนแล้ว");
        }


        //head
        if (classPlayerStatObj.usehead1 == 1)
        {
            // Head flags are checked last of all, so any set head flag decides the sprite
            // regardless of the weapon, armor and shield flags.
            gameObject.GetComponent<SpriteRenderer>().sprite = head1;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usehead2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head2;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usehead3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head3;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usehead4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head4;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usehead5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head5;
            Debug.Log("เปลี่ยนแล้ว");
        }
        if (classPlayerStatObj.usehead6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head6;
            Debug.Log("เปลี่ยนแล้ว");
        }
        // This is the final check, so usehead7 outranks every other flag. If no flag at all is 1,
        // the sprite keeps whatever it had from earlier frames or from the Inspector.
        if (classPlayerStatObj.usehead7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head7;
            Debug.Log("เปลี่ยนแล้ว");
        }
    }
}
