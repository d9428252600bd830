/*
 * Declares the speak flag SVSFlagsAsync, which SpVoice.Speak tests to return without waiting.
 */
namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFlagsAsync = 1
    }
}
