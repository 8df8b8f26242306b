/*
 * Image file formats numbered 0 to 4, with ORIGINAL set apart at -1.
 */
namespace AudioSoundEditorApi
{
		public enum enumGraphicFormats
		{
			GRAPHIC_FORMAT_ORIGINAL = -1,
			GRAPHIC_FORMAT_BMP		=  0,
			GRAPHIC_FORMAT_JPEG		=  1,
			GRAPHIC_FORMAT_PNG		=  2,
			GRAPHIC_FORMAT_GIF		=  3,
			GRAPHIC_FORMAT_TIFF		=  4
		}
}
