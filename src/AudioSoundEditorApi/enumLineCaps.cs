/*
 * Line end cap styles: plain caps 0 to 2 and anchor caps 3 to 6.
 */
namespace AudioSoundEditorApi
{
		public enum enumLineCaps
		{
			LINE_CAP_SQUARE						 = 0,
			LINE_CAP_ROUND						 = 1,
			LINE_CAP_TRIANGLE					 = 2,
			LINE_CAP_SQUARE_ANCHOR				 = 3,
			LINE_CAP_ROUND_ANCHOR				 = 4,
			LINE_CAP_DIAMOND_ANCHOR				 = 5,
			LINE_CAP_ARROW_ANCHOR				 = 6
		}
}
