/*
 * At startup, sets the attached Animator's "fader" bool to true; nothing here resets it.
 */
using UnityEngine;

public class fader : MonoBehaviour
{
    private Animator anim;
    private void Start() {
        
        anim = GetComponent<Animator>();
        anim.SetBool("fader",true);
    }
}
