/*
 * Holds per-item drawing settings for the track board. Four Int32 colors fill 0 to 15;
 * bDisplayVolumePoints at 16 is padded to 20, and the Int16 pair bAutoApplyVolumeAutomation and
 * bDisplayAmplitudeLine shares 32 to 35 without a gap, so colorAmplitudeLine sits at 36 and the
 * struct spans 68 bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKSBOARD_ITEM_SETTINGS_DLL
    {
        public Int32 colorRect;
        public Int32 colorRectBorder;
        public Int32 colorRectSelected;
        public Int32 colorRectSelectedBorder;
        public Int16 bDisplayVolumePoints;
        public Int32 colorVolumePointsLine;
        public Int32 colorVolumePoints;
        public Int32 colorVolumePointsSelected;
        public Int16 bAutoApplyVolumeAutomation;
        public Int16 bDisplayAmplitudeLine;
        public Int32 colorAmplitudeLine;
        public Int32 colorTrackerPosition;
        public Int32 colorTrackerVolumePointPos;
        public Int32 nShowTitleText;
        public Int32 colorTitleText;
        public Int32 colorTitleTextSel;
        public Int32 colorTitleTextBackground;
        public Int32 colorTitleTextBackgroundSel;
    };
}
