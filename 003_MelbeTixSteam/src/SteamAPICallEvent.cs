/*
 * Abstract base holding the I/O-failure flag that each call-result event receives through its only
 * constructor and keeps unchanged.
 */
namespace MelbeTix.Steam { 
	public abstract class SteamAPICallEvent {
		private bool ioError;

		public SteamAPICallEvent(bool ioError) {
			this.ioError = ioError;
		}

		public bool IOError {
			get { return ioError; }
		}
	}
}
