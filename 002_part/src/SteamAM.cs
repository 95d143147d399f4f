/*
 * Registers the game's Steam achievements, reads the score-submission preference, and unlocks
 * achievements on request. Awake builds the static Achievements table and publishes this instance
 * as AM. Start then asks Steam for the user's stats, and StatsFetchDone logs each entry and sets
 * achievementsReady. Callers go through CompleteAchievement, which can skip the request while
 * skipWinLose is set, then maps the number to an AchNN helper that logs and starts the
 * UnlockAchievement coroutine. That coroutine waits until the entry is Ready before marking it
 * achieved, so a request made before the stats arrive is held rather than dropped.
 */
using UnityEngine;
using System.Collections;
using MelbeTix.Steam;
using MelbeTix.Steam.Stats.User;

[System.Serializable]
public class SteamAM : SteamUserStatsBehaviour
{
	/// <summary>
	/// Set once StatsFetchDone has run, whether or not every achievement was populated; nothing
	/// here clears it.
	/// </summary>
	public bool achievementsReady;
	/// <summary>
	/// Latest instance assigned in Awake, giving other code static access.
	/// </summary>
	public static SteamAM AM;
	/// <summary>
	/// Mirrors the SubmitScores player preference read in Awake.
	/// </summary>
	public bool scoreSubmit = true;
    /// <summary>
    /// Indexed by achievement number: each entry's position equals the id passed to its
    /// constructor, which UnlockAchievement relies on when it uses the number as an array index.
    /// </summary>
    public static Achievement[] Achievements;
	
	public override void Awake()
	{
        // Built before base.Awake runs and before AM is published.
        Achievements = new Achievement[] {
		    new Achievement(0, "ach_switch"),
            new Achievement(1, "ach_timing_is_everything"),
            new Achievement(2, "Null_Achievement"),
            new Achievement(3, "ach_one_and_seven"),
            new Achievement(4, "ach_smash_brothers"),
            new Achievement(5, "ach_you_line_em_up"),
            new Achievement(6, "ach_performance_enhancement"),
            new Achievement(7, "ach_alls_fair"),
            new Achievement(8, "ach_stockholm"),
            new Achievement(9, "ach_adapt_to_this"),
            new Achievement(10, "ach_i_can_see_you"),
            new Achievement(11, "ach_take_out_the_trash"),
            new Achievement(12, "ach_a_stunning_achievement"),
            new Achievement(13, "ach_the_harder_they_fall"),
            new Achievement(14, "ach_elite_sniper"),
            new Achievement(15, "ach_maximum_drama"),
            new Achievement(16, "ach_specialists_only"),
            new Achievement(17, "ach_fire_at_wall"),
            new Achievement(18, "ach_in_a_rush"),
            new Achievement(19, "ach_mad_rush"),
            new Achievement(20, "ach_pyramid_power"),
            new Achievement(21, "ach_versatility"),
            new Achievement(22, "ach_master_newbie"),
            new Achievement(23, "ach_certified_average"),
            new Achievement(24, "ach_double_master"),
            new Achievement(25, "ach_a_little_knowledge"),
            new Achievement(26, "ach_readme"),
            new Achievement(27, "ach_where_credits_are_due"),
            new Achievement(28, "ach_hello_world"),
            new Achievement(29, "ach_bragboard_hero"),
            new Achievement(30, "ach_chips_and_dip"),
            new Achievement(31, "ach_caulk_the_wagon"),
            new Achievement(32, "ach_overtime"),
            new Achievement(33, "ach_speeding_ticket"),
        };
		base.Awake();
		AM = this;
		
		// A stored 1 turns submission on and any other stored value turns it off; with no key,
		// submission defaults to on and 1 is saved so later runs read the same setting.
		if (PlayerPrefs.HasKey("SubmitScores"))
		{
			if (PlayerPrefs.GetInt("SubmitScores") == 1)
				scoreSubmit = true;
			else
				scoreSubmit = false;
		}
		else 
		{
			scoreSubmit = true;
			PlayerPrefs.SetInt("SubmitScores", 1);
		}
	}

	public override void Start()
	{
		base.Start();

		// If this behaviour is enabled and if the base initialized OK, then continue, otherwise bail
		if (enabled && SteamAPI.Initialized)
		{
			Debug.Log("Registering achievements ...");

			// try to load the logged-in user's stats
			if (!UserStatsStore.LoadUserStats())
			{
				Debug.Log("UserStatsStore::LoadUserStats returned false! Are you online?");
				// Disabling the behaviour stops Unity from calling its Update for as long as it
				// stays disabled.
				enabled = false;
			}
		}
		else
		{
			// Reached when the behaviour is disabled or Steam did not initialize; no stats are
			// requested then.
			Debug.LogWarning("GameStatsBehaviour::Start was called, but did not complete.");
		}
	}
	
