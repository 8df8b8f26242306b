/*
 * Holds tracks board waveform colours, including muted and locked-track ones. It also holds Int16
 * factors for locked-colour transparency and wave-line intensity, two drawing flags and the view
 * mode, in declaration order.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct TRACKSBOARD_WAVEFORM_SETTINGS
	{
		public Color colorWaveBackground;
		public Color colorWaveLinePeak;
		public Color colorWaveLineCenter;
		public Color colorWaveMuted;
		public Color colorVolumeLine;
		public Color colorTimeLine;
		public Color colorLockedTrackForeground;
		public Color colorLockedTrackBackground;
		public Int16 nLockedColorTranspFactor;
		public Int16 nWaveLineIntensityFactor;
		public bool bUseHalfColorsForPeaks;
		public bool bDrawLinesOverWave;
		public enumTracksBoardViewModes nViewMode;
	}
}
