/*
 * Holds the scale type, the visibility of each of the four scales and three colours, laid out
 * sequentially in declaration order.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct SPECTR_ENH_RULERS_SETTINGS
	{
		public bool bLinearScale;
		public bool bScaleTopVisible;
		public bool bScaleBottomVisible;
		public bool bScaleLeftVisible;
		public bool bScaleRightVisible;
		public Color colorBackground;
		public Color colorTicks;
		public Color colorText;
	}
}
