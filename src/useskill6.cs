/*
 * Clicking always shows this skill's name and detail; the skill is selected only when PlayerStat
 * holds at least one of both monster5 and monster6, otherwise the unlock hint appears.
 */
using UnityEngine;
using UnityEngine.UI;


public class useskill6 : MonoBehaviour
{

    public PlayerStat classPlayerStatObj;

    public Text nameskill;
    public string nameskilltext;
    public Text detailskill;
    public string detailskilltext;
    public Text howtounlock;
    public string howtounlocktext;


    void OnMouseDown()
    {

        // Both counts must be at least 1: monster5 of 3 with monster6 of 0 still fails.
        if (classPlayerStatObj.monster5 >= 1 && classPlayerStatObj.monster6 >= 1)
        {


            nameskill.text = "Skill :" + nameskilltext;
            detailskill.text = "Detail :" + detailskilltext;
            howtounlock.text = "Used";

            // Only myskill6 ends at 1, replacing whichever skill was selected before.
            classPlayerStatObj.myskill1 = 0;
            classPlayerStatObj.myskill2 = 0;
            classPlayerStatObj.myskill3 = 0;
            classPlayerStatObj.myskill4 = 0;
            classPlayerStatObj.myskill5 = 0;
            classPlayerStatObj.myskill6 = 1;
            classPlayerStatObj.myskill7 = 0;
        }
        else
        {
            // The flags stay as they were, so the earlier selection is kept.
            nameskill.text = "Skill :" + nameskilltext;
            detailskill.text = "Detail :" + detailskilltext;
            howtounlock.text = howtounlocktext;

        }
    }
}
