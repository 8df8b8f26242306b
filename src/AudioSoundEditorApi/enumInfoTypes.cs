/*
 * Internal codes 0 to 20 for querying stream properties: channels, frequency, MP3 stream and tag 1
 * fields, and WAV format fields.
 */
namespace AudioSoundEditorApi
{
		internal enum enumInfoTypes
		{
		  INFO_Channels = 0,
		  INFO_Frequency = 1,
		  INFO_MP3_StreamTypeLevel = 2,
		  INFO_MP3_StreamTypeLayer = 3,
		  INFO_MP3_StreamTypeBitRate = 4,
		  INFO_MP3_StreamTypeMode = 5,
		  INFO_MP3_Frames = 6,
		  INFO_MP3_TagVersion = 7,
		  INFO_MP3_Tag1Title = 8,
		  INFO_MP3_Tag1Artist = 9,
		  INFO_MP3_Tag1Album = 10,
		  INFO_MP3_Tag1Year = 11,
		  INFO_MP3_Tag1Comment = 12,
		  INFO_MP3_Tag1Track = 13,
		  INFO_MP3_Tag1GenreCode = 14,
		  INFO_MP3_Tag1GenreString = 15,
		  /// <summary>
		  /// From 16 on, the codes name WAV format header fields instead of MP3 ones.
		  /// </summary>
		  INFO_WAV_FormatTag = 16,
		  INFO_WAV_FormatTagString = 17,
		  INFO_WAV_BytesPerSec = 18,
		  INFO_WAV_BlockAlign = 19,
		  INFO_WAV_BitsPerSample = 20
		}
}
