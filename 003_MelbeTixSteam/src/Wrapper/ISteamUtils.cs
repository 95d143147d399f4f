/*
 * Forwards a native utility interface to managed code: each method passes swigCPtr and its
 * arguments to one TorviVanPINVOKE function and returns the result with at most an enum cast or a
 * string conversion. The calls cover activity timers and server time, image data (GetImageSize
 * supplies the dimensions used to size the buffer for GetImageRGBA), overlay settings, and polling
 * of ulong call values through IsAPICallCompleted, GetAPICallFailureReason and GetAPICallResult.
 * Only SetWarningMessageHook checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace MelbeTix.Steam.Wrapper {
	public partial class ISteamUtils : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		/// <summary>
		/// A null wrapper maps to a HandleRef on IntPtr.Zero instead of throwing.
		/// </summary>
		internal static HandleRef getCPtr(ISteamUtils obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		~ISteamUtils() {
			Dispose();
		}
		public virtual uint GetSecondsSinceAppActive() {
			uint ret = TorviVanPINVOKE.ISteamUtils_GetSecondsSinceAppActive(swigCPtr);
			return ret;
		}
		public virtual uint GetSecondsSinceComputerActive() {
			uint ret = TorviVanPINVOKE.ISteamUtils_GetSecondsSinceComputerActive(swigCPtr);
			return ret;
		}
		public virtual EUniverse GetConnectedUniverse() {
			EUniverse ret = (EUniverse)TorviVanPINVOKE.ISteamUtils_GetConnectedUniverse(swigCPtr);
			return ret;
		}
		public virtual uint GetServerRealTime() {
			uint ret = TorviVanPINVOKE.ISteamUtils_GetServerRealTime(swigCPtr);
			return ret;
		}
		/// <summary>
		/// Copies the native ANSI string into a new managed string; a zero pointer gives null.
		/// </summary>
		public virtual string GetIPCountry() {
			string ret = Marshal.PtrToStringAnsi(TorviVanPINVOKE.ISteamUtils_GetIPCountry(swigCPtr));
			return ret;
		}
		public virtual bool GetImageSize(int iImage, out uint pnWidth, out uint pnHeight) {
			bool ret = TorviVanPINVOKE.ISteamUtils_GetImageSize(swigCPtr, iImage, out pnWidth, out pnHeight);
			return ret;
		}
		/// <summary>
		/// The buffer size is a separate argument, not taken from pubDest.Length. For RGBA data at
		/// 4 bytes per pixel, a 64×64 image reported by GetImageSize needs 64 × 64 × 4 = 16384
		/// bytes.
		/// </summary>
		public virtual bool GetImageRGBA(int iImage, byte[] pubDest, int nDestBufferSize) {
			bool ret = TorviVanPINVOKE.ISteamUtils_GetImageRGBA(swigCPtr, iImage, pubDest, nDestBufferSize);
			return ret;
		}
		/// <summary>
		/// Unlike GetImageSize, this method takes its outputs as opaque SWIG pointer wrappers
		/// rather than out parameters, each converted with its own getCPtr.
		/// </summary>
		public virtual bool GetCSERIPPort(SWIGTYPE_p_unsigned_int unIP, SWIGTYPE_p_unsigned_short usPort) {
			bool ret = TorviVanPINVOKE.ISteamUtils_GetCSERIPPort(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(unIP), SWIGTYPE_p_unsigned_short.getCPtr(usPort));
			return ret;
		}
		public virtual byte GetCurrentBatteryPower() {
			byte ret = TorviVanPINVOKE.ISteamUtils_GetCurrentBatteryPower(swigCPtr);
			return ret;
		}
		public virtual uint GetAppID() {
			uint ret = TorviVanPINVOKE.ISteamUtils_GetAppID(swigCPtr);
			return ret;
		}
		public virtual void SetOverlayNotificationPosition(ENotificationPosition eNotificationPosition) {
			TorviVanPINVOKE.ISteamUtils_SetOverlayNotificationPosition(swigCPtr, (int)eNotificationPosition);
		}
		/// <summary>
		/// Two results come back: the return value, and pbFailed, which the native call sets
		/// through the out parameter.
		/// </summary>
		public virtual bool IsAPICallCompleted(ulong hSteamAPICall, out bool pbFailed) {
			bool ret = TorviVanPINVOKE.ISteamUtils_IsAPICallCompleted(swigCPtr, hSteamAPICall, out pbFailed);
			return ret;
		}
		public virtual ESteamAPICallFailure GetAPICallFailureReason(ulong hSteamAPICall) {
			ESteamAPICallFailure ret = (ESteamAPICallFailure)TorviVanPINVOKE.ISteamUtils_GetAPICallFailureReason(swigCPtr, hSteamAPICall);
			return ret;
		}
		/// <summary>
		/// pCallback is an opaque pointer whose size goes separately in cubCallback and is not
		/// checked here; pbFailed reports failure apart from the return value.
		/// </summary>
		public virtual bool GetAPICallResult(ulong hSteamAPICall, SWIGTYPE_p_void pCallback, int cubCallback, int iCallbackExpected, out bool pbFailed) {
			bool ret = TorviVanPINVOKE.ISteamUtils_GetAPICallResult(swigCPtr, hSteamAPICall, SWIGTYPE_p_void.getCPtr(pCallback), cubCallback, iCallbackExpected, out pbFailed);
			return ret;
		}
		public virtual void RunFrame() {
			TorviVanPINVOKE.ISteamUtils_RunFrame(swigCPtr);
		}
		public virtual uint GetIPCCallCount() {
			uint ret = TorviVanPINVOKE.ISteamUtils_GetIPCCallCount(swigCPtr);
			return ret;
		}
		/// <summary>
		/// The only method in this class that rethrows a pending native exception after the call.
		/// </summary>
		public virtual void SetWarningMessageHook(SWIGTYPE_p_SteamAPIWarningMessageHook_t pFunction) {
			TorviVanPINVOKE.ISteamUtils_SetWarningMessageHook(swigCPtr, SWIGTYPE_p_SteamAPIWarningMessageHook_t.getCPtr(pFunction));
			if (TorviVanPINVOKE.SWIGPendingException.Pending) throw TorviVanPINVOKE.SWIGPendingException.Retrieve();
		}
		public virtual bool IsOverlayEnabled() {
			bool ret = TorviVanPINVOKE.ISteamUtils_IsOverlayEnabled(swigCPtr);
			return ret;
		}
		public virtual bool BOverlayNeedsPresent() {
			bool ret = TorviVanPINVOKE.ISteamUtils_BOverlayNeedsPresent(swigCPtr);
			return ret;
		}
	}
}
