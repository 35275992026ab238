using System;
using System.IO;
using Drakkar;
using UnityEngine;
using Xunit;

public class BadgeTests
{
	static LocalRunner_SC runner = new GameObject("Runner").AddComponent<LocalRunner_SC>();

	static void NewGame()
	{
		File.Delete("Save.txt");
		Game.Load();
		Game.Badges = new BitArray(16);
		Game.GameMode = GAME_MODES.SINGLE;
		Game.TargetDistance = 0;
	}

	static bool Unlocks(BADGES badge, Action<STATISTICHE> play)
	{
		NewGame();
		play(Game.Stats);
		runner.CheckForUnlockedBadges();
		return Game.Badges[(int)badge];
	}

	[Fact]
	public void CheckForUnlockedBadgesSetsTheBadgesWhoseRuleHolds()
	{
		NewGame();
		Game.Badges[(int)BADGES.ENERGY] = true;
		Game.Stats.Vittorie = 5;
		Game.Stats.CmBackground[(int)BACKGROUND.SPIAGGIA] = 2000;
		Game.SaveGame.Difficulty = 1;
		Game.SaveGame.Background = 5;
		runner.CheckForUnlockedBadges();
		BADGES[] won = { BADGES.FLASH, BADGES.NIGHT_RUNNER, BADGES.JUMPER, BADGES.BEACH_RUNNER, BADGES.ENERGY };
		for (int i = 0; i < 12; i++)
			Assert.Equal(Array.IndexOf(won, (BADGES)i) >= 0, Game.Badges[i]);
	}

	[Fact]
	public void BadgeRulesUnlockAtTheirThresholds()
	{
		Assert.False(Unlocks(BADGES.FLASH, s => s.Vittorie = 4));
		Assert.True(Unlocks(BADGES.FLASH, s => s.Vittorie = 5));
		Assert.False(Unlocks(BADGES.JUMPER, s => s.CmBackground[6] = 999));
		Assert.True(Unlocks(BADGES.JUMPER, s => s.CmBackground[6] = 1000));
		Assert.False(Unlocks(BADGES.IRON_MAN, s => s.Ostacoli = 19));
		Assert.True(Unlocks(BADGES.IRON_MAN, s => s.Ostacoli = 20));
		Assert.False(Unlocks(BADGES.BEACH_RUNNER, s => s.CmBackground[0] = 1999));
		Assert.True(Unlocks(BADGES.BEACH_RUNNER, s => s.CmBackground[0] = 2000));
		Assert.False(Unlocks(BADGES.STREET_RUNNER, s => s.CmBackground[0] = 3000));
		Assert.False(Unlocks(BADGES.STREET_RUNNER, s => s.CmBackground[6] = 2999));
		Assert.True(Unlocks(BADGES.STREET_RUNNER, s => s.CmBackground[6] = 3000));
		Assert.False(Unlocks(BADGES.TRACK_RUNNER, s => s.CmBackground[0] = 4999));
		Assert.True(Unlocks(BADGES.TRACK_RUNNER, s => s.CmBackground[0] = 5000));
		Assert.False(Unlocks(BADGES.ENERGY, s => s.Lattine = 9));
		Assert.True(Unlocks(BADGES.ENERGY, s => s.Lattine = 10));
		Assert.False(Unlocks(BADGES.WINNER_10, s => s.Vittorie = 9));
		Assert.True(Unlocks(BADGES.WINNER_10, s => s.Vittorie = 10));
		Assert.False(Unlocks(BADGES.NIGHT_RUNNER, s => { Game.SaveGame.Difficulty = 1; Game.SaveGame.Background = 4; }));
		Assert.False(Unlocks(BADGES.CHALLENGER, s => Game.TargetDistance = 19.9f));
		Assert.True(Unlocks(BADGES.CHALLENGER, s => Game.TargetDistance = 20.9f));
		Assert.False(Unlocks(BADGES.CHALLENGER, s => { Game.TargetDistance = 20; Game.GameMode = GAME_MODES.MULTI; }));
	}

	[Fact]
	public void SetBadgeSavesTheAchievementsOnlyForANewBadgeWhileATrackerIsActive()
	{
		NewGame();
		GUI_Tracker.Active = false;
		Game.SetBadge(0);
		Assert.False(File.Exists("Save.txt"));
		new GameObject("Tracker").AddComponent<GUI_Tracker>();
		Game.SetBadge(0);
		Assert.False(File.Exists("Save.txt"));
		Game.SetBadge(1);
		Assert.True(ES2.Exists("Save.txt?tag=AchisTag"));
	}

	[Fact]
	public void BadgeScreenShowsEachBadgeOnOrOff()
	{
		Game.Badges = new BitArray(16);
		Game.Badges[(int)BADGES.IRON_MAN] = true;
		GameObject screen = new GameObject("Badges");
		UpdateBadges badges = screen.AddComponent<UpdateBadges>();
		badges.BadgeON = new Material();
		badges.BadgeOFF = new Material();
		badges.Badges = new Renderer[12];
		for (int i = 0; i < 12; i++)
			badges.Badges[i] = new GameObject("Badge" + i).AddComponent<MeshRenderer>();
		screen.SetActive(false);
		screen.SetActive(true);
		Assert.Same(badges.BadgeON, badges.Badges[0].sharedMaterial);
		for (int i = 1; i < 12; i++)
			Assert.Same(badges.BadgeOFF, badges.Badges[i].sharedMaterial);
		Assert.Equal("Flash", Game.BadgesNames[0]);
		Assert.Equal("Invincible", Game.BadgesNames[11]);
		Assert.Equal(TexturePath.Local("speed_badge"), Game.BadgesFiles[0]);
	}

	[Fact]
	public void SaveAndLoadKeepTheGame()
	{
		NewGame();
		Assert.Equal(7, Game.Stats.CmBackground.Length);
		Game.SaveGame.Player1Name = "Runner";
		Game.Stats.CmBackground[3] = 1500;
		Game.Stats.Vittorie = 3;
		Game.Save();
		Game.SaveGame = null;
		Game.Load();
		Assert.Equal("Runner", Game.SaveGame.Player1Name);
		Assert.Equal(1500, Game.Stats.CmBackground[3]);
		Assert.Equal(3, Game.Stats.Vittorie);
	}
}
