/*
 * Restores saved player progress into one PlayerStat component when the scene starts. Unity calls
 * Start once, before the component's first Update, and Start copies each stored PlayerPrefs entry
 * into the matching field of classPlayerStatObj. Every read passes the field's current value as
 * the fallback, so a key that was never saved leaves the inspector value in place. The two maximum
 * stats are loaded first, current health and mana are then filled from them, and the remaining
 * counters follow. Nothing is written back to PlayerPrefs here, so a value only survives between
 * sessions if it was stored under exactly the same key string and type.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Has no state of its own apart from the reference below. Every loaded value is written onto the
/// PlayerStat it points to, so any script that reads that component after this Start has run sees
/// the restored numbers.
/// </summary>
public class loadsence: MonoBehaviour {


	/// <summary>
	/// Start reads and writes every field through this reference, so it has to point at the
	/// player's PlayerStat before the scene starts.
	/// </summary>
	public PlayerStat classPlayerStatObj;

	// Use this for initialization
	void Start () {
		
		// PlayerPrefs.GetInt returns the stored value when the key exists and the second argument
		// when it doesn't. Passing the field itself as that argument turns each line into
		// "overwrite only if saved". For example, with an inspector HealthMax of 100 and no
		// "Health" key, HealthMax stays 100; with a saved "Health" of 150 it becomes 150. The key
		// here is "Health", yet it fills HealthMax, so the saving side has to store the maximum
		// under that name.
		classPlayerStatObj.HealthMax = PlayerPrefs.GetInt ("Health", classPlayerStatObj.HealthMax);
		// PlayerPrefs keys are case sensitive, so "mana" and "Mana" are two separate entries. This
		// field is read only from the lowercase key, and a value stored under any other spelling
		// is ignored, leaving ManaMax at its inspector value.
		classPlayerStatObj.ManaMax = PlayerPrefs.GetInt ("mana", classPlayerStatObj.ManaMax);
		// Several keys differ from their field names ("atk" for Atk here, and later "def" and
		// "cooldownatk"). Renaming a field therefore leaves its key unchanged. Changing a key
		// string makes older saves fall back to the inspector value, because the old entry is no
		// longer read.
		classPlayerStatObj.Atk = PlayerPrefs.GetInt ("atk", classPlayerStatObj.Atk);
		// As a worked case, an inspector Goldz of 0 with a saved "goldz" of 250 gives 250. A
		// missing key gives 0, and a saved value of 0 also gives 0, so the two cases can't be told
		// apart afterwards.
		classPlayerStatObj.Goldz = PlayerPrefs.GetInt ("goldz", classPlayerStatObj.Goldz);
		// This key and the next are read with GetFloat, so the code that saves them has to use
		// SetFloat for the stored number to come back. Everything else in this method is read as
		// an int. The "def" key fills CDefTimer, not a field with a matching name.
		classPlayerStatObj.CDefTimer = PlayerPrefs.GetFloat ("def", classPlayerStatObj.CDefTimer);
		// The key "cooldownatk" fills coolDown, which is a float like the line above.
		classPlayerStatObj.coolDown = PlayerPrefs.GetFloat ("cooldownatk", classPlayerStatObj.coolDown);
		// The current counts are loaded separately from the maximum counts below, and no step here
		// compares the two.
		classPlayerStatObj.Potion = PlayerPrefs.GetInt ("potion", classPlayerStatObj.Potion);
		classPlayerStatObj.ManaPotion = PlayerPrefs.GetInt ("ManaPotion", classPlayerStatObj.ManaPotion);
		classPlayerStatObj.stunskill = PlayerPrefs.GetInt ("stunskill", classPlayerStatObj.stunskill);	
		classPlayerStatObj.defstunskill = PlayerPrefs.GetInt ("defstunskill", classPlayerStatObj.defstunskill);	

		// No clamping happens after the loads. A saved "potion" of 5 with a saved "MaxPotion" of 3
		// leaves Potion at 5 and MaxPotion at 3. Any limit between a count and its maximum is left
		// to the code that uses them.
		classPlayerStatObj.MaxPotion = PlayerPrefs.GetInt ("MaxPotion", classPlayerStatObj.MaxPotion);
		classPlayerStatObj.MaxManaPotion = PlayerPrefs.GetInt ("MaxManaPotion", classPlayerStatObj.MaxManaPotion);
		classPlayerStatObj.maxstunskill = PlayerPrefs.GetInt ("maxstunskill", classPlayerStatObj.maxstunskill);
		classPlayerStatObj.maxdefstunskill = PlayerPrefs.GetInt ("maxdefstunskill", classPlayerStatObj.maxdefstunskill);

		// Seven numbered entries per equipment group, each key spelled the same as its field. Each
		// line stands alone, so a save holding only "armor2" and "armor5" changes just those two
		// fields, and the other five keep their inspector values.
		classPlayerStatObj.armor1 = PlayerPrefs.GetInt ("armor1", classPlayerStatObj.armor1);	
		classPlayerStatObj.armor2 = PlayerPrefs.GetInt ("armor2", classPlayerStatObj.armor2);	
		classPlayerStatObj.armor3 = PlayerPrefs.GetInt ("armor3", classPlayerStatObj.armor3);	
		classPlayerStatObj.armor4 = PlayerPrefs.GetInt ("armor4", classPlayerStatObj.armor4);	
		classPlayerStatObj.armor5 = PlayerPrefs.GetInt ("armor5", classPlayerStatObj.armor5);	
		classPlayerStatObj.armor6 = PlayerPrefs.GetInt ("armor6", classPlayerStatObj.armor6);	
		classPlayerStatObj.armor7 = PlayerPrefs.GetInt ("armor7", classPlayerStatObj.armor7);	

		// Same pattern for the seven head entries. Adding an eighth needs both a new field on
		// PlayerStat and a new line here, because nothing loops over the numbered names.
		classPlayerStatObj.head1 = PlayerPrefs.GetInt ("head1", classPlayerStatObj.head1);	
		classPlayerStatObj.head2 = PlayerPrefs.GetInt ("head2", classPlayerStatObj.head2);	
		classPlayerStatObj.head3 = PlayerPrefs.GetInt ("head3", classPlayerStatObj.head3);	
		classPlayerStatObj.head4 = PlayerPrefs.GetInt ("head4", classPlayerStatObj.head4);	
		classPlayerStatObj.head5 = PlayerPrefs.GetInt ("head5", classPlayerStatObj.head5);	
		classPlayerStatObj.head6 = PlayerPrefs.GetInt ("head6", classPlayerStatObj.head6);	
		classPlayerStatObj.head7 = PlayerPrefs.GetInt ("head7", classPlayerStatObj.head7);	

		// Seven shield entries, keyed exactly as the fields are named.
		classPlayerStatObj.shield1 = PlayerPrefs.GetInt ("shield1", classPlayerStatObj.shield1);	
		classPlayerStatObj.shield2 = PlayerPrefs.GetInt ("shield2", classPlayerStatObj.shield2);	
		classPlayerStatObj.shield3 = PlayerPrefs.GetInt ("shield3", classPlayerStatObj.shield3);	
		classPlayerStatObj.shield4 = PlayerPrefs.GetInt ("shield4", classPlayerStatObj.shield4);	
		classPlayerStatObj.shield5 = PlayerPrefs.GetInt ("shield5", classPlayerStatObj.shield5);	
		classPlayerStatObj.shield6 = PlayerPrefs.GetInt ("shield6", classPlayerStatObj.shield6);	
		classPlayerStatObj.shield7 = PlayerPrefs.GetInt ("shield7", classPlayerStatObj.shield7);	

		// Seven sword entries. These are separate from the usesword keys further down, and loading
		// one group does not touch the other.
		classPlayerStatObj.sword1 = PlayerPrefs.GetInt ("sword1", classPlayerStatObj.sword1);	
		classPlayerStatObj.sword2 = PlayerPrefs.GetInt ("sword2", classPlayerStatObj.sword2);	
		classPlayerStatObj.sword3 = PlayerPrefs.GetInt ("sword3", classPlayerStatObj.sword3);	
		classPlayerStatObj.sword4 = PlayerPrefs.GetInt ("sword4", classPlayerStatObj.sword4);	
		classPlayerStatObj.sword5 = PlayerPrefs.GetInt ("sword5", classPlayerStatObj.sword5);	
		classPlayerStatObj.sword6 = PlayerPrefs.GetInt ("sword6", classPlayerStatObj.sword6);	
		classPlayerStatObj.sword7 = PlayerPrefs.GetInt ("sword7", classPlayerStatObj.sword7);	

		// Seven axe entries, read with the field value as the fallback like every other int here.
		classPlayerStatObj.axe1 = PlayerPrefs.GetInt ("axe1", classPlayerStatObj.axe1);	
		classPlayerStatObj.axe2 = PlayerPrefs.GetInt ("axe2", classPlayerStatObj.axe2);	
		classPlayerStatObj.axe3 = PlayerPrefs.GetInt ("axe3", classPlayerStatObj.axe3);	
		classPlayerStatObj.axe4 = PlayerPrefs.GetInt ("axe4", classPlayerStatObj.axe4);	
		classPlayerStatObj.axe5 = PlayerPrefs.GetInt ("axe5", classPlayerStatObj.axe5);	
		classPlayerStatObj.axe6 = PlayerPrefs.GetInt ("axe6", classPlayerStatObj.axe6);	
		classPlayerStatObj.axe7 = PlayerPrefs.GetInt ("axe7", classPlayerStatObj.axe7);	

		// Seven spear entries, each key matching its field name.
		classPlayerStatObj.spear1 = PlayerPrefs.GetInt ("spear1", classPlayerStatObj.spear1);	
		classPlayerStatObj.spear2 = PlayerPrefs.GetInt ("spear2", classPlayerStatObj.spear2);	
		classPlayerStatObj.spear3 = PlayerPrefs.GetInt ("spear3", classPlayerStatObj.spear3);	
		classPlayerStatObj.spear4 = PlayerPrefs.GetInt ("spear4", classPlayerStatObj.spear4);	
		classPlayerStatObj.spear5 = PlayerPrefs.GetInt ("spear5", classPlayerStatObj.spear5);	
		classPlayerStatObj.spear6 = PlayerPrefs.GetInt ("spear6", classPlayerStatObj.spear6);	
		classPlayerStatObj.spear7 = PlayerPrefs.GetInt ("spear7", classPlayerStatObj.spear7);

		// Seven necklace entries, following the same one-key-per-field rule.
		classPlayerStatObj.necklace1 = PlayerPrefs.GetInt ("necklace1", classPlayerStatObj.necklace1);	
		classPlayerStatObj.necklace2 = PlayerPrefs.GetInt ("necklace2", classPlayerStatObj.necklace2);	
		classPlayerStatObj.necklace3 = PlayerPrefs.GetInt ("necklace3", classPlayerStatObj.necklace3);	
		classPlayerStatObj.necklace4 = PlayerPrefs.GetInt ("necklace4", classPlayerStatObj.necklace4);	
		classPlayerStatObj.necklace5 = PlayerPrefs.GetInt ("necklace5", classPlayerStatObj.necklace5);	
		classPlayerStatObj.necklace6 = PlayerPrefs.GetInt ("necklace6", classPlayerStatObj.necklace6);	
		classPlayerStatObj.necklace7 = PlayerPrefs.GetInt ("necklace7", classPlayerStatObj.necklace7);

		// This group runs to ten entries rather than seven, so its last three lines have no
		// counterpart in the other groups.
		classPlayerStatObj.itemcombine1 = PlayerPrefs.GetInt ("itemcombine1", classPlayerStatObj.itemcombine1);	
		classPlayerStatObj.itemcombine2 = PlayerPrefs.GetInt ("itemcombine2", classPlayerStatObj.itemcombine2);	
		classPlayerStatObj.itemcombine3 = PlayerPrefs.GetInt ("itemcombine3", classPlayerStatObj.itemcombine3);	
		classPlayerStatObj.itemcombine4 = PlayerPrefs.GetInt ("itemcombine4", classPlayerStatObj.itemcombine4);	
		classPlayerStatObj.itemcombine5 = PlayerPrefs.GetInt ("itemcombine5", classPlayerStatObj.itemcombine5);	
		classPlayerStatObj.itemcombine6 = PlayerPrefs.GetInt ("itemcombine6", classPlayerStatObj.itemcombine6);	
		classPlayerStatObj.itemcombine7 = PlayerPrefs.GetInt ("itemcombine7", classPlayerStatObj.itemcombine7);
		classPlayerStatObj.itemcombine8 = PlayerPrefs.GetInt ("itemcombine8", classPlayerStatObj.itemcombine8);
		classPlayerStatObj.itemcombine9 = PlayerPrefs.GetInt ("itemcombine9", classPlayerStatObj.itemcombine9);
		classPlayerStatObj.itemcombine10 = PlayerPrefs.GetInt ("itemcombine10", classPlayerStatObj.itemcombine10);

		// Seven myskill entries, each loaded independently of stunskill, defstunskill and their
		// maximums above.
		classPlayerStatObj.myskill1 = PlayerPrefs.GetInt ("myskill1", classPlayerStatObj.myskill1);	
		classPlayerStatObj.myskill2 = PlayerPrefs.GetInt ("myskill2", classPlayerStatObj.myskill2);	
		classPlayerStatObj.myskill3 = PlayerPrefs.GetInt ("myskill3", classPlayerStatObj.myskill3);	
		classPlayerStatObj.myskill4 = PlayerPrefs.GetInt ("myskill4", classPlayerStatObj.myskill4);	
		classPlayerStatObj.myskill5 = PlayerPrefs.GetInt ("myskill5", classPlayerStatObj.myskill5);	
		classPlayerStatObj.myskill6 = PlayerPrefs.GetInt ("myskill6", classPlayerStatObj.myskill6);	
		classPlayerStatObj.myskill7 = PlayerPrefs.GetInt ("myskill7", classPlayerStatObj.myskill7);	

		// The use-prefixed groups are loaded separately from the groups with the same base name.
		// Nothing here links usesword3 to sword3, so each of the pair keeps whatever its own key
		// holds, or its inspector value when that key is absent.
		classPlayerStatObj.usesword1 = PlayerPrefs.GetInt ("usesword1", classPlayerStatObj.usesword1);	
		classPlayerStatObj.usesword2 = PlayerPrefs.GetInt ("usesword2", classPlayerStatObj.usesword2);	
		classPlayerStatObj.usesword3 = PlayerPrefs.GetInt ("usesword3", classPlayerStatObj.usesword3);	
		classPlayerStatObj.usesword4 = PlayerPrefs.GetInt ("usesword4", classPlayerStatObj.usesword4);	
		classPlayerStatObj.usesword5 = PlayerPrefs.GetInt ("usesword5", classPlayerStatObj.usesword5);	
		classPlayerStatObj.usesword6 = PlayerPrefs.GetInt ("usesword6", classPlayerStatObj.usesword6);	
		classPlayerStatObj.usesword7 = PlayerPrefs.GetInt ("usesword7", classPlayerStatObj.usesword7);	
		classPlayerStatObj.useaxe1 = PlayerPrefs.GetInt ("useaxe1", classPlayerStatObj.useaxe1);	
		classPlayerStatObj.useaxe2 = PlayerPrefs.GetInt ("useaxe2", classPlayerStatObj.useaxe2);	
		classPlayerStatObj.useaxe3 = PlayerPrefs.GetInt ("useaxe3", classPlayerStatObj.useaxe3);	
		classPlayerStatObj.useaxe4 = PlayerPrefs.GetInt ("useaxe4", classPlayerStatObj.useaxe4);	
		classPlayerStatObj.useaxe5 = PlayerPrefs.GetInt ("useaxe5", classPlayerStatObj.useaxe5);	
		classPlayerStatObj.useaxe6 = PlayerPrefs.GetInt ("useaxe6", classPlayerStatObj.useaxe6);	
		classPlayerStatObj.useaxe7 = PlayerPrefs.GetInt ("useaxe7", classPlayerStatObj.useaxe7);	

		// Seven usespear entries, following the usesword and useaxe lines without any dependency
		// on them.
		classPlayerStatObj.usespear1 = PlayerPrefs.GetInt ("usespear1", classPlayerStatObj.usespear1);	
		classPlayerStatObj.usespear2 = PlayerPrefs.GetInt ("usespear2", classPlayerStatObj.usespear2);	
		classPlayerStatObj.usespear3 = PlayerPrefs.GetInt ("usespear3", classPlayerStatObj.usespear3);	
		classPlayerStatObj.usespear4 = PlayerPrefs.GetInt ("usespear4", classPlayerStatObj.usespear4);	
		classPlayerStatObj.usespear5 = PlayerPrefs.GetInt ("usespear5", classPlayerStatObj.usespear5);	
		classPlayerStatObj.usespear6 = PlayerPrefs.GetInt ("usespear6", classPlayerStatObj.usespear6);	
		classPlayerStatObj.usespear7 = PlayerPrefs.GetInt ("usespear7", classPlayerStatObj.usespear7);	

		// Seven usearmor entries. As with the groups above, an absent key leaves the inspector
		// value untouched rather than resetting it to zero.
		classPlayerStatObj.usearmor1 = PlayerPrefs.GetInt ("usearmor1", classPlayerStatObj.usearmor1);	
		classPlayerStatObj.usearmor2 = PlayerPrefs.GetInt ("usearmor2", classPlayerStatObj.usearmor2);	
		classPlayerStatObj.usearmor3 = PlayerPrefs.GetInt ("usearmor3", classPlayerStatObj.usearmor3);	
		classPlayerStatObj.usearmor4 = PlayerPrefs.GetInt ("usearmor4", classPlayerStatObj.usearmor4);	
		classPlayerStatObj.usearmor5 = PlayerPrefs.GetInt ("usearmor5", classPlayerStatObj.usearmor5);	
		classPlayerStatObj.usearmor6 = PlayerPrefs.GetInt ("usearmor6", classPlayerStatObj.usearmor6);	
		classPlayerStatObj.usearmor7 = PlayerPrefs.GetInt ("usearmor7", classPlayerStatObj.usearmor7);

		// Seven useshield entries, keyed exactly as their fields are named.
		classPlayerStatObj.useshield1 = PlayerPrefs.GetInt ("useshield1", classPlayerStatObj.useshield1);	
		classPlayerStatObj.useshield2 = PlayerPrefs.GetInt ("useshield2", classPlayerStatObj.useshield2);	
		classPlayerStatObj.useshield3 = PlayerPrefs.GetInt ("useshield3", classPlayerStatObj.useshield3);	
		classPlayerStatObj.useshield4 = PlayerPrefs.GetInt ("useshield4", classPlayerStatObj.useshield4);	
		classPlayerStatObj.useshield5 = PlayerPrefs.GetInt ("useshield5", classPlayerStatObj.useshield5);	
		classPlayerStatObj.useshield6 = PlayerPrefs.GetInt ("useshield6", classPlayerStatObj.useshield6);	
		classPlayerStatObj.useshield7 = PlayerPrefs.GetInt ("useshield7", classPlayerStatObj.useshield7);	

		// Seven usenecklace entries, read one by one with no check against the necklace counts.
		classPlayerStatObj.usenecklace1 = PlayerPrefs.GetInt ("usenecklace1", classPlayerStatObj.usenecklace1);	
		classPlayerStatObj.usenecklace2 = PlayerPrefs.GetInt ("usenecklace2", classPlayerStatObj.usenecklace2);	
		classPlayerStatObj.usenecklace3 = PlayerPrefs.GetInt ("usenecklace3", classPlayerStatObj.usenecklace3);	
		classPlayerStatObj.usenecklace4 = PlayerPrefs.GetInt ("usenecklace4", classPlayerStatObj.usenecklace4);	
		classPlayerStatObj.usenecklace5 = PlayerPrefs.GetInt ("usenecklace5", classPlayerStatObj.usenecklace5);	
		classPlayerStatObj.usenecklace6 = PlayerPrefs.GetInt ("usenecklace6", classPlayerStatObj.usenecklace6);	
		classPlayerStatObj.usenecklace7 = PlayerPrefs.GetInt ("usenecklace7", classPlayerStatObj.usenecklace7);

		// Seven usehead entries close the equipment section. These are the last loads before the
		// health and mana refill below.
		classPlayerStatObj.usehead1 = PlayerPrefs.GetInt ("usehead1", classPlayerStatObj.usehead1);	
		classPlayerStatObj.usehead2 = PlayerPrefs.GetInt ("usehead2", classPlayerStatObj.usehead2);	
		classPlayerStatObj.usehead3 = PlayerPrefs.GetInt ("usehead3", classPlayerStatObj.usehead3);	
		classPlayerStatObj.usehead4 = PlayerPrefs.GetInt ("usehead4", classPlayerStatObj.usehead4);	
		classPlayerStatObj.usehead5 = PlayerPrefs.GetInt ("usehead5", classPlayerStatObj.usehead5);	
		classPlayerStatObj.usehead6 = PlayerPrefs.GetInt ("usehead6", classPlayerStatObj.usehead6);	
		classPlayerStatObj.usehead7 = PlayerPrefs.GetInt ("usehead7", classPlayerStatObj.usehead7);




		// Refill only after the HealthMax and ManaMax loads above, so the player
		// starts at full health and mana. If these two lines run before the loads, Health and Mana
		// are set from the inspector values, and a saved HealthMax of 150 over a default of 100
		// would leave the player at 100 of 150. Current Health and Mana are never read from
		// PlayerPrefs, so damage taken before saving never carries into a new scene.
		classPlayerStatObj.Health = classPlayerStatObj.HealthMax;
		classPlayerStatObj.Mana = classPlayerStatObj.ManaMax;

		// Thirty monster keys, read the same way as the rest. Because they are loaded after the
		// refill above, they take no part in setting Health or Mana. Moving them above the
		// refill changes nothing, as long as HealthMax and ManaMax are still loaded first.
		classPlayerStatObj.monster1 = PlayerPrefs.GetInt ("monster1", classPlayerStatObj.monster1);	
		classPlayerStatObj.monster2 = PlayerPrefs.GetInt ("monster2", classPlayerStatObj.monster2);	
		classPlayerStatObj.monster3 = PlayerPrefs.GetInt ("monster3", classPlayerStatObj.monster3);	
		classPlayerStatObj.monster4 = PlayerPrefs.GetInt ("monster4", classPlayerStatObj.monster4);	
		classPlayerStatObj.monster5 = PlayerPrefs.GetInt ("monster5", classPlayerStatObj.monster5);	
		classPlayerStatObj.monster6 = PlayerPrefs.GetInt ("monster6", classPlayerStatObj.monster6);	
		classPlayerStatObj.monster7 = PlayerPrefs.GetInt ("monster7", classPlayerStatObj.monster7);	
		classPlayerStatObj.monster8 = PlayerPrefs.GetInt ("monster8", classPlayerStatObj.monster8);	
		classPlayerStatObj.monster9 = PlayerPrefs.GetInt ("monster9", classPlayerStatObj.monster9);	
		classPlayerStatObj.monster10 = PlayerPrefs.GetInt ("monster10", classPlayerStatObj.monster10);	
		classPlayerStatObj.monster11 = PlayerPrefs.GetInt ("monster11", classPlayerStatObj.monster11);	
		classPlayerStatObj.monster12 = PlayerPrefs.GetInt ("monster12", classPlayerStatObj.monster12);	
		classPlayerStatObj.monster13 = PlayerPrefs.GetInt ("monster13", classPlayerStatObj.monster13);	
		classPlayerStatObj.monster14 = PlayerPrefs.GetInt ("monster14", classPlayerStatObj.monster14);	
		classPlayerStatObj.monster15 = PlayerPrefs.GetInt ("monster15", classPlayerStatObj.monster15);
		classPlayerStatObj.monster16 = PlayerPrefs.GetInt ("monster16", classPlayerStatObj.monster16);	
		classPlayerStatObj.monster17 = PlayerPrefs.GetInt ("monster17", classPlayerStatObj.monster17);	
		classPlayerStatObj.monster18 = PlayerPrefs.GetInt ("monster18", classPlayerStatObj.monster18);	
		classPlayerStatObj.monster19 = PlayerPrefs.GetInt ("monster19", classPlayerStatObj.monster19);	
		classPlayerStatObj.monster20 = PlayerPrefs.GetInt ("monster20", classPlayerStatObj.monster20);	
		classPlayerStatObj.monster21 = PlayerPrefs.GetInt ("monster21", classPlayerStatObj.monster21);	
		classPlayerStatObj.monster22 = PlayerPrefs.GetInt ("monster22", classPlayerStatObj.monster22);	
		classPlayerStatObj.monster23 = PlayerPrefs.GetInt ("monster23", classPlayerStatObj.monster23);	
		classPlayerStatObj.monster24 = PlayerPrefs.GetInt ("monster24", classPlayerStatObj.monster24);	
		classPlayerStatObj.monster25 = PlayerPrefs.GetInt ("monster25", classPlayerStatObj.monster25);	
		classPlayerStatObj.monster26 = PlayerPrefs.GetInt ("monster26", classPlayerStatObj.monster26);	
		classPlayerStatObj.monster27 = PlayerPrefs.GetInt ("monster27", classPlayerStatObj.monster27);	
		classPlayerStatObj.monster28 = PlayerPrefs.GetInt ("monster28", classPlayerStatObj.monster28);	
		classPlayerStatObj.monster29 = PlayerPrefs.GetInt ("monster29", classPlayerStatObj.monster29);	
		classPlayerStatObj.monster30 = PlayerPrefs.GetInt ("monster30", classPlayerStatObj.monster30);

		// Twenty bonus entries are the final reads. When this block ends, Start returns and
		// PlayerPrefs is not consulted again for the rest of the scene. A key saved later is not
		// picked up by this component until a new instance runs Start, such as when the scene is
		// loaded again.
		classPlayerStatObj.bonus1 = PlayerPrefs.GetInt ("bonus1", classPlayerStatObj.bonus1);	
		classPlayerStatObj.bonus2 = PlayerPrefs.GetInt ("bonus2", classPlayerStatObj.bonus2);	
		classPlayerStatObj.bonus3 = PlayerPrefs.GetInt ("bonus3", classPlayerStatObj.bonus3);	
		classPlayerStatObj.bonus4 = PlayerPrefs.GetInt ("bonus4", classPlayerStatObj.bonus4);	
		classPlayerStatObj.bonus5 = PlayerPrefs.GetInt ("bonus5", classPlayerStatObj.bonus5);	
		classPlayerStatObj.bonus6 = PlayerPrefs.GetInt ("bonus6", classPlayerStatObj.bonus6);	
		classPlayerStatObj.bonus7 = PlayerPrefs.GetInt ("bonus7", classPlayerStatObj.bonus7);	
		classPlayerStatObj.bonus8 = PlayerPrefs.GetInt ("bonus8", classPlayerStatObj.bonus8);	
		classPlayerStatObj.bonus9 = PlayerPrefs.GetInt ("bonus9", classPlayerStatObj.bonus9);	
		classPlayerStatObj.bonus10 = PlayerPrefs.GetInt ("bonus10", classPlayerStatObj.bonus10);	
		classPlayerStatObj.bonus11 = PlayerPrefs.GetInt ("bonus11", classPlayerStatObj.bonus11);	
		classPlayerStatObj.bonus12 = PlayerPrefs.GetInt ("bonus12", classPlayerStatObj.bonus12);	
		classPlayerStatObj.bonus13 = PlayerPrefs.GetInt ("bonus13", classPlayerStatObj.bonus13);	
		classPlayerStatObj.bonus14 = PlayerPrefs.GetInt ("bonus14", classPlayerStatObj.bonus14);	
		classPlayerStatObj.bonus15 = PlayerPrefs.GetInt ("bonus15", classPlayerStatObj.bonus15);
		classPlayerStatObj.bonus16 = PlayerPrefs.GetInt ("bonus16", classPlayerStatObj.bonus16);	
		classPlayerStatObj.bonus17 = PlayerPrefs.GetInt ("bonus17", classPlayerStatObj.bonus17);	
		classPlayerStatObj.bonus18 = PlayerPrefs.GetInt ("bonus18", classPlayerStatObj.bonus18);	
		classPlayerStatObj.bonus19 = PlayerPrefs.GetInt ("bonus19", classPlayerStatObj.bonus19);	
		classPlayerStatObj.bonus20 = PlayerPrefs.GetInt ("bonus20", classPlayerStatObj.bonus20);	
	}
	
	
}
