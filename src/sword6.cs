/*
 * This handles a mouse press on this object. When classPlayerStatObj.sword6 equals 1, it makes
 * usesword6 the only weapon use flag set to 1, and the sprite components pick that up on their
 * next Update. Otherwise it only logs a message.
 */
using UnityEngine;

public class sword6 : MonoBehaviour {

    /// <summary>
    /// This must be assigned, because it is both read and written on each click.
    /// </summary>
    public PlayerStat classPlayerStatObj;

    /// <summary>
    /// Unity calls this on a mouse press over this GameObject's collider.
    /// </summary>
    private void OnMouseDown()
    {
        if (classPlayerStatObj.sword6 == 1)
        {
            // This sets usesword6 to 1 and the other 20 sword, axe and spear use flags to 0, so
            // only one weapon flag stays set. Armor, shield and head flags are untouched.
            classPlayerStatObj.usesword1 = 0;
            classPlayerStatObj.usesword2 = 0;
            classPlayerStatObj.usesword3 = 0;
            classPlayerStatObj.usesword4 = 0;
            classPlayerStatObj.usesword5 = 0;
            classPlayerStatObj.usesword6 = 1;
            classPlayerStatObj.usesword7 = 0;
            classPlayerStatObj.useaxe1 = 0;
            classPlayerStatObj.useaxe2 = 0;
            classPlayerStatObj.useaxe3 = 0;
            classPlayerStatObj.useaxe4 = 0;
            classPlayerStatObj.useaxe5 = 0;
            classPlayerStatObj.useaxe6 = 0;
            classPlayerStatObj.useaxe7 = 0;
            classPlayerStatObj.usespear1 = 0;
            classPlayerStatObj.usespear2 = 0;
            classPlayerStatObj.usespear3 = 0;
            classPlayerStatObj.usespear4 = 0;
            classPlayerStatObj.usespear5 = 0;
            classPlayerStatObj.usespear6 = 0;
            classPlayerStatObj.usespear7 = 0;
            Debug.Log("ใส่แล้ว");
        }
        else
        {
            //ใช้ไม่ได้เด้อ
            Debug.Log("ใช้ไม่ได้");
        }
    }
}
