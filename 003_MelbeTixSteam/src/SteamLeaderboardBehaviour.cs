/*
 * Gives a MonoBehaviour the full ISteamLeaderboardListener interface with every member as an empty
 * virtual method, so a subclass overrides only the load, score-load and store outcomes it needs.
 * Unlike SteamUserStatsBehaviour, it registers itself with nothing.
 */
using UnityEngine;
using MelbeTix.Steam.Leaderboards;

namespace MelbeTix.Steam
{
	public abstract class SteamLeaderboardBehaviour : MonoBehaviour, ISteamLeaderboardListener
	{
		protected SteamLeaderboardBehaviour ()
		{
		}
		
		public virtual void Awake ()
		{
		}
		
		public virtual void Start ()
		{
		}
		
		public virtual void Update ()
		{
		}
		
		public virtual void LeaderboardLoaded (Leaderboard leaderboard)
		{
		}
		
		public virtual void LeaderboardLoadFailed (Leaderboard leaderboard)
		{
		}
		
		public virtual void LeaderboardScoresLoaded (Leaderboard leaderboard, LeaderboardEntry[] entries)
		{
		}
		
		public virtual void LeaderboardScoresLoadFailed (Leaderboard leaderboard)
		{
		}
		
		public virtual void LeaderboardStored (Leaderboard leaderboard, LeaderboardScoreUploadedEvent ev)
		{
		}
		
		public virtual void LeaderboardStoreFailed (Leaderboard leaderboard)
		{
		}
	}
}
