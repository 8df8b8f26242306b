/*
 * Wraps volume curve designer operations for COM and .NET callers. Each public method forwards a
 * designer id and its arguments to a matching VolumeCurveDesigner call on the DJ member of the
 * owning AudioSoundEditorApiObj. It stores the result in that editor's m_errorLast, so the last
 * error lives on the editor rather than here. Init must run before any method, because every call
 * goes through m_editor, and Create returns the id the other methods take. The settings overloads
 * convert between the public CURVE_DESIGNER_SETTINGS (bool and Color fields) and the JalteBex
 * struct (short flags and integer colours).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Volume curve designer manager (sub object of EffectsMan).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5C3E2B7A-9D41-4F6E-8A0C-2E7B1D93F4A6"), ProgId("AudioSoundEditorApiObj.CurveDesignerMan")]
    public class CurveDesignerMan : ICurveDesignerMan
    {
        //
        //Member variables.
        //============================================================
        //
        //Reference to our main object.
        private AudioSoundEditorApiObj m_editor = null;

        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        public CurveDesignerMan()
        {
        }
        /// <summary>
        /// Must be called before any other method; until then m_editor is null and each method
        /// throws NullReferenceException on its first access to it.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //
        //Methods.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Creates a new designer and returns its unique identifier (0 on failure).
        /// </summary>
        public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
        {
            // The Color is packed into the integer form the designer call takes, through the
            // editor's ColorToInt, the same helper SetGraphicalSettings uses for its colours.
            int colRef = m_editor.ColorToInt(colorParentBackColor);

            // The editor's m_nEditorIndex is passed along with the parent window handle, the
            // rectangle and the packed background colour.
            int nDesignerUniqueId = m_editor.DJ.VolumeCurveDesignerCreateDotNet((int)hWndParent, m_editor.m_nEditorIndex,
                nLeft, nTop, nWidth, nHeight, colRef);
            // Any id of zero or below counts as failure, not just 0, and only then is the error
            // read back through GetLastError; a positive id sets m_errorLast to ERR_NOERROR, so an
            // error left from an earlier call does not survive a successful create.
            if (nDesignerUniqueId <= 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            else
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;

            // The id is returned whether or not creation worked, so callers test it for a positive
            // value or read m_errorLast.
            return nDesignerUniqueId;
        }

        /// <summary>
        /// Destroys a designer.
        /// </summary>
        public enumErrorCodes Destroy(int nDesignerUniqueId)
        {
            // Destroy, Refresh, Show and Move share one pattern: the DJ result is cast straight to
            // enumErrorCodes, kept as the editor's last error and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerDestroy(nDesignerUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Refreshes a designer.
        /// </summary>
        public enumErrorCodes Refresh(int nDesignerUniqueId)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerRefresh(nDesignerUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Displays or hides a designer.
        /// </summary>
        public enumErrorCodes Show(int nDesignerUniqueId, bool bShow)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerShow(nDesignerUniqueId, bShow);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Moves and resizes a designer.
        /// </summary>
        public enumErrorCodes Move(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerMove(nDesignerUniqueId, nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the background bitmap of a designer from a file.
        /// </summary>
        public enumErrorCodes SetBackPictureFromFile(int nDesignerUniqueId, string strPathname, enumBitmapModes nMode)
        {
            // The returned string replaces the argument, so the output of CheckUnicodePathname,
            // not the caller's original text, is what reaches the designer call.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            // The bitmap mode enum travels to the call as a short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerSetBackPictureFromFile(nDesignerUniqueId, strPathname, (short)nMode);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the background bitmap of a designer from a bitmap handle.
        /// </summary>
        public enumErrorCodes SetBackPictureFromHandle(int nDesignerUniqueId, IntPtr hBitmap, enumBitmapModes nMode)
        {
            // The bitmap handle is passed as a 32-bit integer through ToInt32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerSetBackPictureFromHandle(nDesignerUniqueId, hBitmap.ToInt32(), (short)nMode);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the graphic settings of a designer.
        /// </summary>
        public enumErrorCodes GetGraphicalSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS settings)
        {
            // A blank JalteBex struct receives the raw values, and the caller's settings are
            // written only after a successful read.
            JalteBex.CURVE_DESIGNER_SETTINGS_DLL s = new JalteBex.CURVE_DESIGNER_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerGetSettings(nDesignerUniqueId, ref s);
            // Any nonzero code returns at once, leaving the caller's settings exactly as they were
            // passed in.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // A flag maps to true only when its short is exactly 1; for example, 0 and 2 both give
            // false.
            settings.bAppearance3d = (s.bAppearance3d == 1);
            settings.bFadeIn = (s.bFadeIn == 1);
            // Each integer colour is unpacked in place into the caller's Color field through the
            // editor's IntToColor.
            m_editor.IntToColor(s.colorCurveLine, ref settings.colorCurveLine);
            m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(s.colorHandles, ref settings.colorHandles);
            m_editor.IntToColor(s.colorHandlesBorder, ref settings.colorHandlesBorder);
            m_editor.IntToColor(s.colorHandleLines, ref settings.colorHandleLines);
            m_editor.IntToColor(s.colorBorder, ref settings.colorBorder);
            settings.nCurveLineWidth = s.nCurveLineWidth;
            settings.bHandleLinesVisible = (s.bHandleLinesVisible == 1);

            // Here m_errorLast still holds the successful code from the read.
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the graphic settings of a designer (engine structure).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetGraphicalSettings(int nDesignerUniqueId, ref JalteBex.CURVE_DESIGNER_SETTINGS_DLL settings)
        {
            // This raw overload is hidden from IntelliSense; the caller's struct is filled
            // directly, with no bool or Color conversion.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerGetSettings(nDesignerUniqueId, ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the Bezier points of the curve of a designer.
        /// </summary>
        public enumErrorCodes GetPoints(int nDesignerUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
        {
            // The left and right Bezier control points come back through the four ref shorts.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerGetBezierPoints(nDesignerUniqueId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Displays one of the predefined curves in a designer.
        /// </summary>
        public enumErrorCodes DisplayCurveType(int nDesignerUniqueId, enumVolumeCurves nCurveType)
        {
            // The enumVolumeCurves value is sent to the call as a short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerDisplayCurveType(nDesignerUniqueId, (short)nCurveType);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the graphic settings of a designer.
        /// </summary>
        public enumErrorCodes SetGraphicalSettings(int nDesignerUniqueId, CURVE_DESIGNER_SETTINGS settings)
        {
            // The engine struct is built field by field from the public settings before the single
            // set call.
            JalteBex.CURVE_DESIGNER_SETTINGS_DLL s = new JalteBex.CURVE_DESIGNER_SETTINGS_DLL();

            // Each bool becomes 1 or 0, the inverse of the equals-1 test in GetGraphicalSettings,
            // so flags written here read back unchanged.
            s.bAppearance3d = (short)(settings.bAppearance3d ? 1 : 0);
            s.bFadeIn = (short)(settings.bFadeIn ? 1 : 0);
            // Each Color is packed through the editor's ColorToInt, the inverse of the IntToColor
            // unpacking used when reading.
            s.colorCurveLine = m_editor.ColorToInt(settings.colorCurveLine);
            s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            s.colorHandles = m_editor.ColorToInt(settings.colorHandles);
            s.colorHandlesBorder = m_editor.ColorToInt(settings.colorHandlesBorder);
            s.colorHandleLines = m_editor.ColorToInt(settings.colorHandleLines);
            s.colorBorder = m_editor.ColorToInt(settings.colorBorder);
            s.nCurveLineWidth = settings.nCurveLineWidth;
            s.bHandleLinesVisible = (short)(settings.bHandleLinesVisible ? 1 : 0);

            // The struct goes by ref to match the call's signature.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerSetSettings(nDesignerUniqueId, ref s);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the graphic settings of a designer (engine structure).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(int nDesignerUniqueId, ref JalteBex.CURVE_DESIGNER_SETTINGS_DLL settings)
        {
            // This raw overload passes the caller's struct through untouched, for callers that
            // already hold the engine layout.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerSetSettings(nDesignerUniqueId, ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the Bezier points of the curve of a designer.
        /// </summary>
        public enumErrorCodes SetPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY)
        {
            // The arguments are the same left and right control point pairs that GetPoints
            // returns, so values read there can be passed back here as they are.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeCurveDesignerSetBezierPoints(nDesignerUniqueId, nLeftX, nLeftY, nRightX, nRightY);
            return m_editor.m_errorLast;
        }
    }
}
