/*
 * Holds a VST effect's ID, versions, channel counts, initial delay and native effect pointer for
 * interop marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	/// <summary>
	/// Fields marshal in declared order, so reordering or inserting fields changes the native
	/// layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct VstEffectInfo
	{
		public int nRegisteredUniqueID;
		public int nVersion;
		public int nVstVersion;
		public int nVstMaxSupportedVersion;
		public int nInputChannels;
		public int nOutputChannels;
		public int nInitialDelay;
		public IntPtr ptrUnderlyingAEffect;
	}
}
