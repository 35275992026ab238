/*
 * A MonoBehaviour exposing enable, authentication and achievement-sync callbacks; every body is
 * empty.
 */
using UnityEngine;

public class GameCenterSync : MonoBehaviour
{
	
	public void OnEnable()
	{
	}
	
	
	public void OnDisable()
	{
	}
	
	public void playerAuthenticationSuccessfulEvent()
	{
		
	}

	
	
	public void playerAuthenticationFailedEvent( string error )
	{
	}
	
	public void SyncAchievements(System.Collections.Generic.List<GameCenterAchievement> remoteAchievements)
	{
	}

	
}
