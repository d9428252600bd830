/*
 * Declares the enum SpeechRecognizerState with no named members; any int casts to it.
 */
namespace SpeechLib
{
    public enum SpeechRecognizerState
    {
    }
}
