/*
 * Voice operation results: 0 means OK and 1 to 6 are the other listed outcomes.
 */
namespace MelbeTix.Steam.Wrapper {

public enum EVoiceResult {
  k_EVoiceResultOK = 0,
  k_EVoiceResultNotInitialized = 1,
  k_EVoiceResultNotRecording = 2,
  k_EVoiceResultNoData = 3,
  k_EVoiceResultBufferTooSmall = 4,
  k_EVoiceResultDataCorrupted = 5,
  k_EVoiceResultRestricted = 6
}

}
