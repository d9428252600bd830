/*
 * Declares the enum SpeechFormatType with no named members; any int casts to it.
 */
namespace SpeechLib
{
    public enum SpeechFormatType
    {
    }
}
