/*
 * Every frame, this shows the head sprite whose use flag on the shared PlayerStat equals 1 on this
 * GameObject's SpriteRenderer. If no head flag is 1, the sprite is left alone.
 */
using UnityEngine;

public class msprite3 : MonoBehaviour
{
    /// <summary>
    /// This must be assigned; its seven head use flags are read each frame.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    public Sprite head1;
    public Sprite head2;
    public Sprite head3;
    public Sprite head4;
    public Sprite head5;
    public Sprite head6;
    public Sprite head7;

    // Update is called once per frame
    void Update()
    {
        // Each if runs regardless of the previous ones, so if usehead1 and usehead4 are both 1,
        // head1 is set and then replaced by head4.
        if (classPlayerStatObj.usehead1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head1;
        }
        if (classPlayerStatObj.usehead2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head2;
        }
        if (classPlayerStatObj.usehead3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head3;
        }
        if (classPlayerStatObj.usehead4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head4;
        }
        if (classPlayerStatObj.usehead5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head5;
        }
        if (classPlayerStatObj.usehead6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head6;
        }
        if (classPlayerStatObj.usehead7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = head7;
        }

    }
}
