/*
 * Each frame, this shows the selected skill. The skill flag on the shared PlayerStat that equals 1
 * picks both the sprite on this GameObject's SpriteRenderer and the name and detail strings
 * written into two UI Text labels. Those strings come from Inspector fields paired by number with
 * the sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class msprite5 : MonoBehaviour
{

    /// <summary>
    /// This must be assigned, along with both Text fields, because all three are dereferenced
    /// whenever a skill flag is 1.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    public Sprite smyskill1;
    public Sprite smyskill2;
    public Sprite smyskill3;
    public Sprite smyskill4;
    public Sprite smyskill5;
    public Sprite smyskill6;
    public Sprite smyskill7;

    /// <summary>
    /// These labels are overwritten every frame that a skill flag is set; with no flag set, they
    /// keep their previous text.
    /// </summary>
    public Text nameskill;
    public Text detailskill;

    /// <summary>
    /// This text is appended after the fixed prefixes, so a nameskilltext1 of Fire gives "Skill
    /// :Fire" with no space after the colon.
    /// </summary>
    public string nameskilltext1;
    public string detailskilltext1;
    public string nameskilltext2;
    public string detailskilltext2;
    public string nameskilltext3;
    public string detailskilltext3;
    public string nameskilltext4;
    public string detailskilltext4;
    public string nameskilltext5;
    public string detailskilltext5;
    public string nameskilltext6;
    public string detailskilltext6;
    public string nameskilltext7;
    public string detailskilltext7;

    // Update is called once per frame
    void Update()
    {
        // These are independent ifs, so with myskill2 and myskill6 both 1, the sprite and both
        // labels end on skill 6's values. Because each block sets all three together, the sprite
        // and labels come from the same skill number.
        if (classPlayerStatObj.myskill1 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill1;
            nameskill.text = "Skill :" + nameskilltext1;
            detailskill.text = "Detail :" + detailskilltext1;
        }
        if (classPlayerStatObj.myskill2 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill2;
            nameskill.text = "Skill :" + nameskilltext2;
            detailskill.text = "Detail :" + detailskilltext2;
        }
        if (classPlayerStatObj.myskill3 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill3;
            nameskill.text = "Skill :" + nameskilltext3;
            detailskill.text = "Detail :" + detailskilltext3;
        }
        if (classPlayerStatObj.myskill4 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill4;
            nameskill.text = "Skill :" + nameskilltext4;
            detailskill.text = "Detail :" + detailskilltext4;
        }
        if (classPlayerStatObj.myskill5 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill5;
            nameskill.text = "Skill :" + nameskilltext5;
            detailskill.text = "Detail :" + detailskilltext5;
        }
        if (classPlayerStatObj.myskill6 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill6;
            nameskill.text = "Skill :" + nameskilltext6;
            detailskill.text = "Detail :" + detailskilltext6;
        }
        if (classPlayerStatObj.myskill7 == 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = smyskill7;
            nameskill.text = "Skill :" + nameskilltext7;
            detailskill.text = "Detail :" + detailskilltext7;
        }

    }
}
