/*
 * Parametric equalizer band: three floats kept in declared order by sequential layout.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsParamEq
	{
		public float Center;
		public float Bandwidth;
		public float Gain;
	}
}
