/*
 * Holds general track-board settings in sequential layout. Padding follows the Int16 at 0 and the
 * one at 12, so the Singles land at 4 and 8 and the dash style at 16; the three trailing Int16
 * values end at 42, which is rounded up to a 44-byte struct.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct TRACKSBOARD_GENERAL_SETTINGS_DLL
    {
        public Int16 bAppearance3d;
        public Single fHorizontalZoomFactor;
        public Single fVerticalZoomFactor;
        public Int16 nPlayHeadLineWidth;
        public Int32 nPlayHeadLineDashStyle;
        public Int32 colorPlayHeadLine;
        public Int32 nPlayHeadLineHighCap;
        public Int32 nPlayHeadLineLowCap;
        public Int32 nPlayHeadLineDashCap;
        public Int16 nPlayHeadLineTranspFactor;
        public Int16 bItemAutoRefresh;
        public Int16 bItemsMoveEnabled;
    };
}
