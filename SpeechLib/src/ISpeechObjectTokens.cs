/*
 * Declares the COM interface ISpeechObjectTokens by its GUID, with no members.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport]
    [Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F")]
    [TypeLibType(4160)]
    public interface ISpeechObjectTokens
    {
    }
}
