/*
 * Activates the assigned loading object as soon as this component starts.
 */
using UnityEngine;

public class settrue : MonoBehaviour {
    public GameObject loading;

    void Start () {
        loading.SetActive(true);
	}
	
}
