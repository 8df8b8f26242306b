/*
 * Holds line and area colours, each given separately for the left and right channel and for the
 * covered variant. It also holds an Int16 area transparency and a flag for clearing the spectral
 * view on end.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct SPECTR_ENH_WAVE_SETTINGS
	{
		public Int16 nAreaTransparency;
		public bool bClearSpectralViewOnEnd;

		public Color colorLineTopLeftChan;
		public Color colorLineTopRightChan;

		public Color colorLineCoveredLeftChan;
		public Color colorLineCoveredRightChan;

		public Color colorAreaLeftChan;
		public Color colorAreaRightChan;

		public Color colorAreaCoveredLeftChan;
		public Color colorAreaCoveredRightChan;

		public Color colorVertLineSpectralView;
	}
}
