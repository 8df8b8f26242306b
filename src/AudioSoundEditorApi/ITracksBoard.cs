/*
 * Declares the COM-visible contract for a multitrack board window placed inside a parent handle,
 * with items laid out on tracks along a millisecond timeline. Nearly every member returns an
 * enumErrorCodes status and passes values back through ref parameters, so callers check the status
 * before using the outputs. Items are keyed by a unique id, their volume points by that id plus an
 * index, and vertical lines by ids of their own. The Guid attribute fixes the COM interface
 * identity, and COM clients that bind to the vtable depend on member order, so reordering members
 * breaks them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;

namespace AudioSoundEditorApi
{
    // -----------------------------------------------------------------------------
    // ITracksBoard COM (Component Object Model) interface definition
    // -----------------------------------------------------------------------------
    [ComVisible(true)]
    [Guid("081F31D2-4E54-413e-BB02-7E87D7A3C31B")]
    interface ITracksBoard
    {
        /// <summary>
        /// Position and size are separate Int32 values inside the window given by hWndParent;
        /// nInitialDurationMs sets the starting timeline length and nTracks the starting number of
        /// tracks.
        /// </summary>
        enumErrorCodes Create(IntPtr hWndParent, Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight, Int32 nInitialDurationMs, Int32 nTracks, Color colorParentBackColor);
        /// <summary>
        /// C# requires a ref argument to be definitely assigned before the call, so callers
        /// initialise nDurationMs, for example to 0, even though it serves as an output.
        /// </summary>
        enumErrorCodes CurrentDurationGet(ref Int32 nDurationMs);
        enumErrorCodes Destroy();
        /// <summary>
        /// The getter and setter use the same begin/end order in milliseconds, so a range read here
        /// can be passed unchanged to DisplayRangeSet.
        /// </summary>
        enumErrorCodes DisplayRangeGet(ref Int32 nBeginPosInMs, ref Int32 nEndPosInMs);
        enumErrorCodes DisplayRangeSet(Int32 nBeginPosInMs, Int32 nEndPosInMs);
        /// <summary>
        /// Dividing the two outputs gives the current scale: for example, 10000 ms across 1000
        /// pixels is 10 ms per pixel.
        /// </summary>
        enumErrorCodes DisplayWidthGet(ref Int32 nWidthInMs, ref Int32 nWidthInPixels);
        enumErrorCodes ExportToFile(Int32 nFrequency, Int32 nChannels, String strPathname);
        enumErrorCodes FreeMemory();
        /// <summary>
        /// nFirstId and nSecondId are plain Int32 values read together with nIdRectangle, and the
        /// result comes back as left, top, width and height.
        /// </summary>
        enumErrorCodes RectangleGet(enumTracksBoardRectangles nIdRectangle, Int32 nFirstId, Int32 nSecondId, ref Int32 nLeft,
            ref Int32 nTop, ref Int32 nWidth, ref Int32 nHeight);
        enumErrorCodes ItemAmplitudeGet(Int32 nUniqueId, ref Single fAmplitude);
        enumErrorCodes ItemAmplitudeSet(Int32 nUniqueId, Single fAmplitude, bool bAutoRefresh);
        enumErrorCodes ItemAttachAllInTrack(Int32 nTrack);
        enumErrorCodes ItemAttachToPrevious(Int32 nUniqueId);
        enumErrorCodes ItemAttachToNext(Int32 nUniqueId);
        /// <summary>
        /// nTotalClones is the number of copies, and the three flags independently choose whether
        /// the copies keep the source's volume points, amplitude and fading.
        /// </summary>
        enumErrorCodes ItemClone(Int32 nUniqueId, Int32 nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading);
        enumErrorCodes ItemCompose(Int32 nUniqueId);
        enumErrorCodes ItemDurationStretch(Int32 nUniqueId, Int32 nNewDurationMs);
        enumErrorCodes ItemDurationGet(Int32 nUniqueId, ref Int32 nLoadedDurationMs, ref Int32 nOriginalDurationMs);
        /// <summary>
        /// This returns the String directly rather than a status, so an unknown nUniqueId cannot be
        /// reported through enumErrorCodes.
        /// </summary>
        String ItemFriendlyNameGet(Int32 nUniqueId);
        enumErrorCodes ItemFriendlyNameSet(Int32 nUniqueId, String strFriendlyName);
        /// <summary>
        /// ItemIndexGet maps an id to a position, and ItemUniqueIdGet maps a position back to an
        /// id; together with ItemsCountGet they let a caller walk all items.
        /// </summary>
        enumErrorCodes ItemIndexGet(Int32 nUniqueId, ref Int32 nIndex);
        enumErrorCodes ItemOffsetGet(Int32 nUniqueId, ref Int32 nOffsetMs);
        enumErrorCodes ItemOffsetSet(Int32 nUniqueId, Int32 nOffsetMs);
        enumErrorCodes ItemRemove(Int32 nUniqueId);
        enumErrorCodes ItemsCountGet(ref Int32 nItems);
        enumErrorCodes ItemSelect(Int32 nUniqueId);
        /// <summary>
        /// The new item's id comes back through nUniqueId, and nearly every other Item member is
        /// keyed by it, so callers keep it.
        /// </summary>
        enumErrorCodes ItemSoundFileAdd(String strFriendlyName, Int32 nTrack, String strPathname, Int32 nOffsetMs,
            Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId);
        enumErrorCodes ItemSoundFileLoadRangeGet(Int32 nUniqueId, ref Int32 nStartPositionMs, ref Int32 nEndPositionMs);
        enumErrorCodes ItemSoundFileLoadRangeSet(Int32 nUniqueId, Int32 nStartPositionMs, Int32 nEndPositionMs, bool bAutoRefresh);
        /// <summary>
        /// A raw file carries no header, so the encoding, byte order, sample rate and channel count
        /// must be supplied here, unlike ItemSoundFileAdd.
        /// </summary>
        enumErrorCodes ItemSoundFileRawAdd(String strFriendlyName, Int32 nTrack, String strPathname,
            enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels,
            Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId);
        String ItemSoundFileTempPathGet(Int32 nUniqueId);
        enumErrorCodes ItemSpeechFileSet(Int32 nUniqueId, String strPathname);
        /// <summary>
        /// The file and string speech adders differ only in the third argument: a pathname here,
        /// the text itself in ItemSpeechFromStringAdd.
        /// </summary>
        enumErrorCodes ItemSpeechFromFileAdd(String strFriendlyName, Int32 nTrack, String strPathname,
            Int32 nVoice, bool bRemoveFinalSilence, Int32 nOffsetMs, ref Int32 nUniqueId);
        enumErrorCodes ItemSpeechFromStringAdd(String strFriendlyName, Int32 nTrack, String strTextToSpeech,
            Int32 nVoice, bool bRemoveFinalSilence, Int32 nOffsetMs, ref Int32 nUniqueId);
        enumErrorCodes ItemSpeechStringSet(Int32 nUniqueId, String strTextToSpeech);
        /// <summary>
        /// The returned String comes with bIsFile, set through ref alongside it, matching the file
        /// and string variants of the speech setters.
        /// </summary>
        String ItemSpeechTextGet(Int32 nUniqueId, ref bool bIsFile);
        enumErrorCodes ItemSpeechVoiceGet(Int32 nUniqueId, ref Int32 nVoice);
        enumErrorCodes ItemSpeechVoiceSet(Int32 nUniqueId, Int32 nVoice);
        enumErrorCodes ItemSplit(Int32 nUniqueId, Int32 nPositionMs);
        enumErrorCodes ItemTrackGet(Int32 nUniqueId, ref Int32 nTrack);
        enumErrorCodes ItemTrackSet(Int32 nUniqueId, Int32 nTrack);
        enumErrorCodes ItemTypeGet(Int32 nUniqueId, ref enumTracksBoardItemTypes nType);
        enumErrorCodes ItemUniqueIdGet(Int32 nItem, ref Int32 nUniqueId);
        /// <summary>
        /// The four coordinate outputs here are Int32, whereas the volume point curve members
        /// further down use Int16.
        /// </summary>
        enumErrorCodes ItemVolumeFadingGet(Int32 nUniqueId, bool bFadeIn, ref Int32 nFadeLengthMs, ref enumVolumeCurves nCurveType,
            ref Int32 nLeftX, ref Int32 nLeftY, ref Int32 nRightX, ref Int32 nRightY);
        enumErrorCodes ItemVolumeFadingRemove(Int32 nUniqueId, bool bFadeIn, bool bAutoRefresh);
        /// <summary>
        /// This setter refers to a curve by nDesignerUniqueId, while ItemVolumeFadingSetEx passes
        /// the four control coordinates directly.
        /// </summary>
        enumErrorCodes ItemVolumeFadingSet(Int32 nUniqueId, bool bFadeIn, Int32 nFadeLengthMs, enumVolumeCurves nCurveType,
            Int32 nDesignerUniqueId, bool bAutoRefresh);
        enumErrorCodes ItemVolumeFadingSetEx(Int32 nUniqueId, bool bFadeIn, Int32 nFadeLengthMs, enumVolumeCurves nCurveType,
            Int32 nLeftX, Int32 nLeftY, Int32 nRightX, Int32 nRightY, bool bAutoRefresh);
        /// <summary>
        /// Volume points have no ids of their own; later calls address them by the item's nUniqueId
        /// plus nIndex, and ItemVolumePointCountGet gives how many there are.
        /// </summary>
        enumErrorCodes ItemVolumePointAdd(Int32 nUniqueId, Int32 nPositionMs, Single fAmplitude, String strFriendlyName);
        enumErrorCodes ItemVolumePointAmplitudeGet(Int32 nUniqueId, Int32 nIndex, ref Single fAmplitude);
        enumErrorCodes ItemVolumePointAmplitudeSet(Int32 nUniqueId, Int32 nIndex, Single fAmplitude, bool bAutoRefresh);
        enumErrorCodes ItemVolumePointCountGet(Int32 nUniqueId, ref Int32 nCount);
        String ItemVolumePointFriendlyNameGet(Int32 nUniqueId, Int32 nIndex);
        enumErrorCodes ItemVolumePointFriendlyNameSet(Int32 nUniqueId, Int32 nIndex, String strFriendlyName);
        enumErrorCodes ItemVolumePointPositionGet(Int32 nUniqueId, Int32 nIndex, ref Int32 nPositionMs);
        enumErrorCodes ItemVolumePointPositionSet(Int32 nUniqueId, Int32 nIndex, Int32 nPositionMs, bool bAutoRefresh);
        enumErrorCodes ItemVolumePointRemove(Int32 nUniqueId, Int32 nIndex);
        enumErrorCodes ItemVolumePointsApply(Int32 nUniqueId);
        enumErrorCodes ItemVolumePointSelectedGet(Int32 nUniqueId, ref Int32 nIndex);
        enumErrorCodes Load(String strPathname);
        /// <summary>
        /// A single mouse position yields, through the refs, the kind of rectangle under it plus
        /// the track, item id and volume point index.
        /// </summary>
        enumErrorCodes MouseActionRectangleGet(Int32 xPos, Int32 yPos, ref enumTracksBoardRectangles nRectangle,
            ref Int32 nTrack, ref Int32 nItemUniqueId, ref Int32 nItemVolumePointIndex);
        enumErrorCodes Move(Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight);
        enumErrorCodes PlayHeadLineWidthSet(Int32 nWidthInPixels);
        enumErrorCodes PlayHeadPositionGet(ref bool bPlayHeadAvailable, ref Int32 nPosInMs);
        /// <summary>
        /// The setter takes an availability flag and a position together, so even a call that sets
        /// the flag to false must pass a position.
        /// </summary>
        enumErrorCodes PlayHeadPositionSet(bool bPlayHeadAvailable, Int32 nPosInMs);
        enumErrorCodes Refresh();
        /// <summary>
        /// RemoveInitialEmptySpace and RemoveFinalUnusedSpace return void, so neither reports a
        /// status.
        /// </summary>
        void RemoveInitialEmptySpace();
        void RemoveFinalUnusedSpace();
        enumErrorCodes Save(String strPathname);
        enumErrorCodes Scroll(bool bHorizontal, Int32 nAmount);
        enumErrorCodes SetBackPictureFromFile(String strPathname, enumBitmapModes nMode);
        enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap, enumBitmapModes nMode);
        /// <summary>
        /// Each settings group is read into a struct passed by ref and written back by value, so a
        /// caller can read, change some fields, and write the struct back.
        /// </summary>
        enumErrorCodes SettingsGeneralGet(ref TRACKSBOARD_GENERAL_SETTINGS settings);
        enumErrorCodes SettingsGeneralSet(TRACKSBOARD_GENERAL_SETTINGS settings);
        enumErrorCodes SettingsLoad(String strPathname);
        /// <summary>
        /// The parameter is a MemoryStream, not a Stream, so data from a file or network stream has
        /// to be copied into a MemoryStream first.
        /// </summary>
        enumErrorCodes SettingsLoadFromMemory(MemoryStream ms);
        /// <summary>
        /// Font is a reference type, so passing it by ref lets the method replace the caller's Font
        /// object rather than only read it.
        /// </summary>
        enumErrorCodes SettingsRulersGet(ref TRACKSBOARD_RULERS_SETTINGS settings, ref Font fontText);
        enumErrorCodes SettingsRulersSet(TRACKSBOARD_RULERS_SETTINGS settings, Font fontText);
        enumErrorCodes SettingsRulersTimeFormatSet(bool bShowHour, Int32 nNumberOfMsDigits, String strHourSeparator,
            String strMsSeparator, bool bRemoveZeroes);
        enumErrorCodes SettingsSave(String strPathname);
        enumErrorCodes SettingsScrollbarsGet(ref TRACKSBOARD_SCROLLBARS_SETTINGS settings);
        enumErrorCodes SettingsScrollbarsSet(TRACKSBOARD_SCROLLBARS_SETTINGS settings);
        enumErrorCodes SettingsWaveGet(ref TRACKSBOARD_WAVEFORM_SETTINGS settings);
        enumErrorCodes SettingsWaveSet(TRACKSBOARD_WAVEFORM_SETTINGS settings);
        enumErrorCodes SettingsItemGet(ref TRACKSBOARD_ITEM_SETTINGS settings, ref Font fontText);
        enumErrorCodes SettingsItemSet(TRACKSBOARD_ITEM_SETTINGS settings, Font fontText);
        enumErrorCodes SetTrackerCursors(enumTrackerCursorModes nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);
        enumErrorCodes Show(bool bShow);
        enumErrorCodes TrackAdd(Int32 nIndex);
        enumErrorCodes TrackDurationGet(Int32 nTrack, ref Int32 nDurationMs);
        enumErrorCodes TrackRemove(Int32 nIndex);
        enumErrorCodes TracksCountGet(ref Int32 nTracks);
        enumErrorCodes ViewModeGet(ref enumTracksBoardViewModes nMode);
        enumErrorCodes ViewModeSet(enumTracksBoardViewModes nMode);
        enumErrorCodes ZoomIn(bool bHorizontal);
        enumErrorCodes ZoomOut(bool bHorizontal);
        enumErrorCodes ZoomToFullSound();
        /// <summary>
        /// Mute and lock state exist per item, keyed by unique id, and per track, keyed by index;
        /// ItemPositionLockStateGet and Set are separate members from ItemLockStateGet and Set.
        /// </summary>
        enumErrorCodes ItemMuteStateGet(Int32 nUniqueId, ref bool bIsMuted);
        enumErrorCodes ItemMuteStateSet(Int32 nUniqueId, bool bMuted);
        enumErrorCodes TrackMuteStateGet(Int32 nTrack, ref bool bIsMuted);
        enumErrorCodes TrackMuteStateSet(Int32 nTrack, bool bMuted);
        enumErrorCodes TrackLockStateGet(Int32 nTrack, ref bool bIsLocked);
        enumErrorCodes TrackLockStateSet(Int32 nTrack, bool bLocked);
        enumErrorCodes ItemLockStateGet(Int32 nUniqueId, ref bool bIsLocked);
        enumErrorCodes ItemLockStateSet(Int32 nUniqueId, bool bLocked);
        enumErrorCodes ItemSpeakerGet(Int32 nUniqueId, ref enumSpeakers nSpeaker);
        enumErrorCodes ItemSpeakerSet(Int32 nUniqueId, enumSpeakers nSpeaker);
        enumErrorCodes SpeakersNumGet(ref Int32 nSpeakers);
        enumErrorCodes SpeakersNumSet(Int32 nSpeakers);
        /// <summary>
        /// Coordinates here are Int16, limited to -32768 through 32767; an unchecked cast of 40000
        /// would become -25536.
        /// </summary>
        enumErrorCodes ItemVolumePointCurveGet(Int32 nUniqueId, Int32 nIndex, ref enumVolumeCurves nCurveType, ref Int16 nLeftX,
            ref Int16 nLeftY, ref Int16 nRightX, ref Int16 nRightY);
        enumErrorCodes ItemVolumePointCurveSet(Int32 nUniqueId, Int32 nIndex, enumVolumeCurves nCurveType,
            Int32 nDesignerUniqueId, bool bAutoRefresh);
        enumErrorCodes ItemVolumePointCurveSetEx(Int32 nUniqueId, Int32 nIndex, enumVolumeCurves nCurveType,
            Int16 nLeftX, Int16 nLeftY, Int16 nRightX, Int16 nRightY, bool bAutoRefresh);
        /// <summary>
        /// The getter and setter list the six colors in the same order, so the values read here can
        /// be passed straight to ItemWaveColorsSet.
        /// </summary>
        enumErrorCodes ItemWaveColorsGet(Int32 nUniqueId, ref Color colorWaveLineCenter, ref Color colorWaveLinePeak,
            ref Color colorVolumePointsLine, ref Color colorVolumePoints, ref Color colorVolumePointsSelected, ref Color colorAmplitudeLine);
        enumErrorCodes ItemWaveColorsSet(Int32 nUniqueId, Color colorWaveLineCenter, Color colorWaveLinePeak,
            Color colorVolumePointsLine, Color colorVolumePoints, Color colorVolumePointsSelected, Color colorAmplitudeLine);
        /// <summary>
        /// Availability comes back only through the ref bool and the method returns void, so no
        /// status is available.
        /// </summary>
        void ClipboardDataAvailable(ref bool bDataAvailable);
        enumErrorCodes ItemSoundFileFromClipboardPaste(Int32 nTrack, Int32 nOffsetMs);
        enumErrorCodes ItemPositionLockStateGet(Int32 nUniqueId, ref bool bIsLocked);
        enumErrorCodes ItemPositionLockStateSet(Int32 nUniqueId, bool bLocked);
        enumErrorCodes ControlIconAdd(ref Int32 nUniqueId, IntPtr hIconStatus1, String strTextStatus1,
            IntPtr hIconStatus2, String strTextStatus2, Int32 nReserved);
        /// <summary>
        /// Each status buffer comes with its own length, so each array and its count must match.
        /// </summary>
        enumErrorCodes ControlIconAddFromMemory(ref Int32 nUniqueId, Byte[] pBufferStatus1, Int32 nBufferLenStatus1,
            String strTextStatus1, Byte[] pBufferStatus2, Int32 nBufferLenStatus2, String strTextStatus2, Int32 nReserved);
        enumErrorCodes ControlIconAddFromFile(ref Int32 nUniqueId, String strFileStatus1, String strTextStatus1,
            String strFileStatus2, String strTextStatus2, Int32 nReserved);
        enumErrorCodes ControlIconsAlignmentSet(bool bCenterHorizontally, bool bCenterVertically);
        /// <summary>
        /// The settings struct is passed by value here and in VerticalLineParamsSet but by ref in
        /// VerticalLineParamsGet; the new line's id comes back through nUniqueID.
        /// </summary>
        enumErrorCodes VerticalLineAdd(String strFriendlyName, String strDescription, Int32 nPositionInMs, WANALYZER_VERTICAL_LINE settings, ref Int32 nUniqueID);
        enumErrorCodes VerticalLineParamsSet(Int32 nUniqueID, WANALYZER_VERTICAL_LINE settings);
        enumErrorCodes VerticalLineParamsGet(Int32 nUniqueID, ref WANALYZER_VERTICAL_LINE settings);
        enumErrorCodes VerticalLineRemove(Int32 nUniqueID);
        enumErrorCodes VerticalLinePositionSet(Int32 nUniqueID, Int32 nPosInMs);
        enumErrorCodes VerticalLinePositionGet(Int32 nUniqueID, ref Int32 nPosInMs);
        enumErrorCodes VerticalLinesMouseMoveEnable(bool bEnable);
        /// <summary>
        /// VerticalLinesCountGet and VerticalLineUniqueIdGet let a caller walk the lines by index
        /// to get each id.
        /// </summary>
        enumErrorCodes VerticalLinesCountGet(ref Int32 nCount);
        enumErrorCodes VerticalLineUniqueIdGet(Int32 nIndex, ref Int32 nUniqueId);
        enumErrorCodes VerticalLinesShow(bool bShow);
        String VerticalLineDescriptionGet(Int32 nUniqueId);
        enumErrorCodes VerticalLineDescriptionSet(Int32 nUniqueId, String strDescription);
        String VerticalLineNameGet(Int32 nUniqueId);
        enumErrorCodes VerticalLineNameSet(Int32 nUniqueId, String strFriendlyName);
        enumErrorCodes ItemOffsetMove(Int32 nUniqueId, Int32 nOffsetMs);
        /// <summary>
        /// ItemSelectedGet returns the selected item's id through a ref, the reading side of
        /// ItemSelect.
        /// </summary>
        enumErrorCodes ItemSelectedGet(ref Int32 nUniqueId);
    }
}
