/*
 * Declares sequential-layout structs that EditorBrowsable(Never) hides from IntelliSense. Only
 * EDITOR_ENCODING_DESC has fields. Every other struct here has an empty body, so nothing in these
 * declarations fixes a field order for those types, and only their names tell them apart.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct ENCODING_MODES_DESC { }

    /// <summary>
    /// Four Int32 fields at offsets 0, 4, 8 and 12, 16 bytes in all. Sequential layout keeps that
    /// order when the struct is marshaled, so adding or moving a field changes every later offset.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EDITOR_ENCODING_DESC
    {
        public Int32 nFormat;
        public Int32 nEncodeMode;
        public Int32 nBitrate;
        public Int32 nQuality;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EDITOR_ENCODING_AACP_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EDITOR_ENCODING_OPUS_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EDITOR_ENCODING_MP2_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct RECORDING_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct RECORDING_AAC_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct RECORDING_AACP_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct RECORDING_MP2_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct RECORDING_OPUS_DESC { }

    /// <summary>
    /// MOUSE_ACTION_DESC, MOUSE_ACTION_DESC_2 and MOUSE_ACTION_DESC_3 are three distinct types
    /// despite identical bodies. C# has no conversion between them, so a value of one cannot stand
    /// in for another.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct MOUSE_ACTION_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct MOUSE_ACTION_DESC_2 { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct MOUSE_ACTION_DESC_3 { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct WAVEFORM_DISPLAY_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct VU_PARAMS_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_PARAMS_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct OSCILL_PARAMS_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct EAX_PARAMS_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct FADER_DESC { }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct FADER_DISPLAY_DESC { }
}
