/*
 * Turns a Steam EResult into readable text by using the enum's integer value as an index into a
 * fixed array of strings. UserStatsStoredEvent.ErrorMessage reads its text through
 * MessageForEResult, so store failures reported by UserStatsStore carry these messages.
 */
using System;
using MelbeTix.Steam.Wrapper;

namespace MelbeTix.Steam
{
	/// <summary>
	/// Definitions of steam errors.
	/// </summary>
	public static class SteamError
	{
		/// <summary>
		/// The position of each string is the lookup key: entry i is the text for the EResult whose
		/// integer value is i. The entries must therefore stay in enum order. Inserting or removing
		/// one shifts every later message onto the wrong code.
		/// </summary>
		private static string[] ERROR_MESSAGES =
	        new string[]{"ERR","Success","General Failure","No/Failed Network Connection",
	            "","password/ticket is invalid","same user logged in elsewhere",
	            "protocol version is incorrect","a parameter is incorrect",
	            "file was not found","called method busy - action not taken",
	            "called object was in an invalid state","name is invalid","email is invalid",
	            "name is not unique","access is denied","operation timed out","VAC2 banned",
	            "account not found","steamID is invalid","The requested service is currently unavailable",
	            "The user is not logged on","Request is pending (may be in process, or waiting on third party)",
	            "Encryption or Decryption failed","Insufficient privilege","Too much of a good thing (Limit Exceeded)",
	            "Access has been revoked (used for revoked guest passes)","License/Guest pass the user is trying to access is expired",
	            "Guest pass has already been redeemed by account, cannot be acked again","The request is a duplicate and the action has already occurred in the past, ignored this time",
	            "All the games in this guest pass redemption request are already owned by the user","IP address not found","failed to write change to the data store",
	            "failed to acquire access lock for this operation","LogonSessionReplaced","ConnectFailed",
	            "HandshakeFailed","IOFailure","RemoteDisconnect","failed to find the shopping cart requested",
	            "a user didn't allow it","target is ignoring sender","nothing matching the request found",
	            "account disabled","this service is not accepting content changes right now",
	            "account doesn't have value, so this feature isn't available","allowed to take this action, but only because requester is admin",
	            "A Version mismatch in content transmitted within the Steam protocol",
	            "The current CM can't service the user making a request, user should try another",
	            "You are already logged in elsewhere, this cached credential login has failed",
	            "You are already logged in elsewhere, you must wait",
	            "Long running operation (content download) suspended/paused",
	            "Operation canceled (typically by user: content download)",
	            "Operation canceled because data is ill formed or unrecoverable",
	            "Operation canceled - not enough disk space",
	            "A remote call or IPC call failed",
	        };
		
		/// <summary>
		/// Get an error message associated with an constant.
		/// </summary>
		/// <returns>
		/// The message for the error code.
		/// </returns>
		/// <param name="result">
		/// A valid enumeration from Steam.
		/// </param>
		public static string MessageForEResult(EResult result)
		{
			// The cast yields the enum's underlying integer, which is used directly as the index.
			// For example, a result of 2 returns "General Failure". A value below zero, or one at
			// or past the array's length, makes the indexer throw IndexOutOfRangeException instead
			// of returning a message.
			return ERROR_MESSAGES[(int) result];
		}
	}
}
