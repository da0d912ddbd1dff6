/*
 * Mirrors 42 ownership flags kept on a PlayerStat onto 42 shop-entry objects: six kinds of
 * equipment (armor, head, shield, axe, spear, sword), seven of each, with every field named after
 * its flag plus a leading i. Update only reads the flags and only calls SetActive. PlayerStat is
 * therefore the single owner of the state, and this script keeps no memory of its own between
 * frames. A flag changed during a click is seen at the next frame's Update, because a click runs
 * only OnMouseDown.
 */
using UnityEngine;

/// <summary>
/// Hides the shop entry for each piece of equipment the player owns, and shows it again when the
/// flag is cleared. Every GameObject field must be assigned, or Update throws on the first flag it
/// reaches.
/// </summary>
public class ihaveit : MonoBehaviour {

    /// <summary>
    /// Must be assigned: Update reads it first, so without it every frame throws before any entry
    /// changes.
    /// </summary>
    public PlayerStat classPlayerStatObj;
    /// <summary>
    /// iarmor1 to iarmor7 follow armor1 to armor7, and the digit pairs each entry with exactly one
    /// flag, e.g. iarmor3 with armor3 only.
    /// </summary>
    public GameObject iarmor1;
    public GameObject iarmor2;
    public GameObject iarmor3;
    public GameObject iarmor4;
    public GameObject iarmor5;
    public GameObject iarmor6;
    public GameObject iarmor7;

    public GameObject ihead1;
    public GameObject ihead2;
    public GameObject ihead3;
    public GameObject ihead4;
    public GameObject ihead5;
    public GameObject ihead6;
    public GameObject ihead7;

    public GameObject ishield1;
    public GameObject ishield2;
    public GameObject ishield3;
    public GameObject ishield4;
    public GameObject ishield5;
    public GameObject ishield6;
    public GameObject ishield7;

    /// <summary>
    /// Declared sword, spear, axe, but Update handles axe, then spear, then sword; that order, not
    /// this one, decides how far a frame gets if an entry is unassigned.
    /// </summary>
    public GameObject isword1;
    public GameObject isword2;
    public GameObject isword3;
    public GameObject isword4;
    public GameObject isword5;
    public GameObject isword6;
    public GameObject isword7;

    public GameObject ispear1;
    public GameObject ispear2;
    public GameObject ispear3;
    public GameObject ispear4;
    public GameObject ispear5;
    public GameObject ispear6;
    public GameObject ispear7;

    public GameObject iaxe1;
    public GameObject iaxe2;
    public GameObject iaxe3;
    public GameObject iaxe4;
    public GameObject iaxe5;
    public GameObject iaxe6;
    public GameObject iaxe7;

