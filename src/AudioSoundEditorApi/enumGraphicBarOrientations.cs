/*
 * Vertical (0) and horizontal (1) orientations for graphic bars.
 */
namespace AudioSoundEditorApi
{
	public enum enumGraphicBarOrientations
	{
		GRAPHIC_BAR_ORIENT_VERTICAL   = 0,
		GRAPHIC_BAR_ORIENT_HORIZONTAL = 1
	}
}
