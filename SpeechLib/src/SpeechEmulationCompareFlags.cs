/*
 * Declares the emulation compare flags enum with one named value, SECFDefault.
 */
namespace SpeechLib
{
    public enum SpeechEmulationCompareFlags
    {
        SECFDefault = 196609
    }
}
