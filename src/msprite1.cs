/*
 * Each frame, this component picks the weapon sprite shown on this GameObject's SpriteRenderer
 * from the sword, axe and spear use flags on a shared PlayerStat object. It only reads those
 * flags. Click handlers such as sword6 and sword7 write them, so the displayed sprite follows
 * whichever flag is set without any direct call between the components.
 */
using UnityEngine;

public class msprite1 : MonoBehaviour
{

    /// <summary>
    /// This is the shared stat object whose use flags are read every frame; it must be assigned in
    /// the Inspector, because Update dereferences it unconditionally.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    /// <summary>
    /// These sprites are assigned in the Inspector, and each one pairs with the use flag of the
    /// same name and number.
    /// </summary>
    public Sprite sword1;
    public Sprite sword2;
    public Sprite sword3;
    public Sprite sword4;
    public Sprite sword5;
    public Sprite sword6;
    public Sprite sword7;
    public Sprite axe1;
    public Sprite axe2;
    public Sprite axe3;
    public Sprite axe4;
    public Sprite axe5;
    public Sprite axe6;
    public Sprite axe7;
    public Sprite spear1;
    public Sprite spear2;
    public Sprite spear3;
    public Sprite spear4;
    public Sprite spear5;
    public Sprite spear6;
    public Sprite spear7;


    // Update is called once per frame
    void Update()
    {
        // The checks are independent ifs rather than else-ifs, so every flag equal to 1 writes the
        // sprite in turn and the last one checked wins. If usesword2 and useaxe1 are both 1, the
        // frame ends showing axe1. If no flag equals 1, the sprite is left as it was.
        if (classPlayerStatObj.usesword1 == 1)
        {
            // This needs a SpriteRenderer on the same GameObject, which is fetched again for each
            // assignment.
            gameObject.GetComponent<SpriteRenderer>().sprite = sword1;
        }
        if (classPlayerStatObj.usesword2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword2;
        }
        if (classPlayerStatObj.usesword3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword3;
        }
        if (classPlayerStatObj.usesword4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword4;
        }
        if (classPlayerStatObj.usesword5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword5;
        }
        if (classPlayerStatObj.usesword6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword6;
        }
        if (classPlayerStatObj.usesword7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = sword7;
        }
        if (classPlayerStatObj.useaxe1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe1;
        }
        if (classPlayerStatObj.useaxe2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe2;
        }
        if (classPlayerStatObj.useaxe3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe3;
        }
        if (classPlayerStatObj.useaxe4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe4;
        }
        if (classPlayerStatObj.useaxe5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe5;
        }
        if (classPlayerStatObj.useaxe6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe6;
        }
        if (classPlayerStatObj.useaxe7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = axe7;
        }
        if (classPlayerStatObj.usespear1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear1;
        }
        if (classPlayerStatObj.usespear2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear2;
        }
        if (classPlayerStatObj.usespear3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear3;
        }
        if (classPlayerStatObj.usespear4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear4;
        }
        if (classPlayerStatObj.usespear5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear5;
        }
        if (classPlayerStatObj.usespear6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear6;
        }
        // Spear flags are checked last, so a set spear flag overrides any set sword or axe flag in
        // the same frame.
        if (classPlayerStatObj.usespear7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = spear7;
        }

    }
}
