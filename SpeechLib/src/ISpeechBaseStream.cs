/*
 * Declares the COM interface ISpeechBaseStream by its GUID, with no members.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport]
    [Guid("6450336F-7D49-4CED-8097-49D6DEE37294")]
    [TypeLibType(4160)]
    public interface ISpeechBaseStream
    {
    }
}
