namespace AudioSoundEditorApi
{
	/// <summary>
	/// Values are the bit positions used by enumGraphicItemMaskValues, so renumbering breaks that
	/// mapping.
	/// </summary>
	public enum enumGraphicItemType
	{
		GRAPHIC_ITEM_VERTICAL_LINE			  = 0,	// Moves to front group
		GRAPHIC_ITEM_HORIZONTAL_LINE		  = 1,
		GRAPHIC_ITEM_WAVE_RANGE				  = 2
	}
}
