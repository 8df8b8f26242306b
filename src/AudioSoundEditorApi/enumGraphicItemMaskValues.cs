/*
 * Graphic item bits 1, 2 and 4, which combine by OR: vertical line plus wave range gives 5.
 */
namespace AudioSoundEditorApi
{
	public enum enumGraphicItemMaskValues
	{
		MASK_GRAPHIC_ITEM_NONE					 = 0,
		MASK_GRAPHIC_ITEM_VERTICAL_LINE			 = 1,	// Moves to front group
		MASK_GRAPHIC_ITEM_HORIZONTAL_LINE		 = 2,		
		MASK_GRAPHIC_ITEM_WAVE_RANGE			 = 4
	}
}
