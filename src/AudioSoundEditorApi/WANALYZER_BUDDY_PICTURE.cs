/*
 * Options that the ComVisible(false) buddy picture overloads of IWaveformAnalyzer take by value,
 * and that its managed params getter fills by ref.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct	WANALYZER_BUDDY_PICTURE
	{
		public Color colorTransp;
		public Int16 nTranspFactor;
		public enumBuddyAlignment nAlignment;
		public int nResizeWidth;
		public int nResizeHeight;
		public bool bKeepVisible;
	}
}
