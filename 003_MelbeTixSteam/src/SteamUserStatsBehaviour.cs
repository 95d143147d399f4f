using UnityEngine;
using MelbeTix.Steam.Stats.User;

namespace MelbeTix.Steam
{
	/// <summary>
	/// This class only exists because of the need to automatically
	/// enable/disable sending/receiving callbacks from Steam.
	/// </summary>
	public abstract class SteamUserStatsBehaviour : MonoBehaviour, ISteamUserStatsListener
	{
		/// <summary>
		/// Base for behaviours that receive stats events; one must be enabled for stores to be sent
		/// at all.
		/// </summary>
		protected SteamUserStatsBehaviour()
		{	
		}
		
		/// <summary>
		/// Overrides of OnEnable and OnDisable must call the base versions or the listener stays
		/// registered or is never registered.
		/// </summary>
		public virtual void OnEnable()
		{
	        UserStatsStore.RegisterListener(this);
		}
		
		public virtual void OnDisable()
		{
	        UserStatsStore.UnregisterListener(this);
		}
	
		public virtual void Awake()
		{
		}
		
		public virtual void Start()
		{
		}

		// just in case this ends up being useful
		
		public virtual void Update()
		{
		}
		
		/// <summary>
		/// This is the only path that drives UserStatsStore.LateUpdate, so an override must call
		/// base.LateUpdate or queued stores are never sent.
		/// </summary>
		public virtual void LateUpdate()
		{
	        UserStatsStore.LateUpdate();
		}
		
		public virtual void AchievementStored(UserAchievementStoredEvent ev)
		{
		}
		
		public virtual void StatsFetchDone(UserStatsReceivedEvent ev)
		{
		}
		
		public virtual void StatsFetchFailed(UserStatsReceivedEvent ev)
		{
		}
		
		public virtual void StatsStoreDone(UserStatsStoredEvent ev)
		{
		}
		
		public virtual void StatsStoreFailed(UserStatsStoredEvent ev)
		{
		}
	}
}
