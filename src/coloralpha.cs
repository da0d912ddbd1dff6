using UnityEngine;

/// <summary>
/// Raises the sprite alpha by 0.1 every frame. Unity clamps the color when it is assigned, so alpha
/// stops at 1.
/// </summary>
public class coloralpha : MonoBehaviour
{
    public Color color;

    // Update is called once per frame
    void Update()
    {
        
        // The step is per frame, not per second, so the fade speed depends on frame rate. From
        // zero alpha it takes 10 frames to become opaque.
        GetComponent<SpriteRenderer>().color += new Color(0f,0f,0f,0.1f);
    }
}
