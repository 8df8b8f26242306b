/*
 * Holds how each tracks board item is drawn. This covers rectangle colours for the normal and
 * selected states, volume-point display and automation flags with their colours, the amplitude
 * line, the tracker colours, and the title-text mode and colours.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_ITEM_SETTINGS
	{
		public Color colorRect;
		public Color colorRectBorder;
		public Color colorRectSelected;
		public Color colorRectSelectedBorder;
		public bool bDisplayVolumePoints;
		public Color colorVolumePointsLine;
		public Color colorVolumePoints;
		public Color colorVolumePointsSelected;
		public bool bAutoApplyVolumeAutomation;
		public bool bDisplayAmplitudeLine;
		public Color colorAmplitudeLine;
		public Color colorTrackerPosition;
		public Color colorTrackerVolumePointPos;
		public enumTracksBoardTitleModes nShowTitleText;
		public Color colorTitleText;
		public Color colorTitleTextSel;
		public Color colorTitleTextBackground;
		public Color colorTitleTextBackgroundSel;
	}
}
