/*
 * Declares the COM interface SpObjectToken by its GUID, with no members.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport]
    [Guid("C74A3ADC-B727-4500-A84A-B526721C8B8C")]
    [TypeLibType(4160)]
    public interface SpObjectToken
    {
    }
}
