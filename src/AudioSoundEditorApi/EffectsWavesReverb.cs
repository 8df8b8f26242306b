/*
 * Reverb parameters: four floats whose declared order sequential layout preserves when marshaled.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsWavesReverb
	{
		public float InGain;
		public float ReverbMix;
		public float ReverbTime;
		public float HighFrequencyRtRatio;
	}
}
