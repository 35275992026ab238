/*
 * Holds the game's shared static state: the persisted save record, run settings, statistics and a
 * 16-bit badge set. Load must run before any badge check, because it creates or restores SaveGame
 * and points Stats at SaveGame.Stats; otherwise Stats stays null. The badge checks compare Stats
 * counters or save settings against fixed thresholds. Each award goes through SetBadge, which
 * notifies GUI_Tracker only on a badge's first unlock. Save writes SaveGame back under the same
 * path and tag that Load reads.
 */
using UnityEngine;
using System.Collections;
using Drakkar;
using Drakkar.Strings;

public enum BADGES { FLASH=0, NIGHT_RUNNER=1, MOUNTAIN_RUNNER=2, JUMPER=3, IRON_MAN=4, BEACH_RUNNER=5
	                 , STREET_RUNNER=6, TRACK_RUNNER=7, ENERGY=8, WINNER_10 = 9, CHALLENGER=10, INVINCIBLE=11 }

public enum BACKGROUND { SPIAGGIA=0 }

/// <summary>
/// Persisted record; only Stats is linked back into Game's static fields by Load.
/// </summary>
public class SAVES {
	public string Token;
	public string UID;
	public STATISTICHE Stats;
	public string Badges;
	public int Difficulty;
	public int Background;
	public int Player1Avatar;
	public string Player1Name;
	public bool Sound;
}

public class STATISTICHE {
	public float CmPercorsi;
	public float CmLocali;
	public float[] CmBackground;
	public int BestScore;
	public int Lattine;
	public int Secondi;
	public int Ostacoli;
	public int Badge;
	public int Vittorie;
	public int VittorieConsecutive;
}

public enum ACHIEVEMENTS { market, balloons1, balloons2, balloons3, kill1, kill2, kill3, kill4
	, headshot1, headshot2, headshot3, frag1, frag2, frag3
	, trapkill1, trapkill2, trapkill3, blownballons, transilvania, far_east, fantasy, gold
	, laser_sword, bazooka, dark_energy, nuke10, bosses10, silvermedal, bronzemedal
	, world1_gold, world2_gold, world3_gold, played1, played2, played3, played4, played5, played6, played7, axe, uzi
	, lb_batman, lb_dragon, lb_fairy, lb_collector1, lb_collector2, lb_collector3, lb_collector4, lb_collector5
	, multiplier1, multiplier2, multiplier3
	, ACHIEVEMENT_NUM } // this gives me the # of elements
	
public enum GAME_MODES { SINGLE=0, MULTI=1 }


public static class Game
{
	
	public const string CryptKey = @"CRYPT_KEY_PLACEHOLDER";
	
	/// <summary>
	/// Maps a badge display slot to a BADGES bit, as read by UpdateBadges: slot 0 shows bit 4
	/// (IRON_MAN), slot 7 shows bit 1 (NIGHT_RUNNER).
	/// </summary>
	public static int[] BadgeInvLookUp = { 4, 5, 6, 7, 8, 9, 10, 1, 2, 3, 11, 0 };
	
	public static int[] BadgeLookUp = null;
	
	public static string[] Avatars;
	
	public static float[] RaceLenght;
	
	public static string[] Commenti;
	
	public static string[] AvatarsFiles = new string[] {
		TexturePath.Local("AvatarA_15"),
		TexturePath.Local("AvatarB"),
		TexturePath.Local("AvatarC_15"),
		TexturePath.Local("AvatarD_15"),
		TexturePath.Local("AvatarE"),
		TexturePath.Local("AvatarF"),
		TexturePath.Local("AvatarG_15"),
		TexturePath.Local("AvatarH_15"),
		TexturePath.Local("AvatarI_15")
	};
	
	/// <summary>
	/// Thirteen entries: twelve badge textures and a final EMPTY one, the same layout as
	/// BadgesNames.
	/// </summary>
	public static string[] BadgesFiles = new string[] {
		TexturePath.Local("speed_badge"),
		TexturePath.Local("night_badge"),
		TexturePath.Local("medal_badge"),
		TexturePath.Local("jump_badge"),
		TexturePath.Local("fire_badge"),
		TexturePath.Local("beach_badge"),
		TexturePath.Local("city_badge"),
		TexturePath.Local("race_badge"),
		TexturePath.Local("battery_badge"),
		TexturePath.Local("star_badge"),
		TexturePath.Local("trophy_badge"),
		TexturePath.Local("crown_badge"),
		TexturePath.Local("EMPTY")
	};

	/// <summary>
	/// These table lookups run during Game's static initialization, before any member of Game can
	/// be used, so the Badges text table is read at that point.
	/// </summary>
	public static string[] BadgesNames = new string[] {
		TextFiles.Tables["Badges"].Get("Badge1"),
		TextFiles.Tables["Badges"].Get("Badge2"),
		TextFiles.Tables["Badges"].Get("Badge3"),
		TextFiles.Tables["Badges"].Get("Badge4"),
		TextFiles.Tables["Badges"].Get("Badge5"),
		TextFiles.Tables["Badges"].Get("Badge6"),
		TextFiles.Tables["Badges"].Get("Badge7"),
		TextFiles.Tables["Badges"].Get("Badge8"),
		TextFiles.Tables["Badges"].Get("Badge9"),
		TextFiles.Tables["Badges"].Get("Badge10"),
		TextFiles.Tables["Badges"].Get("Badge11"),
		TextFiles.Tables["Badges"].Get("Badge12"),
		TextFiles.Tables["Badges"].Get("Empty")
	};
	
