// Stand-in for the Game Center plug-in (Apple's sign-in and achievements service, not rebuilt):
// Achievements is the list that the service reports, filled by whoever plays the service.
using System.Collections.Generic;

public class GamePerformanceMonitor
{
	public static GamePerformanceMonitor instance = new GamePerformanceMonitor();

	public List<GameCenterAchievement> Achievements = new List<GameCenterAchievement>();
}

public class GameCenterAchievement
{
	public string name;
	public bool achieved;
	public string title;
	public string achievedDescription;
	public string unachievedDescription;
}
