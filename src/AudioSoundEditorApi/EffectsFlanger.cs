/*
 * Flanger parameters; sequential layout keeps the mixed float and int fields in declared order
 * when marshaled.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsFlanger
	{
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public int Waveform;
		public float Delay;
		public int Phase;
	}
}
