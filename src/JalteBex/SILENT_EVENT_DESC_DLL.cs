/*
 * Declares a sequential struct with no fields, so it carries no data and occupies one byte.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct SILENT_EVENT_DESC_DLL
    {
    };
}
