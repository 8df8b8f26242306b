/*
 * Holds ruler options for the tracks board. This covers the amplitude scale, visibility and tick
 * flags for each of the four sides, three colours, ruler sizes in pixels as Int16, and a float
 * time-tick spacing in pixels.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_RULERS_SETTINGS
	{
		public enumVolumeScales nAmplitudeScale;
		public bool bVisibleLeft;
		public bool bTicksLeft;
		public bool bVisibleRight;
		public bool bTicksRight;
		public bool bVisibleTop;
		public bool bTicksTop;
		public bool bVisibleBottom;
		public bool bTicksBottom;
		public Color colorBackground;
		public Color colorTicks;
		public Color colorText;
		public Int16 nTopRulerHeightInPix;
		public Int16 nBottomRulerHeightInPix;
		public Int16 nVertRulerWidthInPix;
		public float fTimeTicksFrequencyInPix;
	}
}
