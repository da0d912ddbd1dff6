/*
 * When its object is clicked, copies counts from the linked PlayerStat into PlayerPrefs and then
 * flushes them to storage. It saves the player's gold, the consumable and skill counts, and the
 * count of every numbered equipment and combine item. Nothing here reads these values back or
 * changes them. Each key must match, letter for letter, the key that another script uses to load
 * that value, since PlayerPrefs keys are exact strings.
 */
using UnityEngine;

public class buyitem : MonoBehaviour {

	public PlayerStat classPlayerStatObj;

	/// <summary>
	/// Needs classPlayerStatObj set in the Inspector. Each SetInt overwrites the earlier value
	/// under its key, so repeated clicks keep only the latest counts.
	/// </summary>
	void OnMouseDown(){
		PlayerPrefs.SetInt("goldz", classPlayerStatObj.Goldz);
			PlayerPrefs.SetInt("potion", classPlayerStatObj.Potion);
			PlayerPrefs.SetInt("ManaPotion", classPlayerStatObj.ManaPotion);
			// stunskill and defstunskill are the counts that buystun and buydefstun raise by one
			// per purchase.
			PlayerPrefs.SetInt("stunskill", classPlayerStatObj.stunskill);
			PlayerPrefs.SetInt("defstunskill", classPlayerStatObj.defstunskill);

			// Equipment comes in six kinds, armor through spear, with seven numbered slots each.
			// Every slot is stored as its own int.
			PlayerPrefs.SetInt("armor1", classPlayerStatObj.armor1);
			PlayerPrefs.SetInt("armor2", classPlayerStatObj.armor2);
			PlayerPrefs.SetInt("armor3", classPlayerStatObj.armor3);
			PlayerPrefs.SetInt("armor4", classPlayerStatObj.armor4);
			PlayerPrefs.SetInt("armor5", classPlayerStatObj.armor5);
			PlayerPrefs.SetInt("armor6", classPlayerStatObj.armor6);
			PlayerPrefs.SetInt("armor7", classPlayerStatObj.armor7);
			PlayerPrefs.SetInt("shield1", classPlayerStatObj.shield1);
			PlayerPrefs.SetInt("shield2", classPlayerStatObj.shield2);
			PlayerPrefs.SetInt("shield3", classPlayerStatObj.shield3);
			PlayerPrefs.SetInt("shield4", classPlayerStatObj.shield4);
			PlayerPrefs.SetInt("shield5", classPlayerStatObj.shield5);
			PlayerPrefs.SetInt("shield6", classPlayerStatObj.shield6);
			PlayerPrefs.SetInt("shield7", classPlayerStatObj.shield7);
			PlayerPrefs.SetInt("head1", classPlayerStatObj.head1);
			PlayerPrefs.SetInt("head2", classPlayerStatObj.head2);
			PlayerPrefs.SetInt("head3", classPlayerStatObj.head3);
			PlayerPrefs.SetInt("head4", classPlayerStatObj.head4);
			PlayerPrefs.SetInt("head5", classPlayerStatObj.head5);
			PlayerPrefs.SetInt("head6", classPlayerStatObj.head6);
			PlayerPrefs.SetInt("head7", classPlayerStatObj.head7);
			PlayerPrefs.SetInt("sword1", classPlayerStatObj.sword1);
			PlayerPrefs.SetInt("sword2", classPlayerStatObj.sword2);
			PlayerPrefs.SetInt("sword3", classPlayerStatObj.sword3);
			PlayerPrefs.SetInt("sword4", classPlayerStatObj.sword4);
			PlayerPrefs.SetInt("sword5", classPlayerStatObj.sword5);
			PlayerPrefs.SetInt("sword6", classPlayerStatObj.sword6);
			PlayerPrefs.SetInt("sword7", classPlayerStatObj.sword7);
			PlayerPrefs.SetInt("axe1", classPlayerStatObj.axe1);
			PlayerPrefs.SetInt("axe2", classPlayerStatObj.axe2);
			PlayerPrefs.SetInt("axe3", classPlayerStatObj.axe3);
			PlayerPrefs.SetInt("axe4", classPlayerStatObj.axe4);
			PlayerPrefs.SetInt("axe5", classPlayerStatObj.axe5);
			PlayerPrefs.SetInt("axe6", classPlayerStatObj.axe6);
			PlayerPrefs.SetInt("axe7", classPlayerStatObj.axe7);
			PlayerPrefs.SetInt("spear1", classPlayerStatObj.spear1);
			PlayerPrefs.SetInt("spear2", classPlayerStatObj.spear2);
			PlayerPrefs.SetInt("spear3", classPlayerStatObj.spear3);
			PlayerPrefs.SetInt("spear4", classPlayerStatObj.spear4);
			PlayerPrefs.SetInt("spear5", classPlayerStatObj.spear5);
			PlayerPrefs.SetInt("spear6", classPlayerStatObj.spear6);
			PlayerPrefs.SetInt("spear7", classPlayerStatObj.spear7);

			// Necklaces follow the same seven-slot pattern as the equipment above.
			PlayerPrefs.SetInt("necklace1", classPlayerStatObj.necklace1);
			PlayerPrefs.SetInt("necklace2", classPlayerStatObj.necklace2);
			PlayerPrefs.SetInt("necklace3", classPlayerStatObj.necklace3);
			PlayerPrefs.SetInt("necklace4", classPlayerStatObj.necklace4);
			PlayerPrefs.SetInt("necklace5", classPlayerStatObj.necklace5);
			PlayerPrefs.SetInt("necklace6", classPlayerStatObj.necklace6);
			PlayerPrefs.SetInt("necklace7", classPlayerStatObj.necklace7);

			// There are ten combine slots. buydiamond and buyitemcombine3 both raise itemcombine3,
			// so purchases from either one land in this single key.
			PlayerPrefs.SetInt("itemcombine1", classPlayerStatObj.itemcombine1);
			PlayerPrefs.SetInt("itemcombine2", classPlayerStatObj.itemcombine2);
			PlayerPrefs.SetInt("itemcombine3", classPlayerStatObj.itemcombine3);
			PlayerPrefs.SetInt("itemcombine4", classPlayerStatObj.itemcombine4);
			PlayerPrefs.SetInt("itemcombine5", classPlayerStatObj.itemcombine5);
			PlayerPrefs.SetInt("itemcombine6", classPlayerStatObj.itemcombine6);
			PlayerPrefs.SetInt("itemcombine7", classPlayerStatObj.itemcombine7);
			PlayerPrefs.SetInt("itemcombine8", classPlayerStatObj.itemcombine8);
			PlayerPrefs.SetInt("itemcombine9", classPlayerStatObj.itemcombine9);
			PlayerPrefs.SetInt("itemcombine10", classPlayerStatObj.itemcombine10);

			// Without Save, Unity keeps these writes in memory and writes them to disk only on a
			// normal quit, so a crash would lose them.
			PlayerPrefs.Save();
		}
}
