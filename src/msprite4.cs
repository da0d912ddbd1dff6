/*
 * Every frame, this copies the shield choice held in the shared PlayerStat into this GameObject's
 * SpriteRenderer, using the shield sprite whose use flag equals 1.
 */
using UnityEngine;

public class msprite4 : MonoBehaviour
{
    /// <summary>
    /// This must be assigned in the Inspector, because the shield use flags are read from it every
    /// frame.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    public Sprite shield1;
    public Sprite shield2;
    public Sprite shield3;
    public Sprite shield4;
    public Sprite shield5;
    public Sprite shield6;
    public Sprite shield7;


    // Update is called once per frame
    void Update()
    {
        // The checks do not stop at the first match: when several shield flags equal 1, the last
        // in order 1 to 7 sets the sprite. With none set, the previous sprite remains.
        if (classPlayerStatObj.useshield1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield1;
        }
        if (classPlayerStatObj.useshield2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield2;
        }
        if (classPlayerStatObj.useshield3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield3;
        }
        if (classPlayerStatObj.useshield4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield4;
        }
        if (classPlayerStatObj.useshield5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield5;
        }
        if (classPlayerStatObj.useshield6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield6;
        }
        if (classPlayerStatObj.useshield7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = shield7;
        }

    }
}
