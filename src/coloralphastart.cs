using UnityEngine;

/// <summary>
/// Lowers the sprite alpha by 0.1 every frame. Unity clamps the color when it is assigned, so alpha
/// stops at 0.
/// </summary>
public class coloralphastart : MonoBehaviour
{
    public Color color;

    // Update is called once per frame
    void Update()
    {
        
        // The step is per frame, not per second. From full alpha it takes 10 frames to become
        // invisible.
        GetComponent<SpriteRenderer>().color -= new Color(0f,0f,0f,0.1f);
    }
}
