/*
 * ID3v2 tag versions: 1 to 3 for 2.2 to 2.4, and 0 for current.
 */
namespace AudioSoundEditorApi
{
	public enum enumId3v2Formats
	{
		ID3V2_FORMAT_CURRENT			= 0,
		ID3V2_FORMAT_2_2				= 1,
		ID3V2_FORMAT_2_3				= 2,
		ID3V2_FORMAT_2_4				= 3
	}
}
