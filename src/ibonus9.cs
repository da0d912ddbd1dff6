/*
 * A one-time bonus: a click grants one diamond to itemcombine3 only when monster8 and monster7 are
 * both at least 1 and bonus9 is still 0, then sets bonus9 to 1 so it cannot repeat. From then on
 * Update shows "Unlock :" plus bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus9 : MonoBehaviour
{
    public PlayerStat classPlayerStatObj;

    public Text bonustext;

    public string bonusdetail;

    void Update()
    {
        if (classPlayerStatObj.bonus9 == 1) {
            bonustext.text = "Unlock :"+bonusdetail;
        }
    }

    void OnMouseDown() {
        if ((classPlayerStatObj.monster8 >= 1) && (classPlayerStatObj.monster7 >= 1) && (classPlayerStatObj.bonus9 == 0)) {
            bonustext.text = "Unlock :1 diamond";
            classPlayerStatObj.bonus9 = 1;
            classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 + 1;
        }
    }
}
