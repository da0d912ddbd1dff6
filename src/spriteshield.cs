/*
 * Each frame, sets this object's sprite to the shield whose PlayerStat useshield flag equals 1.
 * Shields are checked 1 through 7 in order, so the highest-numbered match wins; with no flag at 1
 * the sprite is left as it was.
 */
using UnityEngine;

public class spriteshield : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public Sprite shield1;
	public Sprite shield2;
	public Sprite shield3;
	public Sprite shield4;
	public Sprite shield5;
	public Sprite shield6;
	public Sprite shield7;

	// Update is called once per frame
	void Update () {
		if (classPlayerStatObj.useshield1 == 1) {
			// GetComponent needs a SpriteRenderer on this same object.
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield1;
		}
		if (classPlayerStatObj.useshield2 == 1) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield2;
		}
		if (classPlayerStatObj.useshield3 == 1) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield3;
		}
		if (classPlayerStatObj.useshield4 == 1) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield4;
		}
		if (classPlayerStatObj.useshield5 == 1) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield5;
		}
		if (classPlayerStatObj.useshield6 == 1) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield6;
		}
		if (classPlayerStatObj.useshield7 == 1) {
			gameObject.GetComponent<SpriteRenderer> ().sprite = shield7;
		}

	}
}
