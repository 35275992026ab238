using System.Collections.Generic;
using Drakkar;
using UnityEngine;
using Xunit;

public class AchievementsTests
{
	static AchiItem[] Open(BitArray unlocked, bool online)
	{
		AchieView.instance = null;
		AchieView.Online = online;
		AchievementsScene.Build();
		AchieView.Create(unlocked, "Achievements_Classic");
		Frame.Step(0.02f);
		return AchieView.items;
	}

	[Fact]
	public void OfflineScreenShowsTheUnlockedFromTheTableAndBlocksTheOthers()
	{
		BitArray unlocked = new BitArray(64);
		unlocked[(int)ACHIEVEMENTS.gold] = true;
		unlocked[(int)ACHIEVEMENTS.ACHIEVEMENT_NUM] = true;
		AchiItem[] items = Open(unlocked, false);
		AchiItem gold = items[(int)ACHIEVEMENTS.gold];
		AchiItem kill1 = items[(int)ACHIEVEMENTS.kill1];
		Assert.Equal("Gold", gold.title.text);
		Assert.Equal("Win a gold medal", gold.desc.text);
		Assert.Equal(Color.white, gold.icon.materials[0].color);
		Assert.Equal("BLOCKED", kill1.title.text);
		Assert.Equal("", kill1.desc.text);
		Assert.Equal(Color.grey, kill1.icon.materials[0].color);
		// ACHIEVEMENT_NUM is not in the table
		Assert.Equal("Empty 52", items[52].title.text);
		Assert.Equal("Doesnt exist 52", items[52].desc.text);
		// the slots past the table are hidden, the first one stays
		Assert.True(items[0].gameObject.activeSelf);
		Assert.False(items[53].gameObject.activeSelf);
		Assert.False(items[63].gameObject.activeSelf);

		kill1.update(true);
		Assert.Equal(Color.yellow, kill1.title.color);
		kill1.update(false);
		Assert.Equal(Color.grey, kill1.desc.color);
	}

	[Fact]
	public void OnlineScreenMapsGameCenterAchievementsByNameAndFollowsThem()
	{
		List<GameCenterAchievement> service = GamePerformanceMonitor.instance.Achievements;
		service.Clear();
		service.Add(new GameCenterAchievement { name = "gold", achieved = true, title = "Gold!", achievedDescription = "Won", unachievedDescription = "Win gold" });
		service.Add(new GameCenterAchievement { name = "kill1", title = "First blood", achievedDescription = "Done", unachievedDescription = "Kill one" });
		GUI_Tracker.Player_Achis[0] = true;
		try
		{
			AchiItem[] items = Open(new BitArray(64), true);
			Assert.Equal(0, AchieView.AchiLookup[(int)ACHIEVEMENTS.gold]);
			Assert.Equal(1, AchieView.Name_Index["kill1"]);
			Assert.True(AchieView.Achievements[0]);
			Assert.False(AchieView.Achievements[1]);
			Assert.Equal("Gold!", items[(int)ACHIEVEMENTS.gold].title.text);
			Assert.Equal("Won\nWin gold", items[(int)ACHIEVEMENTS.gold].desc.text);
			Assert.Equal("BLOCKED", items[(int)ACHIEVEMENTS.kill1].title.text);
			Assert.False(items[(int)ACHIEVEMENTS.balloons1].gameObject.activeSelf);

			service[1].achieved = true;
			Frame.Step(0.02f);
			Assert.True(AchieView.Achievements[1]);
		}
		finally
		{
			AchieView.Online = false;
			GUI_Tracker.Player_Achis[0] = false;
		}
	}

	[Fact]
	public void DestroyClearsTheStaticsAndRemovesTheItems()
	{
		Open(new BitArray(64), false);
		Transform scroller = AchieView.instance.scroller;
		AchieView.Destroy();
		Assert.Null(AchieView.items);
		Assert.Null(AchieView.AchiLookup);
		Assert.Null(AchieView.Name_Index);
		Assert.Null(AchieView.Achievements);
		Assert.Equal(1, scroller.childCount);
	}
}
