/*
 * Six Int16 values give an editor window's availability, visibility and bounds; the struct is 12
 * bytes, and its positions and sizes fit in 16 bits, from -32768 to 32767.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct VstEditorInfo_DLL
    {
        public Int16 bIsEditorAvailable;
        public Int16 bIsEditorVisible;
        public Int16 nEditorLeft;
        public Int16 nEditorTop;
        public Int16 nEditorWidth;
        public Int16 nEditorHeight;
    };
}
