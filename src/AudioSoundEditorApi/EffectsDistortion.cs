/*
 * Distortion parameters as five floats whose declared order sequential layout keeps when
 * marshaled.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsDistortion
	{
		public float Gain;
		public float Edge;
		public float PostEqCenterFrequency;
		public float PostEqBandwidth;
		public float PreLowpassCutoff;
	}
}
