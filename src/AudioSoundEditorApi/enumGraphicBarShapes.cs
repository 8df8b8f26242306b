/*
 * Outline shapes for graphic bars: rectangle, rounded rectangle or ellipse.
 */
namespace AudioSoundEditorApi
{
	public enum enumGraphicBarShapes
	{
		GRAPHIC_BAR_SHAPE_RECT		 = 0,
		GRAPHIC_BAR_SHAPE_ROUND_RECT = 1,
		GRAPHIC_BAR_SHAPE_ELLIPSE	 = 2
	}
}
