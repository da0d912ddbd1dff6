/*
 * On click, activates the assigned loading object; nothing here deactivates it again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class help : MonoBehaviour
{
    public GameObject loading;

    void OnMouseDown() {
        loading.SetActive(true);
    }
}
