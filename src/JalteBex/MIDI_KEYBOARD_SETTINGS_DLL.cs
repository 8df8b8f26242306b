/*
 * Declares a sequential struct with no fields; it carries no data, though C# still gives it a size
 * of one byte.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct MIDI_KEYBOARD_SETTINGS_DLL
    {
    };
}
