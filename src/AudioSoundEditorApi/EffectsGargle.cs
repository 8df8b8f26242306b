/*
 * Gargle parameters: two ints laid out sequentially in declared order.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsGargle
	{
		public int RateHz;
		public int WaveShape;
	}
}
