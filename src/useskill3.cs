/*
 * Clicking always shows this skill's name and detail; the skill becomes the selected one only once
 * PlayerStat's monster30 count is at least 100, otherwise the unlock hint appears.
 */
using UnityEngine;
using UnityEngine.UI;



public class useskill3 : MonoBehaviour
{

    public PlayerStat classPlayerStatObj;

    public Text nameskill;
    public string nameskilltext;
    public Text detailskill;
    public string detailskilltext;
    public Text howtounlock;
    public string howtounlocktext;



    private void OnMouseDown()
    {

        // The check is inclusive: a monster30 of 100 selects the skill, while 99 falls through to
        // the hint.
        if (classPlayerStatObj.monster30 >= 100)
        {
            nameskill.text = "Skill :" + nameskilltext;
            detailskill.text = "Detail :" + detailskilltext;
            howtounlock.text = "Used";

            // Only myskill3 ends at 1, so any earlier selection is replaced.
            classPlayerStatObj.myskill1 = 0;
            classPlayerStatObj.myskill2 = 0;
            classPlayerStatObj.myskill3 = 1;
            classPlayerStatObj.myskill4 = 0;
            classPlayerStatObj.myskill5 = 0;
            classPlayerStatObj.myskill6 = 0;
            classPlayerStatObj.myskill7 = 0;
        }
        else
        {
            // The flags are left untouched, so the current selection is kept.
            nameskill.text = "Skill :" + nameskilltext;
            detailskill.text = "Detail :" + detailskilltext;
            howtounlock.text = howtounlocktext;
        }
    }


}
