/*
 * Colours, outline width, transparency, alignment and visibility used by the managed buddy text
 * overloads; the text and font travel as separate arguments.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct	WANALYZER_BUDDY_TEXT
	{
		public Color colorText;
		public Color colorTextOutline;
		public Int16 nOutlineWidth;
		public Int16 nTranspFactor;
		public enumBuddyAlignment nAlignment;
		public bool bKeepVisible;
	}
}
