/*
 * Holds general spectrum-view settings in sequential order. The leading Int16 flag is padded to
 * four bytes, so nResolution sits at 4; the five Int16 flags at 16 to 25 are padded again, which
 * puts colorBackground at 28 and makes the whole struct 44 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_ENH_GENERAL_SETTINGS_DLL
    {
        public Int16 bAppearance3d;
        public Int32 nResolution;
        public Int32 nGraphType;
        public Int32 nFFTWindowType;
        public Int16 bFreqGridVisible;
        public Int16 bDbGridVisible;
        public Int16 bSubGridVisible;
        public Int16 bBackBitmapVisible;
        public Int16 bBackBitmapStretch;
        public Int32 colorBackground;
        public Int32 colorFreqGrid;
        public Int32 colorDbGrid;
        public Int32 colorSubGrid;
    };
}
