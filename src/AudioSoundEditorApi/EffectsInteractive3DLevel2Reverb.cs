/*
 * Reverb parameters as twelve int and float fields; sequential layout keeps their declared order,
 * so inserting or reordering a field changes the marshaled layout.
 */
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsInteractive3DLevel2Reverb
	{
		public int Room;
		public int RoomHf;
		public float RoomRolloffFactor;
		public float DecayTime;
		public float DecayHfRatio;
		public int Reflections;
		public float ReflectionsDelay;
		public int Reverb;
		public float ReverbDelay;
		public float Diffusion;
		public float Density;
		public float HfReference;
	}
}
