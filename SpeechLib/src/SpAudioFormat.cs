/*
 * Declares the COM interface SpAudioFormat by its GUID, with no members.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport]
    [Guid("E6E9C590-3E18-40E3-8299-061F98BDE7C7")]
    [TypeLibType(4160)]
    public interface SpAudioFormat
    {
    }
}
