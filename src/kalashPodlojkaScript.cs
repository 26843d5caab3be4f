/*
 * Sells damage upgrades for gold at twenty gold per current damage point, and redraws the damage
 * and price labels every frame.
 */
using UnityEngine;

public class kalashPodlojkaScript : MonoBehaviour
{
	private void Start()
	{
		this.KalashUpBtn.onClick = delegate(MButton a)
		{
			// At damage 3 an upgrade costs 60 gold and raises damage to 4; with too little gold
			// the click does nothing.
			if (MApplication.instance.profile.gold >= MApplication.instance.profile.kalashDmg * 20)
			{
				MApplication.instance.profile.gold -= MApplication.instance.profile.kalashDmg * 20;
				MApplication.instance.profile.kalashDmg++;
			}
		};
	}

	private void Update()
	{
		this.damage.text = "Damage:" + MApplication.instance.profile.kalashDmg.ToString();
		this.price.text = "x" + (MApplication.instance.profile.kalashDmg * 20).ToString();
	}

	public MButton KalashUpBtn;

	public tk2dTextMesh damage;

	public tk2dTextMesh price;
}
