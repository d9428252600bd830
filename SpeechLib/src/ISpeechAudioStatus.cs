/*
 * Declares the COM interface ISpeechAudioStatus by its GUID, with no members.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport]
    [Guid("C62D9C91-7458-47F6-862D-1EF86FB0B278")]
    [TypeLibType(4160)]
    public interface ISpeechAudioStatus
    {
    }
}
