/*
 * A one-time bonus: a click grants one diamond to itemcombine3 only when monster6 and monster5 are
 * both at least 1 and bonus8 is still 0, then sets bonus8 to 1 so it cannot repeat. From then on
 * Update shows "Unlock :" plus bonusdetail every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ibonus8 : MonoBehaviour
{
    public PlayerStat classPlayerStatObj;

    public Text bonustext;

    public string bonusdetail;

    void Update()
    {
        if (classPlayerStatObj.bonus8 == 1) {
            bonustext.text = "Unlock :"+bonusdetail;
        }
    }

    void OnMouseDown() {
        if ((classPlayerStatObj.monster6 >= 1) && (classPlayerStatObj.monster5 >= 1) && (classPlayerStatObj.bonus8 == 0)) {
            bonustext.text = "Unlock :1 diamond";
            classPlayerStatObj.bonus8 = 1;
            classPlayerStatObj.itemcombine3 = classPlayerStatObj.itemcombine3 + 1;
        }
    }
}
