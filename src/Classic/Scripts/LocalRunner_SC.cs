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
	
	public void CheckForUnlockedBadges()
	{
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
