/*
 * Every frame, this sets this GameObject's sprite to the armor sprite whose use flag on the shared
 * PlayerStat equals 1, and leaves it unchanged when no flag does.
 */
using UnityEngine;

public class msprite2 : MonoBehaviour
{
    /// <summary>
    /// This must be assigned in the Inspector, because Update reads it every frame without a check.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    public Sprite armor1;
    public Sprite armor2;
    public Sprite armor3;
    public Sprite armor4;
    public Sprite armor5;
    public Sprite armor6;
    public Sprite armor7;

    // Update is called once per frame
    void Update()
    {
        // The checks are independent, so when several armor flags are set, the highest-numbered
        // one is assigned last and stays; with usearmor2 and usearmor5 both 1, armor5 shows.
        if (classPlayerStatObj.usearmor1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor1;
        }
        if (classPlayerStatObj.usearmor2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor2;
        }
        if (classPlayerStatObj.usearmor3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor3;
        }
        if (classPlayerStatObj.usearmor4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor4;
        }
        if (classPlayerStatObj.usearmor5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor5;
        }
        if (classPlayerStatObj.usearmor6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor6;
        }
        if (classPlayerStatObj.usearmor7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = armor7;
        }
    }
}
