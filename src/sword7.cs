/*
 * This handles a mouse press on this object. When classPlayerStatObj.sword7 equals 1, it makes
 * usesword7 the only weapon use flag set to 1, so the sprite components show sword7 from their
 * next Update. Otherwise it just logs a message.
 */
using UnityEngine;

public class sword7 : MonoBehaviour {

    /// <summary>
    /// This must be assigned, because the click handler reads the sword7 value and writes the use
    /// flags through it.
    /// </summary>
    public PlayerStat classPlayerStatObj;

    /// <summary>
    /// Unity calls this when the mouse is pressed over this GameObject's collider.
    /// </summary>
    private void OnMouseDown()
    {
        if (classPlayerStatObj.sword7 == 1)
        {
            // All 21 weapon use flags are written, with 1 only for usesword7, so a previously
            // chosen axe or spear is cleared. The armor, shield and head flags keep their values.
            classPlayerStatObj.usesword1 = 0;
            classPlayerStatObj.usesword2 = 0;
            classPlayerStatObj.usesword3 = 0;
            classPlayerStatObj.usesword4 = 0;
            classPlayerStatObj.usesword5 = 0;
            classPlayerStatObj.usesword6 = 0;
            classPlayerStatObj.usesword7 = 1;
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
