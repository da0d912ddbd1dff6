/*
 * Animates a SpriteRenderer through seven sprites by counting frames: each Update increments stat
 * and swaps the sprite at counts 1, 3, 5 up to 13, so each picture stays for two frames and the
 * loop repeats every 14 frames.
 */
using UnityEngine;

public class fire : MonoBehaviour
{
    public Sprite pic1;
    public Sprite pic2;
    public Sprite pic3;
    public Sprite pic4;
    public Sprite pic5;
    public Sprite pic6;
    public Sprite pic7;
    public int stat;

    // Update is called once per frame
    void Update()
    {
        // The pace is per frame, not per second, so the loop runs faster at higher frame rates;
        // stat is public, and a starting value of 14 or more keeps climbing without ever matching
        // a swap again.
        stat++;
        if (stat == 1) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic1;
        }
        if (stat == 3) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic2;
        }
        if (stat == 5) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic3;
        }
        if (stat == 7) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic4;
        }
        if (stat == 9) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic5;
        }
        if (stat == 11) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic6;
        }
        // At 14 the counter resets, so the next frame shows pic1 again.
        if (stat == 13) {
            gameObject.GetComponent<SpriteRenderer>().sprite = pic7;
        }
        if (stat == 14) {
            stat = 0;
        }
    }
}
