/*
 * Declares the COM contract of a waveform analyzer window: creating and placing it, zoom and
 * display range, selection, peak analysis, graphic items drawn over the wave, settings
 * persistence, and rendering to bitmaps, files, memory or a device context. Most members return an
 * enumErrorCodes status and pass results back through ref parameters, but the GraphicItem...Add
 * members return an Int16 item id and a few return an int, an IntPtr or a string. Many operations
 * come as same-named pairs. The overload taking a managed struct or Font is marked
 * ComVisible(false). Its twin, taking a _DLL struct by ref and an int font value, stays visible to
 * COM, which has no overloading.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using JalteBex;
using System.IO;

namespace AudioSoundEditorApi
{
	/// <summary>
	/// The Guid fixes the interface identity COM clients bind to. Early-bound COM callers reach
	/// members by their position in this declaration, so adding, removing or reordering members
	/// changes the contract those clients were built against.
	/// </summary>
	[ComVisible(true)]
	[Guid("4656DD4F-D9A8-4991-969E-36159219DD21")]
	public interface IWaveformAnalyzer
	{
		enumErrorCodes AnalyzeAbort();
		enumErrorCodes AnalyzeFullSound();
		/// <summary>
		/// Draws the range nStartPos to nEndPos into a caller-supplied device context at the given
		/// rectangle. This managed overload takes hDC as an IntPtr, whereas the COM-visible
		/// SnapshotViewDrawToHdc takes it as an int.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes BitmapViewDrawToHdc(
				IntPtr hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight,
				enumWaveformStereoModes nWaveformStereoMode, bool bUseHalfColorsForPeaks, bool bShowVerticalLines,
				int nStartPos, int nEndPos);
		[ComVisible(false)]
		int BitmapViewGetWidth(int nStartPos, int nEndPos);
		/// <summary>
		/// Takes the same arguments as CreateFileBitmapView plus a graphic format and a format
		/// parameter, so only this variant lets the caller pick the output format.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes BitmapViewSaveToFile(int nStartPos, int nEndPos,
				int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType,
				string strPathname, enumGraphicFormats nFormat, int nFormatParameter);
		[ComVisible(false)]
		IntPtr BitmapViewSaveToMemory(int nStartPos, int nEndPos,
				int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType);
		/// <summary>
		/// Takes the id and width as int, whereas BitmapViewVerticalLineRemove takes a short id. An
		/// id meant to be removed later must therefore lie within -32768 to 32767.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes BitmapViewVerticalLineAdd(int nUniqueId, int nPosition,
				Color color, enumWaveformLineModes nMode, int nWidth);
		[ComVisible(false)]
		enumErrorCodes BitmapViewVerticalLineRemove(short nUniqueId);
		/// <summary>
		/// Takes the parent window, the position and size within it, and the parent's back colour.
		/// Move later takes the same four geometry values.
		/// </summary>
		enumErrorCodes Create(IntPtr hWndParent, int nLeft, int nTop,
				int nWidth, int nHeight, Color colorParentBackColor);
		[ComVisible(false)]
		enumErrorCodes CreateFileBitmapView(int nStartPos, int nEndPos,
				int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType, string strPathname);
		[ComVisible(false)]
		IntPtr CreateMemoryBitmapView(int nStartPos, int nEndPos,
				int nBitmapWidth, int nBitmapHeight, enumWaveformTypes nWaveformType);
		enumErrorCodes Destroy();
		[ComVisible(false)]
		enumErrorCodes EnableScrollbarsDuringPlayback(bool bEnable);
		enumErrorCodes FreeMemory();
		enumErrorCodes GetAnalysisInfo(ref int nTotalPeaksDetected,
				ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight);
		[ComVisible(false)]
		int GetBitmapViewWidth(int nStartPos, int nEndPos);
		enumErrorCodes GetDisplayRange(ref int nBeginPosInMs, ref int nEndPosInMs);
		/// <summary>
		/// Gives the visible width in two units, from which a caller can derive a scale: for
		/// example, 20000 ms shown across 800 pixels is 25 ms per pixel.
		/// </summary>
		enumErrorCodes GetDisplayWidth(ref int nWidthInMs, ref int nWidthInPixels);
		[ComVisible(false)]
		enumErrorCodes GetGraphicalSettings(ref WAVEFORM_ANALYZER_SETTINGS settings);
		[ComVisible(false)]
		enumErrorCodes GetGraphicalSettings2(ref WAVEFORM_ANALYZER_SETTINGS_2 settings);
		enumErrorCodes GetMinMaxPeakLevelsForRange(int nBeginPosInMs,
				int nEndPosInMs, ref float fPeakMin, ref float fPeakMax, enumWaveformTypes nWaveformType);
		/// <summary>
		/// MouseActionRectangleGet turns a point into an enumWaveAnalyzerRectangles value, which
		/// can then be passed here to read that rectangle's left, top, width and height through ref
		/// parameters.
		/// </summary>
		enumErrorCodes GetRectangle(enumWaveAnalyzerRectangles nIdRectangle,
				Int16 nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);
		enumErrorCodes GetSelection(ref bool bSelectionAvailable,
				ref int nBeginPosInMs, ref int nEndPosInMs);

		enumErrorCodes GraphicItemBuddyPictureGet(Int16 nUniqueID, ref IntPtr hBitmap);
		/// <summary>
		/// This overload, taking the managed struct, is hidden from COM. The _DLL overload below is
		/// the only one COM sees under this name.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyPictureParamsGet(Int16 nUniqueID, ref WANALYZER_BUDDY_PICTURE settings);
		enumErrorCodes GraphicItemBuddyPictureParamsGet(Int16 nUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL settings);
		/// <summary>
		/// The managed setter takes the struct by value, so changes the callee makes to it stay
		/// local. The COM overload takes its _DLL struct by ref and so could write back into the
		/// caller's copy.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyPictureParamsSet(Int16 nUniqueID, WANALYZER_BUDDY_PICTURE settings);
		enumErrorCodes GraphicItemBuddyPictureParamsSet(Int16 nUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyPictureSetFromFile(Int16 nUniqueID,
				string strPathname, WANALYZER_BUDDY_PICTURE settings);
		enumErrorCodes GraphicItemBuddyPictureSetFromFile(Int16 nUniqueID,
				string strPathname, ref WANALYZER_BUDDY_PICTURE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyPictureSetFromHandle(Int16 nUniqueID,
				IntPtr hBitmap, WANALYZER_BUDDY_PICTURE settings);
		enumErrorCodes GraphicItemBuddyPictureSetFromHandle(Int16 nUniqueID,
				IntPtr hBitmap, ref WANALYZER_BUDDY_PICTURE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyPictureSetFromMemoryStream(Int16 nUniqueID,
				MemoryStream ms, WANALYZER_BUDDY_PICTURE settings);
		/// <summary>
		/// The managed form returns an error code and hands the text and a Font back through ref
		/// parameters. The COM form below returns the text itself and the font as a ref int,
		/// leaving no error code to read.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyTextGet(Int16 nUniqueID,
				ref string strText, ref Font fontText);
		string GraphicItemBuddyTextGet(Int16 nUniqueID, ref int hFontText);
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyTextParamsGet(Int16 nUniqueID,
				ref WANALYZER_BUDDY_TEXT settings);
		enumErrorCodes GraphicItemBuddyTextParamsGet(Int16 nUniqueID,
				ref WANALYZER_BUDDY_TEXT_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyTextParamsSet(Int16 nUniqueID,
				WANALYZER_BUDDY_TEXT settings);
		enumErrorCodes GraphicItemBuddyTextParamsSet(Int16 nUniqueID,
				ref WANALYZER_BUDDY_TEXT_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemBuddyTextSet(Int16 nUniqueID, string strText,
				WANALYZER_BUDDY_TEXT settings, ref Font fontText);
		enumErrorCodes GraphicItemBuddyTextSet(Int16 nUniqueID, string strText,
				ref WANALYZER_BUDDY_TEXT_DLL settings, ref int hFontText);
		string GraphicItemDescriptionGet(Int16 nUniqueId);
		enumErrorCodes GraphicItemDescriptionSet(Int16 nUniqueId,
				string strDescription);
		/// <summary>
		/// Returns the new item's Int16 id instead of an error code. That id is what the
		/// GraphicItem members taking nUniqueID expect, including GraphicItemRemove.
		/// </summary>
		[ComVisible(false)]
		Int16 GraphicItemHorizontalLineAdd(string strFriendlyName, string strDescription,
				int nStartPosInMs, int nEndPosInMs, WANALYZER_HORIZONTAL_LINE settings);
		Int16 GraphicItemHorizontalLineAdd(string strFriendlyName, string strDescription,
				int nStartPosInMs, int nEndPosInMs, ref WANALYZER_HORIZONTAL_LINE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemHorizontalLineParamsGet(Int16 nUniqueID,
				ref WANALYZER_HORIZONTAL_LINE settings);
		enumErrorCodes GraphicItemHorizontalLineParamsGet(Int16 nUniqueID,
				ref WANALYZER_HORIZONTAL_LINE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemHorizontalLineParamsSet(Int16 nUniqueID,
				WANALYZER_HORIZONTAL_LINE settings);
		enumErrorCodes GraphicItemHorizontalLineParamsSet(Int16 nUniqueID,
				ref WANALYZER_HORIZONTAL_LINE_DLL settings);
		enumErrorCodes GraphicItemHorzPositionGet(Int16 nUniqueID,
				ref int nStartPosInMs, ref int nEndPosInMs);
		enumErrorCodes GraphicItemHorzPositionSet(Int16 nUniqueID,
				int nStartPosInMs, int nEndPosInMs);
		string GraphicItemNameGet(Int16 nUniqueId);
		enumErrorCodes GraphicItemNameSet(Int16 nUniqueId,
				string strFriendlyName);
		enumErrorCodes GraphicItemRemove(Int16 nUniqueID);
		enumErrorCodes GraphicItemShow(Int16 nUniqueID, bool bShow);
		enumErrorCodes GraphicItemsLoad(string strPathname);
		/// <summary>
		/// Not marked ComVisible(false), unlike GraphicItemBuddyPictureSetFromMemoryStream, so COM
		/// clients see this MemoryStream parameter; SettingsLoadFromMemory is the same.
		/// </summary>
		enumErrorCodes GraphicItemsLoadFromMemoryStream(MemoryStream ms);
		enumErrorCodes GraphicItemsMouseMoveEnable(enumGraphicItemMaskValues nGraphicItemsMask,
				bool bEnable);
		enumErrorCodes GraphicItemsSave(string strPathname);
		/// <summary>
		/// With GraphicItemUniqueIdGet this lets a caller walk the items of one type: read the
		/// count here, then request the id at each index.
		/// </summary>
		enumErrorCodes GraphicItemsTypeCountGet(enumGraphicItemType nType,
				ref Int16 nCount);
		enumErrorCodes GraphicItemsTypeRemove(enumGraphicItemType nType);
		enumErrorCodes GraphicItemsTypeShow(enumGraphicItemType nType,
				bool bShow);
		enumErrorCodes GraphicItemTypeGet(Int16 nUniqueID, ref enumGraphicItemType nType);
		enumErrorCodes GraphicItemUniqueIdGet(enumGraphicItemType nType,
				Int16 nIndex, ref Int16 nUniqueId);
		[ComVisible(false)]
		Int16 GraphicItemVerticalLineAdd(string strFriendlyName, string strDescription,
				int nPositionInMs, WANALYZER_VERTICAL_LINE settings);
		Int16 GraphicItemVerticalLineAdd(string strFriendlyName, string strDescription,
				int nPositionInMs, ref WANALYZER_VERTICAL_LINE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemVerticalLineParamsGet(Int16 nUniqueID,
				ref WANALYZER_VERTICAL_LINE settings);
		enumErrorCodes GraphicItemVerticalLineParamsGet(Int16 nUniqueID,
				ref WANALYZER_VERTICAL_LINE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemVerticalLineParamsSet(Int16 nUniqueID,
				WANALYZER_VERTICAL_LINE settings);
		enumErrorCodes GraphicItemVerticalLineParamsSet(Int16 nUniqueID,
				ref WANALYZER_VERTICAL_LINE_DLL settings);
		enumErrorCodes GraphicItemVertPositionGet(Int16 nUniqueID, ref int nPosInPerc);
		enumErrorCodes GraphicItemVertPositionSet(Int16 nUniqueID, int nPosInPerc);
		[ComVisible(false)]
		Int16 GraphicItemWaveRangeAdd(string strFriendlyName, string strDescription,
				int nStartPosInMs, int nEndPosInMs, WANALYZER_WAVE_RANGE settings);
		Int16 GraphicItemWaveRangeAdd(string strFriendlyName, string strDescription,
				int nStartPosInMs, int nEndPosInMs, ref WANALYZER_WAVE_RANGE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemWaveRangeParamsGet(Int16 nUniqueID,
				ref WANALYZER_WAVE_RANGE settings);
		enumErrorCodes GraphicItemWaveRangeParamsGet(Int16 nUniqueID,
				ref WANALYZER_WAVE_RANGE_DLL settings);
		[ComVisible(false)]
		enumErrorCodes GraphicItemWaveRangeParamsSet(Int16 nUniqueID,
				WANALYZER_WAVE_RANGE settings);
		enumErrorCodes GraphicItemWaveRangeParamsSet(Int16 nUniqueID,
				ref WANALYZER_WAVE_RANGE_DLL settings);
		enumErrorCodes MouseSelectionEnable(bool bEnable);
		enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight);
		enumErrorCodes PeaksLoad(string strPathname);
		/// <summary>
		/// Takes a raw pointer plus a length, so the caller must keep the buffer alive and as long
		/// as stated for the duration of the call.
		/// </summary>
		enumErrorCodes PeaksLoadFromMemory(IntPtr pBuffer, int nBufferLength);
		enumErrorCodes PeaksSave(string strPathname);
		enumErrorCodes PlaybackLineWidthSet(int nWidthInPixels);
		enumErrorCodes PositionLineWidthSet(int nWidthInPixels);
		enumErrorCodes Refresh();
		enumErrorCodes Scroll(int nPixels);
		enumErrorCodes SetBackPictureFromFile(string strPathname, enumBitmapModes nMode);
		enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap, enumBitmapModes nMode);
		enumErrorCodes SetDisplayRange(int nBeginPosInMs, int nEndPosInMs);
		enumErrorCodes SetEmptySettings(int nDurationMs, int nChannels);
		[ComVisible(false)]
		enumErrorCodes SetGraphicalSettings(WAVEFORM_ANALYZER_SETTINGS settings);
		[ComVisible(false)]
		enumErrorCodes SetGraphicalSettings2(WAVEFORM_ANALYZER_SETTINGS_2 settings);
		enumErrorCodes SetSelection(bool bSelectionAvailable,
				int nBeginPosInMs, int nEndPosInMs);
		/// <summary>
		/// The general, scrollbar and wave settings pairs follow one scheme. The managed struct is
		/// passed by ref to read and by value to set, and those overloads are hidden from COM.
		/// Beside them are _DLL overloads passed by ref in both directions.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes SettingsGeneralGet(ref WANALYZER_GENERAL_SETTINGS settings);
		enumErrorCodes SettingsGeneralGet(ref WANALYZER_GENERAL_SETTINGS_DLL settings);
		[ComVisible(false)]
		enumErrorCodes SettingsGeneralSet(WANALYZER_GENERAL_SETTINGS settings);
		enumErrorCodes SettingsGeneralSet(ref WANALYZER_GENERAL_SETTINGS_DLL settings);
		enumErrorCodes SettingsLoad(string strPathname);
		enumErrorCodes SettingsLoadFromMemory(MemoryStream ms);
		/// <summary>
		/// The rulers pair adds a font: the managed overloads use a Font and the COM ones an int
		/// hFontText, taken by ref when reading and by value when setting.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes SettingsRulersGet(ref WANALYZER_RULERS_SETTINGS settings,
				ref Font fontText);
		enumErrorCodes SettingsRulersGet(ref WANALYZER_RULERS_SETTINGS_DLL settings,
				ref int hFontText);
		[ComVisible(false)]
		enumErrorCodes SettingsRulersSet(WANALYZER_RULERS_SETTINGS settings,
				Font fontText);
		enumErrorCodes SettingsRulersSet(ref WANALYZER_RULERS_SETTINGS_DLL settings,
				int hFontText);
		enumErrorCodes SettingsSave(string strPathname);
		[ComVisible(false)]
		enumErrorCodes SettingsScrollbarsGet(ref WANALYZER_SCROLLBARS_SETTINGS settings);
		enumErrorCodes SettingsScrollbarsGet(ref WANALYZER_SCROLLBARS_SETTINGS_DLL settings);
		[ComVisible(false)]
		enumErrorCodes SettingsScrollbarsSet(WANALYZER_SCROLLBARS_SETTINGS settings);
		enumErrorCodes SettingsScrollbarsSet(ref WANALYZER_SCROLLBARS_SETTINGS_DLL settings);
		[ComVisible(false)]
		enumErrorCodes SettingsWaveGet(ref WANALYZER_WAVEFORM_SETTINGS settings);
		enumErrorCodes SettingsWaveGet(ref WANALYZER_WAVEFORM_SETTINGS_DLL settings);
		[ComVisible(false)]
		enumErrorCodes SettingsWaveSet(WANALYZER_WAVEFORM_SETTINGS settings);
		enumErrorCodes SettingsWaveSet(ref WANALYZER_WAVEFORM_SETTINGS_DLL settings);
		enumErrorCodes SetTrackerCursors(enumTrackerCursorModes nCursorMode,
				IntPtr hCursorResize, IntPtr hCursorPan);
		enumErrorCodes SetVerticalZoomFactor(Int16 nZoomPercentage);
		enumErrorCodes Show(bool bShow);
		/// <summary>
		/// Every VerticalLine... member is hidden from COM, and those that take an id use an Int16
		/// one. COM callers therefore reach vertical lines only through GraphicItemVerticalLineAdd
		/// and the other GraphicItem members.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes VerticalLineAdd(Int16 nUniqueId, int nPosition,
				Color color, enumWaveformLineModes nMode, Int16 nWidth);
		[ComVisible(false)]
		enumErrorCodes VerticalLineAddWithName(Int16 nUniqueId, string strFriendlyName,
				int nPosition, Color color, enumWaveformLineModes nMode, Int16 nWidth);
		[ComVisible(false)]
		int VerticalLineGetPosition(Int16 nUniqueId);
		[ComVisible(false)]
		enumErrorCodes VerticalLineMouseMoveEnable(bool bEnable);
		[ComVisible(false)]
		string VerticalLineNameGet(Int16 nUniqueId);
		[ComVisible(false)]
		enumErrorCodes VerticalLineNameSet(Int16 nUniqueId, string strFriendlyName);
		[ComVisible(false)]
		enumErrorCodes VerticalLineParamsSet(Int16 nUniqueId, Color color,
				enumWaveformLineModes nMode, Int16 nWidth);
		[ComVisible(false)]
		enumErrorCodes VerticalLineRemove(Int16 nUniqueId);
		[ComVisible(false)]
		enumErrorCodes VerticalLineSetPosition(Int16 nUniqueId, int nPosition);
		[ComVisible(false)]
		enumErrorCodes VerticalLineShow(Int16 nUniqueId, bool bShow);
		[ComVisible(false)]
		enumErrorCodes VerticalLinesLoad(string strPathname);
		[ComVisible(false)]
		enumErrorCodes VerticalLinesSave(string strPathname);
		enumErrorCodes ZoomIn();
		enumErrorCodes ZoomOut();
		enumErrorCodes ZoomToFullSound();
		enumErrorCodes ZoomToSelection(bool bRemoveSelectionAfterZoom);
		enumErrorCodes ViewModeSet(enumWaveAnalyzerViewModes nMode);
		enumErrorCodes ViewModeGet(ref enumWaveAnalyzerViewModes nMode);
		/// <summary>
		/// Counterpart of BitmapViewSaveToFile for snapshots. It adds an enumWaveSnapshotViewMode
		/// and takes an enumWaveformChannels value in place of the waveform type, and unlike the
		/// bitmap version it is COM-visible.
		/// </summary>
		enumErrorCodes SnapshotViewSaveToFile(enumWaveSnapshotViewMode nMode,
				int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight,
				enumWaveformChannels nChannel, string strPathname,
				enumGraphicFormats nFormat, int nFormatParameter);
		IntPtr SnapshotViewSaveToMemory(enumWaveSnapshotViewMode nMode,
				int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight,
				enumWaveformChannels nChannel);
		/// <summary>
		/// Takes the device context as an int rather than an IntPtr. The mask behind
		/// bShowMaskedGraphicItems is set separately through SnapshotViewGraphicItemsMaskSet.
		/// </summary>
		enumErrorCodes SnapshotViewDrawToHdc(enumWaveSnapshotViewMode nMode,
				int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight,
				enumWaveformChannels nChannel, bool bShowMaskedGraphicItems,
				int nStartPos, int nEndPos);
		enumErrorCodes SnapshotViewGraphicItemsMaskSet(
				enumGraphicItemMaskValues nGraphicItemsMask);
		enumErrorCodes SnapshotViewGetWidthForWaveform(int nStartPos,
				int nEndPos, ref int nWidth);
		enumErrorCodes SettingsRulersTimeFormatSet(bool bShowHour,
				int nNumberOfMsDigits, string strHourSeparator,
				string strMsSeparator, bool bRemoveZeroes);
		enumErrorCodes AutoZoomEnable(bool bEnable);
		/// <summary>
		/// Call before PeaksBufferGet: it gives the nBufferLength for a range, which the caller
		/// uses to allocate both the minimum and maximum buffers before passing them with the same
		/// range.
		/// </summary>
		enumErrorCodes PeaksBufferLengthGet(int nStartPos, int nEndPos,
				ref int nBufferLength);
		/// <summary>
		/// Takes two caller-allocated buffers, pBufferMin and pBufferMax, described by a single
		/// nBufferLength, so both must be at least that long; the channel is passed as a short.
		/// </summary>
		enumErrorCodes PeaksBufferGet(short nChannel, int nStartPos, int nEndPos,
				bool bValueInPerc, IntPtr pBufferMin, IntPtr pBufferMax, int nBufferLength);
		enumErrorCodes SnapshotWindowSaveToFile(string strPathname,
				enumGraphicFormats nFormat, int nFormatParameter);
		enumErrorCodes MouseActionRectangleGet(int xPos, int yPos,
				ref enumWaveAnalyzerRectangles nRectangle);
	}
}
