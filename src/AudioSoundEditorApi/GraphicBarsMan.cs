/*
 * Creates and drives graphic bar windows through m_editor.DJ and identifies each bar by the window
 * handle that Create returns. Init must supply the owner first, then Create; every other method
 * takes that handle, narrows it to int for the native call and returns the native result as
 * enumErrorCodes. Colors cross the boundary as ints via m_editor.ColorToInt and come back via
 * m_editor.GetRGB. The settings methods translate between the public GRAPHIC_BAR_SETTINGS and
 * JalteBex.GRAPHIC_BAR_SETTINGS_DLL. Only Create and the settings methods record results in
 * m_editor.m_errorLast.
 */
using System;
using System.Runtime.InteropServices;
using AudioSoundEditorApi;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ClassInterfaceType.None exposes only IGraphicBarsMan to COM, and the ProgId and Guid
    /// register the class.
    /// </summary>
    [ComVisibleAttribute(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AudioSoundEditorApiObj.GraphicBarsMan")]
    [GuidAttribute("AD458775-BF34-4C4F-9252-F50AF4888866")]
    public class GraphicBarsMan : IGraphicBarsMan
    {
        /// <summary>
        /// Every method dereferences this owner, so Init must run before any of them.
        /// </summary>
        AudioSoundEditorApiObj m_editor;

        public GraphicBarsMan()
        {
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
        

        /// <summary>
        /// Returns the new bar's handle, or IntPtr.Zero on failure with the native last error
        /// copied into m_errorLast.
        /// </summary>
        public IntPtr Create(
            IntPtr hWndParent,
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight,
			System.Drawing.Color colorParentBackColor
        )
        {
        	int nColorParentBackColor = m_editor.ColorToInt(colorParentBackColor);
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            IntPtr hWndGraphicBar = (IntPtr)m_editor.DJ.GraphicBarCreateDotNet(
                (int)hWndParent,
                0,
                nLeft,
                nTop,
                nWidth,
                nHeight,
                nColorParentBackColor);
            // A zero handle is the only failure signal, so the error code comes from a separate
            // m_editor.DJ.GetLastError call rather than from the create call.
            if (hWndGraphicBar == IntPtr.Zero)
            {
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
                return hWndGraphicBar;
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return hWndGraphicBar;
        }

        /// <summary>
        /// Move and the other handle-only methods below return the native code directly without
        /// updating m_errorLast, so check their return value rather than the editor's last error.
        /// </summary>
        public enumErrorCodes Move(
            IntPtr hWndGraphicBar,
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight
        )
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarMove(
                (int)hWndGraphicBar,
                nLeft,
                nTop,
                nWidth,
                nHeight);
        }
        public enumErrorCodes Show(
            IntPtr hWndGraphicBar,
            bool bShow
        )
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarShow(
                (int)hWndGraphicBar,
                bShow);
        }
        public enumErrorCodes Destroy(IntPtr hWndGraphicBar)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarDestroy(
                (int)hWndGraphicBar);
        }
        public enumErrorCodes Refresh(IntPtr hWndGraphicBar)
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarRefresh(
                (int)hWndGraphicBar);
        }
        /// <summary>
        /// The native call writes the range into the ref arguments; check the returned code before
        /// using them.
        /// </summary>
        public enumErrorCodes GetRange(
            IntPtr hWndGraphicBar,
            ref int nMinValue,
            ref int nMaxValue
        )
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarGetRange(
                (int)hWndGraphicBar,
                ref nMinValue,
                ref nMaxValue);
        }
        public enumErrorCodes SetRange(
            IntPtr hWndGraphicBar,
            int nMinValue,
            int nMaxValue
        )
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarSetRange(
                (int)hWndGraphicBar,
                (int)nMinValue,
                (int)nMaxValue);
        }
        public enumErrorCodes GetValue(
            IntPtr hWndGraphicBar,
            ref int nValue
        )
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarGetValue(
                (int)hWndGraphicBar,
                ref nValue);
        }
        public enumErrorCodes SetValue(
            IntPtr hWndGraphicBar,
            int nValue
        )
        {
            return (enumErrorCodes)m_editor.DJ.GraphicBarSetValue(
                (int)hWndGraphicBar,
                nValue);
        }
        /// <summary>
        /// Reads the native settings struct and converts it field by field. The conversion runs
        /// even when the native call fails, so settings is overwritten with whatever stSettings
        /// holds, and the error code is still returned.
        /// </summary>
        public enumErrorCodes GetGraphicalSettings(
            IntPtr hWndGraphicBar,
            ref GRAPHIC_BAR_SETTINGS settings
        )
        {
            // The struct starts zero-initialized, so any field the native call does not write
            // stays 0.
            JalteBex.GRAPHIC_BAR_SETTINGS_DLL stSettings = new JalteBex.GRAPHIC_BAR_SETTINGS_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GraphicBarGetSettings(
                (int)hWndGraphicBar,
                ref stSettings);
            settings.nOrientation = (enumGraphicBarOrientations)stSettings.nOrientation;
            // Only exactly 1 maps to true; any other value, including other nonzero values, maps
            // to false.
            if (stSettings.bAppearance3d == 1)
                settings.bAppearance3d = true;
            else
                settings.bAppearance3d = false;
            if (stSettings.bSmoothing == 1)
                settings.bSmoothing = true;
            else
                settings.bSmoothing = false;
            if (stSettings.bAutomaticDrop == 1)
                settings.bAutomaticDrop = true;
            else
                settings.bAutomaticDrop = false;
            
            // GetRGB splits each native int color into red, green and blue, and FromArgb rebuilds
            // it with alpha forced to 255, so colors read back are fully opaque.
            int tempcolor = stSettings.colorStart;
            int r,g,b;
            m_editor.GetRGB(tempcolor, out r, out g, out b);
            settings.colorStart = System.Drawing.Color.FromArgb(255, r, g, b);
            tempcolor = stSettings.colorEnd;
            m_editor.GetRGB(tempcolor, out r, out g, out b);
            settings.colorEnd = System.Drawing.Color.FromArgb(255, r, g, b);
            tempcolor = stSettings.colorBackground;
            m_editor.GetRGB(tempcolor, out r, out g, out b);
            settings.colorBackground = System.Drawing.Color.FromArgb(255, r, g, b);
            settings.nShape = (enumGraphicBarShapes)stSettings.nShape;

            return m_editor.m_errorLast;
        }
		
		/// <summary>
		/// This hidden overload hands the raw DLL struct straight through with no conversion, for
		/// callers working with JalteBex.GRAPHIC_BAR_SETTINGS_DLL directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes GetGraphicalSettings(
            IntPtr hWndGraphicBar,
            ref JalteBex.GRAPHIC_BAR_SETTINGS_DLL settings
        )
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GraphicBarGetSettings(
                (int)hWndGraphicBar,
                ref settings);
            return m_editor.m_errorLast;
        }
        
        /// <summary>
        /// Builds the DLL struct from the public one, the reverse of GetGraphicalSettings: flags
        /// become 1 or 0 shorts and colors go through ColorToInt. A round trip through
        /// GetGraphicalSettings gives back true or false flags and opaque colors.
        /// </summary>
        public enumErrorCodes SetGraphicalSettings(
            IntPtr hWndGraphicBar,
            GRAPHIC_BAR_SETTINGS settings
        )
        {
            JalteBex.GRAPHIC_BAR_SETTINGS_DLL stSettings = new JalteBex.GRAPHIC_BAR_SETTINGS_DLL();
            stSettings.nOrientation = (int)settings.nOrientation;
            stSettings.bAppearance3d = (short)(settings.bAppearance3d ? 1 : 0);
            stSettings.bSmoothing = (short)(settings.bSmoothing ? 1 : 0);
            stSettings.bAutomaticDrop = (short)(settings.bAutomaticDrop ? 1 : 0);
            stSettings.colorStart = m_editor.ColorToInt(settings.colorStart);
            stSettings.colorEnd = m_editor.ColorToInt(settings.colorEnd);
            stSettings.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            stSettings.nShape = (int)settings.nShape;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GraphicBarSetSettings(
                (int)hWndGraphicBar,
                ref stSettings);
            return m_editor.m_errorLast;
        }
		
		/// <summary>
		/// This hidden raw setter passes the DLL struct unchanged and records the result in
		/// m_errorLast.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(
            IntPtr hWndGraphicBar,
            ref JalteBex.GRAPHIC_BAR_SETTINGS_DLL settings
        )
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GraphicBarSetSettings(
                (int)hWndGraphicBar,
                ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The border width is narrowed to short and the color is converted with ColorToInt. The
        /// native code is returned without updating m_errorLast.
        /// </summary>
        public enumErrorCodes SetFlatBorder(
            IntPtr hWndGraphicBar,
            int nWidth,
            System.Drawing.Color color
        )
        {   
            int nColor = m_editor.ColorToInt(color);
            return (enumErrorCodes)m_editor.DJ.GraphicBarSetFlatBorder(
                    (int)hWndGraphicBar,
                    (short)nWidth,
                    nColor
                    );
        }
    }
}
