using MelbeTix.Steam.Wrapper;

namespace MelbeTix.Steam.Stats.User
{
    /// <summary>
    /// Read-only view over a native stats-stored result, handed to StatsStoreDone and
    /// StatsStoreFailed subscribers.
    /// </summary>
    public class UserStatsStoredEvent
    {
        private UserStatsStored_t backingEv;

        internal UserStatsStoredEvent(UserStatsStored_t pParam)
        {
            backingEv = pParam;
        }

        /// <summary>
        /// The AppID of the game this event is updating stats for. Should be the local AppID.
        /// </summary>
        public ulong AppID
        {
            get { return backingEv.m_nGameID; }
        }

        /// <summary>
        /// Did an error occur when performing the store action?
        /// </summary>
        public bool Error
        {
            // Any result other than OK counts as an error, including results that are not failures
            // in themselves.
            get { return backingEv.m_eResult != EResult.k_EResultOK; }
        }

        /// <summary>
        /// The description of the error which occured when performing the store action.
        /// </summary>
        public string ErrorMessage
        {
            // Uses the EResult's numeric value as an index into the SteamError table, so a result
            // past the end of that table throws.
            get { return SteamError.MessageForEResult(backingEv.m_eResult); }
        }

        /// <summary>
        /// The result of the stat storage. This is a shortcut to determining success.
        /// </summary>
        public EResult Result
        {
            get { return backingEv.m_eResult; }
        }
    }
}