	public override void AchievementStored(UserAchievementStoredEvent ev)
	{
		Debug.Log("Achievement " + ev.Achievement.DisplayName + " saved to Steam!");
	}
	
	public override void StatsFetchDone(UserStatsReceivedEvent ev)
	{
		// Logs every table entry; an entry that is not Ready after the fetch is reported by its
		// ApiName instead of its display name.
		foreach (var achievement in Achievements)
		{
			if (achievement.Ready)
			{
				Debug.Log("Achievement " + achievement.DisplayName + " populated and ready!");
				
				if (achievement.Achieved)
					Debug.Log("Achievement " + achievement.DisplayName + " was unlocked on " + achievement.UnlockTime);
			}
			else
			{
				Debug.LogWarning("Achievement " + achievement.ApiName + " was not populated. Bad API name?");
			}
		}

		// Set even when some entries were not populated.
		achievementsReady = true;
	}
	
	public override void StatsFetchFailed(UserStatsReceivedEvent ev)
	{
		Debug.LogError("User stats fetch failed with message: " + ev.ErrorMessage);
	}
	
	public override void StatsStoreDone(UserStatsStoredEvent ev)
	{
	}
	
	public override void StatsStoreFailed(UserStatsStoredEvent ev)
	{
	}
	
    public virtual void ProgressAchivement(int achNum)
    {
    }
	
	
	/// <summary>
	/// The single-argument form always applies the skipWinLose check.
	/// </summary>
	public virtual void CompleteAchievement(int achNum)
	{
		CompleteAchievement(achNum, true);
	}
	
	public virtual void CompleteAchievement(int achNum, bool CheckGameOn)
	{
		// Passing false for CheckGameOn lets the unlock go through even while skipWinLose is set.
		if(ScriptDepot.gameState.skipWinLose && CheckGameOn){return;}
		// Numbers with no case, including 2 and anything below 0 or above 33, fall through and do
		// nothing, so UnlockAchievement's own range check is only reached through these cases or
		// direct calls.
		switch(achNum)
		{
		case 0:
			Ach00();
			break;
		case 1:
			Ach01();
			break;
		case 3:
			Ach03();
			break;
		case 4:
			Ach04();
			break;
		case 5:
			Ach05();
			break;
		case 6:
			Ach06();
			break;
		case 7:
			Ach07();
			break;
		case 8:
			Ach08();
			break;
		case 9:
			Ach09();
			break;
		case 10:
			Ach10();
			break;
		case 11:
			Ach11();
			break;
		case 12:
			Ach12();
			break;
		case 13:
			Ach13();
			break;
		case 14:
			Ach14();
			break;
		case 15:
			Ach15();
			break;
		case 16:
			Ach16();
			break;
		case 17:
			Ach17();
			break;
		case 18:
			Ach18();
			break;
		case 19:
			Ach19();
			break;
		case 20:
			Ach20();
			break;
		case 21:
			Ach21();
			break;
		case 22:
			Ach22();
			break;
		case 23:
			Ach23();
			break;
		case 24:
			Ach24();
			break;
		case 25:
			Ach25();
			break;
		case 26:
			Ach26();
			break;
		case 27:
			Ach27();
			break;
		case 28:
			Ach28();
			break;
		case 29:
			Ach29();
			break;
		case 30:
			Ach30();
			break;
		case 31:
			Ach31();
			break;
		case 32:
			Ach32();
			break;
		case 33:
			Ach33();
			break;
		}
	}

	
	
	/// <summary>
	/// Each AchNN helper logs the attempt and starts an unlock coroutine on this behaviour; Ach15
	/// to Ach17 start it without logging.
	/// </summary>
	void Ach00()
	{
    	Debug.Log("Attempting to unlock Switch Master achievement...");
      	StartCoroutine(UnlockAchievement(0));
	}
	
	void Ach01()
	{
    	Debug.Log("Attempting to unlock Timing is Everything achievement...");
      	StartCoroutine(UnlockAchievement(1));
	}
	
	void Ach03()
	{
    	Debug.Log("Attempting to unlock One and Seven Zeroes achievement...");
      	StartCoroutine(UnlockAchievement(3));
	}
	
	void Ach04()
	{
    	Debug.Log("Attempting to unlock Smash Brothers achievement...");
      	StartCoroutine(UnlockAchievement(4));
	}

	void Ach05()
	{
    	Debug.Log("Attempting to unlock You Line Em Up achievement...");
      	StartCoroutine(UnlockAchievement(5));
	}

	void Ach06()
	{
    	Debug.Log("Attempting to unlock Performance Enhancement achievement...");
      	StartCoroutine(UnlockAchievement(6));
	}
	
	void Ach07()
	{
    	Debug.Log("Attempting to unlock All's Fair in Trojan War achievement...");
      	StartCoroutine(UnlockAchievement(7));
	}

	void Ach08()
	{
    	Debug.Log("Attempting to unlock Stockholm Syndrome achievement...");
      	StartCoroutine(UnlockAchievement(8));
	}

