/*
 * Four Int16 scrollbar values fill the first eight bytes exactly, so the two Int32 colors follow
 * at 8 and 12 in a 16-byte struct.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKSBOARD_SCROLLBARS_SETTINGS_DLL
    {
        public Int16 nSizeInPixels;
        public Int16 bVisibleTop;
        public Int16 bVisibleBottom;
        public Int16 bVisibleRight;
        public Int32 colorBackground;
        public Int32 colorThumb;
    };
}
