/*
 * Which channel a horizontal line applies to: all, left or right.
 */
namespace AudioSoundEditorApi
{
	public enum enumHorizontalLineChannel
	{
		HORZ_LINE_CHANNEL_ALL = 0,
		HORZ_LINE_CHANNEL_LEFT = 1,
		HORZ_LINE_CHANNEL_RIGHT = 2
	}
}
