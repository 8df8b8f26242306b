/*
 * ID3v2 event timing (ETCO) event type codes, one byte each, numbered as in the ID3v2 standard.
 * Codes 0x00 to 0x16 run without gaps, and the list then jumps to 0xFD and 0xFE.
 */
namespace AudioSoundEditorApi
{
	public enum enumId3v2EventTimingTypes
	{
		ID3V2_ETCO_Padding                      = 0x00,
		ID3V2_ETCO_End_of_initial_silence       = 0x01,
		ID3V2_ETCO_Intro_start                  = 0x02,
		ID3V2_ETCO_Main_part_start              = 0x03,
		ID3V2_ETCO_Outro_start                  = 0x04,
		ID3V2_ETCO_Outro_end                    = 0x05,
		ID3V2_ETCO_Verse_start                  = 0x06,
		ID3V2_ETCO_Refrain_start                = 0x07,
		ID3V2_ETCO_Interlude_start              = 0x08,
		ID3V2_ETCO_Theme_start                  = 0x09,
		ID3V2_ETCO_Variation_start              = 0x0A,
		ID3V2_ETCO_Key_change                   = 0x0B,
		ID3V2_ETCO_Time_change                  = 0x0C,
		ID3V2_ETCO_Momentary_unwanted_noise     = 0x0D,
		ID3V2_ETCO_Sustained_noise              = 0x0E,
		ID3V2_ETCO_Sustained_noise_end          = 0x0F,
		ID3V2_ETCO_Intro_end                    = 0x10,
		ID3V2_ETCO_Main_part_end                = 0x11,
		ID3V2_ETCO_Verse_end                    = 0x12,
		ID3V2_ETCO_Refrain_end                  = 0x13,
		ID3V2_ETCO_Theme_end                    = 0x14,
		ID3V2_ETCO_Profanity                    = 0x15,
		ID3V2_ETCO_Profanity_end                = 0x16,
		/// <summary>
		/// No member covers 0x17 to 0xFC, so casting such a byte to this enum gives an unnamed
		/// value that ToString prints as a plain number.
		/// </summary>
		ID3V2_ETCO_Audio_end_start_of_silence   = 0xFD,
		ID3V2_ETCO_Audio_file_end               = 0xFE
	}
}
