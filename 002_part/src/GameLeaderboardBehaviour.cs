/*
 * Keeps Steam leaderboard handles by name, uploads scores and downloads top entries, and exposes
 * itself through the static LB. PrepareLeaderboard creates and registers a board once. SubmitScore
 * files a KeepBest upload and marks the board in storing; LeaderboardStored or
 * LeaderboardStoreFailed later clear that mark. WaitForLBAccess waits for Level.scoreSub and for
 * the mark to clear, then requests a download. LeaderboardScoresLoaded puts the results in
 * LBentries, where GetLB reads them, and unlocks achievements when the local player is listed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameLeaderboardBehaviour : MelbeTix.Steam.SteamLeaderboardBehaviour
{
	static public GameLeaderboardBehaviour LB;
	
	/// <summary>
	/// Maps a board name to its Leaderboard object; only PrepareLeaderboard writes to it.
	/// </summary>
	private Hashtable leaderboards;
	/// <summary>
	/// Maps a board name to its last downloaded LeaderboardEntry array; the Hashtable indexer
	/// returns null for a missing key, and WaitForLBAccess polls for that.
	/// </summary>
	private Hashtable LBentries;
	/// <summary>
	/// Names of boards with an upload in flight; it can hold duplicates, so removal loops until
	/// none remain.
	/// </summary>
	private ArrayList storing;
	
	public GameLeaderboardBehaviour()
	{
		leaderboards = new Hashtable();
		LBentries = new Hashtable();
		storing = new ArrayList();
	}
	
	override public void Awake()
	{
		// Set before base.Awake runs, so the static reference already exists during base
		// initialization.
		LB = this;
		
		base.Awake();
	}
	
	override public void Start()
	{
		base.Start();
	}
	
	public virtual void PrepareLeaderboard( string lb )
	{
		if (MelbeTix.Steam.SteamAPI.Initialized)
		{
			// Each name is registered once; later calls for the same name do nothing.
			if( !leaderboards.ContainsKey( lb ) )
			{
				var l = new MelbeTix.Steam.Leaderboards.Leaderboard(lb, MelbeTix.Steam.Wrapper.ELeaderboardSortMethod.k_ELeaderboardSortMethodDescending, MelbeTix.Steam.Wrapper.ELeaderboardDisplayType.k_ELeaderboardDisplayTypeNumeric, 2);
				l.RegisterListener(this);
				leaderboards.Add(lb, l);
				l.PopulateIfNeeded();
			}
		}
	}
	
	public virtual IEnumerator SubmitScore(int score, string board, int waveProgress, int waveTotal, bool win)
	{
		if (MelbeTix.Steam.SteamAPI.Initialized)
		{
			var b = (MelbeTix.Steam.Leaderboards.Leaderboard)leaderboards[board];

			int[] det = new int[2];

			// A win stores one more than the total, e.g. waveTotal 20 gives details [21, 20],
			// which sets it apart from any wave actually reached.
			if( win )
				waveProgress = waveTotal + 1;

			det[0] = waveProgress;
			det[1] = waveTotal;

			// Added before the upload, so WaitForLBAccess cannot start a download until a store
			// callback removes it.
			storing.Add(board);
			int count = 0;
			Debug.Log("ready: " + b.Ready + "\npopulating: " + b.Populating + "\nfetching: " + b.Fetching + "\nstoring: " + b.Storing + "\nerror: " + b.Error);
			// StoreScore returns false while the request is not accepted; it is retried every 0.01
			// s until it goes through.
			while (!b.StoreScore(MelbeTix.Steam.Wrapper.ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest, score, det))
			{
				yield return new WaitForSeconds(0.01f);
				Debug.Log("store result pending... rep " + count);
				count++;
			}
			Debug.Log("Store command filed");
			// Tells WaitForLBAccess that the store command was filed, not that it succeeded.
			Level.scoreSub = true;
		}
	}
	
	public virtual IEnumerator WaitForLBAccess(string lb)
	{
		Debug.Log("LB Wait Call");
		
		// Blocks until PrepareLeaderboard has registered this board.
		while (!leaderboards.ContainsKey(lb))
			yield return null;
		
		var b = (MelbeTix.Steam.Leaderboards.Leaderboard)leaderboards[lb];
		
		while (!Level.scoreSub)
		{
			Debug.Log("1");
			yield return new WaitForSeconds(0.01f);
		}
		
		while(storing.Contains(lb))
		{
			Debug.Log("2");
			yield return new WaitForSeconds(0.01f);
		}
		
		// Entries of an earlier download are dropped, so the wait below is for this one.
		LBentries.Remove(lb);
		// A FriendsOnly value of 1 requests friends' entries; any other value requests global
		// ones, both for the range 1 to 10.
		if (PlayerPrefs.GetInt("FriendsOnly") == 1)
		{
			while (!b.DownloadEntries(MelbeTix.Steam.Wrapper.ELeaderboardDataRequest.k_ELeaderboardDataRequestFriends, 1, 10))
			{
				Debug.Log("waiting for download... ");
				yield return new WaitForSeconds(0.03f);
			}
		} else
		{
			while (!b.DownloadEntries(MelbeTix.Steam.Wrapper.ELeaderboardDataRequest.k_ELeaderboardDataRequestGlobal, 1, 10))
			{
				Debug.Log("waiting for download... ");
				yield return new WaitForSeconds(0.03f);
			}
		}
		while (!b.Ready)
		{
			Debug.Log("Ready: " + b.Ready);
			Debug.Log("Populating: " + b.Populating);
			Debug.Log("Fetching: " + b.Fetching);
			Debug.Log("Storing: " + b.Storing);
			Debug.Log("Error: " + b.Error);
			
			yield return new WaitForSeconds(0.03f);
		}
		
		// Only LeaderboardScoresLoaded fills this key.
		while (LBentries[lb] == null)
			yield return new WaitForSeconds(0.03f);
		
		Debug.Log("LB Wait Call Cleared");
		
		yield break;
	}
	
	public virtual MelbeTix.Steam.Leaderboards.LeaderboardEntry[] GetLB(string lb)
	{
		Debug.Log("Get LB Call");
		
		// Returns null if no download for lb has arrived.
		return (MelbeTix.Steam.Leaderboards.LeaderboardEntry[])LBentries[lb];
	}
	
	override public void Update()
	{
		base.Update();
	}
	
	override public void LeaderboardLoaded( MelbeTix.Steam.Leaderboards.Leaderboard leaderboard )
	{
		Debug.Log("Leaderboard " + leaderboard.Name + " loaded.");
	}

	override public void LeaderboardLoadFailed( MelbeTix.Steam.Leaderboards.Leaderboard leaderboard )
	{
		Debug.LogError("Leaderboard " + leaderboard.Name + " failed to load!");
	}

	override public void LeaderboardScoresLoaded( MelbeTix.Steam.Leaderboards.Leaderboard leaderboard, MelbeTix.Steam.Leaderboards.LeaderboardEntry[] entries )
	{
		Debug.Log("Leaderboard download");

		if (LBentries.ContainsKey(leaderboard.Name))
			LBentries[leaderboard.Name] = entries;
		else
			LBentries.Add(leaderboard.Name, entries);
		
		foreach( var e in entries )
		{
			Debug.Log("Comparing SteamIDs on Leaderboard: " + e.SteamID + " vs " + MelbeTix.Steam.SteamAPI.LocalSteamID);
			// If the local player is listed at all, Ach28 is triggered; holding global rank 1 also
			// triggers Ach29.
			if( e.SteamID.Equals(MelbeTix.Steam.SteamAPI.LocalSteamID) )
			{
				SteamAM.AM.Ach28();
				if( e.GlobalRank == 1 )
					SteamAM.AM.Ach29();
			}
		}
	}

	override public void LeaderboardScoresLoadFailed( MelbeTix.Steam.Leaderboards.Leaderboard leaderboard )
	{
		Debug.LogError("Leaderboard scores for " + leaderboard.Name + " failed to load!");
	}
	
	override public void LeaderboardStored( MelbeTix.Steam.Leaderboards.Leaderboard leaderboard, MelbeTix.Steam.Leaderboards.LeaderboardScoreUploadedEvent ev )
	{
		if (storing.Contains(leaderboard.Name))
		{
			// ArrayList.Remove drops only the first match, so the loop clears duplicates left by
			// repeated submissions.
			while (storing.Contains(leaderboard.Name))
				storing.Remove(leaderboard.Name);
		} else
			Debug.Log("Leaderboard Storing Mismatch");
		
		Debug.Log("Leaderboard scores for " + leaderboard.Name + " successfully saved!");
	}
	
	override public void LeaderboardStoreFailed( MelbeTix.Steam.Leaderboards.Leaderboard leaderboard )
	{
		// A failed store also clears the mark, so a waiting WaitForLBAccess goes on to download.
		while (storing.Contains(leaderboard.Name))
			storing.Remove(leaderboard.Name);
		Debug.LogError("Leaderboard " + leaderboard.Name + " failed to store!");
	}
	
	public virtual void Main () {}
}
