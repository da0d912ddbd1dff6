/*
 * Clicking always shows this skill's name and detail; the skill is selected only when PlayerStat's
 * monster2 count reaches 10, otherwise the unlock hint text is shown.
 */
using UnityEngine;
using UnityEngine.UI;


public class useskill2 : MonoBehaviour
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

        // The check is inclusive: a monster2 of 10 selects the skill, while 9 only shows the hint.
        if (classPlayerStatObj.monster2 >= 10)
        {
            nameskill.text = "Skill :" + nameskilltext;
            detailskill.text = "Detail :" + detailskilltext;
            howtounlock.text = "Used";
            // Clearing the other six flags keeps exactly one myskill set to 1.
            classPlayerStatObj.myskill1 = 0;
            classPlayerStatObj.myskill2 = 1;
            classPlayerStatObj.myskill3 = 0;
            classPlayerStatObj.myskill4 = 0;
            classPlayerStatObj.myskill5 = 0;
            classPlayerStatObj.myskill6 = 0;
            classPlayerStatObj.myskill7 = 0;
        }
        else
        {
            // No flags change here, so the earlier selection stays as it was.
            nameskill.text = "Skill :" + nameskilltext;
            detailskill.text = "Detail :" + detailskilltext;
            howtounlock.text = howtounlocktext;
        }
    }
}
