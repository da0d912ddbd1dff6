using UnityEngine;

/// <summary>
/// Has no behaviour. Healing from potions happens in ButtonPotion.
/// </summary>
public class Potion : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
