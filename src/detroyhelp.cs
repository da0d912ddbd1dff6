/*
 * On click, hides the first help object and shows the second, swapping which panel is visible.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class detroyhelp : MonoBehaviour
{
    public GameObject help;
    public GameObject help2;

    void OnMouseDown()
     {
        help.SetActive(false);
        help2.SetActive(true);
     }
}
