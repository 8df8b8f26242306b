/*
 * Holds track-board ruler settings. After nAmplitudeScale, eight Int16 visibility and tick flags
 * fill 4 to 19, the three colors fill 20 to 31 and the three Int16 sizes fill 32 to 37; two
 * padding bytes then put fTimeTicksFrequencyInPix at 40, for 44 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKSBOARD_RULERS_SETTINGS_DLL
    {
        public Int32 nAmplitudeScale;
        public Int16 bVisibleLeft;
        public Int16 bTicksLeft;
        public Int16 bVisibleRight;
        public Int16 bTicksRight;
        public Int16 bVisibleTop;
        public Int16 bTicksTop;
        public Int16 bVisibleBottom;
        public Int16 bTicksBottom;
        public Int32 colorBackground;
        public Int32 colorTicks;
        public Int32 colorText;
        public Int16 nTopRulerHeightInPix;
        public Int16 nBottomRulerHeightInPix;
        public Int16 nVertRulerWidthInPix;
        public Single fTimeTicksFrequencyInPix;
    };
}
