using System;

namespace MelbeTix.Steam
{
	/// <summary>
	/// A simple exception for Steam related problems.
	/// </summary>
	public class SteamException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MelbeTix.Steam.SteamException"/> class. This is
		/// meant to be caught by a module that can disable the rest of the Steam functionality of a game.
		/// </summary>
		public SteamException ()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MelbeTix.Steam.SteamException"/> class with some internal
		/// description.
		/// </summary>
		/// <param name="message">The internal exception message.</param>
		public SteamException (string message) : base(message)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MelbeTix.Steam.SteamException"/> class with a message and
		/// a cause exception.
		/// </summary>
		/// <param name="message">The internal exception message.</param>
		/// <param name="cause">The cause of the exception.</param>
		public SteamException (string message, Exception cause) : base(message, cause)
		{
		}
	}
}
