using System;
namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        public short TrackBoardMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djTrackBoardMove(nPlayer, dwX, dwY, dwWidth, dwHeight);
        }
        public short TrackBoardShow(short nPlayer, bool bShow)
        {
            return djTrackBoardShow(nPlayer, bShow);
        }
        public short TrackBoardDestroy(short nPlayer)
        {
            return djTrackBoardDestroy(nPlayer);
        }
        public short TrackBoardRefresh(short nPlayer)
        {
            return djTrackBoardRefresh(nPlayer);
        }
        public short TrackBoardFreeMemory(short nPlayer)
        {
            return djTrackBoardFreeMemory(nPlayer);
        }

        // Display
        public short TrackBoardGetDisplayRange(short nPlayer, ref int nStartPosInMs, ref int nEndPosInMs)
        {
            return djTrackBoardGetDisplayRange(nPlayer, ref nStartPosInMs, ref nEndPosInMs);
        }
        public short TrackBoardSetDisplayRange(short nPlayer, int nStartPosInMs, int nEndPosInMs)
        {
            return djTrackBoardSetDisplayRange(nPlayer, nStartPosInMs, nEndPosInMs);
        }
        public short TrackBoardGetPlayHeadPosition(short nPlayer, ref bool bPlayHeadAvailable, ref int nPosInMs)
        {
            return djTrackBoardGetPlayHeadPosition(nPlayer, ref bPlayHeadAvailable, ref nPosInMs);
        }
        public short TrackBoardSetPlayHeadPosition(short nPlayer, bool bPlayHeadAvailable, int nPosInMs)
        {
            return djTrackBoardSetPlayHeadPosition(nPlayer, bPlayHeadAvailable, nPosInMs);
        }
        public short TrackBoardGetDisplayWidth(short nPlayer, ref int nWidthInMs, ref int nWidthInPixels)
        {
            return djTrackBoardGetDisplayWidth(nPlayer, ref nWidthInMs, ref nWidthInPixels);
        }
        public short TrackBoardScroll(short nPlayer, bool bHorizontal, int nAmount)
        {
            return djTrackBoardScroll(nPlayer, bHorizontal, nAmount);
        }
        public short TrackBoardZoomToFullSound(short nPlayer)
        {
            return djTrackBoardZoomToFullSound(nPlayer);
        }
        public short TrackBoardZoom(short nPlayer, bool bHorizontal, short nZoomDirection)
        {
            return djTrackBoardZoom(nPlayer, bHorizontal, nZoomDirection);
        }
        public short TrackBoardSetCursors(short nPlayer, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            return djTrackBoardSetCursors(nPlayer, nCursorMode, hCursorResize, hCursorPan);
        }
        public short TrackBoardSetBackPictureFromFile(short nPlayer, String szPathname, short nMode)
        {
            return djTrackBoardSetBackPictureFromFile(nPlayer, szPathname, nMode);
        }
        public short TrackBoardSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap, short nMode)
        {
            return djTrackBoardSetBackPictureFromHandle(nPlayer, hBitmap, nMode);
        }
        public short TrackBoardSetVerticalZoomFactor(short nPlayer, short nZoomPercentage)
        {
            return djTrackBoardSetVerticalZoomFactor(nPlayer, nZoomPercentage);
        }
        public short TrackBoardMouseActionGet(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_2 pMouseActionDesc)
        {
            return djTrackBoardMouseActionGet(nPlayer, dwUniqueId, pMouseActionDesc);
        }
        public short TrackBoardGetRectangle(short nPlayer, short nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
        {
            return djTrackBoardGetRectangle(nPlayer, nIdRectangle, nFirstId, nSecondId, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }
        public short TrackBoardEnableVertLineMouseMove(short nPlayer, bool bEnable)
        {
            return djTrackBoardEnableVertLineMouseMove(nPlayer, bEnable);
        }
        public short TrackBoardSetPlayHeadLineWidth(short nPlayer, short nWidthInPixels)
        {
            return djTrackBoardSetPlayHeadLineWidth(nPlayer, nWidthInPixels);
        }

        // General settings
        public short TrackBoardGetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc)
        {
            return djTrackBoardGetGeneralSettings(nPlayer, ref pDesc);
        }
        public short TrackBoardSetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc)
        {
            return djTrackBoardSetGeneralSettings(nPlayer, ref pDesc);
        }

        // Scrollbars settings
        public short TrackBoardGetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc)
        {
            return djTrackBoardGetScrollbarsSettings(nPlayer, ref pDesc);
        }
        public short TrackBoardSetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc)
        {
            return djTrackBoardSetScrollbarsSettings(nPlayer, ref pDesc);
        }

        // Rulers settings
        public short TrackBoardGetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }
        public short TrackBoardSetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djTrackBoardSetRulersSettings(nPlayer, ref config, hFont);
        }

        // Wave settings
        public short TrackBoardGetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config)
        {
            return djTrackBoardGetWaveSettings(nPlayer, ref config);
        }
        public short TrackBoardSetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config)
        {
            return djTrackBoardSetWaveSettings(nPlayer, ref config);
        }

        // Items settings
        public short TrackBoardGetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardGetItemSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }
        public short TrackBoardSetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, int hFont)
        {
            return djTrackBoardSetItemSettings(nPlayer, ref config, hFont);
        }

        // Load/Save settings
        public short TrackBoardLoadSettings(short nPlayer, String szPathname)
        {
            return djTrackBoardLoadSettings(nPlayer, szPathname);
        }
        public short TrackBoardLoadSettingsFromBuffer(short nPlayer, byte[] pBuffer, int nBufferlen)
        {
            return djTrackBoardLoadSettingsFromBuffer(nPlayer, pBuffer, nBufferlen);
        }
        public short TrackBoardSaveSettings(short nPlayer, String szPathname)
        {
            return djTrackBoardSaveSettings(nPlayer, szPathname);
        }
        public short TrackBoardViewModeSet(short nPlayer, short nMode)
        {
            return djTrackBoardViewModeSet(nPlayer, nMode);
        }
        public short TrackBoardViewModeGet(short nPlayer, ref int nMode)
        {
            return djTrackBoardViewModeGet(nPlayer, ref nMode);
        }
        public short TrackBoardFormattedTimeSettings(short nPlayer, bool bShowHours, String strHourSeparator, String strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes)
        {
            return djTrackBoardFormattedTimeSettings(nPlayer, bShowHours, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }
        public short TrackBoardAutoZoomEnable(short nPlayer, bool bAutoVertZoom)
        {
            return djTrackBoardAutoZoomEnable(nPlayer, bAutoVertZoom);
        }
        public short TrackBoardSnapshotWindowSaveToFileW(short nPlayer, String szPathname, short nFormat, int nFormatParameter)
        {
            return djTrackBoardSnapshotWindowSaveToFileW(nPlayer, szPathname, nFormat, nFormatParameter);
        }
        public short TrackBoardMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle, ref short nTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex)
        {
            return djTrackBoardMouseActionRectangleGet(nPlayer, xPos, yPos, ref nRectangle, ref nTrack, ref nItemUniqueId, ref nItemVolumePointIndex);
        }
        public short TrackBoardMouseActionGet3(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc)
        {
            return djTrackBoardMouseActionGet3(nPlayer, dwUniqueId, MouseActionDesc);
        }
        public short TrackBoardEnableScrollbarsDuringPlayback(short nPlayer, bool bEnable)
        {
            return djTrackBoardEnableScrollbarsDuringPlayback(nPlayer, bEnable);
        }
        public short TrackBoardItemUniqueIdGet(short nPlayer, int nItem, ref int nUniqueId)
        {
            return djTrackBoardItemUniqueIdGet(nPlayer, nItem, ref nUniqueId);
        }
        public short TrackBoardItemRemove(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemRemove(nPlayer, nUniqueId);
        }
        public short TrackBoardItemsCountGet(short nPlayer, ref int nItems)
        {
            return djTrackBoardItemsCountGet(nPlayer, ref nItems);
        }
        public short TrackBoardItemTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djTrackBoardItemTypeGet(nPlayer, nUniqueId, ref nType);
        }
        public short TrackBoardItemFriendlyNameGet(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemFriendlyNameGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short TrackBoardItemFriendlyNameSet(short nPlayer, int nUniqueId, String strFriendlyName)
        {
            return djTrackBoardItemFriendlyNameSet(nPlayer, nUniqueId, strFriendlyName);
        }
        public short TrackBoardItemDurationGet(short nPlayer, int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs)
        {
            return djTrackBoardItemDurationGet(nPlayer, nUniqueId, ref nLoadedDurationMs, ref nOriginalDurationMs);
        }
        public short TrackBoardItemOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetMs)
        {
            return djTrackBoardItemOffsetGet(nPlayer, nUniqueId, ref nOffsetMs);
        }
        public short TrackBoardItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs)
        {
            return djTrackBoardItemOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }
        public short TrackBoardItemTrackGet(short nPlayer, int nUniqueId, ref short nTrack)
        {
            return djTrackBoardItemTrackGet(nPlayer, nUniqueId, ref nTrack);
        }
        public short TrackBoardItemTrackSet(short nPlayer, int nUniqueId, short nTrack)
        {
            return djTrackBoardItemTrackSet(nPlayer, nUniqueId, nTrack);
        }
        public short TrackBoardItemSoundFilePathnameGet(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemSoundFilePathnameGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short TrackBoardItemSoundFileTempPathGet(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemSoundFileTempPathGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short TrackBoardItemSoundFileLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
        {
            return djTrackBoardItemSoundFileLoadRangeGet(nPlayer, nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
        }
        public short TrackBoardItemSoundFileLoadRangeSet(short nPlayer, int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh)
        {
            return djTrackBoardItemSoundFileLoadRangeSet(nPlayer, nUniqueId, nStartPositionMs, nEndPositionMs, bAutoRefresh);
        }
        public short TrackBoardItemIndexGet(short nPlayer, int nUniqueId, ref int nIndex)
        {
            return djTrackBoardItemIndexGet(nPlayer, nUniqueId, ref nIndex);
        }
        public short TrackBoardItemSelect(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemSelect(nPlayer, nUniqueId);
        }
        public short TrackBoardItemSplit(short nPlayer, int nUniqueId, int nPositionMs)
        {
            return djTrackBoardItemSplit(nPlayer, nUniqueId, nPositionMs);
        }
        public short TrackBoardTrackAdd(short nPlayer, short nIndex)
        {
            return djTrackBoardTrackAdd(nPlayer, nIndex);
        }
        public short TrackBoardTrackRemove(short nPlayer, short nTrack)
        {
            return djTrackBoardTrackRemove(nPlayer, nTrack);
        }
        public short TrackBoardTracksCountGet(short nPlayer, ref short nTracks)
        {
            return djTrackBoardTracksCountGet(nPlayer, ref nTracks);
        }
        public short TrackBoardTrackDurationGet(short nPlayer, short nTrack, ref int nDurationMs)
        {
            return djTrackBoardTrackDurationGet(nPlayer, nTrack, ref nDurationMs);
        }
        public void TrackBoardRemoveInitialUnusedSpace(short nPlayer)
        {
            djTrackBoardRemoveInitialUnusedSpace(nPlayer);
        }
        public void TrackBoardRemoveFinalUnusedSpace(short nPlayer)
        {
            djTrackBoardRemoveFinalUnusedSpace(nPlayer);
        }
        public short TrackBoardItemVolumeFadingGet(short nPlayer, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
        {
            return djTrackBoardItemVolumeFadingGet(nPlayer, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }
        public short TrackBoardItemVolumeFadingSet(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumeFadingSet(nPlayer, nUniqueId, bFadeIn, nFadeMs, nCurveType, nDesignerUniqueId, bAutoRefresh);
        }
        public short TrackBoardItemVolumeFadingSetEx(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumeFadingSetEx(nPlayer, nUniqueId, bFadeIn, nFadeMs, nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
        }
        public short TrackBoardItemVolumeFadingRemove(short nPlayer, int nUniqueId, bool bFadeIn, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumeFadingRemove(nPlayer, nUniqueId, bFadeIn, bAutoRefresh);
        }
        public short TrackBoardItemAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude)
        {
            return djTrackBoardItemAmplitudeGet(nPlayer, nUniqueId, ref fAmplitude);
        }
        public short TrackBoardItemAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude, bool bAutoRefresh)
        {
            return djTrackBoardItemAmplitudeSet(nPlayer, nUniqueId, fAmplitude, bAutoRefresh);
        }
        public short TrackBoardAddFile(short nPlayer, String strFriendlyName, short nTrack, String szPathname, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddFile(nPlayer, strFriendlyName, nTrack, szPathname, nOffsetMs, nStartPosMs, nEndPosMs, ref nUniqueId, bFromThread);
        }
        public short TrackBoardAddFileRaw(short nPlayer, String strFriendlyName, short nTrack, String szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddFileRaw(nPlayer, strFriendlyName, nTrack, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, nOffsetMs, nStartPosMs, nEndPosMs, ref nUniqueId, bFromThread);
        }
        public short TrackBoardAddSpeechFromString(short nPlayer, String strFriendlyName, short nTrack, String szTextToSpeech, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddSpeechFromString(nPlayer, strFriendlyName, nTrack, szTextToSpeech, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, bFromThread);
        }
        public short TrackBoardAddSpeechFromFile(short nPlayer, String strFriendlyName, short nTrack, String szPathname, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddSpeechFromFile(nPlayer, strFriendlyName, nTrack, szPathname, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, bFromThread);
        }
        public short TrackBoardItemCompose(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemCompose(nPlayer, nUniqueId);
        }
        public short TrackBoardItemClone(short nPlayer, int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading)
        {
            return djTrackBoardItemClone(nPlayer, nUniqueId, nTotalClones, bSameVolumePoints, bSameAmplitude, bSameFading);
        }
        public short TrackBoardItemStretchDuration(short nPlayer, int nUniqueId, int nNewDurationMs)
        {
            return djTrackBoardItemStretchDuration(nPlayer, nUniqueId, nNewDurationMs);
        }
        public short TrackBoardItemVolumePointApply(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemVolumePointApply(nPlayer, nUniqueId);
        }
        public short TrackBoardItemVolumePointAdd(short nPlayer, int nUniqueId, int nPositionMs, float fAmplitude, String strFriendlyName, short nCurveType, int nCurveEditorUniqueId)
        {
            return djTrackBoardItemVolumePointAdd(nPlayer, nUniqueId, nPositionMs, fAmplitude, strFriendlyName, nCurveType, nCurveEditorUniqueId);
        }
        public short TrackBoardItemVolumePointRemove(short nPlayer, int nUniqueId, int nIndex)
        {
            return djTrackBoardItemVolumePointRemove(nPlayer, nUniqueId, nIndex);
        }
        public short TrackBoardItemVolumePointSelectedGet(short nPlayer, int nUniqueId, ref int nIndex)
        {
            return djTrackBoardItemVolumePointSelectedGet(nPlayer, nUniqueId, ref nIndex);
        }
        public short TrackBoardItemVolumePointCountGet(short nPlayer, int nUniqueId, ref int nCount)
        {
            return djTrackBoardItemVolumePointCountGet(nPlayer, nUniqueId, ref nCount);
        }
        public short TrackBoardItemVolumePointPositionGet(short nPlayer, int nUniqueId, int nIndex, ref int nPositionMs)
        {
            return djTrackBoardItemVolumePointPositionGet(nPlayer, nUniqueId, nIndex, ref nPositionMs);
        }
        public short TrackBoardItemVolumePointPositionSet(short nPlayer, int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointPositionSet(nPlayer, nUniqueId, nIndex, nPositionMs, bAutoRefresh);
        }
        public short TrackBoardItemVolumePointAmplitudeGet(short nPlayer, int nUniqueId, int nIndex, ref float fAmplitude)
        {
            return djTrackBoardItemVolumePointAmplitudeGet(nPlayer, nUniqueId, nIndex, ref fAmplitude);
        }
        public short TrackBoardItemVolumePointAmplitudeSet(short nPlayer, int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointAmplitudeSet(nPlayer, nUniqueId, nIndex, fAmplitude, bAutoRefresh);
        }
        public short TrackBoardItemVolumePointFriendlyNameGet(short nPlayer, int nUniqueId, int nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemVolumePointFriendlyNameGet(nPlayer, nUniqueId, nIndex, pBuffer, ref lenBuffer);
        }
        public short TrackBoardItemVolumePointFriendlyNameSet(short nPlayer, int nUniqueId, int nIndex, String strFriendlyName)
        {
            return djTrackBoardItemVolumePointFriendlyNameSet(nPlayer, nUniqueId, nIndex, strFriendlyName);
        }
        public short TrackBoardItemSpeechTextGetLength(short nPlayer, int nUniqueId, ref int nLength)
        {
            return djTrackBoardItemSpeechTextGetLength(nPlayer, nUniqueId, ref nLength);
        }
        public short TrackBoardItemSpeechTextGet(short nPlayer, int nUniqueId, ref bool bIsFile, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemSpeechTextGet(nPlayer, nUniqueId, ref bIsFile, pBuffer, ref lenBuffer);
        }
        public short TrackBoardItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice)
        {
            return djTrackBoardItemSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }
        public short TrackBoardItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice)
        {
            return djTrackBoardItemSpeechVoiceSet(nPlayer, nUniqueId, nVoice);
        }
        public short TrackBoardItemSpeechStringSet(short nPlayer, int nUniqueId, String strTextToSpeech)
        {
            return djTrackBoardItemSpeechStringSet(nPlayer, nUniqueId, strTextToSpeech);
        }
        public short TrackBoardItemSpeechFileSet(short nPlayer, int nUniqueId, String strPathname)
        {
            return djTrackBoardItemSpeechFileSet(nPlayer, nUniqueId, strPathname);
        }
        public short TrackBoardItemAttachToPrevious(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemAttachToPrevious(nPlayer, nUniqueId);
        }
        public short TrackBoardItemAttachToNext(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemAttachToNext(nPlayer, nUniqueId);
        }
        public short TrackBoardItemAttachAll(short nPlayer, short nTrack)
        {
            return djTrackBoardItemAttachAll(nPlayer, nTrack);
        }
        public short TrackBoardSessionLoad(short nPlayer, String szPathname)
        {
            return djTrackBoardSessionLoad(nPlayer, szPathname);
        }
        public short TrackBoardSessionSave(short nPlayer, String szPathname)
        {
            return djTrackBoardSessionSave(nPlayer, szPathname);
        }
        public short TrackBoardItemDurationIsStretched(short nPlayer, int nUniqueId, ref bool bIsStretched)
        {
            return djTrackBoardItemDurationIsStretched(nPlayer, nUniqueId, ref bIsStretched);
        }
        public short TrackBoardItemMuteGet(short nPlayer, bool bIsTrack, int nUniqueId, ref bool bMute)
        {
            return djTrackBoardItemMuteGet(nPlayer, bIsTrack, nUniqueId, ref bMute);
        }
        public short TrackBoardItemMuteSet(short nPlayer, bool bIsTrack, int nUniqueId, bool bMute)
        {
            return djTrackBoardItemMuteSet(nPlayer, bIsTrack, nUniqueId, bMute);
        }
        public short TrackBoardTrackLockGet(short nPlayer, short nTrack, ref bool bLock)
        {
            return djTrackBoardTrackLockGet(nPlayer, nTrack, ref bLock);
        }
        public short TrackBoardTrackLockSet(short nPlayer, short nTrack, bool bLock)
        {
            return djTrackBoardTrackLockSet(nPlayer, nTrack, bLock);
        }

        /* Speakers */
        public short TrackBoardSpeakersNumGet(short nPlayer, ref short nSpeakers)
        {
            return djTrackBoardSpeakersNumGet(nPlayer, ref nSpeakers);
        }
        public short TrackBoardSpeakersNumSet(short nPlayer, short nSpeakers)
        {
            return djTrackBoardSpeakersNumSet(nPlayer, nSpeakers);
        }
        public short TrackBoardItemSpeakerGet(short nPlayer, int nUniqueId, ref int nSpeaker)
        {
            return djTrackBoardItemSpeakerGet(nPlayer, nUniqueId, ref nSpeaker);
        }
        public short TrackBoardItemSpeakerSet(short nPlayer, int nUniqueId, int nSpeaker)
        {
            return djTrackBoardItemSpeakerSet(nPlayer, nUniqueId, nSpeaker);
        }
        // end Speakers

        public short TrackBoardItemLockedStateGet(short nPlayer, int nUniqueId, ref bool bLock)
        {
            return djTrackBoardItemLockedStateGet(nPlayer, nUniqueId, ref bLock);
        }
        public short TrackBoardItemLockedStateSet(short nPlayer, int nUniqueId, bool bLock)
        {
            return djTrackBoardItemLockedStateSet(nPlayer, nUniqueId, bLock);
        }
        public short TrackBoardItemVolumePointCurveGet(short nPlayer, int nUniqueId, int nIndex, ref int nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
        {
            return djTrackBoardItemVolumePointCurveGet(nPlayer, nUniqueId, nIndex, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }
        public short TrackBoardItemVolumePointCurveSet(short nPlayer, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointCurveSet(nPlayer, nUniqueId, nIndex, nCurveType, nDesignerUniqueId, bAutoRefresh);
        }
        public short TrackBoardItemVolumePointCurveSetEx(short nPlayer, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointCurveSetEx(nPlayer, nUniqueId, nIndex, nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
        }

        /* wave colors */
        public short TrackBoardItemGetWaveColors(short nPlayer, int nUniqueId, ref int colorWaveLineCenter, ref int colorWaveLinePeak, ref int colorVolumePointsLine, ref int colorVolumePoints, ref int colorVolumePointsSelected, ref int colorAmplitudeLine)
        {
            return djTrackBoardItemGetWaveColors(nPlayer, nUniqueId, ref colorWaveLineCenter, ref colorWaveLinePeak, ref colorVolumePointsLine, ref colorVolumePoints, ref colorVolumePointsSelected, ref colorAmplitudeLine);
        }
        public short TrackBoardItemSetWaveColors(short nPlayer, int nUniqueId, int colorWaveLineCenter, int colorWaveLinePeak, int colorVolumePointsLine, int colorVolumePoints, int colorVolumePointsSelected, int colorAmplitudeLine)
        {
            return djTrackBoardItemSetWaveColors(nPlayer, nUniqueId, colorWaveLineCenter, colorWaveLinePeak, colorVolumePointsLine, colorVolumePoints, colorVolumePointsSelected, colorAmplitudeLine);
        }
        /* wave colors end */

        public short TrackBoardPasteFromClipboard(short nPlayer, int nOffsetMs, short nTrack)
        {
            return djTrackBoardPasteFromClipboard(nPlayer, nOffsetMs, nTrack);
        }
        public void TrackBoardClipboardDataAvailable(ref bool bIsAvail)
        {
            djTrackBoardClipboardDataAvailable(ref bIsAvail);
        }

        public short TrackBoardItemPositionLockedStateGet(short nPlayer, int nUniqueId, ref bool bIsPositionLocked)
        {
            return djTrackBoardItemPositionLockedStateGet(nPlayer, nUniqueId, ref bIsPositionLocked);
        }
        public short TrackBoardItemPositionLockedStateSet(short nPlayer, int nUniqueId, bool bPositionLock)
        {
            return djTrackBoardItemPositionLockedStateSet(nPlayer, nUniqueId, bPositionLock);
        }

        public short TrackBoardControlIconsAlignSet(short nPlayer, bool bCenterHorz, bool bCenterVert)
        {
            return djTrackBoardControlIconsAlignSet(nPlayer, bCenterHorz, bCenterVert);
        }

        // Control icons
        public short TrackBoardAddControlIcon(short nPlayer, ref int nUniqueId, IntPtr hIcon1, String bstrText1, IntPtr hIcon2, String bstrText2, short nReserved)
        {
            return djTrackBoardAddControlIcon(nPlayer, ref nUniqueId, hIcon1, bstrText1, hIcon2, bstrText2, nReserved);
        }
        public short TrackBoardAddControlIconFromMemory(short nPlayer, ref int nUniqueId, byte[] pBuffer1, int nSize1, String bstrText1, byte[] pBuffer2, int nSize2, String bstrText2, short nReserved)
        {
            return djTrackBoardAddControlIconFromMemory(nPlayer, ref nUniqueId, pBuffer1, nSize1, bstrText1, pBuffer2, nSize2, bstrText2, nReserved);
        }
        public short TrackBoardAddControlIconFromFile(short nPlayer, ref int nUniqueId, String strFile1, String bstrText1, String strFile2, String bstrText2, short nReserved)
        {
            return djTrackBoardAddControlIconFromFile(nPlayer, ref nUniqueId, strFile1, bstrText1, strFile2, bstrText2, nReserved);
        }

        // Vertical lines
        public short TrackBoardVerticalLineAdd(short nPlayer, String strFriendlyName, String strDescription, int nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings, ref int nUniqueID)
        {
            return djTrackBoardVerticalLineAdd(nPlayer, strFriendlyName, strDescription, nPosInMs, ref pSettings, ref nUniqueID);
        }
        public short TrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djTrackBoardVerticalLineSetParams(nPlayer, nUniqueId, ref pSettings);
        }
        public short TrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djTrackBoardVerticalLineGetParams(nPlayer, nUniqueId, ref pSettings);
        }
        public short TrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs)
        {
            return djTrackBoardVerticalLinePositionGet(nPlayer, nUniqueId, ref nPositionMs);
        }
    }
}
