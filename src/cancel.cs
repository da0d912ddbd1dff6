/*
 * Restores the player's saved state on a click: each stat, consumable count, cap, item counter and
 * use flag on the linked PlayerStat is reread from PlayerPrefs, overwriting any in-memory changes
 * made since the values were last stored. Every read passes the field's current value as its
 * default, so a key that was never stored leaves its field as it is instead of zeroing it. Health
 * and Mana are not read from storage; they are refilled from the reloaded maxima. Apart from that
 * refill, no assignment reads another field, so the blocks can be reordered or extended freely.
 */
using UnityEngine;

/// <summary>
/// Needs a collider on the same GameObject for Unity to call OnMouseDown, and keeps no state of its
/// own beyond the PlayerStat reference.
/// </summary>
public class cancel : MonoBehaviour
{
    /// <summary>
    /// PlayerStat instance this script writes into; it must be assigned in the Inspector, otherwise
    /// the first read in OnMouseDown throws a NullReferenceException and nothing is restored.
    /// </summary>
    public PlayerStat classPlayerStatObj;

    /// <summary>
    /// Runs once per click, with every line following the pattern field = PlayerPrefs.Get...(key,
    /// field), which makes the reload a no-op for any field whose key is absent.
    /// </summary>
    void OnMouseDown() {
        // PlayerPrefs keys are case-sensitive and these mix styles ("Health" but "mana"), so each
        // key must match exactly the one used when the value was saved; a mismatch misses and the
        // field silently keeps its current value.
        classPlayerStatObj.HealthMax = PlayerPrefs.GetInt("Health",classPlayerStatObj.HealthMax);
        classPlayerStatObj.ManaMax = PlayerPrefs.GetInt("mana",classPlayerStatObj.ManaMax);
        // Health and Mana are refilled only after the saved maxima are loaded, as in loadsence.
        classPlayerStatObj.Health = classPlayerStatObj.HealthMax;
        classPlayerStatObj.Mana = classPlayerStatObj.ManaMax;
        // Worked case: with Atk at 5, a missing "atk" key keeps Atk at 5, while a stored 12 makes
        // it 12.
        classPlayerStatObj.Atk = PlayerPrefs.GetInt("atk",classPlayerStatObj.Atk);
        classPlayerStatObj.Goldz = PlayerPrefs.GetInt("goldz",classPlayerStatObj.Goldz);
        // Key names do not always follow field names: "def" fills CDefTimer while "DefTimer" fills
        // DefTimer, and "cooldownatk" fills coolDown, so renaming a field must not change the key
        // it is read from.
        classPlayerStatObj.CDefTimer = PlayerPrefs.GetFloat("def",classPlayerStatObj.CDefTimer);
        classPlayerStatObj.coolDown = PlayerPrefs.GetFloat("cooldownatk",classPlayerStatObj.coolDown);
        classPlayerStatObj.attackTimer = PlayerPrefs.GetFloat("attackTimer",classPlayerStatObj.attackTimer);
        classPlayerStatObj.DefTimer = PlayerPrefs.GetFloat("DefTimer",classPlayerStatObj.DefTimer);
        // Current counts and the caps further down are restored independently; nothing here clamps
        // Potion to MaxPotion or stunskill to maxstunskill, so each pair ends up only as
        // consistent as the values stored for it.
        classPlayerStatObj.Potion = PlayerPrefs.GetInt("potion",classPlayerStatObj.Potion);
        classPlayerStatObj.ManaPotion = PlayerPrefs.GetInt("ManaPotion",classPlayerStatObj.ManaPotion);
        classPlayerStatObj.stunskill = PlayerPrefs.GetInt("stunskill",classPlayerStatObj.stunskill);
        classPlayerStatObj.defstunskill = PlayerPrefs.GetInt("defstunskill",classPlayerStatObj.defstunskill);

        // The caps are loaded after the counts they relate to; since no value here is derived from
        // them, this order has no effect, unlike the HealthMax-before-Health order above.
        classPlayerStatObj.MaxPotion = PlayerPrefs.GetInt("MaxPotion",classPlayerStatObj.MaxPotion);
        classPlayerStatObj.MaxManaPotion = PlayerPrefs.GetInt("MaxManaPotion",classPlayerStatObj.MaxManaPotion);
        classPlayerStatObj.maxstunskill = PlayerPrefs.GetInt("maxstunskill",classPlayerStatObj.maxstunskill);
        classPlayerStatObj.maxdefstunskill = PlayerPrefs.GetInt("maxdefstunskill",classPlayerStatObj.maxdefstunskill);

    // Equipment groups follow, with seven numbered counters each for armor, head, shield, sword,
    // axe, spear and necklace, every key spelled exactly like its field.
    classPlayerStatObj.armor1 = PlayerPrefs.GetInt("armor1",classPlayerStatObj.armor1);
    classPlayerStatObj.armor2 = PlayerPrefs.GetInt("armor2",classPlayerStatObj.armor2);
    classPlayerStatObj.armor3 = PlayerPrefs.GetInt("armor3",classPlayerStatObj.armor3);
    classPlayerStatObj.armor4 = PlayerPrefs.GetInt("armor4",classPlayerStatObj.armor4);
    classPlayerStatObj.armor5 = PlayerPrefs.GetInt("armor5",classPlayerStatObj.armor5);
    classPlayerStatObj.armor6 = PlayerPrefs.GetInt("armor6",classPlayerStatObj.armor6);
    classPlayerStatObj.armor7 = PlayerPrefs.GetInt("armor7",classPlayerStatObj.armor7);

    classPlayerStatObj.head1 = PlayerPrefs.GetInt("head1",classPlayerStatObj.head1);
    classPlayerStatObj.head2 = PlayerPrefs.GetInt("head2",classPlayerStatObj.head2);
    classPlayerStatObj.head3 = PlayerPrefs.GetInt("head3",classPlayerStatObj.head3);
    classPlayerStatObj.head4 = PlayerPrefs.GetInt("head4",classPlayerStatObj.head4);
    classPlayerStatObj.head5 = PlayerPrefs.GetInt("head5",classPlayerStatObj.head5);
    classPlayerStatObj.head6 = PlayerPrefs.GetInt("head6",classPlayerStatObj.head6);
    classPlayerStatObj.head7 = PlayerPrefs.GetInt("head7",classPlayerStatObj.head7);

    classPlayerStatObj.shield1 = PlayerPrefs.GetInt("shield1",classPlayerStatObj.shield1);
    classPlayerStatObj.shield2 = PlayerPrefs.GetInt("shield2",classPlayerStatObj.shield2);
    classPlayerStatObj.shield3 = PlayerPrefs.GetInt("shield3",classPlayerStatObj.shield3);
    classPlayerStatObj.shield4 = PlayerPrefs.GetInt("shield4",classPlayerStatObj.shield4);
    classPlayerStatObj.shield5 = PlayerPrefs.GetInt("shield5",classPlayerStatObj.shield5);
    classPlayerStatObj.shield6 = PlayerPrefs.GetInt("shield6",classPlayerStatObj.shield6);
    classPlayerStatObj.shield7 = PlayerPrefs.GetInt("shield7",classPlayerStatObj.shield7);

    // The numeric suffix in each key must match the field's suffix; reading "sword2" into sword3
    // would compile without complaint and quietly swap two saved values.
    classPlayerStatObj.sword1 = PlayerPrefs.GetInt("sword1",classPlayerStatObj.sword1);
    classPlayerStatObj.sword2 = PlayerPrefs.GetInt("sword2",classPlayerStatObj.sword2);
    classPlayerStatObj.sword3 = PlayerPrefs.GetInt("sword3",classPlayerStatObj.sword3);
    classPlayerStatObj.sword4 = PlayerPrefs.GetInt("sword4",classPlayerStatObj.sword4);
    classPlayerStatObj.sword5 = PlayerPrefs.GetInt("sword5",classPlayerStatObj.sword5);
    classPlayerStatObj.sword6 = PlayerPrefs.GetInt("sword6",classPlayerStatObj.sword6);
    classPlayerStatObj.sword7 = PlayerPrefs.GetInt("sword7",classPlayerStatObj.sword7);

    classPlayerStatObj.axe1 = PlayerPrefs.GetInt("axe1",classPlayerStatObj.axe1);
    classPlayerStatObj.axe2 = PlayerPrefs.GetInt("axe2",classPlayerStatObj.axe2);
    classPlayerStatObj.axe3 = PlayerPrefs.GetInt("axe3",classPlayerStatObj.axe3);
    classPlayerStatObj.axe4 = PlayerPrefs.GetInt("axe4",classPlayerStatObj.axe4);
    classPlayerStatObj.axe5 = PlayerPrefs.GetInt("axe5",classPlayerStatObj.axe5);
    classPlayerStatObj.axe6 = PlayerPrefs.GetInt("axe6",classPlayerStatObj.axe6);
    classPlayerStatObj.axe7 = PlayerPrefs.GetInt("axe7",classPlayerStatObj.axe7);

    classPlayerStatObj.spear1 = PlayerPrefs.GetInt("spear1",classPlayerStatObj.spear1);
    classPlayerStatObj.spear2 = PlayerPrefs.GetInt("spear2",classPlayerStatObj.spear2);
    classPlayerStatObj.spear3 = PlayerPrefs.GetInt("spear3",classPlayerStatObj.spear3);
    classPlayerStatObj.spear4 = PlayerPrefs.GetInt("spear4",classPlayerStatObj.spear4);
    classPlayerStatObj.spear5 = PlayerPrefs.GetInt("spear5",classPlayerStatObj.spear5);
    classPlayerStatObj.spear6 = PlayerPrefs.GetInt("spear6",classPlayerStatObj.spear6);
    classPlayerStatObj.spear7 = PlayerPrefs.GetInt("spear7",classPlayerStatObj.spear7);

    classPlayerStatObj.necklace1 = PlayerPrefs.GetInt("necklace1",classPlayerStatObj.necklace1);
    classPlayerStatObj.necklace2 = PlayerPrefs.GetInt("necklace2",classPlayerStatObj.necklace2);
    classPlayerStatObj.necklace3 = PlayerPrefs.GetInt("necklace3",classPlayerStatObj.necklace3);
    classPlayerStatObj.necklace4 = PlayerPrefs.GetInt("necklace4",classPlayerStatObj.necklace4);
    classPlayerStatObj.necklace5 = PlayerPrefs.GetInt("necklace5",classPlayerStatObj.necklace5);
    classPlayerStatObj.necklace6 = PlayerPrefs.GetInt("necklace6",classPlayerStatObj.necklace6);
    classPlayerStatObj.necklace7 = PlayerPrefs.GetInt("necklace7",classPlayerStatObj.necklace7);


    // Ten itemcombine counters instead of seven; itemcombine3 is the counter that freediamond,
    // ibonus8 and ibonus9 add to in memory, so this line replaces any such gain with the value
    // last stored under "itemcombine3".
    classPlayerStatObj.itemcombine1 = PlayerPrefs.GetInt("itemcombine1",classPlayerStatObj.itemcombine1);
    classPlayerStatObj.itemcombine2 = PlayerPrefs.GetInt("itemcombine2",classPlayerStatObj.itemcombine2);
    classPlayerStatObj.itemcombine3 = PlayerPrefs.GetInt("itemcombine3",classPlayerStatObj.itemcombine3);
    classPlayerStatObj.itemcombine4 = PlayerPrefs.GetInt("itemcombine4",classPlayerStatObj.itemcombine4);
    classPlayerStatObj.itemcombine5 = PlayerPrefs.GetInt("itemcombine5",classPlayerStatObj.itemcombine5);
    classPlayerStatObj.itemcombine6 = PlayerPrefs.GetInt("itemcombine6",classPlayerStatObj.itemcombine6);
    classPlayerStatObj.itemcombine7 = PlayerPrefs.GetInt("itemcombine7",classPlayerStatObj.itemcombine7);
    classPlayerStatObj.itemcombine8 = PlayerPrefs.GetInt("itemcombine8",classPlayerStatObj.itemcombine8);
    classPlayerStatObj.itemcombine9 = PlayerPrefs.GetInt("itemcombine9",classPlayerStatObj.itemcombine9);
    classPlayerStatObj.itemcombine10 = PlayerPrefs.GetInt("itemcombine10",classPlayerStatObj.itemcombine10);


    // The use groups mirror the ownership groups but in another order (sword, axe, spear, armor,
    // shield, necklace, head); that order is irrelevant because each line only reads its own key.
    classPlayerStatObj.usesword1 = PlayerPrefs.GetInt("usesword1",classPlayerStatObj.usesword1);
    classPlayerStatObj.usesword2 = PlayerPrefs.GetInt("usesword2",classPlayerStatObj.usesword2);
    classPlayerStatObj.usesword3 = PlayerPrefs.GetInt("usesword3",classPlayerStatObj.usesword3);
    classPlayerStatObj.usesword4 = PlayerPrefs.GetInt("usesword4",classPlayerStatObj.usesword4);
    classPlayerStatObj.usesword5 = PlayerPrefs.GetInt("usesword5",classPlayerStatObj.usesword5);
    classPlayerStatObj.usesword6 = PlayerPrefs.GetInt("usesword6",classPlayerStatObj.usesword6);
    classPlayerStatObj.usesword7 = PlayerPrefs.GetInt("usesword7",classPlayerStatObj.usesword7);

    classPlayerStatObj.useaxe1 = PlayerPrefs.GetInt("useaxe1",classPlayerStatObj.useaxe1);
    classPlayerStatObj.useaxe2 = PlayerPrefs.GetInt("useaxe2",classPlayerStatObj.useaxe2);
    classPlayerStatObj.useaxe3 = PlayerPrefs.GetInt("useaxe3",classPlayerStatObj.useaxe3);
    classPlayerStatObj.useaxe4 = PlayerPrefs.GetInt("useaxe4",classPlayerStatObj.useaxe4);
    classPlayerStatObj.useaxe5 = PlayerPrefs.GetInt("useaxe5",classPlayerStatObj.useaxe5);
    classPlayerStatObj.useaxe6 = PlayerPrefs.GetInt("useaxe6",classPlayerStatObj.useaxe6);
    classPlayerStatObj.useaxe7 = PlayerPrefs.GetInt("useaxe7",classPlayerStatObj.useaxe7);

    classPlayerStatObj.usespear1 = PlayerPrefs.GetInt("usespear1",classPlayerStatObj.usespear1);
    classPlayerStatObj.usespear2 = PlayerPrefs.GetInt("usespear2",classPlayerStatObj.usespear2);
    classPlayerStatObj.usespear3 = PlayerPrefs.GetInt("usespear3",classPlayerStatObj.usespear3);
    classPlayerStatObj.usespear4 = PlayerPrefs.GetInt("usespear4",classPlayerStatObj.usespear4);
    classPlayerStatObj.usespear5 = PlayerPrefs.GetInt("usespear5",classPlayerStatObj.usespear5);
    classPlayerStatObj.usespear6 = PlayerPrefs.GetInt("usespear6",classPlayerStatObj.usespear6);
    classPlayerStatObj.usespear7 = PlayerPrefs.GetInt("usespear7",classPlayerStatObj.usespear7);

    // Same default-to-current rule: a use flag with no stored key keeps whatever value it has in
    // memory at the moment of the click.
    classPlayerStatObj.usearmor1 = PlayerPrefs.GetInt("usearmor1",classPlayerStatObj.usearmor1);
    classPlayerStatObj.usearmor2 = PlayerPrefs.GetInt("usearmor2",classPlayerStatObj.usearmor2);
    classPlayerStatObj.usearmor3 = PlayerPrefs.GetInt("usearmor3",classPlayerStatObj.usearmor3);
    classPlayerStatObj.usearmor4 = PlayerPrefs.GetInt("usearmor4",classPlayerStatObj.usearmor4);
    classPlayerStatObj.usearmor5 = PlayerPrefs.GetInt("usearmor5",classPlayerStatObj.usearmor5);
    classPlayerStatObj.usearmor6 = PlayerPrefs.GetInt("usearmor6",classPlayerStatObj.usearmor6);
    classPlayerStatObj.usearmor7 = PlayerPrefs.GetInt("usearmor7",classPlayerStatObj.usearmor7);

    classPlayerStatObj.useshield1 = PlayerPrefs.GetInt("useshield1",classPlayerStatObj.useshield1);
    classPlayerStatObj.useshield2 = PlayerPrefs.GetInt("useshield2",classPlayerStatObj.useshield2);
    classPlayerStatObj.useshield3 = PlayerPrefs.GetInt("useshield3",classPlayerStatObj.useshield3);
    classPlayerStatObj.useshield4 = PlayerPrefs.GetInt("useshield4",classPlayerStatObj.useshield4);
    classPlayerStatObj.useshield5 = PlayerPrefs.GetInt("useshield5",classPlayerStatObj.useshield5);
    classPlayerStatObj.useshield6 = PlayerPrefs.GetInt("useshield6",classPlayerStatObj.useshield6);
    classPlayerStatObj.useshield7 = PlayerPrefs.GetInt("useshield7",classPlayerStatObj.useshield7);

    classPlayerStatObj.usenecklace1 = PlayerPrefs.GetInt("usenecklace1",classPlayerStatObj.usenecklace1);
    classPlayerStatObj.usenecklace2 = PlayerPrefs.GetInt("usenecklace2",classPlayerStatObj.usenecklace2);
    classPlayerStatObj.usenecklace3 = PlayerPrefs.GetInt("usenecklace3",classPlayerStatObj.usenecklace3);
    classPlayerStatObj.usenecklace4 = PlayerPrefs.GetInt("usenecklace4",classPlayerStatObj.usenecklace4);
    classPlayerStatObj.usenecklace5 = PlayerPrefs.GetInt("usenecklace5",classPlayerStatObj.usenecklace5);
    classPlayerStatObj.usenecklace6 = PlayerPrefs.GetInt("usenecklace6",classPlayerStatObj.usenecklace6);
    classPlayerStatObj.usenecklace7 = PlayerPrefs.GetInt("usenecklace7",classPlayerStatObj.usenecklace7);

    // Last group; any new PlayerStat field that should be restored needs its own line here, or a
    // click leaves that field at its in-memory value.
    classPlayerStatObj.usehead1 = PlayerPrefs.GetInt("usehead1",classPlayerStatObj.usehead1);
    classPlayerStatObj.usehead2 = PlayerPrefs.GetInt("usehead2",classPlayerStatObj.usehead2);
    classPlayerStatObj.usehead3 = PlayerPrefs.GetInt("usehead3",classPlayerStatObj.usehead3);
    classPlayerStatObj.usehead4 = PlayerPrefs.GetInt("usehead4",classPlayerStatObj.usehead4);
    classPlayerStatObj.usehead5 = PlayerPrefs.GetInt("usehead5",classPlayerStatObj.usehead5);
    classPlayerStatObj.usehead6 = PlayerPrefs.GetInt("usehead6",classPlayerStatObj.usehead6);
    classPlayerStatObj.usehead7 = PlayerPrefs.GetInt("usehead7",classPlayerStatObj.usehead7);
    }
}
