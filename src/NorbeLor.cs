using System;

namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        //------------------------------
        // WAVEFORM MODULE
        //------------------------------

        public short WaveformAnalyzerGraphicItemsMaskSet(short nPlayer, int nGraphicItemsMask)
        {
            return djWaveformAnalyzerGraphicItemsMaskSet(nPlayer, nGraphicItemsMask);
        }

        public short WaveformAnalyzerEnableGraphicItemsMouseMove(short nPlayer, int nGraphicItemsMask, bool bEnable)
        {
            return djWaveformAnalyzerEnableGraphicItemsMouseMove(nPlayer, nGraphicItemsMask, bEnable);
        }

        public short WaveformAnalyzerGraphicItemsCountGet(short nPlayer, short nType, ref short nCount)
        {
            return djWaveformAnalyzerGraphicItemsCountGet(nPlayer, nType, ref nCount);
        }

        public short WaveformAnalyzerGraphicItemUniqueIdGet(short nPlayer, short nType, short nIndex, ref short nUniqueId)
        {
            return djWaveformAnalyzerGraphicItemUniqueIdGet(nPlayer, nType, nIndex, ref nUniqueId);
        }

        public short WaveformAnalyzerGraphicItemsTypeShow(short nPlayer, short nType, bool bShow)
        {
            return djWaveformAnalyzerGraphicItemsTypeShow(nPlayer, nType, bShow);
        }

        public short WaveformAnalyzerGraphicItemsTypeRemove(short nPlayer, short nType)
        {
            return djWaveformAnalyzerGraphicItemsTypeRemove(nPlayer, nType);
        }

        public short WaveformScrollerGraphicItemsMaskSet(IntPtr hWndScroller, int nMask)
        {
            return djWaveformScrollerGraphicItemsMaskSet(hWndScroller, nMask);
        }

        public short WaveformAnalyzerGetGeneralSettings(short nPlayer, ref WANALYZER_GENERAL_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetGeneralSettings(nPlayer, ref config);
        }

        public short WaveformAnalyzerSetGeneralSettings(short nPlayer, ref WANALYZER_GENERAL_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetGeneralSettings(nPlayer, ref config);
        }

        public short WaveformAnalyzerGetScrollbarsSettings(short nPlayer, ref WANALYZER_SCROLLBARS_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetScrollbarsSettings(nPlayer, ref config);
        }

        public short WaveformAnalyzerSetScrollbarsSettings(short nPlayer, ref WANALYZER_SCROLLBARS_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetScrollbarsSettings(nPlayer, ref config);
        }

        public short WaveformAnalyzerGetRulersSettings(short nPlayer, ref WANALYZER_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djWaveformAnalyzerGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }

        public short WaveformAnalyzerSetRulersSettings(short nPlayer, ref WANALYZER_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djWaveformAnalyzerSetRulersSettings(nPlayer, ref config, hFont);
        }

        public short WaveformAnalyzerGetWaveSettings(short nPlayer, ref WANALYZER_WAVEFORM_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetWaveSettings(nPlayer, ref config);
        }

        public short WaveformAnalyzerSetWaveSettings(short nPlayer, ref WANALYZER_WAVEFORM_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetWaveSettings(nPlayer, ref config);
        }

        public short WaveformAnalyzerGraphicItemVerticalLineAddEx(short nPlayer, string strFriendlyName, string strDescription, int nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineAddEx(nPlayer, strFriendlyName, strDescription, nPosInMs, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(nPlayer, nUniqueId, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(nPlayer, nUniqueId, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemHorizontalLineAddEx(short nPlayer, string strFriendlyName, string strDescription, int nBeginPosition, int nEndPosition, ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineAddEx(nPlayer, strFriendlyName, strDescription, nBeginPosition, nEndPosition, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(nPlayer, nUniqueId, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(nPlayer, nUniqueId, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemWaveRangeAddEx(short nPlayer, string strFriendlyName, string strDescription, int nBeginPosition, int nEndPosition, ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeAddEx(nPlayer, strFriendlyName, strDescription, nBeginPosition, nEndPosition, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(nPlayer, nUniqueId, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(nPlayer, nUniqueId, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyPictureSet(short nPlayer, short nGraphicItemUniqueID, string szPathname, ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSet(nPlayer, nGraphicItemUniqueID, szPathname, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nPlayer, short nGraphicItemUniqueID, byte[] pBuffer, int lenBuffer, ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(nPlayer, nGraphicItemUniqueID, pBuffer, lenBuffer, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nPlayer, short nGraphicItemUniqueID, int hBitmap, ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(nPlayer, nGraphicItemUniqueID, hBitmap, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyPictureGet(short nPlayer, short nGraphicItemUniqueID, ref int hBitmap)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureGet(nPlayer, nGraphicItemUniqueID, ref hBitmap);
        }

        public short WaveformAnalyzerGraphicItemBuddyPictureSetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyPictureGetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureGetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyTextSet(short nPlayer, short nGraphicItemUniqueID, string strText, ref WANALYZER_BUDDY_TEXT_DLL pSettings, ref QUAVONIX_LOGFONT_DLL pLogfont, string strFacename)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextSet(nPlayer, nGraphicItemUniqueID, strText, ref pSettings, ref pLogfont, strFacename);
        }

        public short WaveformAnalyzerGraphicItemBuddyTextGet(short nPlayer, short nGraphicItemUniqueID, char[] pBufferText, ref int lenBufferText, ref QUAVONIX_LOGFONT_DLL pLogfont, char[] pBufferFacename, ref int lenBufferFacename)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextGet(nPlayer, nGraphicItemUniqueID, pBufferText, ref lenBufferText, ref pLogfont, pBufferFacename, ref lenBufferFacename);
        }

        public short WaveformAnalyzerGraphicItemBuddyTextSetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_TEXT_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextSetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }

        public short WaveformAnalyzerGraphicItemBuddyTextGetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_TEXT_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextGetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }

        public short WaveformAnalyzerLoadSettings(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerLoadSettings(nPlayer, szPathname);
        }

        public short WaveformAnalyzerSaveSettings(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerSaveSettings(nPlayer, szPathname);
        }

        public short WaveformScrollerSettingsGet(IntPtr hWndScroller, ref WSCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSettingsGet(hWndScroller, ref config);
        }

        public short WaveformScrollerSettingsSet(IntPtr hWndScroller, ref WSCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSettingsSet(hWndScroller, ref config);
        }

        public short WaveformAnalyzerGraphicItemsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
        }

        public short WaveformAnalyzerLoadSettingsFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerLoadSettingsFromBuffer(nPlayer, pBuffer, lenBuffer);
        }


        public short GetBassStream(short nPlayer, ref int hStream)
        {
            return djGetBassStream(nPlayer, ref hStream);
        }

        public short GetBassStreamRecorder(short nRecorder, bool bRecordingStream, ref int hStream)
        {
            return djGetBassStreamRecorder(nRecorder, bRecordingStream, ref hStream);
        }

        public short SilenceDetectionEnable(short nPlayer, bool bEnable)
        {
            return djSilenceDetectionEnable(nPlayer, bEnable);
        }

        public short SilenceDetectionParamsSet(short nPlayer, int nSilenceThreshold, int nSilenceMinLength)
        {
            return djSilenceDetectionParamsSet(nPlayer, nSilenceThreshold, nSilenceMinLength);
        }

        public short SilentEventGet(int nEventId, ref SILENT_EVENT_DESC_DLL pSilentEventDesc)
        {
            return djSilentEventGet(nEventId, ref pSilentEventDesc);
        }

        public short OutputDisconnectSyncEnable(short nOutput, bool bEnable)
        {
            return djOutputDisconnectSyncEnable(nOutput, bEnable);
        }

        public short AsioDeviceRecordParamsGet(short nDevice, ref bool bPerformMixOnStereoOut, ref short nMonoChanToStereoOutMode)
        {
            return djAsioDeviceRecordParamsGet(nDevice, ref bPerformMixOnStereoOut, ref nMonoChanToStereoOutMode);
        }

        public short AsioDeviceRecordParamsSet(short nDevice, bool bPerformMixOnStereoOut, short nMonoChanToStereoOutMode)
        {
            return djAsioDeviceRecordParamsSet(nDevice, bPerformMixOnStereoOut, nMonoChanToStereoOutMode);
        }

        public short InternetSettingsGet(short nSetting, ref int nSettingValue)
        {
            return djInternetSettingsGet(nSetting, ref nSettingValue);
        }

        public short InternetSettingsSet(short nSetting, int nSettingValue)
        {
            return djInternetSettingsSet(nSetting, nSettingValue);
        }

        public int MPXInvertChannels(short nPlayer, bool bInvertChannels)
        {
            return djMPXInvertChannels(nPlayer, bInvertChannels);
        }

        public int StreamQueueBufferedDataGet(short nPlayer, ref int nDataLength)
        {
            return djStreamQueueBufferedDataGet(nPlayer, ref nDataLength);
        }

        public short GetPlayerVolumeEx(short nPlayerIndex, ref float fValue, short nScaleType)
        {
            return djGetPlayerVolumeEx(nPlayerIndex, ref fValue, nScaleType);
        }

        public int GetInternalBuild()
        {
            return djGetInternalBuild();
        }

        public uint AnalyseFileSoundSilenceSync(string strPathname, int thresholdInitial, int thresholdFinal, ref int nInitialPos, ref int nFinalPos, ref int nDuration)
        {
            return djAnalyseFileSoundSilenceSync(strPathname, thresholdInitial, thresholdFinal, ref nInitialPos, ref nFinalPos, ref nDuration);
        }

        public void EnableDirectShowErrors(bool bEnable)
        {
            djEnableDirectShowErrors(bEnable);
        }

        public short MixerVolumeGet(short nMixerIndex, short nComponentType, ref int nValue)
        {
            return djMixerVolumeGet(nMixerIndex, nComponentType, ref nValue);
        }

        public short MixerVolumeSet(short nMixerIndex, short nComponentType, int nValue)
        {
            return djMixerVolumeSet(nMixerIndex, nComponentType, nValue);
        }

        public short MixerMuteGet(short nMixerIndex, short nComponentType, ref bool bMute)
        {
            return djMixerMuteGet(nMixerIndex, nComponentType, ref bMute);
        }

        public short MixerMuteSet(short nMixerIndex, short nComponentType, bool bMute)
        {
            return djMixerMuteSet(nMixerIndex, nComponentType, bMute);
        }

        public short RecorderStartParamFromQueue(short nRecorder, int nFrequencyDest, int nChannelsDest, string szOutputPathname, short nEncodeModeSrc, bool bIsBigEndianSrc, int nFrequencySrc, int nChannelsSrc)
        {
            return djRecorderStartParamFromQueue(nRecorder, nFrequencyDest, nChannelsDest, szOutputPathname, nEncodeModeSrc, bIsBigEndianSrc, nFrequencySrc, nChannelsSrc);
        }

        public short RecorderSendDataToQueue(short nRecorder, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderSendDataToQueue(nRecorder, pBuffer, lenBuffer);
        }

        public short RecorderSendDataToQueue(short nRecorder, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderSendDataToQueue(nRecorder, pBuffer, lenBuffer);
        }

        public short EditorAutoWaveAnalysisOnLoadEnable(short nEditor, bool bEnable)
        {
            return djEditorAutoWaveAnalysisOnLoadEnable(nEditor, bEnable);
        }

        public short EditorGetLoadingMode(short nEditor, ref int nMode)
        {
            return djEditorGetLoadingMode(nEditor, ref nMode);
        }

        public void InitWithoutOutputs(int hWndParent, int hWndCtrl)
        {
            djInitWithoutOutputs(hWndParent, hWndCtrl);
        }

        public int BassStreamAttachToPlayer(short nPlayer, int hStream, string szOriginalPathname)
        {
            return djBassStreamAttachToPlayer(nPlayer, hStream, szOriginalPathname);
        }

        public short BassPluginStreamCreateFunc(string szPluginPathname, string szFuncName, short nType)
        {
            return djBassPluginStreamCreateFunc(szPluginPathname, szFuncName, nType);
        }

        public int PlaySoundFromToMoveEnd(short nPlayer, int nTo)
        {
            return djPlaySoundFromToMoveEnd(nPlayer, nTo);
        }

        public short MidiStreamEventApply(short nPlayer, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
        {
            return djMidiStreamEventApply(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
        }

        public int MidiStreamEventsListItemAdd(short nPlayer, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djMidiStreamEventsListItemAdd(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        public short MidiStreamEventsListItemCountGet(short nPlayer, ref int nCount)
        {
            return djMidiStreamEventsListItemCountGet(nPlayer, ref nCount);
        }

        public short MidiStreamEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId)
        {
            return djMidiStreamEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        public short MidiStreamEventsListItemModify(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djMidiStreamEventsListItemModify(nPlayer, nUniqueId, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        public short MidiStreamEventsListItemGet(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
        {
            return djMidiStreamEventsListItemGet(nPlayer, nUniqueId, ref nMidiEventBass, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel);
        }

        public short MidiStreamEventsListItemRemove(short nPlayer, int nUniqueId)
        {
            return djMidiStreamEventsListItemRemove(nPlayer, nUniqueId);
        }

        public short MidiStreamEventsListApply(short nPlayer, bool bSendEventNotif)
        {
            return djMidiStreamEventsListApply(nPlayer, bSendEventNotif);
        }

        public short MidiStreamEventsRawApply(short nPlayer, char[] pBuffer, int lenBuffer, bool bSendEventNotif)
        {
            return djMidiStreamEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
        }

        public short MidiStreamEventsRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer, bool bSendEventNotif)
        {
            return djMidiStreamEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
        }

        public short MidiStreamEventDataGet(short nPlayer, int nEventUniqueId, ref int nMidiEventBass, ref int nEventParameter1, ref int nEventParameter2, ref short nEventDataChannel, ref double fPositionInMs)
        {
            return djMidiStreamEventDataGet(nPlayer, nEventUniqueId, ref nMidiEventBass, ref nEventParameter1, ref nEventParameter2, ref nEventDataChannel, ref fPositionInMs);
        }

        public short MidiStreamEventsEnableNotification(short nPlayer, int nMidiEventBass, bool bEnable)
        {
            return djMidiStreamEventsEnableNotification(nPlayer, nMidiEventBass, bEnable);
        }

        public short MidiStreamEventsEnum(short nPlayer, short nTrack, int nMidiEventBass, ref int nCount)
        {
            return djMidiStreamEventsEnum(nPlayer, nTrack, nMidiEventBass, ref nCount);
        }

        public short MidiStreamEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEventBass, ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, short nPositionUnit)
        {
            return djMidiStreamEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEventBass, ref nMidiParam1, ref nMidiParam2, ref fPosition, nPositionUnit);
        }

        public short MidiStreamEventsInRangeEnum(short nPlayer, short nTrack, int nMidiEventBass, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
        {
            return djMidiStreamEventsInRangeEnum(nPlayer, nTrack, nMidiEventBass, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
        }

        public short MidiStreamEventValueGet(short nPlayer, int nMidiEventBass, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue)
        {
            return djMidiStreamEventValueGet(nPlayer, nMidiEventBass, nKeyNoteValue, nMidiChannel, ref nCurrValue);
        }

        public short VSTInstrumentStreamEventApply(short nPlayer, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djVSTInstrumentStreamEventApply(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        public short RequestSoundLyricsSync(string strAuthor, string strTitle, char[] pBuffer, int lenBuffer)
        {
            return djRequestSoundLyricsSync(strAuthor, strTitle, pBuffer, lenBuffer);
        }

        public int CdRequestAlbumCoverSync(string szArtist, string szAlbumTitle, string szAmazonDeveloperCode, short nSize, char[] pBuffer, int lenBuffer)
        {
            return djCdRequestAlbumCoverSync(szArtist, szAlbumTitle, szAmazonDeveloperCode, nSize, pBuffer, lenBuffer);
        }

        public void DownloaderSetMode(bool bEnableParallelDownload)
        {
            djDownloaderSetMode(bEnableParallelDownload);
        }

        public void DownloaderInit(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            djDownloaderInit(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }

        public void DownloaderExit()
        {
            djDownloaderExit();
        }

        public void DownloaderSetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            djDownloaderSetTimeouts(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }

        public short DownloaderSessionStartToFile(int hWndTarget, string strAddress, string strUsername, string strPassword, short nMediaType, string strDestinationPath, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToFile(hWndTarget, strAddress, strUsername, strPassword, nMediaType, strDestinationPath, bDisableCache, ref nDllSessionUniqueId, ref nExceptionCause);
        }

        public short DownloaderSessionGetDataSize(int hWndTarget, string strAddress, string strUsername, string strPassword, ref int nDataSize, ref int nSdkError, byte[] pBuffer, ref int lenBuffer)
        {
            return djDownloaderSessionGetDataSize(hWndTarget, strAddress, strUsername, strPassword, ref nDataSize, ref nSdkError, pBuffer, ref lenBuffer);
        }

        public short DownloaderSessionStartToMemory(int hWndTarget, string strAddress, string strUsername, string strPassword, short nMediaType, char[] pDestinationBuffer, int nDestinationBufferSize, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToMemory(hWndTarget, strAddress, strUsername, strPassword, nMediaType, pDestinationBuffer, nDestinationBufferSize, bDisableCache, ref nDllSessionUniqueId, ref nExceptionCause);
        }

        public short DownloaderSessionStartToMemory(int hWndTarget, string strAddress, string strUsername, string strPassword, short nMediaType, IntPtr pDestinationBuffer, int nDestinationBufferSize, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToMemory(hWndTarget, strAddress, strUsername, strPassword, nMediaType, pDestinationBuffer, nDestinationBufferSize, bDisableCache, ref nDllSessionUniqueId, ref nExceptionCause);
        }

        public short DownloaderSessionStartToPlayer(short nPlayer, string strAddress, string strUsername, string strPassword, short nMediaType, string strDecryptionKey, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToPlayer(nPlayer, strAddress, strUsername, strPassword, nMediaType, strDecryptionKey, bDisableCache, ref nDllSessionUniqueId, ref nExceptionCause);
        }

        public short DownloaderSessionStop(int nSessionUniqueId)
        {
            return djDownloaderSessionStop(nSessionUniqueId);
        }

        public short MediaFileDecoderAdd(int hWndCtrl)
        {
            return djMediaFileDecoderAdd(hWndCtrl);
        }

        public short MediaFileDecoderRemove(short nMediaDecoder)
        {
            return djMediaFileDecoderRemove(nMediaDecoder);
        }

        public short MediaFileDecoderFileOpen(short nMediaDecoder, string strPathname)
        {
            return djMediaFileDecoderFileOpen(nMediaDecoder, strPathname);
        }

        public short MediaFileDecoderFileOpenRaw(short nMediaDecoder, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djMediaFileDecoderFileOpenRaw(nMediaDecoder, strPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        public short MediaFileDecoderFileOpenCancel(short nMediaDecoder)
        {
            return djMediaFileDecoderFileOpenCancel(nMediaDecoder);
        }

        public short MediaFileDecoderFileClose(short nMediaDecoder)
        {
            return djMediaFileDecoderFileClose(nMediaDecoder);
        }

        public short MediaFileDecoderFileLengthGet(short nMediaDecoder, ref long nLength)
        {
            return djMediaFileDecoderFileLengthGet(nMediaDecoder, ref nLength);
        }

        public short MediaFileDecoderFileDataGet(short nMediaDecoder, byte[] pBuffer, int lenBuffer, short nDataType, ref int nBytesRead)
        {
            return djMediaFileDecoderFileDataGet(nMediaDecoder, pBuffer, lenBuffer, nDataType, ref nBytesRead);
        }

        public short MediaFileDecoderFileDataGet(short nMediaDecoder, IntPtr pBuffer, int lenBuffer, short nDataType, ref int nBytesRead)
        {
            return djMediaFileDecoderFileDataGet(nMediaDecoder, pBuffer, lenBuffer, nDataType, ref nBytesRead);
        }

        public short MediaFileDecoderFileDurationGet(short nMediaDecoder, ref long nDurationInMs)
        {
            return djMediaFileDecoderFileDurationGet(nMediaDecoder, ref nDurationInMs);
        }

        public short MediaFileDecoderFilePositionGet(short nMediaDecoder, ref long nPosition, short nPositionUnit)
        {
            return djMediaFileDecoderFilePositionGet(nMediaDecoder, ref nPosition, nPositionUnit);
        }

        public short MediaFileDecoderFilePositionSet(short nMediaDecoder, long nPosition, short nPositionUnit)
        {
            return djMediaFileDecoderFilePositionSet(nMediaDecoder, nPosition, nPositionUnit);
        }

        public short MediaFileDecoderFileChunkLengthGet(short nMediaDecoder, long nStartPositionInMs, long nEndPositionInMs, ref long nLength)
        {
            return djMediaFileDecoderFileChunkLengthGet(nMediaDecoder, nStartPositionInMs, nEndPositionInMs, ref nLength);
        }

        public short MediaFileDecoderFileInfoGet(short nMediaDecoder, ref int nFrequency, ref int nChannels, ref int nEncodeMode)
        {
            return djMediaFileDecoderFileInfoGet(nMediaDecoder, ref nFrequency, ref nChannels, ref nEncodeMode);
        }

        public short VideoScreenshotTake(short nPlayer, int nID, string szPathname, short nFormat, int nFormatParameter)
        {
            return djVideoScreenshotTake(nPlayer, nID, szPathname, nFormat, nFormatParameter);
        }

        public short VideoMixerScreenshotTake(int nMixerUniqueId, string szPathname, short nFormat, int nFormatParameter)
        {
            return djVideoMixerScreenshotTake(nMixerUniqueId, szPathname, nFormat, nFormatParameter);
        }

        public void CdReadRetryNumberSet(short nRetries)
        {
            djCdReadRetryNumberSet(nRetries);
        }

        public void CdAutoSpeedSet(bool bAutoSpeed)
        {
            djCdAutoSpeedSet(bAutoSpeed);
        }

        public void CdReadMaxAllowedErrors(int nErrors)
        {
            djCdReadMaxAllowedErrors(nErrors);
        }

        public short CdSpeedSet(short nDrive, int nSpeed)
        {
            return djCdSpeedSet(nDrive, nSpeed);
        }

        public short CdSpeedGet(short nDrive, ref int nSpeed)
        {
            return djCdSpeedGet(nDrive, ref nSpeed);
        }

        public short CdMaxSpeedGet(short nDrive, ref int nMaxSpeed)
        {
            return djCdMaxSpeedGet(nDrive, ref nMaxSpeed);
        }

        public short CdReadOffsetSet(short nDrive, int nOffset)
        {
            return djCdReadOffsetSet(nDrive, nOffset);
        }

        public short CdRippingInfoGet(short nRecorder, ref short nTrack, ref int nDriveIndex, ref int nCdReadErrorPositionMs)
        {
            return djCdRippingInfoGet(nRecorder, ref nTrack, ref nDriveIndex, ref nCdReadErrorPositionMs);
        }

        public uint LoadEncryptedSoundFromMemory(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemory(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public uint LoadEncryptedSoundFromMemory(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemory(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public uint LoadEncryptedSoundFromMemoryForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemoryForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public uint LoadEncryptedSoundFromMemoryForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemoryForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

    }
}
