/*
 * State_Controller subclass for the local run. CheckForUnlockedBadges calls each of Game's badge
 * checks in turn.
 */
using UnityEngine;
using Drakkar;

public class LocalRunner_SC : State_Controller
{
	
	public void MultiplayerSync()
	{
	}
	
	public void SyncDist(string dist)
	{
	}
	
	public void SyncEnergy(string energy)
	{
	}
	
	public void UpdateStats()
	{
	}
	
	public void Go_To_Run()
	{
	}
	
	/// <summary>
	/// Needs Game.Load to have run first, since the checks read Game.Stats and Game.SaveGame. Each
	/// check awards its badge on its own, so one call can unlock several badges.
	/// </summary>
	public void CheckForUnlockedBadges()
	{
		Game.Badge_Check_Flash();
		Game.Badge_Check_Jumper();
		Game.Badge_Check_IronMan();
		Game.Badge_Check_BeachRunner();
		Game.Badge_Check_StreetRunner();
		Game.Badge_Check_TrackRunner();
		Game.Badge_Check_Energy();
		Game.Badge_10xWinner();
		Game.Badge_CheckPendenza();
		Game.Badge_CheckNight();
		Game.Badge_CheckChallenger();
		Game.Badge_CheckInvincible();
	}
	
	public void GetAcceleration()
	{
	}
	
	public void UpdateP2Drink()
	{
	}
	
	public void UpdateTime()
	{
	}
	
	public void CalculateSpeed()
	{
	}
	
	public void UpdateGround()
	{
	}
	
	public void HandleObstacles()
	{
	}
	
	public void SetupRace()
	{
	}
	
	void OnApplicationQuit()
	{
	}
	
	void OnApplicationPause(bool resume)
	{
	}
	
}
