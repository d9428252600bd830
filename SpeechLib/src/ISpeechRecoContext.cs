/*
 * Declares the COM interface ISpeechRecoContext by its GUID, with no members.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport]
    [Guid("580AA49D-7E1E-4809-B8E2-57DA806104B8")]
    [TypeLibType(4160)]
    public interface ISpeechRecoContext
    {
    }
}
