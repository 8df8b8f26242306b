using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    // use this class when running in 32 bits
    partial class DJx86 : djWrapper
    {
        public override short WaveformAnalyzerGraphicItemsMaskSet(short nPlayer, int nGraphicItemsMask)
        {
            return djWaveformAnalyzerGraphicItemsMaskSet(nPlayer, nGraphicItemsMask);
        }
        public override short WaveformAnalyzerEnableGraphicItemsMouseMove(short nPlayer,
                   int nGraphicItemsMask, [MarshalAs(UnmanagedType.Bool)]bool bEnable)
        {
            return djWaveformAnalyzerEnableGraphicItemsMouseMove(nPlayer, nGraphicItemsMask, bEnable);
        }
        public override short WaveformAnalyzerGraphicItemsCountGet(short nPlayer, short nType,
                                                    ref short nCount)
        {
            return djWaveformAnalyzerGraphicItemsCountGet(nPlayer, nType, ref nCount);
        }
        public override short WaveformAnalyzerGraphicItemUniqueIdGet(short nPlayer, short nType,
                           short nIndex, ref short nUniqueId)
        {
            return djWaveformAnalyzerGraphicItemUniqueIdGet(nPlayer, nType, nIndex, ref nUniqueId);
        }
        public override short WaveformAnalyzerGraphicItemsTypeShow(short nPlayer, short nType,
                                         [MarshalAs(UnmanagedType.Bool)]bool bShow)
        {
            return djWaveformAnalyzerGraphicItemsTypeShow(nPlayer, nType, bShow);
        }
        public override short WaveformAnalyzerGraphicItemsTypeRemove(short nPlayer, short nType)
        {
            return djWaveformAnalyzerGraphicItemsTypeRemove(nPlayer, nType);
        }
        public override short WaveformScrollerGraphicItemsMaskSet(IntPtr hWndScroller, int nMask)
        {
            return djWaveformScrollerGraphicItemsMaskSet(hWndScroller, nMask);
        }
        public override short WaveformAnalyzerGetGeneralSettings(short nPlayer,
                   ref WANALYZER_GENERAL_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetGeneralSettings(nPlayer, ref config);
        }
        public override short WaveformAnalyzerSetGeneralSettings(short nPlayer,
                       ref WANALYZER_GENERAL_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetGeneralSettings(nPlayer, ref config);
        }
        public override short WaveformAnalyzerGetScrollbarsSettings(short nPlayer,
                        ref WANALYZER_SCROLLBARS_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetScrollbarsSettings(nPlayer, ref config);
        }
        public override short WaveformAnalyzerSetScrollbarsSettings(short nPlayer,
                       ref WANALYZER_SCROLLBARS_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetScrollbarsSettings(nPlayer, ref config);
        }
        public override short WaveformAnalyzerGetRulersSettings(short nPlayer,
                   ref WANALYZER_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, 
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBuffer, 
                   ref int lenBuffer)
        {
            return djWaveformAnalyzerGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }
        public override short WaveformAnalyzerSetRulersSettings(short nPlayer,
                         ref WANALYZER_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djWaveformAnalyzerSetRulersSettings(nPlayer, ref config, hFont);
        }
        public override short WaveformAnalyzerGetWaveSettings(short nPlayer,
                       ref WANALYZER_WAVEFORM_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetWaveSettings(nPlayer, ref config);
        }
        public override short WaveformAnalyzerSetWaveSettings(short nPlayer,
                          ref WANALYZER_WAVEFORM_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetWaveSettings(nPlayer, ref config);
        }

        public override short WaveformAnalyzerGraphicItemVerticalLineAddEx(short nPlayer,
                   String strFriendlyName,
                   String strDescription,
                   int nPosInMs,
                   ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineAddEx(nPlayer,
                   strFriendlyName, strDescription, nPosInMs, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemHorizontalLineAddEx(short nPlayer,
                       String strFriendlyName,
                       String strDescription,
                       int nBeginPosition,
                       int nEndPosition,
                       ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineAddEx(nPlayer,
                   strFriendlyName, strDescription, nBeginPosition, nEndPosition, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemWaveRangeAddEx(short nPlayer,
                       String strFriendlyName,
                       String strDescription,
                       int nBeginPosition,
                       int nEndPosition,
                       ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeAddEx(nPlayer,
                   strFriendlyName, strDescription, nBeginPosition, nEndPosition, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nPlayer,
                           short nUniqueId,
                           ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nPlayer,
                               short nUniqueId,
                               ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyPictureSet(short nPlayer,
                  short nGraphicItemUniqueID,
                  string szPathname,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSet(nPlayer,
                   nGraphicItemUniqueID, szPathname, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nPlayer, short nGraphicItemUniqueID,
                  [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)] 
                   byte[] pBuffer,
                  int lenBuffer,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(nPlayer,
                   nGraphicItemUniqueID, pBuffer, lenBuffer, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nPlayer, short nGraphicItemUniqueID,
                  int hBitmap,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(nPlayer,
                   nGraphicItemUniqueID, hBitmap, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyPictureGet(short nPlayer, short nGraphicItemUniqueID,
                                           ref int hBitmap)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureGet(nPlayer, nGraphicItemUniqueID, ref hBitmap);
        }
        public override short WaveformAnalyzerGraphicItemBuddyPictureSetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyPictureGetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureGetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyTextSet(short nPlayer, short nGraphicItemUniqueID,
                  string strText,
                  ref WANALYZER_BUDDY_TEXT_DLL pSettings,
                  ref QUAVONIX_LOGFONT_DLL pLogfont,
                  string strFacename)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextSet(nPlayer, nGraphicItemUniqueID, strText,
                                                             ref pSettings, ref pLogfont, strFacename);
        }
        public override short WaveformAnalyzerGraphicItemBuddyTextGet(short nPlayer, short nGraphicItemUniqueID,
                 [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBufferText,
                 ref int lenBufferText,
                  ref QUAVONIX_LOGFONT_DLL pLogfont,
                 [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBufferFacename,
                 ref int lenBufferFacename)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextGet(nPlayer, nGraphicItemUniqueID, pBufferText, 
                                              ref lenBufferText, ref pLogfont, pBufferFacename, ref lenBufferFacename);
        }
        public override short WaveformAnalyzerGraphicItemBuddyTextSetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_TEXT_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextSetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        public override short WaveformAnalyzerGraphicItemBuddyTextGetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_TEXT_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextGetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        public override short WaveformAnalyzerLoadSettings(short nPlayer, String szPathname)
        {
            return djWaveformAnalyzerLoadSettings(nPlayer, szPathname);
        }

        public override short WaveformAnalyzerSaveSettings(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerSaveSettings(nPlayer, szPathname);
        }
        public override short WaveformScrollerSettingsGet(IntPtr hWndScroller,
                                    ref WSCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSettingsGet(hWndScroller, ref config);
        }
        public override short WaveformScrollerSettingsSet(IntPtr hWndScroller,
                                      ref WSCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSettingsSet(hWndScroller, ref config);
        }

        public override short WaveformAnalyzerGraphicItemsLoadFromBuffer(short nPlayer, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]byte[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
        }

        public override short WaveformAnalyzerLoadSettingsFromBuffer(short nPlayer, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]byte[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerLoadSettingsFromBuffer(nPlayer, pBuffer, lenBuffer);
        }
        public override short GetBassStream(short nPlayer, ref int hStream)
        {
            return djGetBassStream(nPlayer, ref hStream);
        }
        public override short GetBassStreamRecorder(short nRecorder, 
                [MarshalAs(UnmanagedType.Bool)] bool bRecordingStream, ref int hStream)
        {
            return djGetBassStreamRecorder(nRecorder, bRecordingStream, ref hStream);
        }

        public override short SilenceDetectionEnable(short nPlayer,
                [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djSilenceDetectionEnable(nPlayer, bEnable);
        }
        public override short SilenceDetectionParamsSet(short nPlayer, int nSilenceThreshold, int nSilenceMinLength)
        {
            return djSilenceDetectionParamsSet(nPlayer, nSilenceThreshold, nSilenceMinLength);
        }
        public override short SilentEventGet(int nEventId, ref SILENT_EVENT_DESC_DLL pSilentEventDesc)
        {
            return djSilentEventGet(nEventId, ref pSilentEventDesc);
        }

        public override short OutputDisconnectSyncEnable(short nOutput,
               [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djOutputDisconnectSyncEnable(nOutput, bEnable);
        }

        public override short AsioDeviceRecordParamsGet(short nDevice,
                           [MarshalAs(UnmanagedType.Bool)] ref bool bPerformMixOnStereoOut,
                           ref short nMonoChanToStereoOutMode)
        {
            return djAsioDeviceRecordParamsGet(nDevice, ref bPerformMixOnStereoOut, ref nMonoChanToStereoOutMode);
        }

        public override short AsioDeviceRecordParamsSet(short nDevice,
                   [MarshalAs(UnmanagedType.Bool)] bool bPerformMixOnStereoOut,
                   short nMonoChanToStereoOutMode)
        {
            return djAsioDeviceRecordParamsSet(nDevice, bPerformMixOnStereoOut, nMonoChanToStereoOutMode);
        }

        public override short InternetSettingsGet(short nSetting, ref int nSettingValue)
        {
            return djInternetSettingsGet(nSetting, ref nSettingValue);
        }

        public override short InternetSettingsSet(short nSetting, int nSettingValue)
        {
            return djInternetSettingsSet(nSetting, nSettingValue);
        }

        public override int MPXInvertChannels(short nPlayer, 
                   [MarshalAs(UnmanagedType.Bool)] bool bInvertChannels)
        {
            return djMPXInvertChannels(nPlayer, bInvertChannels);
        }


        public override int StreamQueueBufferedDataGet(short nPlayer, ref int nDataLength)
        {
            return djStreamQueueBufferedDataGet(nPlayer, ref nDataLength);
        }
        public override short GetPlayerVolumeEx(short nPlayerIndex, 
                         ref float fValue, 
                         short nScaleType)
        {
            return djGetPlayerVolumeEx(nPlayerIndex, ref fValue, nScaleType);
        }

        public override int GetInternalBuild()
        {
            return djGetInternalBuild();
        }
        public override uint AnalyseFileSoundSilenceSync(String strPathname,
                        int thresholdInitial, int thresholdFinal,
                        ref int nInitialPos, ref int nFinalPos, ref int nDuration)
        {
            return djAnalyseFileSoundSilenceSync(strPathname, 
                   thresholdInitial, thresholdFinal, ref nInitialPos, ref nFinalPos, ref nDuration);
        }
        public override void EnableDirectShowErrors([MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            djEnableDirectShowErrors(bEnable);
        }
        public override short MixerVolumeGet(short nMixerIndex, short nComponentType, ref int nValue)
        {
            return djMixerVolumeGet(nMixerIndex, nComponentType, ref nValue);
        }
        public override short MixerVolumeSet(short nMixerIndex, short nComponentType, int nValue)
        {
            return djMixerVolumeSet(nMixerIndex, nComponentType, nValue);
        }
        public override short MixerMuteGet(short nMixerIndex, short nComponentType, 
                  [MarshalAs(UnmanagedType.Bool)] ref bool bMute)
        {
            return djMixerMuteGet(nMixerIndex, nComponentType, ref bMute);
        }
        public override short MixerMuteSet(short nMixerIndex, short nComponentType, 
                                           [MarshalAs(UnmanagedType.Bool)] bool bMute)
        {
            return djMixerMuteSet(nMixerIndex, nComponentType, bMute);
        }

        public override short RecorderStartParamFromQueue(short nRecorder, 
                               int nFrequencyDest, int nChannelsDest,
                               String szOutputPathname,
                               short nEncodeModeSrc,
                               [MarshalAs(UnmanagedType.Bool)] bool bIsBigEndianSrc, 
                               int nFrequencySrc, int nChannelsSrc)
        {
            return djRecorderStartParamFromQueue(nRecorder, nFrequencyDest, nChannelsDest, szOutputPathname,
                 nEncodeModeSrc, bIsBigEndianSrc, nFrequencySrc, nChannelsSrc);
        }
        public override short RecorderSendDataToQueue(short nRecorder, [MarshalAs(UnmanagedType.LPArray)] byte[] pBuffer, 
                                                      int lenBuffer)
        {
            return djRecorderSendDataToQueue(nRecorder, pBuffer, lenBuffer);
        }
        public override short RecorderSendDataToQueue(short nRecorder, IntPtr pBuffer,
                                                      int lenBuffer)
        {
            return djRecorderSendDataToQueue(nRecorder, pBuffer, lenBuffer);
        }
        public override short EditorAutoWaveAnalysisOnLoadEnable(short nEditor,
                    [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djEditorAutoWaveAnalysisOnLoadEnable(nEditor, bEnable);
        }
        public override short EditorGetLoadingMode(short nEditor, ref int nMode)
        {
            return djEditorGetLoadingMode(nEditor, ref nMode);
        }

        public override void InitWithoutOutputs(int hWndParent, int hWndCtrl)
        {
            djInitWithoutOutputs(hWndParent, hWndCtrl);
        }
        public override int BassStreamAttachToPlayer(short nPlayer, 
                          int hStream, String szOriginalPathname)
        {
            return djBassStreamAttachToPlayer(nPlayer, hStream, szOriginalPathname);
        }

        public override short BassPluginStreamCreateFunc(String szPluginPathname, String szFuncName, short nType)
        {
            return djBassPluginStreamCreateFunc(szPluginPathname, szFuncName, nType);
        }

        public override int PlaySoundFromToMoveEnd(short nPlayer, int nTo)
        {
            return djPlaySoundFromToMoveEnd(nPlayer, nTo);
        }
        public override short MidiStreamEventApply(short nPlayer, int nMidiEventBass,
                                                   int nMidiParam1, int nMidiParam2, short nMidiChannel,
                                                   [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventApply(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, 
                                          nMidiChannel, bSendEventNotif);
        }
        public override int MidiStreamEventsListItemAdd(short nPlayer, int nMidiEventBass,
                                                        int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djMidiStreamEventsListItemAdd(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        public override short MidiStreamEventsListItemCountGet(short nPlayer, ref int nCount)
        {
            return djMidiStreamEventsListItemCountGet(nPlayer, ref nCount);
        }

        public override short MidiStreamEventsListItemUniqueIdGet(short nPlayer, int nIndex,
                                                                  ref int nUniqueId)
        {
            return djMidiStreamEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        public override short MidiStreamEventsListItemModify(short nPlayer, int nUniqueId,
                                                             int nMidiEventBass,
                                                       int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djMidiStreamEventsListItemModify(nPlayer, nUniqueId, 
                                                    nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        public override short MidiStreamEventsListItemGet(short nPlayer, int nUniqueId,
                                                   ref int nMidiEventBass,
                                                            ref int nMidiParam1, ref int nMidiParam2,
                                                            ref short nMidiChannel)
        {
            return djMidiStreamEventsListItemGet(nPlayer, nUniqueId, 
                                                 ref nMidiEventBass, ref nMidiParam1, ref nMidiParam2,
                                                 ref nMidiChannel);
        }
        public override short MidiStreamEventsListItemRemove(short nPlayer, int nUniqueId)
        {
            return djMidiStreamEventsListItemRemove(nPlayer, nUniqueId);
        }

        public override short MidiStreamEventsListApply(short nPlayer,
                [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventsListApply(nPlayer, bSendEventNotif);
        }
        public override short MidiStreamEventsRawApply(short nPlayer, 
                    [MarshalAs(UnmanagedType.LPArray)] Char[] pBuffer, int lenBuffer,
                     [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
        }

        public override short MidiStreamEventsRawApply(short nPlayer,
                    IntPtr pBuffer, int lenBuffer,
                    [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
        }

        public override short MidiStreamEventDataGet(short nPlayer,
                   int nEventUniqueId,
                   ref int    nMidiEventBass,
                   ref int    nEventParameter1,
                   ref int    nEventParameter2,
                   ref short  nEventDataChannel,
                   ref double fPositionInMs) 
        {
            return djMidiStreamEventDataGet(nPlayer, nEventUniqueId, ref nMidiEventBass,
                   ref nEventParameter1, ref nEventParameter2, ref nEventDataChannel, ref fPositionInMs);
        }

        public override short MidiStreamEventsEnableNotification(short nPlayer, int nMidiEventBass,
                [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djMidiStreamEventsEnableNotification(nPlayer, nMidiEventBass, bEnable);
        }

        public override short MidiStreamEventsEnum(short nPlayer, short nTrack, int nMidiEventBass, ref int nCount)
        {
            return djMidiStreamEventsEnum(nPlayer, nTrack, nMidiEventBass, ref nCount);
        }
        public override short MidiStreamEventsEnumItemGet(short nPlayer,
                   int nEventIndex, ref int nMidiChannel, ref int nMidiEventBass, 
                   ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, short nPositionUnit)
        {
            return djMidiStreamEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEventBass,
                    ref nMidiParam1, ref nMidiParam2, ref fPosition, nPositionUnit);
        }
        public override short MidiStreamEventsInRangeEnum(short nPlayer,
                   short nTrack, int nMidiEventBass, double fStartPosition, double fEndPosition,
                   short nPositionUnit, ref int nCount)
        {
            return djMidiStreamEventsInRangeEnum(nPlayer, nTrack, nMidiEventBass, 
                   fStartPosition, fEndPosition, nPositionUnit, ref nCount);
        }
        public override short MidiStreamEventValueGet(short nPlayer, int nMidiEventBass, short nKeyNoteValue,
                    short nMidiChannel, ref int nCurrValue)
        {
            return djMidiStreamEventValueGet(nPlayer, nMidiEventBass, nKeyNoteValue, nMidiChannel, ref nCurrValue);
        }

        public override short VSTInstrumentStreamEventApply(short nPlayer, int nMidiEventBass, int nMidiParam1,
               int nMidiParam2, short nMidiChannel)
        {
            return djVSTInstrumentStreamEventApply(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        public override short RequestSoundLyricsSync(string strAuthor, string strTitle, 
             [MarshalAs (UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBuffer, int lenBuffer)
        {
            return djRequestSoundLyricsSync(strAuthor, strTitle, pBuffer, lenBuffer);
        }

        public override int CdRequestAlbumCoverSync([MarshalAs(UnmanagedType.LPStr)]string szArtist,
                   [MarshalAs(UnmanagedType.LPStr)]string szAlbumTitle,
                   [MarshalAs(UnmanagedType.LPStr)]string szAmazonDeveloperCode, 
                   short nSize,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBuffer, 
                   int lenBuffer)
        {
            return djCdRequestAlbumCoverSync(szArtist, szAlbumTitle, szAmazonDeveloperCode, 
                                             nSize, pBuffer, lenBuffer);
        }
        public override void DownloaderSetMode([MarshalAs(UnmanagedType.Bool)] bool bEnableParallelDownload)
        {
            djDownloaderSetMode(bEnableParallelDownload);
        }
        public override void DownloaderInit(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            djDownloaderInit(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }
        public override void DownloaderExit()
        {
            djDownloaderExit();
        }
        public override void DownloaderSetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            djDownloaderSetTimeouts(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }
        public override short DownloaderSessionStartToFile(int hWndTarget, string strAddress,
                           string strUsername, string strPassword, 
                           short nMediaType, string strDestinationPath, 
                           [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                           ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToFile(hWndTarget, strAddress, strUsername, strPassword,
                                                  nMediaType, strDestinationPath, bDisableCache, 
                                                  ref nDllSessionUniqueId, ref nExceptionCause);
        }
        public override short DownloaderSessionGetDataSize(int hWndTarget, string strAddress,
                          string strUsername, string strPassword,
                          ref int nDataSize, ref int nSdkError,
                          [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)] byte[] pBuffer, 
                          ref int lenBuffer)
        {
            return djDownloaderSessionGetDataSize(hWndTarget, strAddress, strUsername, strPassword,
                                                  ref nDataSize, ref nSdkError, pBuffer, ref lenBuffer);
        }
        public override short DownloaderSessionStartToMemory(int hWndTarget, string strAddress,
                        String strUsername, String strPassword,
                        short nMediaType,
                        [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]
                        char[] pDestinationBuffer, 
                        int nDestinationBufferSize,
                        [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                        ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToMemory(hWndTarget, strAddress, strUsername, strPassword,
                              nMediaType, pDestinationBuffer,  nDestinationBufferSize, bDisableCache, 
                              ref nDllSessionUniqueId, ref nExceptionCause);
        }
        public override short DownloaderSessionStartToMemory(int hWndTarget, string strAddress,
                String strUsername, String strPassword,
                short nMediaType,
                IntPtr pDestinationBuffer,
                int nDestinationBufferSize,
                [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToMemory(hWndTarget, strAddress, strUsername, strPassword,
                              nMediaType, pDestinationBuffer, nDestinationBufferSize, bDisableCache,
                              ref nDllSessionUniqueId, ref nExceptionCause);
        }
        public override short DownloaderSessionStartToPlayer(short nPlayer, 
                  String strAddress, String strUsername, String strPassword,
                  short nMediaType,
                  String strDecryptionKey,
                  [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                  ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToPlayer(nPlayer, strAddress, strUsername, strPassword,
                               nMediaType, strDecryptionKey, bDisableCache, 
                               ref nDllSessionUniqueId, ref nExceptionCause);
        }

        public override short DownloaderSessionStop(int nSessionUniqueId)
        {
            return djDownloaderSessionStop(nSessionUniqueId);
        }
        public override short MediaFileDecoderAdd(int hWndCtrl)
        {
            return djMediaFileDecoderAdd(hWndCtrl);
        }
        public override short MediaFileDecoderRemove(short nMediaDecoder)
        {
            return djMediaFileDecoderRemove(nMediaDecoder);
        }
        public override short MediaFileDecoderFileOpen(short nMediaDecoder, String strPathname)
        {
            return djMediaFileDecoderFileOpen(nMediaDecoder, strPathname);
        }
        public override short MediaFileDecoderFileOpenRaw(short nMediaDecoder, String strPathname,
                short nEncodeMode,
                [MarshalAs(UnmanagedType.Bool)] bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djMediaFileDecoderFileOpenRaw(nMediaDecoder, strPathname, nEncodeMode, 
                                                 bIsBigEndian, nFrequency, nChannels);
        }
        public override short MediaFileDecoderFileOpenCancel(short nMediaDecoder)
        {
            return djMediaFileDecoderFileOpenCancel(nMediaDecoder);
        }
        public override short MediaFileDecoderFileClose(short nMediaDecoder)
        {
            return djMediaFileDecoderFileClose(nMediaDecoder);
        }
        public override short MediaFileDecoderFileLengthGet(short nMediaDecoder, ref long nLength)
        {
            return djMediaFileDecoderFileLengthGet(nMediaDecoder, ref nLength);
        }
        public override short MediaFileDecoderFileDataGet(short nMediaDecoder, 
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)] byte[] pBuffer,
                   int lenBuffer, short nDataType, ref int nBytesRead)
        {
            return djMediaFileDecoderFileDataGet(nMediaDecoder, pBuffer, lenBuffer, nDataType, ref nBytesRead);
        }
        public override short MediaFileDecoderFileDataGet(short nMediaDecoder,
                   IntPtr pBuffer, int lenBuffer, short nDataType, ref int nBytesRead)
        {
            return djMediaFileDecoderFileDataGet(nMediaDecoder, pBuffer, lenBuffer, nDataType, ref nBytesRead);
        }
        public override short MediaFileDecoderFileDurationGet(short nMediaDecoder, ref long nDurationInMs)
        {
            return djMediaFileDecoderFileDurationGet(nMediaDecoder, ref nDurationInMs);
        }
        public override short MediaFileDecoderFilePositionGet(short nMediaDecoder,
                              ref long nPosition, short nPositionUnit)
        {
            return djMediaFileDecoderFilePositionGet(nMediaDecoder, ref nPosition, nPositionUnit);
        }
        public override short MediaFileDecoderFilePositionSet(short nMediaDecoder,
                               long nPosition, short nPositionUnit)
        {
            return djMediaFileDecoderFilePositionSet(nMediaDecoder, nPosition, nPositionUnit);
        }
        public override short MediaFileDecoderFileChunkLengthGet(short nMediaDecoder, 
                      long nStartPositionInMs, long nEndPositionInMs, ref long nLength)
        {
            return djMediaFileDecoderFileChunkLengthGet(nMediaDecoder, nStartPositionInMs, nEndPositionInMs, 
                                                        ref nLength);
        }
        public override short MediaFileDecoderFileInfoGet(short nMediaDecoder,
                      ref int nFrequency, ref int nChannels, ref int nEncodeMode)
        {
            return djMediaFileDecoderFileInfoGet(nMediaDecoder, ref nFrequency, ref nChannels, ref nEncodeMode);
        }
        public override short VideoScreenshotTake(short nPlayer, int nID,
                  [MarshalAs(UnmanagedType.LPStr)] string szPathname,
                  short nFormat, int nFormatParameter)
        {
            return djVideoScreenshotTake(nPlayer, nID, szPathname, nFormat, nFormatParameter);
        }

        public override short VideoMixerScreenshotTake(int nMixerUniqueId,
                  [MarshalAs(UnmanagedType.LPStr)] string szPathname,
                  short nFormat, int nFormatParameter)
        {
            return djVideoMixerScreenshotTake(nMixerUniqueId, szPathname, nFormat, nFormatParameter);
        }


        public override void CdReadRetryNumberSet(short nRetries)
        {
            djCdReadRetryNumberSet(nRetries);
        }
        public override void CdAutoSpeedSet([MarshalAs(UnmanagedType.Bool)] bool bAutoSpeed)
        {
            djCdAutoSpeedSet(bAutoSpeed);
        }
        public override void CdReadMaxAllowedErrors(int nErrors)
        {
            djCdReadMaxAllowedErrors(nErrors);
        }
        public override short CdSpeedSet(short nDrive, int nSpeed)
        {
            return djCdSpeedSet(nDrive, nSpeed);
        }
        public override short CdSpeedGet(short nDrive, ref int nSpeed)
        {
            return djCdSpeedGet(nDrive, ref nSpeed);
        }
        public override short CdMaxSpeedGet(short nDrive, ref int nMaxSpeed)
        {
            return djCdMaxSpeedGet(nDrive, ref nMaxSpeed);
        }
        public override short CdReadOffsetSet(short nDrive, int nOffset)
        {
            return djCdReadOffsetSet(nDrive, nOffset);
        }
        public override short CdRippingInfoGet(short nRecorder, ref short nTrack, 
                 ref int nDriveIndex, ref int nCdReadErrorPositionMs)
        {
            return djCdRippingInfoGet(nRecorder, ref nTrack, ref nDriveIndex, ref nCdReadErrorPositionMs);
        }

        public override uint LoadEncryptedSoundFromMemory(short nPlayer,
                            [MarshalAs(UnmanagedType.LPArray)] Byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemory(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public override uint LoadEncryptedSoundFromMemory(short nPlayer,
                            IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemory(nPlayer, pBuffer, lenBuffer, strPassword);
        }
        public override uint LoadEncryptedSoundFromMemoryForMixing(short nPlayer,
                            [MarshalAs(UnmanagedType.LPArray)] Byte[] pBuffer, int lenBuffer,
                            string strPassword)
        {
            return djLoadEncryptedSoundFromMemoryForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }
        public override uint LoadEncryptedSoundFromMemoryForMixing(short nPlayer,
                            IntPtr pBuffer, int lenBuffer,
                            string strPassword)
        {
            return djLoadEncryptedSoundFromMemoryForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }
    }
}
