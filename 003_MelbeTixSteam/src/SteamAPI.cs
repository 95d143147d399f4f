using System;
using MelbeTix.Steam.Wrapper;

namespace MelbeTix.Steam
{
	/// <summary>
	/// Manages the SteamAPI, a Steamworks wrapper for managing the user's
	/// Steam account stuff.  All api execution MUST GO THROUGH THIS CLASS.
	/// </summary>
	public static class SteamAPI
	{
		/// <summary>
		/// Lets us know if we've called SteamAPI.Initialize
		/// </summary>
		private static bool initialized;
		
		/// <summary>
		/// This is what you would hook to a pop up window saying something broke.
		/// </summary>
		private static string errorMessage;
		
		/// <summary>
		/// Initializes the SteamAPI and pointers.  Throws a SteamException if
		/// Steam could not be initialized.
		/// </summary>
		public static void Initialize()
		{
	        // The previous error is cleared on every call, even when already initialized.
	        ResetErrorMessage();
			
	        // A second call after a successful init does nothing, so SteamAPI_Init runs at most
	        // once until ShutDown.
	        if (!initialized)
	        {
	            try
				{
	                // try to initialize it via the SteamWrapper
	                if (!TorviVan.SteamAPI_Init())
	                    throw new SteamException ("Could not initialize Steam. (SteamAPI_Init() failed)");
	            }
	            catch (TypeInitializationException e)
	            {
	                // The error message is stored before rethrowing so Error reports true
	                // afterwards. A SteamException from a failed init is not caught here and
	                // leaves the message empty.
	                ErrorMessage = e.Message;
					
	                throw e;
	            }
				
	            // Reached only when init succeeded; any exception above skips it and leaves
	            // initialized false.
	            initialized = true;
	        }
		}
		
		/// <summary>
		/// Call this when you're ready to reset errors.
		/// </summary>
		public static void ResetErrorMessage()
		{
	        errorMessage = null;
		}
		
		/// <summary>
		/// Run the steam callbacks.
		/// </summary>
		public static void RunCallbacks()
		{
	        // Steam callbacks, including the stats events, are delivered only while this is
	        // called.
	        TorviVan.SteamAPI_RunCallbacks();
		}
		
		/// <summary>
		/// Kill the api and reset variables.  Wrap this in
		/// try/catch blocks if you have cleanup concerns.
		/// </summary>
		public static void ShutDown()
		{
			if (initialized)
			{
				// Shutdown of the native API is skipped unless this class initialized it, but the
				// flag is cleared either way.
				TorviVan.SteamAPI_Shutdown();
			}
			
			initialized = false;
		}
		
		/// <summary>
		/// Get the name associated with the given persistent steam id.
		/// </summary>
		/// <returns>
		/// The name associated with the given steam id.
		/// </returns>
		/// <param name="accountIDLong">
		/// An ulong steam id.
		/// </param>
		public static string GetPersonaName(ulong accountIDLong)
		{
			// Assume we want the persona name rather than say "Player 12340u9123"
			return GetPersonaName(new CSteamID(accountIDLong));
		}
		
		/// <summary>
		/// Get the name associated with the given CSteamID types.
		/// </summary>
		/// <returns>
		/// The name associated with the given CSteamID.
		/// </returns>
		/// <param name="steamID">
		/// A CSteamID game object.
		/// </param>
		public static string GetPersonaName(CSteamID steamID)
		{
			// Optimization: if the user's id is the local one, we use our accessor to grab the user's name
            // Steam likes caching this stuff so it's fine
	        if (steamID.AccountIDLong != LocalAccountIDLong)
	            return Friends.GetFriendPersonaName(steamID);
	        else
	            return LocalPersonaName;
		}
		
		// Getters
		
		/// <summary>
		/// Did we encounter an error either initializing or with other SteamAPI functions?
		/// </summary>
		/// <value>
		/// <c>true</c> if there was an error; otherwise, <c>false</c>.
		/// </value>
		public static bool Error
		{
	        // An empty message counts as no error, the same as null.
	        get { return !String.IsNullOrEmpty(ErrorMessage); }
		}
		
		/// <summary>
		/// A message describing the last error that's happened.
		/// </summary>
		/// <value>
		/// The error message.
		/// </value>
		public static string ErrorMessage
		{
	        get { return errorMessage; }
	        private set { errorMessage = value; }
		}
		
		/// <summary>
		/// Get whether we've been initialized.
		/// </summary>
		/// <value>
		/// <c>true</c> if initialized; otherwise, <c>false</c>.
		/// </value>
		public static bool Initialized
		{
	        get { return initialized; }
		}
		
		/// <summary>
		/// Get the local account's steam ulong id.
		/// </summary>
		/// <value>
		/// The current user's steam id.
		/// </value>
		public static ulong LocalAccountIDLong
		{
	        // Each read asks the native user interface again; nothing is cached here.
	        get { return LocalSteamID.AccountIDLong; }
		}
		
		/// <summary>
		/// Get the local user's CSteamID.
		/// </summary>
		/// <value>
		/// The current user's CSteamID.
		/// </value>
		public static CSteamID LocalSteamID
		{
	        get { return User.SteamID; }
		}
		
		/// <summary>
		/// Get the steam active user's user/screen name associated with their account.
		/// </summary>
		/// <value>
		/// The current user's screen name.
		/// </value>
		public static string LocalPersonaName
		{
	        get { return Friends.PersonaName; }
		}
		
		/// <summary>
		/// Get the steam app id.
		/// </summary>
		/// <value>
		/// The current app's id.
		/// </value>
		public static uint AppID
		{
	        // Converts to ulong when compared with event AppIDs, so an AppID widens to the same
	        // value for matching.
	        get { return Utils.GetAppID(); }
		}
		
		// Wrapped interfaces
		
		/// <summary>
		/// Get the currently executing game's user interface.
		/// </summary>
		/// <value>
		/// The app's user interface.
		/// </value>
		internal static ISteamUser User
		{
	        get { return TorviVan.SteamUser(); }
		}
		
		/// <summary>
		/// Get the currently executing game's user's stats.
		/// I.e. experience, all the stuff you set up in the steamworks backend.
		/// </summary>
		/// <value>
		/// The app's user's stats.
		/// </value>
		internal static ISteamUserStats UserStats
		{
	        get { return TorviVan.SteamUserStats(); }
		}
		
		/// <summary>
		/// Get the active user's steam friends.
		/// </summary>
		/// <value>
		/// The app's user's friends.
		/// </value>
		internal static ISteamFriends Friends
		{
	        get { return TorviVan.SteamFriends(); }
		}
		
		/// <summary>
		/// Get an instance of utility methods of the wrapper.
		/// </summary>
		/// <value>
		/// A wrapper's utilities.
		/// </value>
		internal static ISteamUtils Utils
		{
	        get { return TorviVan.SteamUtils(); }
		}
	}
}
