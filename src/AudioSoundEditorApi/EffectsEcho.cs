/*
 * Echo parameters; sequential layout keeps four floats, then the int PanDelay, in declared order.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsEcho
	{
		public float WetDryMix;
		public float Feedback;
		public float LeftDelay;
		public float RightDelay;
		public int PanDelay;
	}
}
