/*
 * Reports whether an editor is available and visible, along with its left, top, width and height
 * as Int16 values.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct	VstEditorInfo
	{
		public bool bIsEditorAvailable;
		public bool bIsEditorVisible;
		public Int16 nEditorLeft;
		public Int16 nEditorTop;
		public Int16 nEditorWidth;
		public Int16 nEditorHeight;
	}
}
