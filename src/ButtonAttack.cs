using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Handles the attack button. A press counts only when the player's attackTimer is exactly 0. A
/// press during the short tail of the cooldown is penalised instead.
/// </summary>
public class ButtonAttack : MonoBehaviour {
	public PlayerStat classPlayerStatObj;
	public MonsterAtk classMonsterAtkObj;
	public AudioClip soundtrue;
	public AudioClip soundfalse;
	private void OnMouseDown(){
		// Pressing while attackTimer is above 0 but at most 0.5 adds half a second, so
		// spam-clicking near the end of the cooldown pushes it back.
		if(classPlayerStatObj.attackTimer!=0&&(classPlayerStatObj.attackTimer <= 0.5)){
			classPlayerStatObj.attackTimer= classPlayerStatObj.attackTimer+0.5f;
			GetComponent<AudioSource> ().PlayOneShot (soundfalse);
		}
		// A hit deals Atk damage to the monster and restarts the cooldown at coolDown. A penalised
		// press has played its sound already.
		else if(classPlayerStatObj.attackTimer==0){
			classPlayerStatObj.attackTimer= classPlayerStatObj.coolDown;
			classMonsterAtkObj.Health = classMonsterAtkObj.Health-classPlayerStatObj.Atk;
			Debug.Log("hpมอนสเตอร์เหลือ"+classMonsterAtkObj.Health);
			GetComponent<AudioSource> ().PlayOneShot (soundtrue);
	}else{
		GetComponent<AudioSource> ().PlayOneShot (soundfalse);
	}
}
}
