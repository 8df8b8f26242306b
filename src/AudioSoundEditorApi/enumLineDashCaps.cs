/*
 * Cap styles for the ends of each dash in a dashed line.
 */
namespace AudioSoundEditorApi
{
		public enum enumLineDashCaps
		{
			LINE_DASH_CAP_FLAT					= 0,
			LINE_DASH_CAP_ROUND					= 1,
			LINE_DASH_CAP_TRIANGLE				= 2
		}
}
