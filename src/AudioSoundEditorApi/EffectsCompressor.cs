/*
 * Compressor parameters; sequential layout keeps the six float fields in declared order when
 * marshaled.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsCompressor
	{
		public float Gain;
		public float Attack;
		public float Release;
		public float Threshold;
		public float Ratio;
		public float Predelay;
	}
}
