/*
 * A click activates the assigned GO object.
 */
using UnityEngine;

public class testenable : MonoBehaviour {

	
	public GameObject GO;

	void OnMouseDown () {
		GO.SetActive(true);
	}
	
}
