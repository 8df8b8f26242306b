/*
 * Sequential 32-byte block: two Int16 fields at offsets 0 and 2, six Int32 fields from 4 to 27,
 * then two Int16 fields at 28 and 30. The b-prefixed fields are Int16, not bool.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct CURVE_DESIGNER_SETTINGS_DLL
    {
        public Int16 bAppearance3d;
        public Int16 bFadeIn;
        public Int32 colorCurveLine;
        public Int32 colorBackground;
        public Int32 colorHandles;
        public Int32 colorHandlesBorder;
        public Int32 colorHandleLines;
        public Int32 colorBorder;
        public Int16 nCurveLineWidth;
        public Int16 bHandleLinesVisible;
    };
}
