/*
 * Rewrites a UI Text every physics step from PlayerStat.monster30, e.g. 5 gives "Kill : 5
 * monsters".
 */
using UnityEngine;
using UnityEngine.UI;

public class killmonstertext : MonoBehaviour {

	public Text killmonster;
	public PlayerStat classPlayerStatObj;

	void FixedUpdate () {
		killmonster.text = "Kill : "+classPlayerStatObj.monster30+" monsters";
	}
}