	void Ach09()
	{
    	Debug.Log("Attempting to unlock Adapt To This achievement...");
      	StartCoroutine(UnlockAchievement(9));
	}

	void Ach10()
	{
    	Debug.Log("Attempting to unlock I Can See You achievement...");
      	StartCoroutine(UnlockAchievement(10));
	}

	void Ach11()
	{
    	Debug.Log("Attempting to unlock Take Out The Trash achievement...");
      	StartCoroutine(UnlockAchievement(11));
	}

	void Ach12()
	{
    	Debug.Log("Attempting to unlock A Stunning Achievement achievement...");
      	StartCoroutine(UnlockAchievement(12));
	}

	void Ach13()
	{
    	Debug.Log("Attempting to unlock The Harder They Fall achievement...");
      	StartCoroutine(UnlockAchievement(13));
	}

	void Ach14()
	{
    	Debug.Log("Attempting to unlock Elite Sniper achievement...");
      	StartCoroutine(UnlockAchievement(14));
	}

	void Ach15()
	{
      	StartCoroutine(UnlockAchievement(15));
	}

	void Ach16()
	{
      	StartCoroutine(UnlockAchievement(16));
	}
	
	void Ach17()
	{
      	StartCoroutine(UnlockAchievement(17));
	}

	void Ach18()
	{
		Debug.Log("Attempting to unlock In A Rush achievement...");
      	StartCoroutine(UnlockAchievement(18));
	}

	void Ach19()
	{
		Debug.Log("Attempting to unlock Mad Rush achievement...");
      	StartCoroutine(UnlockAchievement(19));
	}

	void Ach20()
	{
		Debug.Log("Attempting to unlock PyramidPower achievement...");
      	StartCoroutine(UnlockAchievement(20));
	}

	void Ach21()
	{
		Debug.Log("Attempting to unlock Versatility achievement...");
      	StartCoroutine(UnlockAchievement(21));
	}

	void Ach22()
	{
		Debug.Log("Attempting to unlock Master Newbie achievement...");
      	StartCoroutine(UnlockAchievement(22));
	}

	void Ach23()
	{
		Debug.Log("Attempting to unlock Certified Average achievement...");
      	StartCoroutine(UnlockAchievement(23));
	}

	void Ach24()
	{
		Debug.Log("Attempting to unlock Double Master++ achievement...");
      	StartCoroutine(UnlockAchievement(24));
	}

	void Ach25()
	{
		Debug.Log("Attempting to unlock A Little Knowledge achievement...");
      	StartCoroutine(UnlockAchievement(25));
	}
	void Ach26()
	{
		  Debug.Log("Attempting to unlock ReadMe achievement...");
		  StartCoroutine(UnlockAchievement(26));
	}
	void Ach27()
	{
		  Debug.Log("Attempting to unlock Where It's Due achievement...");
		  StartCoroutine(UnlockAchievement(27));
	}

	/// <summary>
	/// Unlike most helpers these two are public, so calling them directly skips the skipWinLose
	/// check in CompleteAchievement.
	/// </summary>
	public virtual void Ach28()
    {
        Debug.Log("Attempting to unlock Hello, World! achievement...");
        StartCoroutine(UnlockAchievement(28));
    }

    public virtual void Ach29()
    {
        Debug.Log("Attempting to unlock BragBoard Hereo achievement...");
        StartCoroutine(UnlockAchievement(29));
    }
	
	void Ach30()
	{
		Debug.Log("Attempting to unlock Chips and Dip achievement...");
      	StartCoroutine(UnlockAchievement(30));
	}
	void Ach31()
	{
		Debug.Log("Attempting to unlock Caulk The Wagon achievement...");
	   	StartCoroutine(UnlockAchievement(31));
	}
	void Ach32()
	{
		Debug.Log("Attempting to unlock Over Time achievement...");
	   	StartCoroutine(UnlockAchievement(32));
	}
	void Ach33()
	{
		Debug.Log("Attempting to unlock Speeding Ticket achievement...");
	   	StartCoroutine(UnlockAchievement(33));
	}
	
	/// <summary>
	/// Numbers at or beyond the table length are logged and ignored, while negative numbers are not
	/// checked here. An entry that is already achieved finishes after one frame; otherwise the
	/// coroutine polls once per frame until Steam reports the entry Ready, then sets Achieved.
	/// </summary>
	public virtual IEnumerator UnlockAchievement(int ach)
	{
		if(ach >= Achievements.Length) { 
			Debug.Log("Achievement out of range");
		} else {
			if(!Achievements[ach].Achieved)
			{
				while(!Achievements[ach].Ready) { yield return null; }
				Achievements[ach].Achieved = true;
			}
			yield return null;
		}
	}

	
	/// <summary>
	/// Only forwards to the base class each frame.
	/// </summary>
	public override void Update()
	{
		base.Update();
	}
    public virtual void Main() { }
}
