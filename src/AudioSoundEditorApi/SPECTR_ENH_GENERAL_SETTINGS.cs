/*
 * Holds the appearance options of an enhanced spectrum view, from grid visibility and colours to
 * the back bitmap, FFT window and graph type. With sequential layout, reordering the fields
 * changes the layout seen when marshaled.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct SPECTR_ENH_GENERAL_SETTINGS
	{
		public bool bAppearance3d;
		public int nResolution;
		public enumSpectrumEnhTypes nGraphType;
		public enumSpectrumEnhWindowTypes nFFTWindowType;
		public bool bFreqGridVisible;
		public bool bDbGridVisible;
		public bool bSubGridVisible;
		public bool bBackBitmapVisible;
		public bool bBackBitmapStretch;
		public Color colorBackground;
		public Color colorFreqGrid;
		public Color colorDbGrid;
		public Color colorSubGrid;
	}
}
