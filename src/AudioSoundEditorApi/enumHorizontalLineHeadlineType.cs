/*
 * Headline box shape of a horizontal line: plain or rounded rectangle.
 */
namespace AudioSoundEditorApi
{
		public enum enumHorizontalLineHeadlineType
		{
			HORZ_LINE_HEADLINE_RECT		  = 0,
			HORZ_LINE_HEADLINE_ROUNDRECT  = 1
		}
}
