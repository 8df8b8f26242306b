/*
 * ID3v2 text encoding codes, matching the byte values the ID3v2 standard defines.
 */
namespace AudioSoundEditorApi
{
	public enum enumId3v2Encodings
	{
		ID3V2_ENCODING_ISO_8859_1			= 0,
		ID3V2_ENCODING_UTF_16_BOM			= 1,
		ID3V2_ENCODING_UTF_16_NO_BOM		= 2,
		ID3V2_ENCODING_UTF_8				= 3
	}
}