	public static GAME_MODES GameMode = GAME_MODES.SINGLE;
	public static string Token;
	public static string UID;
	
	public static bool Server;
	
	public static float TargetDistance = 20.0f;
	public static int Difficulty = 0;
	public static int Background = 0;
	public static int Player1Avatar = 0;
	public static int Player2Avatar = 0;
	public static string Player1Name = "Ciccio";
	public static string Player2Name = "PlayerName";
	
	/// <summary>
	/// Null until Load runs; afterwards it is the same object as SaveGame.Stats, so updates made
	/// through it are written by Save.
	/// </summary>
	public static STATISTICHE Stats = null;
	
	public static bool Sound;
	
	/// <summary>
	/// Indexed by BADGES values; the shown code only uses bits 0 to 11.
	/// </summary>
	public static Drakkar.BitArray Badges = new Drakkar.BitArray(16);

	public static SAVES SaveGame;
	
	public static bool SendScoreOption = false;
	
	public static void Load()
	{
		
		// Load and Save share this path and tag, so a record saved earlier is restored here.
		if (ES2.Exists("Save.txt?tag=SavesTag"))
			SaveGame = ES2.Load<SAVES>("Save.txt?tag=SavesTag");
		else
		{
			SaveGame = new SAVES();
			SaveGame.Stats = new STATISTICHE();
			// Seven per-background distance slots; the badge loops below read indices 0 to 6.
			SaveGame.Stats.CmBackground = new float[7];
		}
		
		Stats = SaveGame.Stats;
	}
	
	public static void Save()
	{
		
		ES2.Save(Game.SaveGame, "Save.txt?tag=SavesTag");

	}
	
	public static void Init()
	{

	}
	
	public static void SetBadge(int b)
	{
	   
		// Notifies GUI_Tracker only when the bit is still clear, so repeated calls for an owned
		// badge cause no further save.
		if (Badges[b] == false)
		{
			if (GUI_Tracker.Active)
				GUI_Tracker.Instance.Save_Achi();
		}
		
		Badges[b] = true;
		
	}
	
	public static void Badge_Check_Flash()
	{
		if (Badges[(int)BADGES.FLASH]==false)
		if (Stats.Vittorie >= 5)
		{
			SetBadge((int)BADGES.FLASH);
		}
		
	}
	
	public static void Badge_Check_Jumper()
	{
		if (Badges[(int)BADGES.JUMPER]==false)
		for (int i=0; i<7; i++)
		{
			// Returns after the first background at 1000 or more, e.g. slots {200, 1500, ...}
			// award at index 1.
			if (Stats.CmBackground[i] >= 1000.0f)
			{
				SetBadge((int)BADGES.JUMPER);

				return;
			}
		}
	}
	
	public static void Badge_Check_IronMan()
	{
		if (Badges[(int)BADGES.IRON_MAN]==false)
		if (Stats.Ostacoli >= 20)
		{
			SetBadge((int)BADGES.IRON_MAN);
		}
	}
	
	public static void Badge_Check_BeachRunner()
	{

		if (Badges[(int)BADGES.BEACH_RUNNER]==false)
		if (Stats.CmBackground[(int)BACKGROUND.SPIAGGIA] >= 2000.0f)
		{
			SetBadge((int)BADGES.BEACH_RUNNER);
		}
		
	}
	
	public static void Badge_Check_StreetRunner()
	{
		
		if (Badges[(int)BADGES.STREET_RUNNER]==false)
		for (int i=1; i<7; i++)
		{
			if (Stats.CmBackground[i] >= 3000.0f)
			{
				SetBadge((int)BADGES.STREET_RUNNER);
			}
		}
		
	}
	
	public static void Badge_Check_TrackRunner()
	{
		
		if (Badges[(int)BADGES.TRACK_RUNNER]==false)
		for (int i=0; i<7; i++)
		{
			if (Stats.CmBackground[i] >= 5000.0f)
			{
				SetBadge((int)BADGES.TRACK_RUNNER);
			}
		}
	}
	
	public static void Badge_Check_Energy()
	{
		if (Badges[(int)BADGES.ENERGY]==false)
		if (Stats.Lattine >= 10)
		{
			SetBadge((int)BADGES.ENERGY);
		}
	}
	
	public static void Badge_10xWinner()
	{
		if (Badges[(int)BADGES.WINNER_10]==false)
		if (Stats.Vittorie >= 10)
		{
			SetBadge((int)BADGES.WINNER_10);
		}
	}
	
	public static void Badge_CheckPendenza()
	{
	}
	
	public static void Badge_CheckNight()
	{
		
		// Reads the settings stored in SaveGame, not Game.Difficulty or Game.Background, and has
		// no already-owned guard; SetBadge still notifies only once.
		if (Game.SaveGame.Difficulty == 1 && Game.SaveGame.Background == 5)
		{
			SetBadge((int)BADGES.NIGHT_RUNNER);
		}
	}
	
	public static void Badge_CheckChallenger()
	{
		//sfidasingle
		if (Game.GameMode == GAME_MODES.SINGLE)
		{
			
			// True for TargetDistance in [20, 21): 20.5 gives Floor(0.5) = 0 and awards, 21.0
			// gives 1 and does not.
			if (Mathf.Floor (TargetDistance - 20) == 0)
				SetBadge((int)BADGES.CHALLENGER);
			
		}
		
		
	}
	
	public static void Badge_CheckInvincible()
	{
	}

}
