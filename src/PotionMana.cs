using UnityEngine;

/// <summary>
/// Has no behaviour. Mana restoring happens in ButtonMana.
/// </summary>
public class PotionMana : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
