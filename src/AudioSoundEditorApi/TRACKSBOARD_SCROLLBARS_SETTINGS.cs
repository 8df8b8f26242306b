/*
 * Holds the scrollbar size in pixels, visibility for the top, bottom and right bars, and the
 * background and thumb colours.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_SCROLLBARS_SETTINGS
	{
		public Int16 nSizeInPixels;
		public bool bVisibleTop;
		public bool bVisibleBottom;
		public bool bVisibleRight;
		public Color colorBackground;
		public Color colorThumb;
	}
}
