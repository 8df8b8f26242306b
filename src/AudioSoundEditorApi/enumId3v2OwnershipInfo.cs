/*
 * Picks a field of an ID3v2 ownership frame: price, purchase date or seller.
 */
namespace AudioSoundEditorApi
{
	public enum enumId3v2OwnershipInfo
	{
		ID3V2_OWNERSHIP_INFO_PRICE				= 0,
		ID3V2_OWNERSHIP_INFO_PURCH_DATE			= 1,
		ID3V2_OWNERSHIP_INFO_SELLER				= 2
	}
}