	/// <summary>
	/// Runs every frame, so shop entries follow the flags without any event wiring. Only the values
	/// 1 and 0 are acted on. Any other value leaves the entry in whatever state it last had.
	/// </summary>
	void Update () {
		
        
        // The hide checks run before the show checks. Because 1 and 0 exclude each other, each
        // entry gets at most one SetActive call per frame, and the order does not change the
        // result.
        if (classPlayerStatObj.armor1 == 1) {
        iarmor1.SetActive(false);
        }
        // Flags are re-read every frame, so there is no cache to clear. Setting armor2 to 1 hides
        // iarmor2 at the next Update, and setting it back to 0 later shows it again at the Update
        // after that.
        if (classPlayerStatObj.armor2 == 1) {
            iarmor2.SetActive(false);
        }
        if (classPlayerStatObj.armor3 == 1) {
            iarmor3.SetActive(false);
        }
        if (classPlayerStatObj.armor4 == 1) {
            iarmor4.SetActive(false);
        }
        if (classPlayerStatObj.armor5 == 1) {
            iarmor5.SetActive(false);
        }
        if (classPlayerStatObj.armor6 == 1) {
            iarmor6.SetActive(false);
        }
        if (classPlayerStatObj.armor7 == 1) {
            iarmor7.SetActive(false);
        }

        // With flags at 0, the first Update turns every entry on. An entry that starts inactive,
        // as Scene.Add wires GameObject fields, still appears for an item that isn't owned.
        if (classPlayerStatObj.armor1 == 0){
        iarmor1.SetActive(true);
        }
        if (classPlayerStatObj.armor2 == 0) {
            iarmor2.SetActive(true);
        }
        if (classPlayerStatObj.armor3 == 0) {
            iarmor3.SetActive(true);
        }
        if (classPlayerStatObj.armor4 == 0) {
            iarmor4.SetActive(true);
        }
        if (classPlayerStatObj.armor5 == 0) {
            iarmor5.SetActive(true);
        }
        if (classPlayerStatObj.armor6 == 0) {
            iarmor6.SetActive(true);
        }
        if (classPlayerStatObj.armor7 == 0) {
            iarmor7.SetActive(true);
        }

        // An unassigned entry stops the frame at its check. Example: with ihead3 missing and head3
        // = 1, the armor entries, ihead1 and ihead2 are handled, then the throw skips ihead4
        // onward and every shield, axe, spear and sword entry. With head3 = 0 instead, the hide
        // pass finishes and the throw comes at ihead3 in the show pass.
        if (classPlayerStatObj.head1 == 1) {
            ihead1.SetActive(false);
        }
        if (classPlayerStatObj.head2 == 1) {
            ihead2.SetActive(false);
        }
        if (classPlayerStatObj.head3 == 1) {
            ihead3.SetActive(false);
        }
        if (classPlayerStatObj.head4 == 1) {
            ihead4.SetActive(false);
        }
        if (classPlayerStatObj.head5 == 1) {
            ihead5.SetActive(false);
        }
        if (classPlayerStatObj.head6 == 1) {
            ihead6.SetActive(false);
        }
        if (classPlayerStatObj.head7 == 1) {
            ihead7.SetActive(false);
        }

        // Example of a value outside 0 and 1: head5 going from 1 to 2 leaves ihead5 hidden, going
        // from 0 to 2 leaves it shown, and a later 0 or 1 moves it again.
        if (classPlayerStatObj.head1 == 0){
            ihead1.SetActive(true);
        }
        if (classPlayerStatObj.head2 == 0){
            ihead2.SetActive(true);
        }
        if (classPlayerStatObj.head3 == 0){
            ihead3.SetActive(true);
        }
        if (classPlayerStatObj.head4 == 0){
            ihead4.SetActive(true);
        }
        if (classPlayerStatObj.head5 == 0){
            ihead5.SetActive(true);
        }
        if (classPlayerStatObj.head6 == 0) {
            ihead6.SetActive(true);
        }
        if (classPlayerStatObj.head7 == 0){
            ihead7.SetActive(true);
        }

        // If one object is assigned to two fields, say ishield1 and iaxe1, the later check wins
        // each frame: shield1 = 1 hides it, then axe1 = 0 shows it again, so it ends the frame
        // active.
        if (classPlayerStatObj.shield1 == 1) {
            ishield1.SetActive(false);
        }
        if (classPlayerStatObj.shield2 == 1){
            ishield2.SetActive(false);
        }
        if (classPlayerStatObj.shield3 == 1){
            ishield3.SetActive(false);
        }
        if (classPlayerStatObj.shield4 == 1) {
            ishield4.SetActive(false);
        }
        if (classPlayerStatObj.shield5 == 1) {
            ishield5.SetActive(false);
        }
        if (classPlayerStatObj.shield6 == 1) {
            ishield6.SetActive(false);
        }
        if (classPlayerStatObj.shield7 == 1) {
            ishield7.SetActive(false);
        }
        
        // Calling SetActive with the state an entry already has changes nothing, so repeating
        // these calls every frame has no visible effect.
        if (classPlayerStatObj.shield1 == 0) {
            ishield1.SetActive(true);
        }
        if (classPlayerStatObj.shield2 == 0) {
            ishield2.SetActive(true);
        }
        if (classPlayerStatObj.shield3 == 0) {
            ishield3.SetActive(true);
        }
        if (classPlayerStatObj.shield4 == 0) {
            ishield4.SetActive(true);
        }
        if (classPlayerStatObj.shield5 == 0) {
            ishield5.SetActive(true);
        }
        if (classPlayerStatObj.shield6 == 0) {
            ishield6.SetActive(true);
        }
        if (classPlayerStatObj.shield7 == 0) {
            ishield7.SetActive(true);
        }        

        // A hidden entry gets no OnMouseDown and no Update, because PlayerLoop skips objects whose
        // activeSelf is false. Hiding an owned item's entry therefore also stops it from taking
        // clicks.
        if (classPlayerStatObj.axe1 == 1) {
            iaxe1.SetActive(false);
        }
        if (classPlayerStatObj.axe2 == 1) {
            iaxe2.SetActive(false);
        }
        if (classPlayerStatObj.axe3 == 1) {
            iaxe3.SetActive(false);
        }
        if (classPlayerStatObj.axe4 == 1) {
            iaxe4.SetActive(false);
        }
        if (classPlayerStatObj.axe5 == 1) {
            iaxe5.SetActive(false);
        }
        if (classPlayerStatObj.axe6 == 1) {
            iaxe6.SetActive(false);
        }
        if (classPlayerStatObj.axe7 == 1) {
            iaxe7.SetActive(false);
        }

        if (classPlayerStatObj.axe1 == 0) {
            iaxe1.SetActive(true);
        }
        if (classPlayerStatObj.axe2 == 0) {
            iaxe2.SetActive(true);
        }
        if (classPlayerStatObj.axe3 == 0) {
            iaxe3.SetActive(true);
        }
        if (classPlayerStatObj.axe4 == 0) {
            iaxe4.SetActive(true);
        }
        if (classPlayerStatObj.axe5 == 0) {
            iaxe5.SetActive(true);
        }
        if (classPlayerStatObj.axe6 == 0) {
            iaxe6.SetActive(true);
        }
        if (classPlayerStatObj.axe7 == 0) {
            iaxe7.SetActive(true);
        }

        // If this script's own object is inactive, its Update is not sent, and all 42 entries keep
        // their last state whatever the flags become.
        if (classPlayerStatObj.spear1 == 1) {
            ispear1.SetActive(false);
        }
        if (classPlayerStatObj.spear2 == 1) {
            ispear2.SetActive(false);
        }
        if (classPlayerStatObj.spear3 == 1) {
            ispear3.SetActive(false);
        }
        if (classPlayerStatObj.spear4 == 1) {
            ispear4.SetActive(false);
        }
        if (classPlayerStatObj.spear5 == 1) {
            ispear5.SetActive(false);
        }
        if (classPlayerStatObj.spear6 == 1) {
            ispear6.SetActive(false);
        }
        if (classPlayerStatObj.spear7 == 1) {
            ispear7.SetActive(false);
        }

        if (classPlayerStatObj.spear1 == 0) {
            ispear1.SetActive(true);
        }
        if (classPlayerStatObj.spear2 == 0) {
            ispear2.SetActive(true);
        }
        if (classPlayerStatObj.spear3 == 0) {
            ispear3.SetActive(true);
        }
        if (classPlayerStatObj.spear4 == 0) {
            ispear4.SetActive(true);
        }
        if (classPlayerStatObj.spear5 == 0) {
            ispear5.SetActive(true);
        }
        if (classPlayerStatObj.spear6== 0) {
            ispear6.SetActive(true);
        }
        if (classPlayerStatObj.spear7== 0) {
            ispear7.SetActive(true);
        }

        // Sword comes last, so any unassigned field earlier in the method leaves all seven sword
        // entries unchanged for that frame.
        if (classPlayerStatObj.sword1 == 1) {
            isword1.SetActive(false);
        }
        if (classPlayerStatObj.sword2 == 1) {
            isword2.SetActive(false);
        }
        if (classPlayerStatObj.sword3 == 1) {
            isword3.SetActive(false);
        }
        if (classPlayerStatObj.sword4 == 1) {
            isword4.SetActive(false);
        }
        if (classPlayerStatObj.sword5 == 1) {
            isword5.SetActive(false);
        }
        if (classPlayerStatObj.sword6== 1) {
            isword6.SetActive(false);
        }
        if (classPlayerStatObj.sword7== 1) {
            isword7.SetActive(false);
        }

        if (classPlayerStatObj.sword1 == 0) {
            isword1.SetActive(true);
        }
        if (classPlayerStatObj.sword2 == 0) {
            isword2.SetActive(true);
        }
        if (classPlayerStatObj.sword3 == 0) {
            isword3.SetActive(true);
        }
        if (classPlayerStatObj.sword4 == 0) {
            isword4.SetActive(true);
        }
        if (classPlayerStatObj.sword5 == 0) {
            isword5.SetActive(true);
        }
        if (classPlayerStatObj.sword6== 0) {
            isword6.SetActive(true);
        }
        if (classPlayerStatObj.sword7== 0) {
            isword7.SetActive(true);
        }
    }

}
