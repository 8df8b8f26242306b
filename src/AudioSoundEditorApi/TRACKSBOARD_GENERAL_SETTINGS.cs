/*
 * Holds tracks board appearance in declaration order. This covers the 3D look, float horizontal
 * and vertical zoom factors, item refresh and move flags, and the play-head line's width, dash
 * style, caps, colour and Int16 transparency factor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_GENERAL_SETTINGS
	{
		public bool bAppearance3d;
		public float fHorizontalZoomFactor;
		public float fVerticalZoomFactor;
		public Int16 nPlayHeadLineWidth;
		public enumWaveformLineDashStyles nPlayHeadLineDashStyle;
		public Color colorPlayHeadLine;
		public enumLineCaps nPlayHeadLineHighCap;
		public enumLineCaps nPlayHeadLineLowCap;
		public enumLineDashCaps nPlayHeadLineDashCap;
		public Int16 nPlayHeadLineTranspFactor;
		public bool bItemAutoRefresh;
		public bool bItemsMoveEnabled;
	}
}
