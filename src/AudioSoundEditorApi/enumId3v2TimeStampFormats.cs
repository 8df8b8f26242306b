/*
 * ID3v2 time stamp units: 1 for MPEG frames, 2 for milliseconds; the default 0 has no name.
 */
namespace AudioSoundEditorApi
{
		public enum enumId3v2TimeStampFormats
		{
			ID3V2_TIMESTAMP_FORMAT_FRAMES			= 1,
			ID3V2_TIMESTAMP_FORMAT_MS				= 2
		}
}
