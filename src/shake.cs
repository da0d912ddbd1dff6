/*
 * Logs a message when this object's collider is clicked; nothing else happens.
 */
using UnityEngine;

public class shake : MonoBehaviour {


    private void OnMouseDown()
    {
        Debug.Log("clicked");
    
    }
}
