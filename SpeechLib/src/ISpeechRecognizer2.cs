/*
 * Declares the second-version recognizer COM interface, bound under its own GUID and derived from
 * ISpeechRecognizer. A managed COM interface's vtable does not include members inherited from a
 * base interface. So this declaration restates every base property and method, with DispIds 1 to
 * 21, in the same order and with the same marshalling, so that its slots line up with the COM
 * layout. The redeclared members hide the base ones, and calls through this type use these slots.
 * Changing an order or a signature here without matching the COM object would send calls to the
 * wrong slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// Unlike the base, TypeLibType 4160 is only dispatchable plus dual (4096 + 64), without the
    /// hidden flag; the Guid is the interface ID used in the cast.
    /// </summary>
    [ComImport]
    [Guid("A0D1829E-B59B-4A45-A7BD-199C0B82E01A")]
    [TypeLibType(4160)]
    public interface ISpeechRecognizer2 : ISpeechRecognizer
    {
        /// <summary>
        /// First redeclared slot pair; it must stay first and match the base's Recognizer
        /// marshalling exactly.
        /// </summary>
        [DispId(1)]
        SpObjectToken Recognizer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// Still flagged hidden with TypeLibFunc(64), as in the base; attribute order differs from
        /// the base but has no effect.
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
            [TypeLibFunc(64)]
            [param: In]
            set;
        }

        /// <summary>
        /// The Optional setter value lets late-bound callers omit it; the get and put share DispId
        /// 3.
        /// </summary>
        [DispId(3)]
        SpObjectToken AudioInput
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: Optional]
            set;
        }

        /// <summary>
        /// Interface pointer in both directions; keep it after AudioInput so the vtable slots stay
        /// aligned.
        /// </summary>
        [DispId(4)]
        ISpeechBaseStream AudioInputStream
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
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
        /// Getter only, so it takes one slot where the other properties take two.
        /// </summary>
        [DispId(5)]
        bool IsShared
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }

        /// <summary>
        /// The enum crosses as its underlying integer in both the getter and the setter.
        /// </summary>
        [DispId(6)]
        SpeechRecognizerState State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set;
        }

        /// <summary>
        /// Getter only; the status object is described in ISpeechRecognizerStatus.cs.
        /// </summary>
        [DispId(7)]
        ISpeechRecognizerStatus Status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(7)]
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
        /// The optional ref VARIANT falls back to an empty string and LanguageId to 0 when C#
        /// callers omit them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void EmulateRecognition([In][MarshalAs(UnmanagedType.Struct)] object TextElements, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ElementDisplayAttributes, [In] int LanguageId = 0);

        /// <summary>
        /// The first method slot after the property accessors; it returns a new interface pointer
        /// wrapped as ISpeechRecoContext.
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
        /// Hidden with TypeLibFunc(64); a failing HRESULT becomes an exception rather than a false
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [TypeLibFunc(64)]
        bool SetPropertyNumber([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int Value);

        /// <summary>
        /// In/Out ref int: the caller's value goes in and the COM side's value is written back into
        /// the same variable.
        /// </summary>
        [DispId(13)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPropertyNumber([In][MarshalAs(UnmanagedType.BStr)] string Name, [Out][In] ref int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [TypeLibFunc(64)]
        bool SetPropertyString([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// The BSTR comes back through the ref parameter and replaces the caller's string.
        /// </summary>
        [DispId(15)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPropertyString([In][MarshalAs(UnmanagedType.BStr)] string Name, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string Value);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsUISupported([In][MarshalAs(UnmanagedType.BStr)] string TypeOfUI, [Optional][DefaultParameterValue("")][In][MarshalAs(UnmanagedType.Struct)] ref object ExtraData);

        /// <summary>
        /// The parent window handle travels as a plain int; ExtraData is an optional ref VARIANT.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayUI([In] int hWndParent, [In][MarshalAs(UnmanagedType.BStr)] string Title, [In][MarshalAs(UnmanagedType.BStr)] string TypeOfUI, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ExtraData);

        /// <summary>
        /// This and the next two enumeration methods both default their attribute filters to empty
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetRecognizers([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetAudioInputs([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetProfiles([In][MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In][MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

        /// <summary>
        /// Last slot; it adds CompareFlags, defaulting to SECFDefault, after the EmulateRecognition
        /// arguments.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmulateRecognitionEx([In][MarshalAs(UnmanagedType.Struct)] object TextElements, [Optional][In][DefaultParameterValue("")][MarshalAs(UnmanagedType.Struct)] ref object ElementDisplayAttributes, [In] int LanguageId = 0, [In] SpeechEmulationCompareFlags CompareFlags = SpeechEmulationCompareFlags.SECFDefault);
    }
}
