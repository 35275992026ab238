/*
 * Tracks obstacle spacing and hits for a run. Reset clears the wait position, the on-screen flag
 * and the hit count, and sets the last position to -1000. It also calls NextObstacleSetup, so
 * ObstacleNum goes up by one on each Reset instead of returning to zero.
 */
using UnityEngine;

public class Obstacle
{
	public int ObstacleNum;
	public float screenPosition;
	public float lastObstaclePosition;
	public float currentObstaclePosition;
	public float nextPositionToWait;
	
	public bool ObstacleOnScreen;
	
	public bool ObstacleHit;
	
	public int HitObstacles;
	
	public const float MinObstacleStartDistance = 5.0f;
	public const float ObstacleAlertDist = 2.0f;
	
	public const float MinRandomness = 5.0f;
	public const float MaxRandomness = 15.0f;
	
	public void Reset()
	{
		
		nextPositionToWait = 0;
		ObstacleOnScreen = false;
		
		NextObstacleSetup();
		
		lastObstaclePosition = -1000.0f;
		currentObstaclePosition = 0;
		
		HitObstacles = 0;
		
	}
	
	public void NextObstacleSetup()
	{
		ObstacleNum += 1;
	}
	
}
