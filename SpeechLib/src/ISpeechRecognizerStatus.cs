/*
 * Declares the read-only COM status interface that ISpeechRecognizer.Status returns, with six
 * getters at DispIds 1 to 6 that the runtime forwards to the COM object; none of them has a
 * setter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// Dispatchable and dual (4096 + 64), not hidden; the Guid is the interface ID used when the
    /// wrapper is cast.
    /// </summary>
    [ComImport]
    [Guid("BFF9E781-53EC-484E-BB8A-0E1B5551E35C")]
    [TypeLibType(4160)]
    public interface ISpeechRecognizerStatus
    {
        [DispId(1)]
        ISpeechAudioStatus AudioStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// Marshalled as a VARIANT and handed back as object, so callers must check or convert the
        /// boxed value themselves.
        /// </summary>
        [DispId(2)]
        object CurrentStreamPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(3)]
        int CurrentStreamNumber
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4)]
        int NumberOfActiveRules
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }

        /// <summary>
        /// Returned as a BSTR and converted to a managed string.
        /// </summary>
        [DispId(5)]
        string ClsidEngine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(5)]
            get;
        }

        /// <summary>
        /// Also a VARIANT returned as object; the COM side decides what it contains.
        /// </summary>
        [DispId(6)]
        object SupportedLanguages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }
}
