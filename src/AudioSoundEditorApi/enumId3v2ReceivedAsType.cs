/*
 * ID3v2 commercial frame "received as" codes 0 to 8, without gaps and matching the standard's byte
 * values; 0 means other.
 */
namespace AudioSoundEditorApi
{
	public enum enumId3v2ReceivedAsType
	{
			ID3V2_COMMERCIAL_RECAS_Other			 =	0,
			ID3V2_COMMERCIAL_RECAS_Standard_CD		 =	1,
			ID3V2_COMMERCIAL_RECAS_Compressed		 =	2,
			ID3V2_COMMERCIAL_RECAS_File_Internet	 =	3,
			ID3V2_COMMERCIAL_RECAS_Stream_Internet	 =	4,
			ID3V2_COMMERCIAL_RECAS_Note_sheets		 =	5,
			ID3V2_COMMERCIAL_RECAS_Note_sheets_book	 =	6,
			ID3V2_COMMERCIAL_RECAS_Music			 =	7,
			ID3V2_COMMERCIAL_RECAS_Merchandise		 =	8
	}
}
