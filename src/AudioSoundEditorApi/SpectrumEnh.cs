/*
 * Drives the enhanced spectrum view of one editor: each method makes one call on m_editor.DJ, keys
 * the view with the editor index plus 2000, stores the returned code in the editor's m_errorLast
 * and returns it. Init has to run before anything else, since every method reads the editor
 * reference it sets. Each settings group has two overloads: one hands a JalteBex _DLL structure
 * through untouched, the other copies between it and the public structure, mapping short 0/1 flags
 * to bool, integer codes to enums and integer colors to Color through the editor's helpers. The
 * rulers getters also turn the returned font description into a font handle or a Font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Enhanced spectrum view manager.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A7D2F4C9-3B6E-4E81-9F05-6C1B8E2D7A34"), ProgId("AudioSoundEditorApiObj.SpectrumEnh")]
    public class SpectrumEnh : ISpectrumEnh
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
        public SpectrumEnh()
        {
        }
        /// <summary>
        /// Stores the owning editor; until this runs m_editor is null and every other member throws
        /// a NullReferenceException on its first line.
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
        /// Creates the spectrum view inside a new window.
        /// </summary>
        public enumErrorCodes CreateNew(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // The key is m_nEditorIndex plus 2000 narrowed to Int16, so the sum must stay inside
            // Int16 range (an index of at most 30767); every method repeats this exact expression,
            // so changing the offset in one place would make that method address a different view.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhCreateNew((Int16)(m_editor.m_nEditorIndex + 2000), hWndParent, nLeft, nTop, nWidth, nHeight);
            // The code is kept in m_errorLast as well as returned, so it can still be read from
            // the editor after this call.
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Moves and resizes the spectrum view.
        /// </summary>
        public enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Only position and size change; the key matches the one CreateNew and Create use, so
            // this acts on the same view.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhMove((Int16)(m_editor.m_nEditorIndex + 2000), nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Creates the spectrum view on an existing window.
        /// </summary>
        public enumErrorCodes Create(IntPtr hWndTarget)
        {
            // Takes an existing window handle and no rectangle, unlike CreateNew, which also
            // passes left, top, width and height.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhCreate((Int16)(m_editor.m_nEditorIndex + 2000), hWndTarget);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Changes the window where the spectrum view is rendered.
        /// </summary>
        public enumErrorCodes SetHwnd(IntPtr hWndTarget)
        {
            // Only the target window handle changes; the key stays the editor index plus 2000.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetHwnd((Int16)(m_editor.m_nEditorIndex + 2000), hWndTarget);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Displays or hides the spectrum view.
        /// </summary>
        public enumErrorCodes Show(bool bShow)
        {
            // bShow goes through as a bool, while the settings methods below convert their flags
            // to short 0 or 1.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhShow((Int16)(m_editor.m_nEditorIndex + 2000), bShow);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the background bitmap from a file.
        /// </summary>
        public enumErrorCodes SetBackPictureFromFile(string strPathname)
        {
            // The pathname first passes through the editor's CheckUnicodePathname with false, and
            // the string it returns is what reaches the call.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetBackPictureFromFile((Int16)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the background bitmap from a bitmap handle.
        /// </summary>
        public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap)
        {
            // The bitmap handle is passed as an IntPtr with no narrowing, unlike the int handles
            // used by the tag picture methods.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetBackPictureFromHandle((Int16)(m_editor.m_nEditorIndex + 2000), hBitmap);
            return m_editor.m_errorLast;
        }

        //
        //Settings.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Gets the general settings (engine structure).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGeneralGet(ref JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL settings)
        {
            // The caller's JalteBex structure is filled in place with no conversion, so flags stay
            // shorts and colors stay integers.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetGeneralSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the general settings.
        /// </summary>
        public enumErrorCodes SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // A fresh structure receives the values; the caller's structure is touched only after
            // the call succeeds.
            JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL s = new JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetGeneralSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            // Any nonzero code returns at once, leaving every field of settings as the caller
            // passed it.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // A flag reads true only when the short is exactly 1: a stored 1 gives true, while 0,
            // 2 or -1 all give false.
            settings.bAppearance3d = (s.bAppearance3d == 1);
            settings.nResolution = s.nResolution;
            // The int codes are cast to the enums with no range check, so a number outside an enum
            // becomes an unnamed member rather than an error.
            settings.nGraphType = (enumSpectrumEnhTypes)s.nGraphType;
            settings.nFFTWindowType = (enumSpectrumEnhWindowTypes)s.nFFTWindowType;
            settings.bFreqGridVisible = (s.bFreqGridVisible == 1);
            settings.bDbGridVisible = (s.bDbGridVisible == 1);
            settings.bSubGridVisible = (s.bSubGridVisible == 1);
            settings.bBackBitmapVisible = (s.bBackBitmapVisible == 1);
            settings.bBackBitmapStretch = (s.bBackBitmapStretch == 1);
            // IntToColor writes each converted color straight into the caller's field through ref.
            m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(s.colorFreqGrid, ref settings.colorFreqGrid);
            m_editor.IntToColor(s.colorDbGrid, ref settings.colorDbGrid);
            m_editor.IntToColor(s.colorSubGrid, ref settings.colorSubGrid);

            // Reaching this line means the call returned zero, so zero is what is returned.
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the general settings (engine structure).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsGeneralSet(ref JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL settings)
        {
            // Pass-through for callers that already hold a JalteBex structure; no flag or color
            // conversion happens.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetGeneralSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the general settings.
        /// </summary>
        public enumErrorCodes SettingsGeneralSet(SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // A new structure is built so that any field not assigned below keeps its default
            // value.
            JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL s = new JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL();

            // true maps to 1 and false to 0, the exact value the getter tests for, so a get
            // followed by a set keeps each flag.
            s.bAppearance3d = (short)(settings.bAppearance3d ? 1 : 0);
            s.nResolution = settings.nResolution;
            // The enums go back to their int codes by a plain cast, again unchecked.
            s.nGraphType = (int)settings.nGraphType;
            s.nFFTWindowType = (int)settings.nFFTWindowType;
            s.bFreqGridVisible = (short)(settings.bFreqGridVisible ? 1 : 0);
            s.bDbGridVisible = (short)(settings.bDbGridVisible ? 1 : 0);
            s.bSubGridVisible = (short)(settings.bSubGridVisible ? 1 : 0);
            s.bBackBitmapVisible = (short)(settings.bBackBitmapVisible ? 1 : 0);
            s.bBackBitmapStretch = (short)(settings.bBackBitmapStretch ? 1 : 0);
            // ColorToInt packs each Color into the integer form the structure holds; the getter's
            // IntToColor does the reverse.
            s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            s.colorFreqGrid = m_editor.ColorToInt(settings.colorFreqGrid);
            s.colorDbGrid = m_editor.ColorToInt(settings.colorDbGrid);
            s.colorSubGrid = m_editor.ColorToInt(settings.colorSubGrid);

            // The structure goes by ref, as in the getter.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetGeneralSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the rulers settings and font (engine structure, font handle).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsRulersGet(ref JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText)
        {
            // 256 chars for the face name; the length is passed by ref next to the buffer.
            int nFontNameBufLen = 256;
            char[] pFontName = new char[nFontNameBufLen];
            // Receives the font description the call returns alongside the ruler settings.
            JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();

            // One call fills the ruler settings, the font description and the face name together.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetRulersSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref settings, ref fontInfo, pFontName, ref nFontNameBufLen);
            // On failure no font handle is created and hFontText keeps the caller's value.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // LogfontFromDll combines the description and face name into a LOGFONT,
            // CreateFontIndirect makes a new GDI font from it, and the handle is narrowed to int
            // for the caller; nothing in this class deletes that handle.
            hFontText = (int)WaveformAnalyzer.CreateFontIndirect(AudioSoundEditorApiObj.LogfontFromDll(fontInfo, pFontName));

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the rulers settings and font.
        /// </summary>
        public enumErrorCodes SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS settings, ref Font fontText)
        {
            // Same 256-char name buffer and fresh local structures as in the raw overload, so the
            // caller's settings change only after success.
            int nFontNameBufLen = 256;
            char[] pFontName = new char[nFontNameBufLen];
            JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL s = new JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL();
            JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();

            // Same single call as the raw overload, here filling the local structures.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetRulersSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s, ref fontInfo, pFontName, ref nFontNameBufLen);
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // Flags again read true only for exactly 1.
            settings.bLinearScale = (s.bLinearScale == 1);
            settings.bScaleTopVisible = (s.bScaleTopVisible == 1);
            settings.bScaleBottomVisible = (s.bScaleBottomVisible == 1);
            settings.bScaleLeftVisible = (s.bScaleLeftVisible == 1);
            settings.bScaleRightVisible = (s.bScaleRightVisible == 1);
            // The three ruler colors come back through IntToColor, written into the caller's
            // fields by ref.
            m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(s.colorTicks, ref settings.colorTicks);
            m_editor.IntToColor(s.colorText, ref settings.colorText);

            // The same LOGFONT builds a managed Font through Font.FromLogFont, so this overload
            // hands back a Font and no raw handle.
            fontText = Font.FromLogFont(AudioSoundEditorApiObj.LogfontFromDll(fontInfo, pFontName));

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the rulers settings and font (engine structure, font handle).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsRulersSet(ref JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText)
        {
            // hFontText is taken by ref but passed on by value, so the caller's variable is never
            // changed here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetRulersSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref settings, hFontText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the rulers settings and font.
        /// </summary>
        public enumErrorCodes SettingsRulersSet(SPECTR_ENH_RULERS_SETTINGS settings, Font fontText)
        {
            JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL s = new JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL();

            // Each bool becomes short 1 or 0, matching the getter's exactly-1 test.
            s.bLinearScale = (short)(settings.bLinearScale ? 1 : 0);
            s.bScaleTopVisible = (short)(settings.bScaleTopVisible ? 1 : 0);
            s.bScaleBottomVisible = (short)(settings.bScaleBottomVisible ? 1 : 0);
            s.bScaleLeftVisible = (short)(settings.bScaleLeftVisible ? 1 : 0);
            s.bScaleRightVisible = (short)(settings.bScaleRightVisible ? 1 : 0);
            s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            s.colorTicks = m_editor.ColorToInt(settings.colorTicks);
            s.colorText = m_editor.ColorToInt(settings.colorText);

            // ToHfont creates a new GDI font handle on each call; it is narrowed to int for the
            // call and this method does not delete it.
            int hFontText = (int)fontText.ToHfont();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetRulersSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s, hFontText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the wave settings (engine structure).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsWaveGet(ref JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL settings)
        {
            // Raw pass-through: the JalteBex wave structure is filled in place with no conversion.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetWaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the wave settings.
        /// </summary>
        public enumErrorCodes SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS settings)
        {
            // Local structure, so the caller's settings change only if the call succeeds.
            JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL s = new JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhGetWaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            // Nonzero codes return before any field is copied.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // nAreaTransparency is copied as a number with no range check; only
            // bClearSpectralViewOnEnd needs the exactly-1 flag test.
            settings.nAreaTransparency = s.nAreaTransparency;
            settings.bClearSpectralViewOnEnd = (s.bClearSpectralViewOnEnd == 1);
            // Nine colors in all, each converted by IntToColor into the caller's field by ref.
            m_editor.IntToColor(s.colorLineTopLeftChan, ref settings.colorLineTopLeftChan);
            m_editor.IntToColor(s.colorLineTopRightChan, ref settings.colorLineTopRightChan);
            m_editor.IntToColor(s.colorLineCoveredLeftChan, ref settings.colorLineCoveredLeftChan);
            m_editor.IntToColor(s.colorLineCoveredRightChan, ref settings.colorLineCoveredRightChan);
            m_editor.IntToColor(s.colorAreaLeftChan, ref settings.colorAreaLeftChan);
            m_editor.IntToColor(s.colorAreaRightChan, ref settings.colorAreaRightChan);
            m_editor.IntToColor(s.colorAreaCoveredLeftChan, ref settings.colorAreaCoveredLeftChan);
            m_editor.IntToColor(s.colorAreaCoveredRightChan, ref settings.colorAreaCoveredRightChan);
            m_editor.IntToColor(s.colorVertLineSpectralView, ref settings.colorVertLineSpectralView);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the wave settings (engine structure).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SettingsWaveSet(ref JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL settings)
        {
            // Raw pass-through with no conversion.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetWaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref settings);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the wave settings.
        /// </summary>
        public enumErrorCodes SettingsWaveSet(SPECTR_ENH_WAVE_SETTINGS settings)
        {
            // Built fresh so any field not assigned below keeps its default.
            JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL s = new JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL();

            // Transparency passes unchanged; the one flag becomes short 1 or 0.
            s.nAreaTransparency = settings.nAreaTransparency;
            s.bClearSpectralViewOnEnd = (short)(settings.bClearSpectralViewOnEnd ? 1 : 0);
            // Each of the nine colors is packed with ColorToInt, the inverse of the getter's
            // IntToColor.
            s.colorLineTopLeftChan = m_editor.ColorToInt(settings.colorLineTopLeftChan);
            s.colorLineTopRightChan = m_editor.ColorToInt(settings.colorLineTopRightChan);
            s.colorLineCoveredLeftChan = m_editor.ColorToInt(settings.colorLineCoveredLeftChan);
            s.colorLineCoveredRightChan = m_editor.ColorToInt(settings.colorLineCoveredRightChan);
            s.colorAreaLeftChan = m_editor.ColorToInt(settings.colorAreaLeftChan);
            s.colorAreaRightChan = m_editor.ColorToInt(settings.colorAreaRightChan);
            s.colorAreaCoveredLeftChan = m_editor.ColorToInt(settings.colorAreaCoveredLeftChan);
            s.colorAreaCoveredRightChan = m_editor.ColorToInt(settings.colorAreaCoveredRightChan);
            s.colorVertLineSpectralView = m_editor.ColorToInt(settings.colorVertLineSpectralView);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SpectrumEnhSetWaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            return m_editor.m_errorLast;
        }
    }
}
