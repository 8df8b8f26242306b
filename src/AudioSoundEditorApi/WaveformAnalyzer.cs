/*
 * Exposes a waveform analyzer view, and the drawing items placed on it, as a COM-visible object
 * tied to one owning editor. Init must run first, because every method reads m_editor. Nearly
 * every method sends m_editor.m_nEditorIndex + 2000 as a short id to a matching m_editor.DJ call.
 * It casts the numeric result to enumErrorCodes, stores it in the shared m_editor.m_errorLast and
 * returns it. Overloads taking the public settings types convert Colors, bools, enums and Fonts to
 * and from the JalteBex _DLL structs. The overloads hidden with EditorBrowsable(Never) pass those
 * structs straight through.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO;


namespace AudioSoundEditorApi
{
	//****************************************
	// Classe: Analizzatore della forma d'onda
	//****************************************
	[ClassInterface(ClassInterfaceType.None), Guid("8E57DCEF-E0E5-4810-BAEF-B7E147E0CBA9"), ProgId("AudioSoundEditorApiObj.WaveformAnalyzer"), ComVisible(true)]
	public class WaveformAnalyzer : IWaveformAnalyzer
	{
		/// <summary>
		/// Owning editor, set only by Init. It supplies the index that forms the id, the DJ member
		/// used for every call, the shared m_errorLast, and the color and pathname helpers. An
		/// instance built with the public constructor and never passed to Init throws
		/// NullReferenceException on its first method call.
		/// </summary>
		AudioSoundEditorApiObj m_editor;

		/// <summary>
		/// gdi32 CreateFontIndirect, used only by the overloads that hand a font back as an int
		/// handle. It builds a new GDI font from a LOGFONT assembled out of the fields the DJ call
		/// returned. The LOGFONT is marshalled by reference as LPStruct, and CharSet.Auto makes the
		/// runtime bind the wide-character export on NT-family Windows.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "CreateFontIndirect", CharSet = CharSet.Auto)]
		internal static extern IntPtr CreateFontIndirect([In, MarshalAs(UnmanagedType.LPStruct)] LOGFONT lplf);

		/// <summary>
		/// COM activation through the ProgId needs a public parameterless constructor. It leaves
		/// m_editor null, so the owner must call Init before the object is used.
		/// </summary>
		public WaveformAnalyzer() {}

		/// <summary>
		/// Binds this analyzer to its editor. Calling it again rebinds every later call to the new
		/// editor's index and to that editor's m_errorLast.
		/// </summary>
		internal void Init(AudioSoundEditorApiObj sender)
		{
			m_editor = sender;
		}

		/// <summary>
		/// Creates the analyzer view as a child of hWndParent at the given rectangle. The id is the
		/// editor index plus 2000, so editor index 3 sends 2003, and every other method on this
		/// instance sends the same 2003. The (short) cast truncates in unchecked code: an index of
		/// 30768 gives 32768, which becomes -32768.
		/// </summary>
		public enumErrorCodes Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
		{
	        // Converted once with the editor's helper, because the DJ call takes the parent
	        // background color as an int rather than a Color.
	        int colRef = m_editor.ColorToInt(colorParentBackColor);

	        // The result is stored in m_errorLast before it is returned. Code that later reads the
	        // editor's last error then sees the same value the caller received.
	        m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerCreateDotNet((short)(m_editor.m_nEditorIndex + 2000), hWndParent, nLeft, nTop, nWidth, nHeight, colRef);

            return m_editor.m_errorLast;
		}

       /// <summary>
       /// Repositions and resizes the view created by Create, using the same id. Like Create, it
       /// passes left, top, width and height in that order.
       /// </summary>
       public enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerMove((short)(m_editor.m_nEditorIndex + 2000), nLeft, nTop, nWidth, nHeight);

			return m_editor.m_errorLast;
       }

       /// <summary>
       /// Shows or hides the view. The bool is passed through unchanged, and the result is recorded
       /// in m_errorLast like every other plain forwarding method here.
       /// </summary>
       public enumErrorCodes Show(bool bShow)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerShow((short)(m_editor.m_nEditorIndex + 2000), bShow);

			return m_editor.m_errorLast;
       }
        
		/// <summary>
		/// Destroys the view addressed by this editor's id. The object keeps its m_editor link, so
		/// later calls still send the same id.
		/// </summary>
		public enumErrorCodes Destroy()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerDestroy((short)(m_editor.m_nEditorIndex + 2000));

			return m_editor.m_errorLast;
       }

		/// <summary>
		/// Asks for a redraw of the view and returns the resulting code.
		/// </summary>
		public enumErrorCodes Refresh()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerRefresh((short)(m_editor.m_nEditorIndex + 2000));

			return m_editor.m_errorLast;
       }

		/// <summary>
		/// Starts analysis of the whole sound for this editor's id. AnalyzeAbort sends the cancel
		/// request for the same id.
		/// </summary>
		public enumErrorCodes AnalyzeFullSound()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerAnalyzeSound((short)(m_editor.m_nEditorIndex + 2000));

			return m_editor.m_errorLast;
       }

		/// <summary>
		/// The four ref arguments are filled only by the DJ call; this method neither clears nor
		/// checks them. After a failing call they hold whatever the call left, so callers should
		/// test the returned code before trusting them.
		/// </summary>
		public enumErrorCodes GetAnalysisInfo(ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerInfoGet((short)(m_editor.m_nEditorIndex + 2000), ref nTotalPeaksDetected, ref fPeakDurationInMs, ref nMaxPeakLeft, ref nMaxPeakRight);

			return m_editor.m_errorLast;
       }

		/// <summary>
		/// Forwards a cancel for the analysis started by AnalyzeFullSound. It goes to a DJ method
		/// of a different name but with the same id.
		/// </summary>
		public enumErrorCodes AnalyzeAbort()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CancelAnalyseSoundWaveform((short)(m_editor.m_nEditorIndex + 2000));

            return m_editor.m_errorLast;
       }

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes CreateFileBitmapView(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname)
       {
       		// The pathname passes through the editor's CheckUnicodePathname first. The flag
       		// differs between methods: this one, BitmapViewSaveToFile, VerticalLinesSave and
       		// PeaksSave pass true, and the other pathname methods pass false.
       		strPathname = m_editor.CheckUnicodePathname(strPathname, true);
       
       		enumErrorCodes errCode = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, strPathname);
			// Both branches leave m_errorLast equal to errCode, so the method returns the DJ
			// result unchanged in every case.
			if(errCode == enumErrorCodes.ERR_NOERROR)
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
            	m_editor.m_errorLast = errCode;

            return m_editor.m_errorLast;
       }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IntPtr CreateMemoryBitmapView(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, "");
			// Any nonzero code, positive or negative, skips the fetch and returns IntPtr.Zero.
			// Callers can therefore test the handle for zero and then read m_errorLast for the
			// reason.
			if(m_editor.m_errorLast != 0)
				return IntPtr.Zero;
				
			// Reached only after a zero code from the render. The DJ return value is cast to
			// IntPtr and handed back as is.
			return (IntPtr)m_editor.DJ.GetSoundWaveformBitmap((short)(m_editor.m_nEditorIndex + 2000));
       }

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public int GetBitmapViewWidth(int nStartPos, int nEndPos)
       {
			return m_editor.DJ.GetSoundWaveformPeaksNumForRange((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos);
       }

		/// <summary>
		/// Forwards a request for this id to release memory and records the result.
		/// </summary>
		public enumErrorCodes FreeMemory()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerFreeMemory((short)(m_editor.m_nEditorIndex + 2000));

			return m_editor.m_errorLast;
       }

		/// <summary>
		/// Both bounds come back in milliseconds through the ref arguments. They are written only
		/// by the DJ call, so on failure the caller's values may be left as they were.
		/// </summary>
		public enumErrorCodes GetDisplayRange(ref int nBeginPosInMs, ref int nEndPosInMs)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetDisplayRange((short)(m_editor.m_nEditorIndex + 2000), ref nBeginPosInMs, ref nEndPosInMs);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Sets the visible range in milliseconds. The two values are passed in begin, end order
		/// with no check here that begin is smaller.
		/// </summary>
		public enumErrorCodes SetDisplayRange(int nBeginPosInMs, int nEndPosInMs)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetDisplayRange((short)(m_editor.m_nEditorIndex + 2000), nBeginPosInMs, nEndPosInMs);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// bSelectionAvailable comes back alongside the bounds. Callers should check it before
		/// using nBeginPosInMs and nEndPosInMs, which the call may leave unset when there is no
		/// selection.
		/// </summary>
		public enumErrorCodes GetSelection(ref bool bSelectionAvailable, ref int nBeginPosInMs, ref int nEndPosInMs)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetSelection((short)(m_editor.m_nEditorIndex + 2000), ref bSelectionAvailable, ref nBeginPosInMs, ref nEndPosInMs);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Passing bSelectionAvailable false together with bounds lets a caller clear the selection
		/// through the same call that sets it. The bounds are sent either way.
		/// </summary>
		public enumErrorCodes SetSelection(bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetSelection((short)(m_editor.m_nEditorIndex + 2000), bSelectionAvailable, nBeginPosInMs, nEndPosInMs);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Returns the visible span both in milliseconds and in pixels, from which a caller can
		/// derive a scale. For example, 10000 ms over 500 pixels is 20 ms per pixel.
		/// </summary>
		public enumErrorCodes GetDisplayWidth(ref int nWidthInMs, ref int nWidthInPixels)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetDisplayWidth((short)(m_editor.m_nEditorIndex + 2000), ref nWidthInMs, ref nWidthInPixels);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Scrolls the view by nPixels; the value is forwarded unchanged as an int.
		/// </summary>
		public enumErrorCodes Scroll(int nPixels)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerScroll((short)(m_editor.m_nEditorIndex + 2000), nPixels);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Zooms to the current selection. bRemoveSelectionAfterZoom is forwarded so the same call
		/// can also drop the selection.
		/// </summary>
		public enumErrorCodes ZoomToSelection(bool bRemoveSelectionAfterZoom)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoomToSelection((short)(m_editor.m_nEditorIndex + 2000), bRemoveSelectionAfterZoom);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Resets the zoom to show the whole sound and returns the result code.
		/// </summary>
		public enumErrorCodes ZoomToFullSound()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoomToFullSound((short)(m_editor.m_nEditorIndex + 2000));

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// ZoomIn and ZoomOut share one DJ method and differ only in the value sent: 0 here, 1 in
		/// ZoomOut.
		/// </summary>
		public enumErrorCodes ZoomIn()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoom((short)(m_editor.m_nEditorIndex + 2000), 0);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same DJ call as ZoomIn, with 1 in place of 0.
		/// </summary>
		public enumErrorCodes ZoomOut()
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerZoom((short)(m_editor.m_nEditorIndex + 2000), 1);

			return m_editor.m_errorLast;
		}

       /// <summary>
       /// The cursor mode enum is cast to int and then truncated to short, as the DJ method
       /// expects. The two cursor handles are passed as IntPtr without conversion.
       /// </summary>
       public enumErrorCodes SetTrackerCursors(enumTrackerCursorModes nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetCursors((short)(m_editor.m_nEditorIndex + 2000), (short)(int)nCursorMode, hCursorResize, hCursorPan);

			return m_editor.m_errorLast;
       }

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GetGraphicalSettings(ref WAVEFORM_ANALYZER_SETTINGS settings)
       {
			int nR;
			int nG;
			int nB;

			// Allocated here and passed by ref, so the DJ call fills it in place before the
			// mapping below reads it.
			JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL s = new JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);

			// Flags cross as numbers: only a stored value of exactly 1 becomes true. A flag stored
			// as 2 or -1 reads back false.
			if(s.bAppearance3d == 1)
				settings.bAppearance3d = true;
			else
				settings.bAppearance3d = false;

			// Each color arrives as an int and is split by the editor's GetRGB into red, green and
			// blue. It is rebuilt with alpha fixed at 255, so any alpha a color had when it was
			// set reads back as 255.
			int nCol = s.colorWaveLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWaveLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorWaveBackground;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWaveBackground = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorWavePositionLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWavePositionLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorWavePlaybackLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWavePlaybackLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorRulersBackground;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorRulersBackground = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorRulersLines;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorRulersLines = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorRulersText;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorRulersText = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorScrollbarsBackground;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorScrollbarsBackground = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorScrollbarsThumb;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorScrollbarsThumb = Color.FromArgb(255, nR, nG, nB);
			
			// The visibility flags follow the same rule as bAppearance3d, with true only for a
			// stored 1.
			if(s.bRulerAmplitudeVisibleLeft == 1)
				settings.bRulerAmplitudeVisibleLeft = true;
			else
				settings.bRulerAmplitudeVisibleLeft = false;

			if(s.bRulerAmplitudeVisibleRight == 1)
				settings.bRulerAmplitudeVisibleRight = true;
			else
				settings.bRulerAmplitudeVisibleRight = false;

			if(s.bRulerTimeVisibleTop == 1)
				settings.bRulerTimeVisibleTop = true;
			else
				settings.bRulerTimeVisibleTop = false;

			if(s.bRulerTimeVisibleBottom == 1)
				settings.bRulerTimeVisibleBottom = true;
			else
				settings.bRulerTimeVisibleBottom = false;

			if(s.bRulerTimeVisibleBottom == 1)
				settings.bRulerTimeVisibleBottom = true;
			else
				settings.bRulerTimeVisibleBottom = false;

			if(s.bScrollbarVisibleTop == 1)
				settings.bScrollbarVisibleTop = true;
			else
				settings.bScrollbarVisibleTop = false;

			if(s.bScrollbarVisibleBottom == 1)
				settings.bScrollbarVisibleBottom = true;
			else
				settings.bScrollbarVisibleBottom = false;			

			// The enum casts do not validate. A number outside the named members of
			// enumAnalyzerResolutions or the other enums is kept as an unnamed enum value rather
			// than rejected.
			settings.nResolution = (enumAnalyzerResolutions)s.nResolution;
			// The float is copied unchanged. In the newer WAVEFORM_ANALYZER_SETTINGS_2 path the
			// matching value is fHorizontalZoomFactor.
			settings.fZoomFactor = s.fZoomFactor;
			settings.nStereoVisualizationMode = (enumWaveformStereoModes)s.nStereoVisualizationMode;
			settings.nWavePositionLineType = (enumWaveformLineModes)s.nWavePositionLineType;
			settings.nWavePlaybackLineType = (enumWaveformLineModes)s.nWavePlaybackLineType;
			
			// The playback line visibility is the last flag in the older block, again true only
			// for 1.
			if(s.bWavePlaybackLineVisible == 1)
				settings.bWavePlaybackLineVisible = true;
			else
				settings.bWavePlaybackLineVisible = false;
       
       		// Returns the code from the DJ call even though settings was already overwritten
       		// above.
       		return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same mapping as GetGraphicalSettings over the extended struct. It adds a vertical zoom
		/// factor, volume and time line colors, half-color peaks, a scale type and an invalidate
		/// flag. It too copies fields without first checking the code.
		/// </summary>
		public enumErrorCodes GetGraphicalSettings2(ref WAVEFORM_ANALYZER_SETTINGS_2 settings)
       {
			int nR;
			int nG;
			int nB;

			JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL_2 s = new JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL_2();

            // Uses the ...Settings2 DJ method so the extended struct layout is filled.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetSettings2((short)(m_editor.m_nEditorIndex + 2000), ref s);

			if(s.bAppearance3d == 1)
				settings.bAppearance3d = true;
			else
				settings.bAppearance3d = false;

			int nCol = s.colorWaveLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWaveLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorWaveBackground;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWaveBackground = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorWavePositionLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWavePositionLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorWavePlaybackLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorWavePlaybackLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorRulersBackground;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorRulersBackground = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorRulersLines;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorRulersLines = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorRulersText;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorRulersText = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorScrollbarsBackground;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorScrollbarsBackground = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorScrollbarsThumb;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorScrollbarsThumb = Color.FromArgb(255, nR, nG, nB);
			
			if(s.bRulerAmplitudeVisibleLeft == 1)
				settings.bRulerAmplitudeVisibleLeft = true;
			else
				settings.bRulerAmplitudeVisibleLeft = false;

			if(s.bRulerAmplitudeVisibleRight == 1)
				settings.bRulerAmplitudeVisibleRight = true;
			else
				settings.bRulerAmplitudeVisibleRight = false;

			if(s.bRulerTimeVisibleTop == 1)
				settings.bRulerTimeVisibleTop = true;
			else
				settings.bRulerTimeVisibleTop = false;

			if(s.bRulerTimeVisibleBottom == 1)
				settings.bRulerTimeVisibleBottom = true;
			else
				settings.bRulerTimeVisibleBottom = false;

			if(s.bRulerTimeVisibleBottom == 1)
				settings.bRulerTimeVisibleBottom = true;
			else
				settings.bRulerTimeVisibleBottom = false;

			if(s.bScrollbarVisibleTop == 1)
				settings.bScrollbarVisibleTop = true;
			else
				settings.bScrollbarVisibleTop = false;

			if(s.bScrollbarVisibleBottom == 1)
				settings.bScrollbarVisibleBottom = true;
			else
				settings.bScrollbarVisibleBottom = false;			

			settings.nResolution = (enumAnalyzerResolutions)s.nResolution;
			// fHorizontalZoomFactor takes the place of fZoomFactor from the older struct.
			settings.fHorizontalZoomFactor = s.fHorizontalZoomFactor;
			settings.nStereoVisualizationMode = (enumWaveformStereoModes)s.nStereoVisualizationMode;
			settings.nWavePositionLineType = (enumWaveformLineModes)s.nWavePositionLineType;
			settings.nWavePlaybackLineType = (enumWaveformLineModes)s.nWavePlaybackLineType;
			
			if(s.bWavePlaybackLineVisible == 1)
				settings.bWavePlaybackLineVisible = true;
			else
				settings.bWavePlaybackLineVisible = false;

			// These fields exist only in the extended struct, so GetGraphicalSettings never
			// reports them.
			settings.fVerticalZoomFactor = s.fVerticalZoomFactor;
			// Same color rule as above: GetRGB splits the int, and the color is rebuilt opaque
			// with alpha 255.
			nCol = s.colorVolumeLevelLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorVolumeLevelLine = Color.FromArgb(255, nR, nG, nB);
			nCol = s.colorTimeLine;
			m_editor.GetRGB(nCol, out nR, out nG, out nB);
			settings.colorTimeLine = Color.FromArgb(255, nR, nG, nB);			

			// Half-color peaks flag, converted with the same exactly-1 test.
			if(s.bUseHalfColorsForPeaks == 1)
				settings.bUseHalfColorsForPeaks = true;
			else
				settings.bUseHalfColorsForPeaks = false;			

			// Cast to enumVolumeScales without range checking, like the other enum fields.
			settings.nScaleType = (enumVolumeScales)s.nScaleType;
			
			// The invalidate flag is also read back, so a round trip of get then set preserves it.
			if(s.bInvalidateAll == 1)
				settings.bInvalidateAll = true;
			else
				settings.bInvalidateAll = false;

			return m_editor.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetGraphicalSettings(WAVEFORM_ANALYZER_SETTINGS settings)
       {
			JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL s = new JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL();

			// Starting at 0 and setting 1 only when true gives the same 0/1 encoding the later
			// fields get from the conditional expression.
			s.bAppearance3d = 0;
			if(settings.bAppearance3d)
				s.bAppearance3d = 1;
			// Colors go through the editor's ColorToInt, the inverse direction of the GetRGB
			// rebuild used by the getters.
			s.colorWaveLine = m_editor.ColorToInt(settings.colorWaveLine);
			s.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
			s.colorWavePositionLine = m_editor.ColorToInt(settings.colorWavePositionLine);
			s.colorWavePlaybackLine = m_editor.ColorToInt(settings.colorWavePlaybackLine);
			s.colorRulersBackground = m_editor.ColorToInt(settings.colorRulersBackground);
			s.colorRulersLines = m_editor.ColorToInt(settings.colorRulersLines);
			s.colorRulersText = m_editor.ColorToInt(settings.colorRulersText);
			s.colorScrollbarsBackground = m_editor.ColorToInt(settings.colorScrollbarsBackground);
			s.colorScrollbarsThumb = m_editor.ColorToInt(settings.colorScrollbarsThumb);			
			// Each bool becomes a short 1 or 0, matching the exactly-1 test the getters apply when
			// reading back.
			s.bRulerAmplitudeVisibleLeft = (short)(settings.bRulerAmplitudeVisibleLeft ? 1 : 0);
			s.bRulerAmplitudeVisibleRight = (short)(settings.bRulerAmplitudeVisibleRight ? 1 : 0);
			s.bRulerTimeVisibleTop = (short)(settings.bRulerTimeVisibleTop ? 1 : 0);
			s.bRulerTimeVisibleBottom = (short)(settings.bRulerTimeVisibleBottom ? 1 : 0);
			s.bScrollbarVisibleTop = (short)(settings.bScrollbarVisibleTop ? 1 : 0);
			s.bScrollbarVisibleBottom = (short)(settings.bScrollbarVisibleBottom ? 1 : 0);
			// Enum values are cast to int with no check, so an undefined enum number is sent as
			// is.
			s.nResolution = (int)settings.nResolution;
			s.fZoomFactor = settings.fZoomFactor;
			s.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
			s.nWavePositionLineType = (int)settings.nWavePositionLineType;
			s.nWavePlaybackLineType = (int)settings.nWavePlaybackLineType;
			s.bWavePlaybackLineVisible = (short)(settings.bWavePlaybackLineVisible ? 1 : 0);
		    // Sent by ref only because the DJ signature takes a ref; the struct is local and
		    // discarded afterwards.
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);

			return m_editor.m_errorLast;
		}

	    /// <summary>
	    /// Extended counterpart of SetGraphicalSettings, writing every field of the _2 struct
	    /// including the vertical zoom, the extra colors, the scale type and bInvalidateAll.
	    /// </summary>
	    public enumErrorCodes SetGraphicalSettings2(WAVEFORM_ANALYZER_SETTINGS_2 settings)
       {
			JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL_2 s = new JalteBex.WAVEFORM_ANALYZER_SETTINGS_DLL_2();

			s.bAppearance3d = 0;
			if(settings.bAppearance3d)
				s.bAppearance3d = 1;
			s.colorWaveLine = m_editor.ColorToInt(settings.colorWaveLine);
			s.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
			s.colorWavePositionLine = m_editor.ColorToInt(settings.colorWavePositionLine);
			s.colorWavePlaybackLine = m_editor.ColorToInt(settings.colorWavePlaybackLine);
			s.colorRulersBackground = m_editor.ColorToInt(settings.colorRulersBackground);
			s.colorRulersLines = m_editor.ColorToInt(settings.colorRulersLines);
			s.colorRulersText = m_editor.ColorToInt(settings.colorRulersText);
			s.colorScrollbarsBackground = m_editor.ColorToInt(settings.colorScrollbarsBackground);
			s.colorScrollbarsThumb = m_editor.ColorToInt(settings.colorScrollbarsThumb);			
			s.bRulerAmplitudeVisibleLeft = (short)(settings.bRulerAmplitudeVisibleLeft ? 1 : 0);
			s.bRulerAmplitudeVisibleRight = (short)(settings.bRulerAmplitudeVisibleRight ? 1 : 0);
			s.bRulerTimeVisibleTop = (short)(settings.bRulerTimeVisibleTop ? 1 : 0);
			s.bRulerTimeVisibleBottom = (short)(settings.bRulerTimeVisibleBottom ? 1 : 0);
			s.bScrollbarVisibleTop = (short)(settings.bScrollbarVisibleTop ? 1 : 0);
			s.bScrollbarVisibleBottom = (short)(settings.bScrollbarVisibleBottom ? 1 : 0);
			s.nResolution = (int)settings.nResolution;
			s.fHorizontalZoomFactor = settings.fHorizontalZoomFactor;
			s.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
			s.nWavePositionLineType = (int)settings.nWavePositionLineType;
			s.nWavePlaybackLineType = (int)settings.nWavePlaybackLineType;
			s.bWavePlaybackLineVisible = (short)(settings.bWavePlaybackLineVisible ? 1 : 0);
			// Fields present only in the extended layout, set after the shared ones so the whole
			// struct is complete before the single DJ call.
			s.fVerticalZoomFactor = settings.fVerticalZoomFactor;
			s.colorVolumeLevelLine = m_editor.ColorToInt(settings.colorVolumeLevelLine);
			s.colorTimeLine = m_editor.ColorToInt(settings.colorTimeLine);
			s.bUseHalfColorsForPeaks = (short)(settings.bUseHalfColorsForPeaks ? 1 : 0);
			s.nScaleType = (int)settings.nScaleType;
			s.bInvalidateAll = (short)(settings.bInvalidateAll ? 1 : 0);
			
		    // One call applies all the fields at once; nothing is sent if the conversions above
		    // throw.
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetSettings2((short)(m_editor.m_nEditorIndex + 2000), ref s);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Enables or disables mouse selection in the view, forwarding the bool unchanged.
		/// </summary>
		public enumErrorCodes MouseSelectionEnable(bool bEnable)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerEnableSelection((short)(m_editor.m_nEditorIndex + 2000), bEnable);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Adds a vertical line under a caller-chosen id. The color is converted to int and the
		/// line mode enum to short. The same id later addresses the line in the other VerticalLine
		/// methods.
		/// </summary>
		public enumErrorCodes VerticalLineAdd(short nUniqueId, int nPosition, Color color, enumWaveformLineModes nMode, short nWidth)
       {
        	int colRef = m_editor.ColorToInt(color);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineAdd((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPosition, colRef, (short)nMode, nWidth);

			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// Changes only color, mode and width of an existing line; the position is changed
		/// separately through VerticalLineSetPosition.
		/// </summary>
		public enumErrorCodes VerticalLineParamsSet(short nUniqueId, Color color, enumWaveformLineModes nMode, short nWidth)
       {
        	int colRef = m_editor.ColorToInt(color);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, colRef, (short)nMode, nWidth);

			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// Removes the line with this id. BitmapViewVerticalLineRemove makes the identical DJ call.
		/// </summary>
		public enumErrorCodes VerticalLineRemove(short nUniqueId)
       {
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
			
			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// Returns either a position or an error through the same int. Non-negative results are
		/// positions and negative results are error codes.
		/// </summary>
		public int VerticalLineGetPosition(short nUniqueId)
       {
			int nPosition = m_editor.DJ.WaveformAnalyzerVerticalLineGetPosition((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
			
			// A negative value is taken as an error code. For example -3 is stored in m_errorLast
			// as (enumErrorCodes)(-3) and returned as -3, so callers can branch on the sign.
			if(nPosition < 0)
			{
				m_editor.m_errorLast = (enumErrorCodes)nPosition;
				return (int)m_editor.m_errorLast;
			}

			// Success is recorded explicitly here, because the DJ result itself was a position,
			// not a code.
			m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			return nPosition;
		}

		/// <summary>
		/// Moves an existing line; the position is forwarded as an int alongside the id.
		/// </summary>
		public enumErrorCodes VerticalLineSetPosition(short nUniqueId, int nPosition)
       {
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineSetPosition((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPosition);

			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// Shows or hides one line by id without removing it.
		/// </summary>
		public enumErrorCodes VerticalLineShow(short nUniqueId, bool bShow)
       {
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineShow((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, bShow);

			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// Loads a background picture from a file. The pathname goes through CheckUnicodePathname
		/// with false, and the bitmap mode is truncated to short.
		/// </summary>
		public enumErrorCodes SetBackPictureFromFile(string strPathname, enumBitmapModes nMode)
       { 
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetBackPictureFromFile((short)(m_editor.m_nEditorIndex + 2000), strPathname, (short)nMode);

			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// IntPtr.ToInt32 converts the handle for the int parameter. On 64-bit processes that
		/// conversion throws OverflowException for a value outside the int range.
		/// </summary>
		public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap, enumBitmapModes nMode)
       {
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetBackPictureFromHandle((short)(m_editor.m_nEditorIndex + 2000), hBitmap.ToInt32(), (short)nMode);

			return m_editor.m_errorLast;		
       }

        /// <summary>
        /// The zoom is given as a percentage and passed as a short, so values are limited to the
        /// short range.
        /// </summary>
        public enumErrorCodes SetVerticalZoomFactor(short nZoomPercentage)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetVerticalZoomFactor((short)(m_editor.m_nEditorIndex + 2000), nZoomPercentage);

            return m_editor.m_errorLast;
        }

		/// <summary>
		/// Reads the bounds of one area of the view, chosen by the enum and a secondary index, into
		/// the four ref arguments.
		/// </summary>
		public enumErrorCodes GetRectangle(enumWaveAnalyzerRectangles nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetRectangle((short)(m_editor.m_nEditorIndex + 2000), (short)nIdRectangle, nIdSecondary, ref nLeft, ref nTop, ref nWidth, ref nHeight);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Fills the minimum and maximum peak levels for a millisecond range as floats. The
		/// waveform type is cast to short and passed last, as the DJ signature orders it.
		/// </summary>
		public enumErrorCodes GetMinMaxPeakLevelsForRange(int nBeginPosInMs, int nEndPosInMs, ref float fPeakMin, ref float fPeakMax, enumWaveformTypes nWaveformType)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformMinMaxPeakLevelsForRange((short)(m_editor.m_nEditorIndex + 2000), nBeginPosInMs, nEndPosInMs, ref fPeakMin, ref fPeakMax, (short)nWaveformType);
			
			return m_editor.m_errorLast;			
		}

		/// <summary>
		/// Toggles whether vertical lines can be dragged with the mouse.
		/// </summary>
		public enumErrorCodes  VerticalLineMouseMoveEnable(bool bEnable)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerEnableVertLineMouseMove((short)(m_editor.m_nEditorIndex + 2000), bEnable);

			return m_editor.m_errorLast;			
		}

		/// <summary>
		/// Renders a range to an image file through the extended DJ call, which adds a graphic
		/// format and a format-dependent parameter. Otherwise it follows CreateFileBitmapView,
		/// including the pathname check with true.
		/// </summary>
		public enumErrorCodes BitmapViewSaveToFile(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
       {
       		strPathname = m_editor.CheckUnicodePathname(strPathname, true);
       
       		enumErrorCodes errCode = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap2((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, strPathname, (short)nFormat, nFormatParameter);
			// As in CreateFileBitmapView, both branches end with m_errorLast equal to errCode.
			if(errCode == enumErrorCodes.ERR_NOERROR)
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
            	m_editor.m_errorLast = errCode;

            return m_editor.m_errorLast;
       }

		/// <summary>
		/// Public twin of CreateMemoryBitmapView with the same render-then-fetch order and the same
		/// IntPtr.Zero result on any nonzero code.
		/// </summary>
		public IntPtr BitmapViewSaveToMemory(int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateSoundWaveformOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nWaveformType, "");
			if(m_editor.m_errorLast != 0)
				return IntPtr.Zero;
				
			return (IntPtr)m_editor.DJ.GetSoundWaveformBitmap((short)(m_editor.m_nEditorIndex + 2000));
       }

		/// <summary>
		/// The int width is truncated to short. A width of 40000 would arrive as -25536, so
		/// meaningful widths stay at or below 32767.
		/// </summary>
		public enumErrorCodes PositionLineWidthSet(int nWidthInPixels)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetPositionLineWidth((short)(m_editor.m_nEditorIndex + 2000), (short)nWidthInPixels);
			
			return m_editor.m_errorLast;			
		}

		/// <summary>
		/// Same truncation as PositionLineWidthSet, applied to the playback line width.
		/// </summary>
		public enumErrorCodes PlaybackLineWidthSet(int nWidthInPixels)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetPlaybackLineWidth((short)(m_editor.m_nEditorIndex + 2000), (short)nWidthInPixels);

			return m_editor.m_errorLast;			
		}

		/// <summary>
		/// Like VerticalLineAdd but also stores a friendly name, which VerticalLineNameGet and
		/// VerticalLineNameSet later read and change by id.
		/// </summary>
		public enumErrorCodes VerticalLineAddWithName(short nUniqueId, string strFriendlyName, int nPosition, Color color, enumWaveformLineModes nMode, short nWidth)
		{
        	int colRef = m_editor.ColorToInt(color);

			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineAddWithName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName, nPosition, colRef, (short)nMode, nWidth);
		
			return m_editor.m_errorLast;
		}

		public string VerticalLineNameGet(short nUniqueId)
		{
			// A new char array is all '\0', so any part the DJ call does not write stays NUL and
			// is stripped below.
			char[] pBuffer = new char[1024];

			// The capacity 1024 is passed by value, so the call does not report the name length.
			// The string is instead recovered by trimming the buffer.
			short nErrCode = m_editor.DJ.WaveformAnalyzerVerticalLineGetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, 1024);
			if(nErrCode == 0)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// Builds a 1024-character string from the whole buffer, trailing NULs included.
				string strData = new string(pBuffer);
				// Strips trailing NULs and then surrounding white space, so a buffer holding "
				// Intro " followed by NULs returns "Intro". A NUL inside the name is not removed.
				return strData.TrimEnd('\0').Trim();
			}
			else
			{
				// Failure returns an empty string. Callers must read m_errorLast to tell an error
				// apart from a line whose name is empty.
				m_editor.m_errorLast = (enumErrorCodes)nErrCode;
				return "";
			}
			
		}

		/// <summary>
		/// Replaces a line's friendly name by id; the string is passed as a .NET string without a
		/// pathname check.
		/// </summary>
		public enumErrorCodes VerticalLineNameSet(short nUniqueId, string strFriendlyName)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineSetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Saves the vertical lines to a file, with the pathname checked using true before the
		/// call.
		/// </summary>
		public enumErrorCodes VerticalLinesSave(string strPathname)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, true);
       
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLinesSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
			
			return m_editor.m_errorLast;
		}
		
		/// <summary>
		/// Loads vertical lines from a file, with the pathname checked using false.
		/// </summary>
		public enumErrorCodes VerticalLinesLoad(string strPathname)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLinesLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
			
			return m_editor.m_errorLast;
		}
		
		/// <summary>
		/// Turns scrollbar use during playback on or off for this id.
		/// </summary>
		public enumErrorCodes EnableScrollbarsDuringPlayback(bool bEnable)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EnableScrollbarsDuringPlayback((short)(m_editor.m_nEditorIndex + 2000), bEnable);

			return m_editor.m_errorLast;
		}
		
		/// <summary>
		/// Draws a range of the waveform onto the caller's device context at the given rectangle.
		/// The HDC is converted with ToInt32, and the stereo mode enum is truncated to short.
		/// </summary>
		public enumErrorCodes BitmapViewDrawToHdc(IntPtr hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, enumWaveformStereoModes nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPos, int nEndPos)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DrawWaveformOnHDC((short)(m_editor.m_nEditorIndex + 2000), hDC.ToInt32(), nPosLeft, nPosTop, nWidth, nHeight, (short)nWaveformStereoMode, bUseHalfColorsForPeaks, bShowVerticalLines, nStartPos, nEndPos);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same DJ method as VerticalLineAdd, but the int id and width are truncated to short here.
		/// An id of 70000 therefore arrives as 4464.
		/// </summary>
		public enumErrorCodes BitmapViewVerticalLineAdd(int nUniqueId, int nPosition, Color color, enumWaveformLineModes nMode, int nWidth)
		{
        	int colRef = m_editor.ColorToInt(color);
        
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineAdd((short)(m_editor.m_nEditorIndex + 2000), (short)nUniqueId, nPosition, colRef, (short)nMode, (short)nWidth);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Identical to VerticalLineRemove; both send the same DJ call with the same arguments.
		/// </summary>
		public enumErrorCodes BitmapViewVerticalLineRemove(short nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerVerticalLineRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueId);
			
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Peak count for a range, reported with m_errorLast kept in step, unlike
		/// GetBitmapViewWidth.
		/// </summary>
		public int BitmapViewGetWidth(int nStartPos, int nEndPos)
		{
			int nWidth = m_editor.DJ.GetSoundWaveformPeaksNumForRange((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos);			
			// A negative count is an error code: it is stored and returned unchanged, as in
			// VerticalLineGetPosition.
			if(nWidth < 0)
			{
				m_editor.m_errorLast = (enumErrorCodes)nWidth;
				return (int)m_editor.m_errorLast;
			}

			// Success is recorded because the count itself is not an error code.
			m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			return nWidth;
		}

		/// <summary>
		/// Adds a styled vertical line item and returns its id rather than an error code. Zero
		/// signals failure, and the reason then sits in m_errorLast.
		/// </summary>
		public short GraphicItemVerticalLineAdd(string strFriendlyName, string strDescription, int nPositionInMs, WANALYZER_VERTICAL_LINE settings)
		{			
			// Cleared first so that a successful add leaves no stale code from an earlier call in
			// m_errorLast.
			m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			
			// The public settings are copied into the JalteBex struct. The color is converted to
			// int, and the dash style and the three cap enums are cast to int.
			JalteBex.WANALYZER_VERTICAL_LINE_DLL s = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();
			
			s.color = m_editor.ColorToInt(settings.color);
			s.nDashStyle = (int)settings.nDashStyle;
			s.nWidth = settings.nWidth;
			s.nTranspFactor = settings.nTranspFactor;
			s.nHighCap = (int)settings.nHighCap;
			s.nLowCap = (int)settings.nLowCap;
			s.nDashCap = (int)settings.nDashCap;
			
		    // The DJ call returns the new id directly, so the error has to be fetched separately.
		    short nUniqueID = m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nPositionInMs, ref s);
			// An id of 0 means the add failed, and GetLastError on DJ supplies the code recorded
			// in m_errorLast.
			if(nUniqueID == 0)
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
			        	
			return nUniqueID;
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public short GraphicItemVerticalLineAdd(string strFriendlyName, string strDescription, int nPositionInMs, ref JalteBex.WANALYZER_VERTICAL_LINE_DLL settings)
		{
			short nUniqueID = m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nPositionInMs, ref settings);
			if(nUniqueID == 0)
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
        	
			return nUniqueID;
		}

		/// <summary>
		/// Rebuilds the same JalteBex struct as GraphicItemVerticalLineAdd and applies it to an
		/// existing item by id; the position is not part of this call.
		/// </summary>
		public enumErrorCodes GraphicItemVerticalLineParamsSet(short nUniqueID, WANALYZER_VERTICAL_LINE settings)
		{
			JalteBex.WANALYZER_VERTICAL_LINE_DLL s = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();

			s.color = m_editor.ColorToInt(settings.color);
			s.nDashStyle = (int)settings.nDashStyle;
			s.nWidth = settings.nWidth;
			s.nTranspFactor = settings.nTranspFactor;
			s.nHighCap = (int)settings.nHighCap;
			s.nLowCap = (int)settings.nLowCap;
			s.nDashCap = (int)settings.nDashCap;
		    
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemVerticalLineParamsSet(short nUniqueID, ref JalteBex.WANALYZER_VERTICAL_LINE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads a line item's style into a local struct, then maps it back into the caller's
		/// public settings.
		/// </summary>
		public enumErrorCodes GraphicItemVerticalLineParamsGet(short nUniqueID, ref WANALYZER_VERTICAL_LINE settings)
		{
			JalteBex.WANALYZER_VERTICAL_LINE_DLL s = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();

		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			// On failure it returns before any mapping, so the caller's settings keep their
			// previous values.
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	

			// IntToColor writes through a ref to the color field inside settings, the reverse of
			// ColorToInt used by the setters.
			m_editor.IntToColor(s.color, ref settings.color);
			settings.nDashStyle = (enumWaveformLineDashStyles)s.nDashStyle;
			settings.nWidth = s.nWidth;
			settings.nTranspFactor = s.nTranspFactor;
			settings.nHighCap = (enumLineCaps)s.nHighCap;
			settings.nLowCap = (enumLineCaps)s.nLowCap;
			settings.nDashCap = (enumLineDashCaps)s.nDashCap;
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemVerticalLineParamsGet(short nUniqueID, ref JalteBex.WANALYZER_VERTICAL_LINE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVerticalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Adds a horizontal line item over a millisecond range and returns its id, using the same
		/// zero-means-failure rule and GetLastError lookup as the vertical line add.
		/// </summary>
		public short GraphicItemHorizontalLineAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, WANALYZER_HORIZONTAL_LINE settings)
		{			
			// Reset first so a success leaves ERR_NOERROR in m_errorLast.
			m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			
			JalteBex.WANALYZER_HORIZONTAL_LINE_DLL s = new JalteBex.WANALYZER_HORIZONTAL_LINE_DLL();
			
			s.color = m_editor.ColorToInt(settings.color);
			// Channel, dash style and caps are enums cast to int. Height, transparency and
			// vertical percentage are copied unchanged.
			s.nChannel = (int)settings.nChannel;
			s.nDashStyle = (int)settings.nDashStyle;
			s.nHeightInPix = settings.nHeightInPix;
			s.nTranspFactor = settings.nTranspFactor;
			s.nVertPosInPerc = settings.nVertPosInPerc;			
			s.nLeftCap = (int)settings.nLeftCap;
			s.nRightCap = (int)settings.nRightCap;
			s.nDashCap = (int)settings.nDashCap;
			
		    short nUniqueID = m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref s);
			// Zero again signals failure, with the reason taken from GetLastError.
			if(nUniqueID == 0)
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
			        	
			return nUniqueID;
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public short GraphicItemHorizontalLineAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref JalteBex.WANALYZER_HORIZONTAL_LINE_DLL settings)
		{
			short nUniqueID = m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settings);
			if(nUniqueID == 0)
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
        	
			return nUniqueID;
		}

		/// <summary>
		/// Applies a full horizontal line style to an existing item, built the same way as in
		/// GraphicItemHorizontalLineAdd.
		/// </summary>
		public enumErrorCodes GraphicItemHorizontalLineParamsSet(short nUniqueID, WANALYZER_HORIZONTAL_LINE settings)
		{
			JalteBex.WANALYZER_HORIZONTAL_LINE_DLL s = new JalteBex.WANALYZER_HORIZONTAL_LINE_DLL();

			s.color = m_editor.ColorToInt(settings.color);
			s.nChannel = (int)settings.nChannel;
			s.nDashStyle = (int)settings.nDashStyle;
			s.nHeightInPix = settings.nHeightInPix;
			s.nTranspFactor = settings.nTranspFactor;
			s.nVertPosInPerc = settings.nVertPosInPerc;			
			s.nLeftCap = (int)settings.nLeftCap;
			s.nRightCap = (int)settings.nRightCap;
			s.nDashCap = (int)settings.nDashCap;
		    
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemHorizontalLineParamsSet(short nUniqueID, ref JalteBex.WANALYZER_HORIZONTAL_LINE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads the horizontal line style and maps it back, returning early with settings
		/// untouched when the call fails.
		/// </summary>
		public enumErrorCodes GraphicItemHorizontalLineParamsGet(short nUniqueID, ref WANALYZER_HORIZONTAL_LINE settings)
		{
			JalteBex.WANALYZER_HORIZONTAL_LINE_DLL s = new JalteBex.WANALYZER_HORIZONTAL_LINE_DLL();

		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	

			// Color through IntToColor, then each enum cast back from int without range checking.
			m_editor.IntToColor(s.color, ref settings.color);
			settings.nChannel = (enumHorizontalLineChannel)s.nChannel;
			settings.nDashStyle = (enumWaveformLineDashStyles)s.nDashStyle;
			settings.nHeightInPix = s.nHeightInPix;
			settings.nTranspFactor = s.nTranspFactor;
			settings.nVertPosInPerc = s.nVertPosInPerc;			
			settings.nLeftCap = (enumLineCaps)s.nLeftCap;
			settings.nRightCap = (enumLineCaps)s.nRightCap;
			settings.nDashCap = (enumLineDashCaps)s.nDashCap;
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemHorizontalLineParamsGet(short nUniqueID, ref JalteBex.WANALYZER_HORIZONTAL_LINE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Adds a wave range item between two millisecond positions and returns its id. 0 means
		/// failure, with the code taken from GetLastError.
		/// </summary>
		public short GraphicItemWaveRangeAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, WANALYZER_WAVE_RANGE settings)
		{			
			m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			
			JalteBex.WANALYZER_WAVE_RANGE_DLL s = new JalteBex.WANALYZER_WAVE_RANGE_DLL();
			
			// Only three colors describe a wave range item: background, peak line and center line.
			s.colorBack = m_editor.ColorToInt(settings.colorBack);
			s.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
			s.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
		    short nUniqueID = m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref s);
			if(nUniqueID == 0)
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
			        	
			return nUniqueID;
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public short GraphicItemWaveRangeAdd(string strFriendlyName, string strDescription, int nStartPosInMs, int nEndPosInMs, ref JalteBex.WANALYZER_WAVE_RANGE_DLL settings)
		{
			short nUniqueID = m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeAddEx((short)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nStartPosInMs, nEndPosInMs, ref settings);
			if(nUniqueID == 0)
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
        	
			return nUniqueID;
		}

		/// <summary>
		/// Applies the three colors to an existing wave range item by id.
		/// </summary>
		public enumErrorCodes GraphicItemWaveRangeParamsSet(short nUniqueID, WANALYZER_WAVE_RANGE settings)
		{
			JalteBex.WANALYZER_WAVE_RANGE_DLL s = new JalteBex.WANALYZER_WAVE_RANGE_DLL();

			s.colorBack = m_editor.ColorToInt(settings.colorBack);
			s.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
			s.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemWaveRangeParamsSet(short nUniqueID, ref JalteBex.WANALYZER_WAVE_RANGE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeSetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads the wave range colors and returns early on failure, leaving settings unchanged.
		/// </summary>
		public enumErrorCodes GraphicItemWaveRangeParamsGet(short nUniqueID, ref WANALYZER_WAVE_RANGE settings)
		{
			JalteBex.WANALYZER_WAVE_RANGE_DLL s = new JalteBex.WANALYZER_WAVE_RANGE_DLL();

		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	

			// Each color is written back through IntToColor into the matching field of settings.
			m_editor.IntToColor(s.colorBack, ref settings.colorBack);
			m_editor.IntToColor(s.colorWaveLinePeak, ref settings.colorWaveLinePeak);
			m_editor.IntToColor(s.colorWaveLineCenter, ref settings.colorWaveLineCenter);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemWaveRangeParamsGet(short nUniqueID, ref JalteBex.WANALYZER_WAVE_RANGE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemWaveRangeGetParamsEx((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Attaches a picture file to an existing graphic item. The pathname check with false runs
		/// first, and then the picture options are packed into a JalteBex struct.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyPictureSetFromFile(short nUniqueID, string strPathname, WANALYZER_BUDDY_PICTURE settings)
		{			
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       		
			JalteBex.WANALYZER_BUDDY_PICTURE_DLL s = new JalteBex.WANALYZER_BUDDY_PICTURE_DLL();
			
			// The transparency color is converted to int, the alignment enum to int, and
			// bKeepVisible to 1 or 0.
			s.colorTransp = m_editor.ColorToInt(settings.colorTransp);
			s.nTranspFactor = settings.nTranspFactor;
			s.nAlignment = (int)settings.nAlignment;
			s.nResizeWidth = settings.nResizeWidth;
			s.nResizeHeight = settings.nResizeHeight;
			s.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);			
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strPathname, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyPictureSetFromFile(short nUniqueID, string strPathname, ref JalteBex.WANALYZER_BUDDY_PICTURE_DLL settings)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       		
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strPathname, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Same as GraphicItemBuddyPictureSetFromFile, except the picture bytes come from a
		/// MemoryStream.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyPictureSetFromMemoryStream(short nUniqueID, MemoryStream ms, WANALYZER_BUDDY_PICTURE settings)
		{			
			JalteBex.WANALYZER_BUDDY_PICTURE_DLL s = new JalteBex.WANALYZER_BUDDY_PICTURE_DLL();
			
			s.colorTransp = m_editor.ColorToInt(settings.colorTransp);
			s.nTranspFactor = settings.nTranspFactor;
			s.nAlignment = (int)settings.nAlignment;
			s.nResizeWidth = settings.nResizeWidth;
			s.nResizeHeight = settings.nResizeHeight;
			s.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);			
			
			// GetBuffer returns the stream's underlying array, which can be longer than the data.
			// It throws UnauthorizedAccessException for a MemoryStream created over an array
			// without publiclyVisible set.
			byte[] pBuffer = ms.GetBuffer();
			// Length, not the array length, bounds the data, so unused capacity at the end of the
			// buffer is not treated as picture bytes.
			int nSizeInBytes = (int)ms.Length;
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetFromMemory((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, pBuffer, nSizeInBytes, ref s);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Attaches a picture given as a bitmap handle. The handle is cast to int, and that
		/// explicit IntPtr-to-int conversion throws OverflowException when the value does not fit.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyPictureSetFromHandle(short nUniqueID, IntPtr hBitmap, WANALYZER_BUDDY_PICTURE settings)
		{			
			JalteBex.WANALYZER_BUDDY_PICTURE_DLL s = new JalteBex.WANALYZER_BUDDY_PICTURE_DLL();
			
			s.colorTransp = m_editor.ColorToInt(settings.colorTransp);
			s.nTranspFactor = settings.nTranspFactor;
			s.nAlignment = (int)settings.nAlignment;
			s.nResizeWidth = settings.nResizeWidth;
			s.nResizeHeight = settings.nResizeHeight;
			s.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);			
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, (int)hBitmap, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyPictureSetFromHandle(short nUniqueID, IntPtr hBitmap, ref JalteBex.WANALYZER_BUDDY_PICTURE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, (int)hBitmap, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Returns the item's picture as a handle through the ref argument, converting the int the
		/// DJ call produced.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyPictureGet(short nUniqueID, ref IntPtr hBitmap)
		{
			int nTemp = 0;
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nTemp);
		    // Assigned even when the call fails. nTemp starts at 0, so unless the call wrote it,
		    // hBitmap becomes IntPtr.Zero.
		    hBitmap = (IntPtr)nTemp;
			     	
			return m_editor.m_errorLast;			
		}

		/// <summary>
		/// Changes the picture options of an item without replacing the picture itself.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyPictureParamsSet(short nUniqueID, WANALYZER_BUDDY_PICTURE settings)
		{
			JalteBex.WANALYZER_BUDDY_PICTURE_DLL s = new JalteBex.WANALYZER_BUDDY_PICTURE_DLL();

			s.colorTransp = m_editor.ColorToInt(settings.colorTransp);
			s.nTranspFactor = settings.nTranspFactor;
			s.nAlignment = (int)settings.nAlignment;
			s.nResizeWidth = settings.nResizeWidth;
			s.nResizeHeight = settings.nResizeHeight;
			s.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);			

		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyPictureParamsSet(short nUniqueID, ref JalteBex.WANALYZER_BUDDY_PICTURE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads the picture options, returning early on failure before settings is touched.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyPictureParamsGet(short nUniqueID, ref WANALYZER_BUDDY_PICTURE settings)
		{
			JalteBex.WANALYZER_BUDDY_PICTURE_DLL s = new JalteBex.WANALYZER_BUDDY_PICTURE_DLL();
 
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
			
			m_editor.IntToColor(s.colorTransp, ref settings.colorTransp);
			settings.nTranspFactor = s.nTranspFactor;
			settings.nAlignment = (enumBuddyAlignment)s.nAlignment;
			settings.nResizeWidth = s.nResizeWidth;
			settings.nResizeHeight = s.nResizeHeight;
			// Same exactly-1 rule as the other flags: only a stored 1 reads back true.
			settings.bKeepVisible = (s.bKeepVisible == 1);
			     
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyPictureParamsGet(short nUniqueID, ref JalteBex.WANALYZER_BUDDY_PICTURE_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyPictureGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Sets an item's text and font. Text options go in one struct, and the font's LOGFONT
		/// fields are copied one by one into a second struct. fontText is passed by ref but never
		/// reassigned.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyTextSet(short nUniqueID, string strText, WANALYZER_BUDDY_TEXT settings, ref Font fontText)
		{
			JalteBex.WANALYZER_BUDDY_TEXT_DLL s = new JalteBex.WANALYZER_BUDDY_TEXT_DLL();
			
			s.colorText = m_editor.ColorToInt(settings.colorText);
			s.colorTextOutline = m_editor.ColorToInt(settings.colorTextOutline);
			s.nOutlineWidth = settings.nOutlineWidth;
			s.nTranspFactor = settings.nTranspFactor;
			s.nAlignment = (int)settings.nAlignment;
			s.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);
			
			JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();
			
			// Font.ToLogFont fills this LOGFONT instance in place; its fields are then copied
			// across because the DJ call expects its own struct.
			LOGFONT logfont = new LOGFONT();
			fontText.ToLogFont(logfont);

			fontInfo.lfHeight = logfont.lfHeight;
			fontInfo.lfWidth = logfont.lfWidth;
			fontInfo.lfEscapement = logfont.lfEscapement;
			fontInfo.lfOrientation = logfont.lfOrientation;
			fontInfo.lfWeight = logfont.lfWeight;
			fontInfo.lfItalic = logfont.lfItalic;
			fontInfo.lfUnderline = logfont.lfUnderline;
			fontInfo.lfStrikeOut = logfont.lfStrikeOut;
			fontInfo.lfCharSet = logfont.lfCharSet;
			fontInfo.lfOutPrecision = logfont.lfOutPrecision;
			fontInfo.lfClipPrecision = logfont.lfClipPrecision;
			fontInfo.lfQuality = logfont.lfQuality;
			fontInfo.lfPitchAndFamily = logfont.lfPitchAndFamily; 
			
			// The face name travels as a separate string from Font.Name rather than inside the
			// copied struct.
			string pszFaceName = fontText.Name;
			
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strText, ref s, ref fontInfo, pszFaceName);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyTextSet(short nUniqueID, string strText, ref JalteBex.WANALYZER_BUDDY_TEXT_DLL settings, ref int hFontText)
		{
			JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();
			
		    // With empty text the handle is not read at all; fontInfo is sent freshly constructed
		    // together with an empty face name.
		    if(strText.Length != 0)
		    {
				// Font.FromHfont wraps the caller's GDI font handle so its LOGFONT can be read as
				// in the Font overload.
				Font fontText = Font.FromHfont((IntPtr)hFontText);
				LOGFONT logfont = new LOGFONT();
				fontText.ToLogFont(logfont);

				fontInfo.lfHeight = logfont.lfHeight;
				fontInfo.lfWidth = logfont.lfWidth;
				fontInfo.lfEscapement = logfont.lfEscapement;
				fontInfo.lfOrientation = logfont.lfOrientation;
				fontInfo.lfWeight = logfont.lfWeight;
				fontInfo.lfItalic = logfont.lfItalic;
				fontInfo.lfUnderline = logfont.lfUnderline;
				fontInfo.lfStrikeOut = logfont.lfStrikeOut;
				fontInfo.lfCharSet = logfont.lfCharSet;
				fontInfo.lfOutPrecision = logfont.lfOutPrecision;
				fontInfo.lfClipPrecision = logfont.lfClipPrecision;
				fontInfo.lfQuality = logfont.lfQuality;
				fontInfo.lfPitchAndFamily = logfont.lfPitchAndFamily;		
				
				string pszFaceName = fontText.Name;
			
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strText, ref settings, ref fontInfo, pszFaceName);
		    }
		    else
		    {
				m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, strText, ref settings, ref fontInfo, "");
		    }
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads an item's text and font. Buffers of 1024 and 256 characters are supplied for the
		/// text and the face name, and a new Font is built from the returned LOGFONT fields.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyTextGet(short nUniqueID, ref string strText, ref Font fontText)
		{
			// Both lengths go by ref, so the DJ call can report how many characters it wrote.
			int nBufLen = 1024;
			int nFontNameBufLen = 256;
			
			char[] pTextBuf = new char[nBufLen];
			char[] pFontName = new char[nFontNameBufLen];
			
			JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, pTextBuf, ref nBufLen, ref fontInfo, pFontName, ref nFontNameBufLen);
			// On failure strText and fontText keep their previous values.
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
			
			// Only the first nBufLen characters are used, so a reported length of 5 yields a
			// 5-character string before Trim removes surrounding white space.
			string strData = new string(pTextBuf, 0, nBufLen);
			strText = strData.Trim();
			
			LOGFONT logfont = new LOGFONT();

			logfont.lfHeight = fontInfo.lfHeight;
			logfont.lfWidth = fontInfo.lfWidth;
			logfont.lfEscapement = fontInfo.lfEscapement;
			logfont.lfOrientation = fontInfo.lfOrientation;
			logfont.lfWeight = fontInfo.lfWeight;
			logfont.lfItalic = fontInfo.lfItalic;
			logfont.lfUnderline = fontInfo.lfUnderline;
			logfont.lfStrikeOut = fontInfo.lfStrikeOut;
			logfont.lfCharSet = fontInfo.lfCharSet;
			logfont.lfOutPrecision = fontInfo.lfOutPrecision;
			logfont.lfClipPrecision = fontInfo.lfClipPrecision;
			logfont.lfQuality = fontInfo.lfQuality;
			logfont.lfPitchAndFamily = fontInfo.lfPitchAndFamily;

			// The face name is taken from the whole 256-character buffer, not from the returned
			// length, and trailing NULs are stripped before Trim.
			logfont.lfFaceName = new string(pFontName);
			logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

			// Font.FromLogFont creates a new Font for the caller from the rebuilt LOGFONT.
			fontText = Font.FromLogFont(logfont);

			return m_editor.m_errorLast;		
		}
		
	    [EditorBrowsable(EditorBrowsableState.Never)]
		public string GraphicItemBuddyTextGet(short nUniqueID, ref int hFontText)
		{
			int nBufLen = 1024;
			int nFontNameBufLen = 256;
			
			char[] pTextBuf = new char[nBufLen];
			char[] pFontName = new char[nFontNameBufLen];
			
			JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, pTextBuf, ref nBufLen, ref fontInfo, pFontName, ref nFontNameBufLen);
			// Failure returns an empty string and leaves hFontText unchanged, so callers must
			// check m_errorLast.
			if(m_editor.m_errorLast != 0)
				return "";	
			
			string strData = new string(pTextBuf, 0, nBufLen);
			string strText = strData.Trim();
			
			LOGFONT logfont = new LOGFONT();

			logfont.lfHeight = fontInfo.lfHeight;
			logfont.lfWidth = fontInfo.lfWidth;
			logfont.lfEscapement = fontInfo.lfEscapement;
			logfont.lfOrientation = fontInfo.lfOrientation;
			logfont.lfWeight = fontInfo.lfWeight;
			logfont.lfItalic = fontInfo.lfItalic;
			logfont.lfUnderline = fontInfo.lfUnderline;
			logfont.lfStrikeOut = fontInfo.lfStrikeOut;
			logfont.lfCharSet = fontInfo.lfCharSet;
			logfont.lfOutPrecision = fontInfo.lfOutPrecision;
			logfont.lfClipPrecision = fontInfo.lfClipPrecision;
			logfont.lfQuality = fontInfo.lfQuality;
			logfont.lfPitchAndFamily = fontInfo.lfPitchAndFamily;

			logfont.lfFaceName = new string(pFontName);
			logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

			// CreateFontIndirect produces a new handle on each successful call, cast to int for
			// the ref argument.
			hFontText = (int)CreateFontIndirect(logfont);

			return strText;			
		}

		/// <summary>
		/// Changes only the text options of an item, leaving its text and font as they were.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyTextParamsSet(short nUniqueID, WANALYZER_BUDDY_TEXT settings)
		{
			JalteBex.WANALYZER_BUDDY_TEXT_DLL s = new JalteBex.WANALYZER_BUDDY_TEXT_DLL();
			
			s.colorText = m_editor.ColorToInt(settings.colorText);
			s.colorTextOutline = m_editor.ColorToInt(settings.colorTextOutline);
			s.nOutlineWidth = settings.nOutlineWidth;
			s.nTranspFactor = settings.nTranspFactor;
			s.nAlignment = (int)settings.nAlignment;
			s.bKeepVisible = (short)(settings.bKeepVisible ? 1 : 0);

		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			     	
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyTextParamsSet(short nUniqueID, ref JalteBex.WANALYZER_BUDDY_TEXT_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextSetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     	
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads the text options back and returns early on failure before settings is touched.
		/// </summary>
		public enumErrorCodes GraphicItemBuddyTextParamsGet(short nUniqueID, ref WANALYZER_BUDDY_TEXT settings)
		{
			JalteBex.WANALYZER_BUDDY_TEXT_DLL s = new JalteBex.WANALYZER_BUDDY_TEXT_DLL();
 
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	

			m_editor.IntToColor(s.colorText, ref settings.colorText);
			m_editor.IntToColor(s.colorTextOutline, ref settings.colorTextOutline);
			settings.nOutlineWidth = s.nOutlineWidth;
			settings.nTranspFactor = s.nTranspFactor;
			settings.nAlignment = (enumBuddyAlignment)s.nAlignment;
			// A stored 1 reads as true; any other value reads as false.
			settings.bKeepVisible = (s.bKeepVisible == 1);
			     
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes GraphicItemBuddyTextParamsGet(short nUniqueID, ref JalteBex.WANALYZER_BUDDY_TEXT_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemBuddyTextGetParams((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref settings);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Removes one graphic item of any type by id.
		/// </summary>
		public enumErrorCodes GraphicItemRemove(short nUniqueID)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemRemove((short)(m_editor.m_nEditorIndex + 2000), nUniqueID);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Moves an item horizontally by giving new start and end positions in milliseconds.
		/// </summary>
		public enumErrorCodes GraphicItemHorzPositionSet(short nUniqueID, int nStartPosInMs, int nEndPosInMs)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemPositionSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, nStartPosInMs, nEndPosInMs);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads an item's horizontal extent. The ref values are written only by the DJ call.
		/// </summary>
		public enumErrorCodes GraphicItemHorzPositionGet(short nUniqueID, ref int nStartPosInMs, ref int nEndPosInMs)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemPositionGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nStartPosInMs, ref nEndPosInMs);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Sets an item's vertical position as a percentage, passed as an int.
		/// </summary>
		public enumErrorCodes GraphicItemVertPositionSet(short nUniqueID, int nPosInPerc)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVertPositionSet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, nPosInPerc);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads the vertical percentage into the ref argument.
		/// </summary>
		public enumErrorCodes GraphicItemVertPositionGet(short nUniqueID, ref int nPosInPerc)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemVertPositionGet((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nPosInPerc);
			     
			return m_editor.m_errorLast;		
		}

		public string GraphicItemNameGet(short nUniqueId)
		{
			char[] pBuffer = new char[1024];

			// The capacity goes by ref and comes back as the written length, which bounds the
			// string built below.
			int nBufferLength = 1024;
			short nErrCode = m_editor.DJ.WaveformAnalyzerGraphicItemGetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, ref nBufferLength);
			if(nErrCode == 0)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// A returned length of 7 gives a 7-character string, then Trim removes surrounding
				// white space. Unlike VerticalLineNameGet there is no NUL trimming, because the
				// length already excludes the unused tail.
				string strData = new string(pBuffer, 0, nBufferLength);
				return strData.Trim();
			}
			else
			{
				// Empty string on failure; m_errorLast tells the two cases apart.
				m_editor.m_errorLast = (enumErrorCodes)nErrCode;
				return "";
			}
			
		}

		/// <summary>
		/// Renames an item by id.
		/// </summary>
		public enumErrorCodes GraphicItemNameSet(short nUniqueId, string strFriendlyName)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemSetName((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same buffer and length handling as GraphicItemNameGet, applied to the description.
		/// </summary>
		public string GraphicItemDescriptionGet(short nUniqueId)
		{
			char[] pBuffer = new char[1024];

			int nBufferLength = 1024;
			short nErrCode = m_editor.DJ.WaveformAnalyzerGraphicItemGetDescription((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, ref nBufferLength);
			if(nErrCode == 0)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strData = new string(pBuffer, 0, nBufferLength);
				return strData.Trim();
			}
			else
			{
				// Failure yields an empty string, with the code kept in m_errorLast.
				m_editor.m_errorLast = (enumErrorCodes)nErrCode;
				return "";
			}
			
		}

		/// <summary>
		/// Replaces an item's description by id.
		/// </summary>
		public enumErrorCodes GraphicItemDescriptionSet(short nUniqueId, string strDescription)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemSetDescription((short)(m_editor.m_nEditorIndex + 2000), nUniqueId, strDescription);

			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Shows or hides a single item by id.
		/// </summary>
		public enumErrorCodes GraphicItemShow(short nUniqueID, bool bShow)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemShow((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, bShow);
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// nType is overwritten even when the call fails, from nTemp, which starts at 0.
		/// </summary>
		public enumErrorCodes GraphicItemTypeGet(short nUniqueID, ref enumGraphicItemType nType)
		{
			short nTemp = 0;
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemGetType((short)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nTemp);
		    nType = (enumGraphicItemType)nTemp;
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Saves all graphic items to a file after the pathname check with false.
		/// </summary>
		public enumErrorCodes GraphicItemsSave(string strPathname)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
		    
		    return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Loads graphic items from a file after the same pathname check.
		/// </summary>
		public enumErrorCodes GraphicItemsLoad(string strPathname)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
		    
		    return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Loads graphic items from a MemoryStream's buffer. It has the same GetBuffer rules as the
		/// picture loader: the array may exceed Length, and only Length bytes are declared.
		/// </summary>
		public enumErrorCodes GraphicItemsLoadFromMemoryStream(MemoryStream ms)
		{		    
			byte[] pBuffer = ms.GetBuffer();
			int nSizeInBytes = (int)ms.Length;
        
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsLoadFromBuffer((short)(m_editor.m_nEditorIndex + 2000), pBuffer, nSizeInBytes);
            
            return m_editor.m_errorLast;
		}

		/// <summary>
		/// The item mask enum is cast to int, so combined mask values are sent as one number.
		/// </summary>
		public enumErrorCodes GraphicItemsMouseMoveEnable(enumGraphicItemMaskValues nGraphicItemsMask, bool bEnable)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerEnableGraphicItemsMouseMove((short)(m_editor.m_nEditorIndex + 2000), (int)nGraphicItemsMask, bEnable);
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Writes the number of items of one type into nCount. Together with
		/// GraphicItemUniqueIdGet, this lets a caller walk the items of that type by index.
		/// </summary>
		public enumErrorCodes GraphicItemsTypeCountGet(enumGraphicItemType nType, ref short nCount)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsCountGet((short)(m_editor.m_nEditorIndex + 2000), (short)nType, ref nCount);
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Maps a type and an index to the item's id, which the id-based methods then accept.
		/// </summary>
		public enumErrorCodes GraphicItemUniqueIdGet(enumGraphicItemType nType, short nIndex, ref short nUniqueId)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemUniqueIdGet((short)(m_editor.m_nEditorIndex + 2000), (short)nType, nIndex, ref nUniqueId);
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Shows or hides every item of the given type in one call.
		/// </summary>
		public enumErrorCodes GraphicItemsTypeShow(enumGraphicItemType nType, bool bShow)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsTypeShow((short)(m_editor.m_nEditorIndex + 2000), (short)nType, bShow);
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Removes every item of the given type in one call.
		/// </summary>
		public enumErrorCodes GraphicItemsTypeRemove(enumGraphicItemType nType)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsTypeRemove((short)(m_editor.m_nEditorIndex + 2000), (short)nType);
			     
			return m_editor.m_errorLast;	
		}

		/// <summary>
		/// Reads the general settings and maps them out. Flags become true only for 1, colors pass
		/// through IntToColor, and enums are cast back from int.
		/// </summary>
		public enumErrorCodes SettingsGeneralGet(ref WANALYZER_GENERAL_SETTINGS settings)
		{
			JalteBex.WANALYZER_GENERAL_SETTINGS_DLL s = new JalteBex.WANALYZER_GENERAL_SETTINGS_DLL();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);
			// The early return keeps the caller's settings unchanged when the call fails.
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
			
			settings.bAppearance3d = (s.bAppearance3d == 1);
			settings.nResolution = (enumAnalyzerResolutions)s.nResolution;
			settings.fHorizontalZoomFactor = s.fHorizontalZoomFactor;
			settings.fVerticalZoomFactor = s.fVerticalZoomFactor;
			settings.nPositionLineWidth = s.nPositionLineWidth;
			settings.nPositionLineDashStyle = (enumWaveformLineDashStyles)s.nPositionLineDashStyle;
			m_editor.IntToColor(s.colorPositionLine, ref settings.colorPositionLine);
			settings.nPlaybackLineWidth = s.nPlaybackLineWidth;
			settings.nPlaybackLineDashStyle = (enumWaveformLineDashStyles)s.nPlaybackLineDashStyle;
			settings.bPlaybackLineVisible = (s.bPlaybackLineVisible == 1);
			m_editor.IntToColor(s.colorPlaybackLine, ref settings.colorPlaybackLine);
			settings.nPositionLineHighCap = (enumLineCaps)s.nPositionLineHighCap;
			settings.nPositionLineLowCap = (enumLineCaps)s.nPositionLineLowCap;
			settings.nPositionLineDashCap = (enumLineDashCaps)s.nPositionLineDashCap;
			settings.nPositionLineTranspFactor = s.nPositionLineTranspFactor;
			settings.nPlaybackLineHighCap = (enumLineCaps)s.nPlaybackLineHighCap;
			settings.nPlaybackLineLowCap = (enumLineCaps)s.nPlaybackLineLowCap;
			settings.nPlaybackLineDashCap = (enumLineDashCaps)s.nPlaybackLineDashCap;
			settings.nPlaybackLineTranspFactor = s.nPlaybackLineTranspFactor;		
			settings.bVerticalLinesOnTimeRuler = (s.bVerticalLinesOnTimeRuler == 1);
			settings.bAutoRefresh = (s.bAutoRefresh == 1);

			return m_editor.m_errorLast;		
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsGeneralGet(ref JalteBex.WANALYZER_GENERAL_SETTINGS_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Packs every general setting into the JalteBex struct, with bools as 1 or 0, enums as int
		/// and colors through ColorToInt, then sends it in one call.
		/// </summary>
		public enumErrorCodes SettingsGeneralSet(WANALYZER_GENERAL_SETTINGS settings)
		{
			JalteBex.WANALYZER_GENERAL_SETTINGS_DLL s = new JalteBex.WANALYZER_GENERAL_SETTINGS_DLL();
			
			s.bAppearance3d = (short)(settings.bAppearance3d ? 1 : 0);
			s.nResolution = (int)settings.nResolution;
			s.fHorizontalZoomFactor = settings.fHorizontalZoomFactor;
			s.fVerticalZoomFactor = settings.fVerticalZoomFactor;
			s.nPositionLineWidth = settings.nPositionLineWidth;
			s.nPositionLineDashStyle = (int)settings.nPositionLineDashStyle;
			s.colorPositionLine = m_editor.ColorToInt(settings.colorPositionLine);
			s.bPlaybackLineVisible = (short)(settings.bPlaybackLineVisible ? 1 : 0);
			s.nPlaybackLineWidth = settings.nPlaybackLineWidth;
			s.nPlaybackLineDashStyle = (int)settings.nPlaybackLineDashStyle;
			s.colorPlaybackLine = m_editor.ColorToInt(settings.colorPlaybackLine);
			s.nPositionLineHighCap = (int)settings.nPositionLineHighCap;
			s.nPositionLineLowCap = (int)settings.nPositionLineLowCap;
			s.nPositionLineDashCap = (int)settings.nPositionLineDashCap;
			s.nPositionLineTranspFactor = settings.nPositionLineTranspFactor;
			s.nPlaybackLineHighCap = (int)settings.nPlaybackLineHighCap;
			s.nPlaybackLineLowCap = (int)settings.nPlaybackLineLowCap;
			s.nPlaybackLineDashCap = (int)settings.nPlaybackLineDashCap;
			s.nPlaybackLineTranspFactor = settings.nPlaybackLineTranspFactor;
			s.bVerticalLinesOnTimeRuler = (short)(settings.bVerticalLinesOnTimeRuler ? 1 : 0);
			s.bAutoRefresh = (short)(settings.bAutoRefresh ? 1 : 0);

		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);
			     
			return m_editor.m_errorLast;		
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsGeneralSet(ref JalteBex.WANALYZER_GENERAL_SETTINGS_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetGeneralSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads scrollbar settings with the same early return and conversion rules as
		/// SettingsGeneralGet.
		/// </summary>
		public enumErrorCodes SettingsScrollbarsGet(ref WANALYZER_SCROLLBARS_SETTINGS settings)
		{
			JalteBex.WANALYZER_SCROLLBARS_SETTINGS_DLL s = new JalteBex.WANALYZER_SCROLLBARS_SETTINGS_DLL();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
					
			settings.nHeightInPixels = s.nHeightInPixels;
			settings.nType = (enumWaveScrollbarType)s.nType;
			// The item mask is cast from int to the mask enum without checking, so combined bits
			// survive the cast.
			settings.nGraphicItemsMask = (enumGraphicItemMaskValues)s.nGraphicItemsMask;
			settings.bVisibleTop = (s.bVisibleTop == 1);
			settings.bVisibleBottom = (s.bVisibleBottom == 1);
			m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
			m_editor.IntToColor(s.colorThumb, ref settings.colorThumb);
			m_editor.IntToColor(s.colorVisibleRange, ref settings.colorVisibleRange);
			settings.nVisibleRangeType = (enumScrollbarWaveVisibleRangeType)s.nVisibleRangeType;
			settings.nVisibleRangeTranspGlassFactor = s.nVisibleRangeTranspGlassFactor;
			settings.nVisibleRangeLinesWidth = s.nVisibleRangeLinesWidth;
			settings.bEnabledDuringPlayback = (s.bEnabledDuringPlayback == 1);
			settings.nTransparentGlassType = (enumTranspGlassType)s.nTransparentGlassType;
			settings.nTransparentGlassPos3D = s.nTransparentGlassPos3D;
			settings.bTransparentGlassInvert3D = (s.bTransparentGlassInvert3D == 1);
			     
			return m_editor.m_errorLast;		
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsScrollbarsGet(ref JalteBex.WANALYZER_SCROLLBARS_SETTINGS_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Builds the scrollbar struct from the public settings and sends it in one call.
		/// </summary>
		public enumErrorCodes SettingsScrollbarsSet(WANALYZER_SCROLLBARS_SETTINGS settings)
		{
			JalteBex.WANALYZER_SCROLLBARS_SETTINGS_DLL s = new JalteBex.WANALYZER_SCROLLBARS_SETTINGS_DLL();
			
			s.nHeightInPixels = settings.nHeightInPixels;
			s.nType = (int)settings.nType;
			s.nGraphicItemsMask = (int)settings.nGraphicItemsMask;
			s.bVisibleTop = (short)(settings.bVisibleTop ? 1 : 0);
			s.bVisibleBottom = (short)(settings.bVisibleBottom ? 1 : 0);
			s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
			s.colorThumb = m_editor.ColorToInt(settings.colorThumb);
			s.colorVisibleRange = m_editor.ColorToInt(settings.colorVisibleRange);
			s.nVisibleRangeType = (int)settings.nVisibleRangeType;
			s.nVisibleRangeTranspGlassFactor = settings.nVisibleRangeTranspGlassFactor;
			s.nVisibleRangeLinesWidth = settings.nVisibleRangeLinesWidth;
			s.bEnabledDuringPlayback = (short)(settings.bEnabledDuringPlayback ? 1 : 0);
			s.nTransparentGlassType = (int)settings.nTransparentGlassType;
			s.nTransparentGlassPos3D = settings.nTransparentGlassPos3D;
			s.bTransparentGlassInvert3D = (short)(settings.bTransparentGlassInvert3D ? 1 : 0);
			     
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);
			     
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsScrollbarsSet(ref JalteBex.WANALYZER_SCROLLBARS_SETTINGS_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetScrollbarsSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads ruler settings plus the ruler font. The face name comes back in a 256-character
		/// buffer and is rebuilt into a LOGFONT for Font.FromLogFont.
		/// </summary>
		public enumErrorCodes SettingsRulersGet(ref WANALYZER_RULERS_SETTINGS settings, ref Font fontText)
		{			
			int nFontNameBufLen = 256;
			char[] pFontName = new char[nFontNameBufLen];
			
			JalteBex.WANALYZER_RULERS_SETTINGS_DLL s = new JalteBex.WANALYZER_RULERS_SETTINGS_DLL();
			JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();
			
		    // The same call fills the settings struct, the font fields and the face name buffer.
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref s, ref fontInfo, pFontName, ref nFontNameBufLen);
			// On failure neither settings nor fontText is changed.
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
			
			settings.nAmplitudeScale = (enumVolumeScales)s.nAmplitudeScale;
			settings.bVisibleLeft = (s.bVisibleLeft == 1);
			settings.bTicksLeft = (s.bTicksLeft == 1);
			settings.bVisibleRight = (s.bVisibleRight == 1);
			settings.bTicksRight = (s.bTicksRight == 1);
			settings.bVisibleTop = (s.bVisibleTop == 1);
			settings.bTicksTop = (s.bTicksTop == 1);
			settings.bVisibleBottom = (s.bVisibleBottom == 1);
			settings.bTicksBottom = (s.bTicksBottom == 1);
			m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
			m_editor.IntToColor(s.colorTicks, ref settings.colorTicks);
			m_editor.IntToColor(s.colorText, ref settings.colorText);
			settings.nTopRulerHeightInPix = s.nTopRulerHeightInPix;
			settings.nBottomRulerHeightInPix = s.nBottomRulerHeightInPix;
			settings.nVertRulerWidthInPix = s.nVertRulerWidthInPix;
			settings.fTimeTicksFrequencyInPix = s.fTimeTicksFrequencyInPix;

			LOGFONT logfont = new LOGFONT();

			logfont.lfHeight = fontInfo.lfHeight;
			logfont.lfWidth = fontInfo.lfWidth;
			logfont.lfEscapement = fontInfo.lfEscapement;
			logfont.lfOrientation = fontInfo.lfOrientation;
			logfont.lfWeight = fontInfo.lfWeight;
			logfont.lfItalic = fontInfo.lfItalic;
			logfont.lfUnderline = fontInfo.lfUnderline;
			logfont.lfStrikeOut = fontInfo.lfStrikeOut;
			logfont.lfCharSet = fontInfo.lfCharSet;
			logfont.lfOutPrecision = fontInfo.lfOutPrecision;
			logfont.lfClipPrecision = fontInfo.lfClipPrecision;
			logfont.lfQuality = fontInfo.lfQuality;
			logfont.lfPitchAndFamily = fontInfo.lfPitchAndFamily;

			// The face name is taken from the whole buffer with trailing NULs stripped, as in
			// GraphicItemBuddyTextGet.
			logfont.lfFaceName = new string(pFontName);
			logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

			// A new Font replaces the caller's reference.
			fontText = Font.FromLogFont(logfont);

			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsRulersGet(ref JalteBex.WANALYZER_RULERS_SETTINGS_DLL settings, ref int hFontText)
		{
			int nFontNameBufLen = 256;
			char[] pFontName = new char[nFontNameBufLen];
			
			JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings, ref fontInfo, pFontName, ref nFontNameBufLen);
			// An early return on failure leaves hFontText as the caller passed it.
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
			
			LOGFONT logfont = new LOGFONT();

			logfont.lfHeight = fontInfo.lfHeight;
			logfont.lfWidth = fontInfo.lfWidth;
			logfont.lfEscapement = fontInfo.lfEscapement;
			logfont.lfOrientation = fontInfo.lfOrientation;
			logfont.lfWeight = fontInfo.lfWeight;
			logfont.lfItalic = fontInfo.lfItalic;
			logfont.lfUnderline = fontInfo.lfUnderline;
			logfont.lfStrikeOut = fontInfo.lfStrikeOut;
			logfont.lfCharSet = fontInfo.lfCharSet;
			logfont.lfOutPrecision = fontInfo.lfOutPrecision;
			logfont.lfClipPrecision = fontInfo.lfClipPrecision;
			logfont.lfQuality = fontInfo.lfQuality;
			logfont.lfPitchAndFamily = fontInfo.lfPitchAndFamily;

			logfont.lfFaceName = new string(pFontName);
			logfont.lfFaceName = logfont.lfFaceName.TrimEnd('\0').Trim();

			// Each successful call creates a new GDI font object whose handle is cast to int.
			hFontText = (int)CreateFontIndirect(logfont);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Sends ruler settings with the font given as a GDI handle, not as LOGFONT fields.
		/// </summary>
		public enumErrorCodes SettingsRulersSet(WANALYZER_RULERS_SETTINGS settings, Font fontText)
		{
			JalteBex.WANALYZER_RULERS_SETTINGS_DLL s = new JalteBex.WANALYZER_RULERS_SETTINGS_DLL();
			
			s.nAmplitudeScale = (int)settings.nAmplitudeScale;
			s.bVisibleLeft = (short)(settings.bVisibleLeft ? 1 : 0);
			s.bTicksLeft = (short)(settings.bTicksLeft ? 1 : 0);
			s.bVisibleRight = (short)(settings.bVisibleRight ? 1 : 0);
			s.bTicksRight = (short)(settings.bTicksRight ? 1 : 0);
			s.bVisibleTop = (short)(settings.bVisibleTop ? 1 : 0);
			s.bTicksTop = (short)(settings.bTicksTop ? 1 : 0);
			s.bVisibleBottom = (short)(settings.bVisibleBottom ? 1 : 0);
			s.bTicksBottom = (short)(settings.bTicksBottom ? 1 : 0);
			s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
			s.colorTicks = m_editor.ColorToInt(settings.colorTicks);
			s.colorText = m_editor.ColorToInt(settings.colorText);
			s.nTopRulerHeightInPix = settings.nTopRulerHeightInPix;
			s.nBottomRulerHeightInPix = settings.nBottomRulerHeightInPix;
			s.nVertRulerWidthInPix = settings.nVertRulerWidthInPix;
			s.fTimeTicksFrequencyInPix = settings.fTimeTicksFrequencyInPix;
			     
			// Font.ToHfont creates a GDI font handle for the Font, which is cast to int for the DJ
			// parameter.
			int hFontText = (int)fontText.ToHfont();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref s, hFontText);
			     
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsRulersSet(ref JalteBex.WANALYZER_RULERS_SETTINGS_DLL settings, int hFontText)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetRulersSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings, hFontText);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reads waveform drawing settings with an early return on failure. Colors go through
		/// IntToColor and flags become true only for 1.
		/// </summary>
		public enumErrorCodes SettingsWaveGet(ref WANALYZER_WAVEFORM_SETTINGS settings)
		{
			JalteBex.WANALYZER_WAVEFORM_SETTINGS_DLL s = new JalteBex.WANALYZER_WAVEFORM_SETTINGS_DLL();
			
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);
			if(m_editor.m_errorLast != 0)
				return m_editor.m_errorLast;	
			
			settings.nStereoVisualizationMode = (enumWaveformStereoModes)s.nStereoVisualizationMode;
			m_editor.IntToColor(s.colorWaveLinePeak, ref settings.colorWaveLinePeak);
			m_editor.IntToColor(s.colorWaveLineCenter, ref settings.colorWaveLineCenter);
			settings.nWaveLineIntensityFactor = s.nWaveLineIntensityFactor;
			m_editor.IntToColor(s.colorWaveBackground, ref settings.colorWaveBackground);
			settings.bUseHalfColorsForPeaks = (s.bUseHalfColorsForPeaks == 1);
			settings.nSelectionMode = (enumWaveformSelectionMode)s.nSelectionMode;
			m_editor.IntToColor(s.colorWaveLineSelPeak, ref settings.colorWaveLineSelPeak);
			m_editor.IntToColor(s.colorWaveLineSelCenter, ref settings.colorWaveLineSelCenter);
			m_editor.IntToColor(s.colorWaveSelBackground, ref settings.colorWaveSelBackground);
			m_editor.IntToColor(s.colorTransparentGlass, ref settings.colorTransparentGlass);
			settings.nTransparentGlassFactor = s.nTransparentGlassFactor;
			m_editor.IntToColor(s.colorVolumeLevelLine, ref settings.colorVolumeLevelLine);
			m_editor.IntToColor(s.colorTimeLine, ref settings.colorTimeLine);
			settings.nTransparentGlassType = (enumTranspGlassType)s.nTransparentGlassType;
			settings.nTransparentGlassPos3D = s.nTransparentGlassPos3D;
			settings.bTransparentGlassInvert3D = (s.bTransparentGlassInvert3D == 1);
			settings.bDrawLinesOverWave = (s.bDrawLinesOverWave == 1);
			     
			return m_editor.m_errorLast;		
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsWaveGet(ref JalteBex.WANALYZER_WAVEFORM_SETTINGS_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Builds the waveform drawing struct from the public settings and sends it in one call.
		/// </summary>
		public enumErrorCodes SettingsWaveSet(WANALYZER_WAVEFORM_SETTINGS settings)
		{
			JalteBex.WANALYZER_WAVEFORM_SETTINGS_DLL s = new JalteBex.WANALYZER_WAVEFORM_SETTINGS_DLL();
			
			s.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
			s.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
			s.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
			s.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;
			s.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
			s.bUseHalfColorsForPeaks = (short)(settings.bUseHalfColorsForPeaks ? 1 : 0);
			// The selection mode is cast to short, where the other enum fields in this method are
			// cast to int, to match the struct's field type.
			s.nSelectionMode = (short)settings.nSelectionMode;
			s.colorWaveLineSelPeak = m_editor.ColorToInt(settings.colorWaveLineSelPeak);
			s.colorWaveLineSelCenter = m_editor.ColorToInt(settings.colorWaveLineSelCenter);
			s.colorWaveSelBackground = m_editor.ColorToInt(settings.colorWaveSelBackground);
			s.colorTransparentGlass = m_editor.ColorToInt(settings.colorTransparentGlass);
			s.nTransparentGlassFactor = settings.nTransparentGlassFactor;
			s.colorVolumeLevelLine = m_editor.ColorToInt(settings.colorVolumeLevelLine);
			s.colorTimeLine = m_editor.ColorToInt(settings.colorTimeLine);
			s.nTransparentGlassType = (int)settings.nTransparentGlassType;
			s.nTransparentGlassPos3D = settings.nTransparentGlassPos3D;
			s.bTransparentGlassInvert3D = (short)(settings.bTransparentGlassInvert3D ? 1 : 0);
			s.bDrawLinesOverWave = (short)(settings.bDrawLinesOverWave ? 1 : 0);
			     
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref s);
			     
			return m_editor.m_errorLast;		
		}

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SettingsWaveSet(ref JalteBex.WANALYZER_WAVEFORM_SETTINGS_DLL settings)
		{
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetWaveSettings((short)(m_editor.m_nEditorIndex + 2000), ref settings);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Saves the analyzer settings to a file after the pathname check with false.
		/// </summary>
		public enumErrorCodes SettingsSave(string strPathname)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSaveSettings((short)(m_editor.m_nEditorIndex + 2000), strPathname);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Loads analyzer settings from a file after the same check.
		/// </summary>
		public enumErrorCodes SettingsLoad(string strPathname)
		{
       		strPathname = m_editor.CheckUnicodePathname(strPathname, false);
       		
		    m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerLoadSettings((short)(m_editor.m_nEditorIndex + 2000), strPathname);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Loads settings from a MemoryStream, passing its buffer and Length as the other stream
		/// loaders do.
		/// </summary>
		public enumErrorCodes SettingsLoadFromMemory(MemoryStream ms)
		{				
			byte[] pBuffer = ms.GetBuffer();
			int nSizeInBytes = (int)ms.Length;
        
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerLoadSettingsFromBuffer((short)(m_editor.m_nEditorIndex + 2000), pBuffer, nSizeInBytes);
			     
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Saves the computed peaks to a file; the pathname is checked with true.
		/// </summary>
		public enumErrorCodes PeaksSave(string strPathname)
       {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksSave((short)(m_editor.m_nEditorIndex + 2000), strPathname);
			
			return m_editor.m_errorLast;		
       }

	    /// <summary>
	    /// Loads peaks from a file; the pathname is checked with false.
	    /// </summary>
	    public enumErrorCodes PeaksLoad(string strPathname)
       {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksLoad((short)(m_editor.m_nEditorIndex + 2000), strPathname);
			
			return m_editor.m_errorLast;		
       }

	    /// <summary>
	    /// The length is passed separately from the array, so a caller can load from just the first
	    /// nBufferLength bytes of a larger array.
	    /// </summary>
	    public enumErrorCodes PeaksLoadFromMemory(byte[] pBuffer, int nBufferLength)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksLoadFromMemory((short)(m_editor.m_nEditorIndex + 2000), pBuffer, nBufferLength);
			
			return m_editor.m_errorLast;		
       }

	    [EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PeaksLoadFromMemory(IntPtr pBuffer, int nBufferLength)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundWaveformPeaksLoadFromMemory((short)(m_editor.m_nEditorIndex + 2000), pBuffer, nBufferLength);
			
			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// Sets a duration in milliseconds and a channel count; nChannels is truncated to short.
		/// </summary>
		public enumErrorCodes SetEmptySettings(int nDurationMs, int nChannels)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSetEmptySettings((short)(m_editor.m_nEditorIndex + 2000), nDurationMs, (short)nChannels);
			
			return m_editor.m_errorLast;		
       }

		/// <summary>
		/// The view mode enum is truncated to short for the DJ call.
		/// </summary>
		public enumErrorCodes ViewModeSet(enumWaveAnalyzerViewModes nMode)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerViewModeSet((short)(m_editor.m_nEditorIndex + 2000), (short)nMode);
			
			return m_editor.m_errorLast;		
		}		

		/// <summary>
		/// nMode is overwritten from nTemp even when the call fails, giving the enum value 0 unless
		/// the call wrote something else.
		/// </summary>
		public enumErrorCodes ViewModeGet(ref enumWaveAnalyzerViewModes nMode)
		{
			short nTemp = 0;
            
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerViewModeGet((short)(m_editor.m_nEditorIndex + 2000), ref nTemp);
            nMode = (enumWaveAnalyzerViewModes)nTemp;
			
			return m_editor.m_errorLast;		
		}
		
		/// <summary>
		/// Renders a snapshot view of a range and channel to an image file in the chosen format.
		/// All enums are truncated to short, and the pathname is forwarded as given.
		/// </summary>
		public enumErrorCodes SnapshotViewSaveToFile(enumWaveSnapshotViewMode nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformChannels nChannel, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
       {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateWaveSnapshotViewOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), (short)nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nChannel, strPathname, (short)nFormat, nFormatParameter);

            return m_editor.m_errorLast;
       }

		/// <summary>
		/// Renders a snapshot view and fetches the bitmap handle with the same render-then-fetch
		/// order as BitmapViewSaveToMemory.
		/// </summary>
		public IntPtr SnapshotViewSaveToMemory(enumWaveSnapshotViewMode nMode, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, enumWaveformChannels nChannel)
       {
            // Empty pathname and zero format arguments are sent; any nonzero code then skips the
            // fetch below.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CreateWaveSnapshotViewOnSizedBitmap((short)(m_editor.m_nEditorIndex + 2000), (short)nMode, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, (short)nChannel, "", 0, 0);
			// Any nonzero code returns IntPtr.Zero, and the reason stays in m_errorLast.
			if(m_editor.m_errorLast != 0)
				return IntPtr.Zero;
				
			// Fetched with the same DJ method as the waveform bitmap paths, so it reads the result
			// of the snapshot render just made.
			return (IntPtr)m_editor.DJ.GetSoundWaveformBitmap((short)(m_editor.m_nEditorIndex + 2000));
       }

		/// <summary>
		/// Unlike BitmapViewDrawToHdc, the device context arrives as an int, so no IntPtr
		/// conversion happens here.
		/// </summary>
		public enumErrorCodes SnapshotViewDrawToHdc(enumWaveSnapshotViewMode nMode, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, enumWaveformChannels nChannel, bool bShowMaskedGraphicItems, int nStartPos, int nEndPos)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DrawWaveSnapshotViewOnHDC((short)(m_editor.m_nEditorIndex + 2000), (short)nMode, hDC, nPosLeft, nPosTop, nWidth, nHeight, (short)nChannel, bShowMaskedGraphicItems ? true : false, nStartPos, nEndPos);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Sets which graphic item types appear in snapshot views; the mask enum is sent as one
		/// int.
		/// </summary>
		public enumErrorCodes SnapshotViewGraphicItemsMaskSet(enumGraphicItemMaskValues nGraphicItemsMask)
	    {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerGraphicItemsMaskSet((short)(m_editor.m_nEditorIndex + 2000), (int)nGraphicItemsMask);

			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Peak count for a range, reported through nWidth with the code as the return value.
		/// </summary>
		public enumErrorCodes SnapshotViewGetWidthForWaveform(int nStartPos, int nEndPos, ref int nWidth)
       {
			int nTemp = m_editor.DJ.GetSoundWaveformPeaksNumForRange((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos);			
			// A negative count is stored as the error code, and nWidth is left as the caller
			// passed it.
			if(nTemp < 0)
				m_editor.m_errorLast = (enumErrorCodes)nTemp;
			else
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				nWidth = nTemp;
			}

			return m_editor.m_errorLast;			
       }

		/// <summary>
		/// The argument order differs from the DJ call: the two separators come before the
		/// millisecond digit count, which is truncated to short.
		/// </summary>
		public enumErrorCodes SettingsRulersTimeFormatSet(bool bShowHour, int nNumberOfMsDigits, string strHourSeparator, string strMsSeparator, bool bRemoveZeroes)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerFormattedTimeSettings((short)(m_editor.m_nEditorIndex + 2000), bShowHour, strHourSeparator, strMsSeparator, (short)nNumberOfMsDigits, bRemoveZeroes);
			
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Turns automatic zoom on or off for this id.
		/// </summary>
		public enumErrorCodes AutoZoomEnable(bool bEnable)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerAutoZoomEnable((short)(m_editor.m_nEditorIndex + 2000), bEnable);
			
			return m_editor.m_errorLast;		
		}

        /// <summary>
        /// For a given range it reports a buffer length, the value PeaksBufferGet takes as
        /// nBufferLength for the same range.
        /// </summary>
        public enumErrorCodes PeaksBufferLengthGet(int nStartPos, int nEndPos, ref int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformPeakLevelsForRangeSize((short)(m_editor.m_nEditorIndex + 2000), nStartPos, nEndPos, ref nBufferLength);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The caller allocates both arrays and passes their length separately. Each array must
        /// hold at least nBufferLength elements for the call to write into.
        /// </summary>
        public enumErrorCodes PeaksBufferGet(short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, short[] pBufferMin, short[] pBufferMax, int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformPeakLevelsForRange((short)(m_editor.m_nEditorIndex + 2000), nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);

            return m_editor.m_errorLast;
        }

  	    [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes PeaksBufferGet(short nChannel, int nStartPos, int nEndPos, bool bValueInPerc, IntPtr pBufferMin, IntPtr pBufferMax, int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetSoundWaveformPeakLevelsForRange((short)(m_editor.m_nEditorIndex + 2000), nChannel, nStartPos, nEndPos, bValueInPerc, pBufferMin, pBufferMax, nBufferLength);

            return m_editor.m_errorLast;
        }

		/// <summary>
		/// Saves an image of the analyzer window in the chosen graphic format; the pathname is
		/// forwarded as given.
		/// </summary>
		public enumErrorCodes SnapshotWindowSaveToFile(string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
		{
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerSnapshotWindowSaveToFile((short)(m_editor.m_nEditorIndex + 2000), strPathname, (short)nFormat, nFormatParameter);
			
			return m_editor.m_errorLast;		
		}

		/// <summary>
		/// Reports which area of the view contains the point xPos, yPos. nRectangle is set from
		/// nTemp even on failure, so it is then the enum value 0 unless the call wrote it.
		/// </summary>
		public enumErrorCodes MouseActionRectangleGet(int xPos, int yPos, ref enumWaveAnalyzerRectangles nRectangle)
		{
			short nTemp = 0;
			
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WaveformAnalyzerMouseActionRectangleGet((short)(m_editor.m_nEditorIndex + 2000), xPos, yPos, ref nTemp);
            nRectangle = (enumWaveAnalyzerRectangles)nTemp;

            return m_editor.m_errorLast;
		}
	}
}
