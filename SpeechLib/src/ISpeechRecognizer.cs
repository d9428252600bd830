/*
 * Declares the managed view of a COM dual interface for a speech recognizer, so .NET code can call
 * a COM object through a wrapper the runtime creates. Every member is marked InternalCall and has
 * no managed body, and the runtime forwards each call to the COM object. Strings cross as BSTRs,
 * object arguments and results as VARIANTs, and interface-typed values as COM interface pointers.
 * Late-bound callers reach members by DispIds 1 to 21, while early-bound calls use declaration
 * order as vtable order, so members must not be reordered, inserted or removed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// ComImport with this Guid marks the type as defined in COM, and the GUID is the interface ID
    /// used when a COM object is cast to it. The TypeLibType value combines the dispatchable, dual
    /// and hidden TypeLibTypeFlags (4096 + 64 + 16).
    /// </summary>
    [ComImport]
    [Guid("14C22BE4-FF00-417F-A249-B1052A0FCF02")]
    [TypeLibType(4176)]
    public interface ISpeechRecognizer
    {
        /// <summary>
        /// Read-write property whose value crosses as an interface pointer both ways; the setter's
        /// parameter is In only, so nothing is copied back to the caller.
        /// </summary>
        [DispId(1)]
        SpObjectToken Recognizer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Both accessors carry TypeLibFunc(64), the hidden function flag, which hides the property
        /// in type-library browsers but does not stop managed calls.
        /// </summary>
        [DispId(2)]
        bool AllowAudioInputFormatChangesOnNextSet
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [TypeLibFunc(64)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [TypeLibFunc(64)]
            set;
        }

        /// <summary>
        /// The getter and setter share DispId 3, and IDispatch tells them apart as property get and
        /// put; the setter's value is Optional for late-bound callers.
        /// </summary>
        [DispId(3)]
        SpObjectToken AudioInput
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: Optional]
            set;
        }

        /// <summary>
        /// Same accessor pattern as AudioInput, but the value is a stream interface rather than a
        /// token.
        /// </summary>
        [DispId(4)]
        ISpeechBaseStream AudioInputStream
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: Optional]
            set;
        }

        /// <summary>
        /// Read-only; there is no setter slot, so the COM side alone decides this value.
        /// </summary>
        [DispId(5)]
        bool IsShared
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SpeechRecognizerState is an enum, so it crosses as its underlying integer without
        /// conversion in either direction.
        /// </summary>
        [DispId(6)]
        SpeechRecognizerState State
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only; returns the status interface declared in ISpeechRecognizerStatus.cs.
        /// </summary>
        [DispId(7)]
        ISpeechRecognizerStatus Status
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(8)]
        SpObjectToken Profile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: Optional]
            set;
        }

        /// <summary>
        /// TextElements is marshalled as a VARIANT; ElementDisplayAttributes is a ref VARIANT that
        /// C# callers may omit, and in that case the empty-string default is passed, as is
        /// LanguageId 0 when it is left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void EmulateRecognition([In][MarshalAs(UnmanagedType.Struct)] object TextElements, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ElementDisplayAttributes, [In] int LanguageId = 0);

        /// <summary>
        /// Takes no arguments and wraps the returned interface pointer as ISpeechRecoContext.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechRecoContext CreateRecoContext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpAudioFormat GetFormat([In] SpeechFormatType Type);

        /// <summary>
        /// PreserveSig is not applied, so a failing HRESULT surfaces as an exception and the bool
        /// is the call's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [TypeLibFunc(64)]
        bool SetPropertyNumber([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int Value);

        /// <summary>
        /// Value is ref and In/Out: the caller's current value is sent, and the COM side's value is
        /// copied back, so C# requires the variable to be assigned first.
        /// </summary>
        [DispId(13)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPropertyNumber([In][MarshalAs(UnmanagedType.BStr)] string Name, [Out][In] ref int Value);

        [DispId(14)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetPropertyString([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// The string goes out as a BSTR and the BSTR that comes back replaces the caller's string
        /// variable.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPropertyString([In][MarshalAs(UnmanagedType.BStr)] string Name, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string Value);

        /// <summary>
        /// ExtraData is an optional ref VARIANT that defaults to an empty string when the caller
        /// leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool IsUISupported([In][MarshalAs(UnmanagedType.BStr)] string TypeOfUI, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ExtraData);

        /// <summary>
        /// hWndParent is passed as a 32-bit int; Title and TypeOfUI go as BSTRs, and ExtraData
        /// follows the same optional ref VARIANT rule as IsUISupported.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayUI([In] int hWndParent, [In][MarshalAs(UnmanagedType.BStr)] string Title, [In][MarshalAs(UnmanagedType.BStr)] string TypeOfUI, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ExtraData);

        /// <summary>
        /// GetRecognizers, GetAudioInputs and GetProfiles share one signature: two BSTR attribute
        /// strings, each defaulting to an empty string, and a token collection in return.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetRecognizers([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetAudioInputs([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetProfiles([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

        /// <summary>
        /// Same arguments as EmulateRecognition in the same order, plus CompareFlags, which
        /// defaults to SECFDefault when omitted.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmulateRecognitionEx([In][MarshalAs(UnmanagedType.Struct)] object TextElements, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ElementDisplayAttributes, [In] int LanguageId = 0, [In] SpeechEmulationCompareFlags CompareFlags = SpeechEmulationCompareFlags.SECFDefault);
    }
}
