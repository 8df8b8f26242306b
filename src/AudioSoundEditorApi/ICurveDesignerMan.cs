using JalteBex;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the Curve designer manager interface.
    /// </summary>
    [Guid("B3B00F5F-DB8E-4F23-BCD4-A4464BA0BF1E"), ComVisible(true)]
    public interface ICurveDesignerMan
    {
        /// <summary>
        /// Creates a new designer.
        /// </summary>
        /// <param name="hWndParent"></param>
        /// <param name="nLeft"></param>
        /// <param name="nTop"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="colorParentBackColor"></param>
        /// <returns></returns>
        [PreserveSig]
        int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor);


        /// <summary>
        /// Destroys a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <returns></returns>
        enumErrorCodes Destroy(int nDesignerUniqueId);


        /// <summary>
        /// Refresh the graphical designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <returns></returns>
        enumErrorCodes Refresh(int nDesignerUniqueId);


        /// <summary>
        /// Displays or hides a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="bShow"></param>
        /// <returns></returns>
        enumErrorCodes Show(int nDesignerUniqueId, bool bShow);


        /// <summary>
        /// Moves a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="nLeft"></param>
        /// <param name="nTop"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <returns></returns>
        enumErrorCodes Move(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight);


        /// <summary>
        /// Loads a bitmap for the background of the designer from a given file.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="strPathname"></param>
        /// <param name="nMode"></param>
        /// <returns></returns>
        enumErrorCodes SetBackPictureFromFile(int nDesignerUniqueId, string strPathname, enumBitmapModes nMode);


        /// <summary>
        /// Loads a bitmap for the background of the designer from a given handle of a graphical device bitmap.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="hBitmap"></param>
        /// <param name="nMode"></param>
        /// <returns></returns>
        enumErrorCodes SetBackPictureFromHandle(int nDesignerUniqueId, IntPtr hBitmap, enumBitmapModes nMode);


        /// <summary>
        /// Gets the graphic settings of a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        [ComVisible(false)]
        enumErrorCodes GetGraphicalSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS settings);

        /// <summary>
        /// Gets the graphic settings of a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        enumErrorCodes GetGraphicalSettings(int nDesignerUniqueId, ref JalteBex.CURVE_DESIGNER_SETTINGS_DLL settings);


        /// <summary>
        /// Gets the curve points from a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="nLeftX"></param>
        /// <param name="nLeftY"></param>
        /// <param name="nRightX"></param>
        /// <param name="nRightY"></param>
        /// <returns></returns>
        enumErrorCodes GetPoints(int nDesignerUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);


        /// <summary>
        /// Display a default curve from an enum.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="nCurveType"></param>
        /// <returns></returns>
        enumErrorCodes DisplayCurveType(int nDesignerUniqueId, enumVolumeCurves nCurveType);


        /// <summary>
        /// Sets the graphic settings of a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        [ComVisible(false)]
        enumErrorCodes SetGraphicalSettings(int nDesignerUniqueId, CURVE_DESIGNER_SETTINGS settings);

        /// <summary>
        /// Sets the graphic settings of a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        enumErrorCodes SetGraphicalSettings(int nDesignerUniqueId, ref JalteBex.CURVE_DESIGNER_SETTINGS_DLL settings);

        /// <summary>
        /// Sets the points of a designer.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="nLeftX"></param>
        /// <param name="nLeftY"></param>
        /// <param name="nRightX"></param>
        /// <param name="nRightY"></param>
        /// <returns></returns>
        enumErrorCodes SetPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY);
    }
}
