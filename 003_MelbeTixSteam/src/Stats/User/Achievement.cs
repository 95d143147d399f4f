/*
 * Tracks one Steam achievement by its API name and registers itself with UserStatsStore on
 * construction. Populate reads the achieved state, unlock time and display text from the API and
 * marks the achievement ready. Setting Achieved or Progress requires ready, pushes the change to
 * the API, then clears ready and sets UserStatsStore.NeedsStore. Any further write throws until
 * something sets Ready back to true.
 */
namespace MelbeTix.Steam.Stats.User {
	using UnityEngine;
	using System;
	using MelbeTix.Steam.Wrapper;

	public sealed class Achievement {

		/// <summary>
		/// Local time in ticks of the last change, written by DoSync; internal so other code in the
		/// assembly can read it.
		/// </summary>
		internal long setTicks = 0;

		private uint unlockSeconds = 0; // If the achievement is not unlocked, this value is also 0
		private DateTime unlockTime;

		private int achievementId;
		private string apiName;
		private uint progress;
		private uint maxProgress;
		private bool autoAchieve;

		private string displayName;
		private string description;

		private bool achieved;
		private bool ready;

		private const string DISP_ATTR_NAME = "name";
		private const string DISP_ATTR_DESC = "desc";

		/// <summary>
		/// With progress and maxProgress both zero, TrackingProgress is false.
		/// </summary>
		public Achievement(int achievementId, string apiName)
			: this(achievementId, apiName, 0, 0) {
		}

		/// <summary>
		/// Chains with autoAchieve set to true.
		/// </summary>
		public Achievement(int achievementId, string apiName, uint progress, uint maxProgress)
			: this(achievementId, apiName, progress, maxProgress, true) {
		}

		public Achievement(int achievementId, string apiName, uint progress, uint maxProgress, bool autoAchieve) {
			ready = false;

			this.achievementId = achievementId;
			this.apiName = apiName;
			this.progress = progress;
			this.maxProgress = maxProgress;
			this.autoAchieve = autoAchieve;

			UserStatsStore.RegisterAchievement(this);
		}

		public uint UnlockSecondsSinceEpoch {
			get { return unlockSeconds; } 
		}

		public DateTime UnlockTime {
			get { return unlockTime; } 
		}

		public string DisplayName {
			get { return displayName; }
		}

		public string Description {
			get { return description; }
		}

		public string ApiName {
			get { return apiName; }
		}

		public int AchievementId {
			get { return achievementId; }
		}

		public bool Achieved {
			get {
				return achieved;
			}
			set {
				CheckState();

				// An equal value makes no API call and triggers no sync; otherwise the current
				// state chooses between ClearAchievement and SetAchievement.
				if (achieved != value) {
					if (achieved) {
						SteamAPI.UserStats.ClearAchievement(apiName);
					} else {
						SteamAPI.UserStats.SetAchievement(apiName);
					}

					achieved = value;

					DoSync();
				}
			}
		}

		public bool Ready {
			get { return ready; } 
			internal set { ready = value; } 
		}

		public bool TrackingProgress {
			get { return maxProgress > 0; } 
		}

		public bool AutoAchieve {
			get {
				return autoAchieve;
			}
			set {
				autoAchieve = value;
			}
		}

		public uint Progress {
			get {
				return progress;
			}
			set {
				CheckState();

				if(value != progress) {
					// This throws before anything changes; with maxProgress 0, any nonzero value
					// throws.
					if(value > MaxProgress) {
						throw new ArgumentOutOfRangeException("value", "Specified value cannot be greater than MaxProgress");
					}

					progress = value;
					SteamAPI.UserStats.IndicateAchievementProgress(apiName, progress, maxProgress);

					// Example: with maxProgress 10 and AutoAchieve on, setting 10 reports 10/10
					// and then sets Achieved. That nested set runs before this setter's DoSync,
					// while ready is still true, so CheckState passes.
					if (progress == maxProgress && AutoAchieve) {
						Achieved = true;
					}

					DoSync();
				}
			}
		}

		public uint MaxProgress {
			get { return maxProgress; }
		}

		internal void Populate() {
			// On failure it returns before the unlock time and display text are read, and ready
			// stays false.
			bool successful = SteamAPI.UserStats.GetAchievementAndUnlockTime(apiName, out achieved, out unlockSeconds);
			if(!successful) {
				return;
			}

			// Counts seconds from midnight of 1970-01-01 UTC, shown in local time. Example: 60
			// gives one minute past that moment, and 0, also used when not unlocked, gives the
			// epoch itself.
			unlockTime = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime().AddSeconds(unlockSeconds);

			displayName = SteamAPI.UserStats.GetAchievementDisplayAttribute(apiName, DISP_ATTR_NAME);
			description = SteamAPI.UserStats.GetAchievementDisplayAttribute(apiName, DISP_ATTR_DESC);

			ready = true;
		}

		/// <summary>
		/// Guards every setter that calls the API, throwing InvalidOperationException while not
		/// ready.
		/// </summary>
		private void CheckState() {
			if (!ready) {
				throw new InvalidOperationException("Cannot set until Achievement is ready!");
			}
		}

		/// <summary>
		/// Leaves the achievement not ready and flags the shared store, so every change to it must
		/// be stored before the next write.
		/// </summary>
		private void DoSync() {
			ready = false;
			// Wait until we get the UserStatsStored event to set this back to true.

			setTicks = DateTime.Now.Ticks;
			UserStatsStore.NeedsStore = true;
		}
	}
}
