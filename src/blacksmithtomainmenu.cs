/*
 * Clicking the object this script is on saves the linked PlayerStat values into PlayerPrefs and
 * then changes scene. OnMouseDown runs as a coroutine. It resets the time scale, shows the loading
 * object, copies core stats, item counts, equip values, monster tallies and the bonus flags under
 * fixed string keys, and flushes them with Save. It then waits one second and loads the scene
 * named by map. The bonus1 to bonus20 flags written here are the ones the ibonus scripts set to 1
 * when a reward is claimed, so saving them keeps those claims across the scene change.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class blacksmithtomainmenu : MonoBehaviour {

	/// <summary>
	/// Scene name given to SceneManager.LoadScene after saving. It must name a scene that is in the
	/// build settings, or the load fails at runtime.
	/// </summary>
	public string map;
	/// <summary>
	/// Source of every saved value, assigned in the Inspector. If it is missing, the first
	/// PlayerPrefs line throws after the loading object is already shown, and nothing is saved or
	/// loaded.
	/// </summary>
	public PlayerStat classPlayerStatObj ;
	/// <summary>
	/// Switched on at the start of the click so it stays visible during the save and the one-second
	/// wait. This script never switches it off.
	/// </summary>
	public GameObject loading;

	/// <summary>
	/// Unity calls OnMouseDown when the object's collider is clicked, and because it returns
	/// IEnumerator it runs as a coroutine, which is what allows the yield before the load. Each
	/// click starts a separate run, so two clicks within the second save and load twice.
	/// </summary>
	IEnumerator OnMouseDown(){
		// WaitForSeconds counts scaled time, so with timeScale at 0 the wait below would never
		// end. Setting it to 1 first makes sure the load is reached.
		Time.timeScale = 1;
		loading.SetActive (true);
		// The Health key receives HealthMax and the mana key receives ManaMax, so these keys hold
		// the maximums. PlayerPrefs keys are case-sensitive, so any reader must use these exact
		// spellings, such as mana next to ManaPotion.
		PlayerPrefs.SetInt ("Health", classPlayerStatObj.HealthMax);
		PlayerPrefs.SetInt ("mana",classPlayerStatObj.ManaMax);
		PlayerPrefs.SetInt ("atk",classPlayerStatObj.Atk);
		PlayerPrefs.SetInt ("goldz",classPlayerStatObj.Goldz);
		// CDefTimer and coolDown are stored with SetFloat, so reading these keys with GetInt would
		// not return the stored values.
		PlayerPrefs.SetFloat ("def",classPlayerStatObj.CDefTimer);
		PlayerPrefs.SetFloat ("cooldownatk",classPlayerStatObj.coolDown);
		// Current and maximum counts for potions, mana potions and both stun skills are kept under
		// separate keys, so holdings and limits are both restored from storage.
		PlayerPrefs.SetInt ("potion",classPlayerStatObj.Potion);
		PlayerPrefs.SetInt ("ManaPotion",classPlayerStatObj.ManaPotion);
		PlayerPrefs.SetInt ("stunskill",classPlayerStatObj.stunskill);
		PlayerPrefs.SetInt ("defstunskill",classPlayerStatObj.defstunskill);
		PlayerPrefs.SetInt ("MaxPotion",classPlayerStatObj.MaxPotion);
		PlayerPrefs.SetInt ("MaxManaPotion",classPlayerStatObj.MaxManaPotion);
		PlayerPrefs.SetInt ("maxstunskill",classPlayerStatObj.maxstunskill);
		PlayerPrefs.SetInt ("maxdefstunskill",classPlayerStatObj.maxdefstunskill);
		// Seven numbered values each for armor, shield, head, sword, axe, spear and necklace
		// follow, each keyed by its field name. The ibonus scripts test some of these, for example
		// sword5 of 1 or more.
		PlayerPrefs.SetInt ("armor1",classPlayerStatObj.armor1);
		PlayerPrefs.SetInt ("armor2",classPlayerStatObj.armor2);
		PlayerPrefs.SetInt ("armor3",classPlayerStatObj.armor3);
		PlayerPrefs.SetInt ("armor4",classPlayerStatObj.armor4);
		PlayerPrefs.SetInt ("armor5",classPlayerStatObj.armor5);
		PlayerPrefs.SetInt ("armor6",classPlayerStatObj.armor6);
		PlayerPrefs.SetInt ("armor7",classPlayerStatObj.armor7);
		PlayerPrefs.SetInt ("shield1",classPlayerStatObj.shield1);
		PlayerPrefs.SetInt ("shield2",classPlayerStatObj.shield2);
		PlayerPrefs.SetInt ("shield3",classPlayerStatObj.shield3);
		PlayerPrefs.SetInt ("shield4",classPlayerStatObj.shield4);
		PlayerPrefs.SetInt ("shield5",classPlayerStatObj.shield5);
		PlayerPrefs.SetInt ("shield6",classPlayerStatObj.shield6);
		PlayerPrefs.SetInt ("shield7",classPlayerStatObj.shield7);
		PlayerPrefs.SetInt ("head1",classPlayerStatObj.head1);
		PlayerPrefs.SetInt ("head2",classPlayerStatObj.head2);
		PlayerPrefs.SetInt ("head3",classPlayerStatObj.head3);
		PlayerPrefs.SetInt ("head4",classPlayerStatObj.head4);
		PlayerPrefs.SetInt ("head5",classPlayerStatObj.head5);
		PlayerPrefs.SetInt ("head6",classPlayerStatObj.head6);
		PlayerPrefs.SetInt ("head7",classPlayerStatObj.head7);
		PlayerPrefs.SetInt ("sword1",classPlayerStatObj.sword1);
		PlayerPrefs.SetInt ("sword2",classPlayerStatObj.sword2);
		PlayerPrefs.SetInt ("sword3",classPlayerStatObj.sword3);
		PlayerPrefs.SetInt ("sword4",classPlayerStatObj.sword4);
		PlayerPrefs.SetInt ("sword5",classPlayerStatObj.sword5);
		PlayerPrefs.SetInt ("sword6",classPlayerStatObj.sword6);
		PlayerPrefs.SetInt ("sword7",classPlayerStatObj.sword7);
		PlayerPrefs.SetInt ("axe1",classPlayerStatObj.axe1);
		PlayerPrefs.SetInt ("axe2",classPlayerStatObj.axe2);
		PlayerPrefs.SetInt ("axe3",classPlayerStatObj.axe3);
		PlayerPrefs.SetInt ("axe4",classPlayerStatObj.axe4);
		PlayerPrefs.SetInt ("axe5",classPlayerStatObj.axe5);
		PlayerPrefs.SetInt ("axe6",classPlayerStatObj.axe6);
		PlayerPrefs.SetInt ("axe7",classPlayerStatObj.axe7);
		PlayerPrefs.SetInt ("spear1",classPlayerStatObj.spear1);
		PlayerPrefs.SetInt ("spear2",classPlayerStatObj.spear2);
		PlayerPrefs.SetInt ("spear3",classPlayerStatObj.spear3);
		PlayerPrefs.SetInt ("spear4",classPlayerStatObj.spear4);
		PlayerPrefs.SetInt ("spear5",classPlayerStatObj.spear5);
		PlayerPrefs.SetInt ("spear6",classPlayerStatObj.spear6);
		PlayerPrefs.SetInt ("spear7",classPlayerStatObj.spear7);
		PlayerPrefs.SetInt ("necklace1",classPlayerStatObj.necklace1);
		PlayerPrefs.SetInt ("necklace2",classPlayerStatObj.necklace2);
		PlayerPrefs.SetInt ("necklace3",classPlayerStatObj.necklace3);
		PlayerPrefs.SetInt ("necklace4",classPlayerStatObj.necklace4);
		PlayerPrefs.SetInt ("necklace5",classPlayerStatObj.necklace5);
		PlayerPrefs.SetInt ("necklace6",classPlayerStatObj.necklace6);
		PlayerPrefs.SetInt ("necklace7",classPlayerStatObj.necklace7);
		// itemcombine3 is the value the ibonus scripts raise as their diamond reward, so writing
		// it here keeps rewards already claimed.
		PlayerPrefs.SetInt ("itemcombine1",classPlayerStatObj.itemcombine1);
		PlayerPrefs.SetInt ("itemcombine2",classPlayerStatObj.itemcombine2);
		PlayerPrefs.SetInt ("itemcombine3",classPlayerStatObj.itemcombine3);
		PlayerPrefs.SetInt ("itemcombine4",classPlayerStatObj.itemcombine4);
		PlayerPrefs.SetInt ("itemcombine5",classPlayerStatObj.itemcombine5);
		PlayerPrefs.SetInt ("itemcombine6",classPlayerStatObj.itemcombine6);
		PlayerPrefs.SetInt ("itemcombine7",classPlayerStatObj.itemcombine7);
		PlayerPrefs.SetInt ("itemcombine8",classPlayerStatObj.itemcombine8);
		PlayerPrefs.SetInt ("itemcombine9",classPlayerStatObj.itemcombine9);
		PlayerPrefs.SetInt ("itemcombine10",classPlayerStatObj.itemcombine10);
		PlayerPrefs.SetInt ("myskill1",classPlayerStatObj.myskill1);
		PlayerPrefs.SetInt ("myskill2",classPlayerStatObj.myskill2);
		PlayerPrefs.SetInt ("myskill3",classPlayerStatObj.myskill3);
		PlayerPrefs.SetInt ("myskill4",classPlayerStatObj.myskill4);
		PlayerPrefs.SetInt ("myskill5",classPlayerStatObj.myskill5);
		PlayerPrefs.SetInt ("myskill6",classPlayerStatObj.myskill6);
		PlayerPrefs.SetInt ("myskill7",classPlayerStatObj.myskill7);
		// The use-prefixed values parallel the seven-tier equipment groups above, one per slot and
		// tier, each under its own key apart from the plain counts.
		PlayerPrefs.SetInt ("usesword1",classPlayerStatObj.usesword1);
		PlayerPrefs.SetInt ("usesword2",classPlayerStatObj.usesword2);
		PlayerPrefs.SetInt ("usesword3",classPlayerStatObj.usesword3);
		PlayerPrefs.SetInt ("usesword4",classPlayerStatObj.usesword4);
		PlayerPrefs.SetInt ("usesword5",classPlayerStatObj.usesword5);
		PlayerPrefs.SetInt ("usesword6",classPlayerStatObj.usesword6);
		PlayerPrefs.SetInt ("usesword7",classPlayerStatObj.usesword7);
		PlayerPrefs.SetInt ("useaxe1",classPlayerStatObj.useaxe1);
		PlayerPrefs.SetInt ("useaxe2",classPlayerStatObj.useaxe2);
		PlayerPrefs.SetInt ("useaxe3",classPlayerStatObj.useaxe3);
		PlayerPrefs.SetInt ("useaxe4",classPlayerStatObj.useaxe4);
		PlayerPrefs.SetInt ("useaxe5",classPlayerStatObj.useaxe5);
		PlayerPrefs.SetInt ("useaxe6",classPlayerStatObj.useaxe6);
		PlayerPrefs.SetInt ("useaxe7",classPlayerStatObj.useaxe7);
		PlayerPrefs.SetInt ("usespear1",classPlayerStatObj.usespear1);
		PlayerPrefs.SetInt ("usespear2",classPlayerStatObj.usespear2);
		PlayerPrefs.SetInt ("usespear3",classPlayerStatObj.usespear3);
		PlayerPrefs.SetInt ("usespear4",classPlayerStatObj.usespear4);
		PlayerPrefs.SetInt ("usespear5",classPlayerStatObj.usespear5);
		PlayerPrefs.SetInt ("usespear6",classPlayerStatObj.usespear6);
		PlayerPrefs.SetInt ("usespear7",classPlayerStatObj.usespear7);
		PlayerPrefs.SetInt ("usearmor1",classPlayerStatObj.usearmor1);
		PlayerPrefs.SetInt ("usearmor2",classPlayerStatObj.usearmor2);
		PlayerPrefs.SetInt ("usearmor3",classPlayerStatObj.usearmor3);
		PlayerPrefs.SetInt ("usearmor4",classPlayerStatObj.usearmor4);
		PlayerPrefs.SetInt ("usearmor5",classPlayerStatObj.usearmor5);
		PlayerPrefs.SetInt ("usearmor6",classPlayerStatObj.usearmor6);
		PlayerPrefs.SetInt ("usearmor7",classPlayerStatObj.usearmor7);
		PlayerPrefs.SetInt ("useshield1",classPlayerStatObj.useshield1);
		PlayerPrefs.SetInt ("useshield2",classPlayerStatObj.useshield2);
		PlayerPrefs.SetInt ("useshield3",classPlayerStatObj.useshield3);
		PlayerPrefs.SetInt ("useshield4",classPlayerStatObj.useshield4);
		PlayerPrefs.SetInt ("useshield5",classPlayerStatObj.useshield5);
		PlayerPrefs.SetInt ("useshield6",classPlayerStatObj.useshield6);
		PlayerPrefs.SetInt ("useshield7",classPlayerStatObj.useshield7);
		PlayerPrefs.SetInt ("usenecklace1",classPlayerStatObj.usenecklace1);
		PlayerPrefs.SetInt ("usenecklace2",classPlayerStatObj.usenecklace2);
		PlayerPrefs.SetInt ("usenecklace3",classPlayerStatObj.usenecklace3);
		PlayerPrefs.SetInt ("usenecklace4",classPlayerStatObj.usenecklace4);
		PlayerPrefs.SetInt ("usenecklace5",classPlayerStatObj.usenecklace5);
		PlayerPrefs.SetInt ("usenecklace6",classPlayerStatObj.usenecklace6);
		PlayerPrefs.SetInt ("usenecklace7",classPlayerStatObj.usenecklace7);
		PlayerPrefs.SetInt ("usehead1",classPlayerStatObj.usehead1);
		PlayerPrefs.SetInt ("usehead2",classPlayerStatObj.usehead2);
		PlayerPrefs.SetInt ("usehead3",classPlayerStatObj.usehead3);
		PlayerPrefs.SetInt ("usehead4",classPlayerStatObj.usehead4);
		PlayerPrefs.SetInt ("usehead5",classPlayerStatObj.usehead5);
		PlayerPrefs.SetInt ("usehead6",classPlayerStatObj.usehead6);
		PlayerPrefs.SetInt ("usehead7",classPlayerStatObj.usehead7);
		// These thirty tallies are what several ibonus thresholds compare against. For example,
		// ibonus12 needs monster30 of 1000 or more, and ibonus4 needs monster2 of 10 or more.
		PlayerPrefs.SetInt("monster1",classPlayerStatObj.monster1);
		PlayerPrefs.SetInt("monster2",classPlayerStatObj.monster2);
		PlayerPrefs.SetInt("monster3",classPlayerStatObj.monster3);
		PlayerPrefs.SetInt("monster4",classPlayerStatObj.monster4);
		PlayerPrefs.SetInt("monster5",classPlayerStatObj.monster5);
		PlayerPrefs.SetInt("monster6",classPlayerStatObj.monster6);
		PlayerPrefs.SetInt("monster7",classPlayerStatObj.monster7);
		PlayerPrefs.SetInt("monster8",classPlayerStatObj.monster8);
		PlayerPrefs.SetInt("monster9",classPlayerStatObj.monster9);
		PlayerPrefs.SetInt("monster10",classPlayerStatObj.monster10);
		PlayerPrefs.SetInt("monster11",classPlayerStatObj.monster11);
		PlayerPrefs.SetInt("monster12",classPlayerStatObj.monster12);
		PlayerPrefs.SetInt("monster13",classPlayerStatObj.monster13);
		PlayerPrefs.SetInt("monster14",classPlayerStatObj.monster14);
		PlayerPrefs.SetInt("monster15",classPlayerStatObj.monster15);
		PlayerPrefs.SetInt("monster16",classPlayerStatObj.monster16);
		PlayerPrefs.SetInt("monster17",classPlayerStatObj.monster17);
		PlayerPrefs.SetInt("monster18",classPlayerStatObj.monster18);
		PlayerPrefs.SetInt("monster19",classPlayerStatObj.monster19);
		PlayerPrefs.SetInt("monster20",classPlayerStatObj.monster20);
		PlayerPrefs.SetInt("monster21",classPlayerStatObj.monster21);
		PlayerPrefs.SetInt("monster22",classPlayerStatObj.monster22);
		PlayerPrefs.SetInt("monster23",classPlayerStatObj.monster23);
		PlayerPrefs.SetInt("monster24",classPlayerStatObj.monster24);
		PlayerPrefs.SetInt("monster25",classPlayerStatObj.monster25);
		PlayerPrefs.SetInt("monster26",classPlayerStatObj.monster26);
		PlayerPrefs.SetInt("monster27",classPlayerStatObj.monster27);
		PlayerPrefs.SetInt("monster28",classPlayerStatObj.monster28);
		PlayerPrefs.SetInt("monster29",classPlayerStatObj.monster29);
		PlayerPrefs.SetInt("monster30",classPlayerStatObj.monster30);
		// Each bonus flag is 0 or 1, set to 1 by its ibonus script on a claim. Saving the 1 keeps
		// that reward marked as claimed once the values are read back.
		PlayerPrefs.SetInt("bonus1",classPlayerStatObj.bonus1);
		PlayerPrefs.SetInt("bonus2",classPlayerStatObj.bonus2);
		PlayerPrefs.SetInt("bonus3",classPlayerStatObj.bonus3);
		PlayerPrefs.SetInt("bonus4",classPlayerStatObj.bonus4);
		PlayerPrefs.SetInt("bonus5",classPlayerStatObj.bonus5);
		PlayerPrefs.SetInt("bonus6",classPlayerStatObj.bonus6);
		PlayerPrefs.SetInt("bonus7",classPlayerStatObj.bonus7);
		PlayerPrefs.SetInt("bonus8",classPlayerStatObj.bonus8);
		PlayerPrefs.SetInt("bonus9",classPlayerStatObj.bonus9);
		PlayerPrefs.SetInt("bonus10",classPlayerStatObj.bonus10);
		PlayerPrefs.SetInt("bonus11",classPlayerStatObj.bonus11);
		PlayerPrefs.SetInt("bonus12",classPlayerStatObj.bonus12);
		PlayerPrefs.SetInt("bonus13",classPlayerStatObj.bonus13);
		PlayerPrefs.SetInt("bonus14",classPlayerStatObj.bonus14);
		PlayerPrefs.SetInt("bonus15",classPlayerStatObj.bonus15);
		PlayerPrefs.SetInt("bonus16",classPlayerStatObj.bonus16);
		PlayerPrefs.SetInt("bonus17",classPlayerStatObj.bonus17);
		PlayerPrefs.SetInt("bonus18",classPlayerStatObj.bonus18);
		PlayerPrefs.SetInt("bonus19",classPlayerStatObj.bonus19);
		PlayerPrefs.SetInt("bonus20",classPlayerStatObj.bonus20);
		// Save writes everything above to storage now rather than only when the application quits,
		// so a crash after this point does not lose these values.
		PlayerPrefs.Save ();
		// A one-second pause with the loading object showing. It is measured in scaled time, which
		// is why timeScale was reset at the top.
		yield return new WaitForSeconds(1);
		// LoadScene completes on the next frame, so the rest of this method still runs in the
		// current scene.
		SceneManager.LoadScene(map);
		// Logs a console message once the load has been requested. It does not confirm that the
		// new scene has finished loading.
		print ("โหลดแล้ว");

  
	}

}
