/*
 * Clicking fills the skill panel with this skill's name and detail, marks it used, and makes it
 * the selected skill in the shared PlayerStat; no unlock condition is checked.
 */
using UnityEngine;
using UnityEngine.UI;

public class useskill1 : MonoBehaviour {

	 public PlayerStat classPlayerStatObj;

     public Text nameskill;
    public string nameskilltext;
    public Text detailskill;
    public string detailskilltext;
    public Text howtounlock;
    public string howtounlocktext;


    private void OnMouseDown()
    {
        nameskill.text = "Skill :" + nameskilltext;
        detailskill.text = "Detail :" + detailskilltext;
        howtounlock.text = "Used";

        // Only myskill1 is left at 1, so exactly one skill stays selected.
        classPlayerStatObj.myskill1 = 1;
        classPlayerStatObj.myskill2 = 0;
        classPlayerStatObj.myskill3 = 0;
        classPlayerStatObj.myskill4 = 0;
        classPlayerStatObj.myskill5 = 0;
        classPlayerStatObj.myskill6 = 0;
        classPlayerStatObj.myskill7 = 0;
    }



}
