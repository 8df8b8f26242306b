/*
 * Holds bar-graphic display settings in sequential layout: the three Int16 flags at offsets 4 to 9
 * leave two padding bytes, so colorStart begins at 12 and the struct spans 28 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct GRAPHIC_BAR_SETTINGS_DLL
    {
        public Int32 nOrientation;
        public Int16 bAppearance3d;
        public Int16 bSmoothing;
        public Int16 bAutomaticDrop;
        public Int32 colorStart;
        public Int32 colorEnd;
        public Int32 colorBackground;
        public Int32 nShape;
    };
}
