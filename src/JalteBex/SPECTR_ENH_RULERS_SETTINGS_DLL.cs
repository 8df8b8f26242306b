/*
 * Holds ruler settings: five Int16 flags fill offsets 0 to 9, two padding bytes follow, and the
 * three Int32 colors sit at 12, 16 and 20, for 24 bytes in all.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct SPECTR_ENH_RULERS_SETTINGS_DLL
    {
        public Int16 bLinearScale;
        public Int16 bScaleTopVisible;
        public Int16 bScaleBottomVisible;
        public Int16 bScaleLeftVisible;
        public Int16 bScaleRightVisible;
        public Int32 colorBackground;
        public Int32 colorTicks;
        public Int32 colorText;
    };
}
