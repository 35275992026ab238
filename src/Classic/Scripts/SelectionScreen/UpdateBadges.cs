/*
 * On enable, paints twelve badge renderers lit or dim from Game.Badges, using BadgeInvLookUp to
 * map each slot to its bit.
 */
using UnityEngine;

public class UpdateBadges : MonoBehaviour {
	
	public Material BadgeON;
	public Material BadgeOFF;
	
	public Renderer[] Badges;
	
	// Use this for initialization
	void OnEnable () {
		
		if (BadgeON!=null)
		if (BadgeOFF!=null)
		{
		// Requires at least twelve entries in Badges.
		for (int i=0; i<12; i++)
		{
			Badges[i].material = (Game.Badges[Game.BadgeInvLookUp[i]] ? BadgeON : BadgeOFF);
		}
		}
		
	}
}
