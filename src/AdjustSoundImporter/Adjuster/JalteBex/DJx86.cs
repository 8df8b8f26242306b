using System;

namespace JalteBex
{
    internal partial class DJx86 : djWrapper
    {
        public short WaveformAnalyzerMove(short nPlayerIndex, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformAnalyzerMove(nPlayerIndex, dwX, dwY, dwWidth, dwHeight);
        }
        public short WaveformAnalyzerShow(short nPlayerIndex, bool bShow)
        {
            return djWaveformAnalyzerShow(nPlayerIndex, bShow);
        }
        public short WaveformAnalyzerDestroy(short nPlayerIndex)
        {
            return djWaveformAnalyzerDestroy(nPlayerIndex);
        }
        public short WaveformAnalyzerRefresh(short nPlayerIndex)
        {
            return djWaveformAnalyzerRefresh(nPlayerIndex);
        }
        public short WaveformAnalyzerAnalyzeSound(short nPlayerIndex)
        {
            return djWaveformAnalyzerAnalyzeSound(nPlayerIndex);
        }
        public short WaveformAnalyzerInfoGet(short nPlayerIndex, ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight)
        {
            return djWaveformAnalyzerInfoGet(nPlayerIndex, ref nTotalPeaksDetected, ref fPeakDurationInMs, ref nMaxPeakLeft, ref nMaxPeakRight);
        }
        public short WaveformAnalyzerFreeMemory(short nPlayerIndex)
        {
            return djWaveformAnalyzerFreeMemory(nPlayerIndex);
        }
        public short WaveformAnalyzerSetDisplayRange(short nPlayerIndex, int nBeginPosInMs, int nEndPosInMs)
        {
            return djWaveformAnalyzerSetDisplayRange(nPlayerIndex, nBeginPosInMs, nEndPosInMs);
        }
        public short WaveformAnalyzerSetSelection(short nPlayerIndex, bool bSelectionAvailable, int nStartSelectionInMs, int nEndSelectionInMs)
        {
            return djWaveformAnalyzerSetSelection(nPlayerIndex, bSelectionAvailable, nStartSelectionInMs, nEndSelectionInMs);
        }
        public short WaveformAnalyzerScroll(short nPlayerIndex, int nPixels)
        {
            return djWaveformAnalyzerScroll(nPlayerIndex, nPixels);
        }
        public short WaveformAnalyzerZoomToSelection(short nPlayerIndex, bool bRemoveSelectionAfterZoom)
        {
            return djWaveformAnalyzerZoomToSelection(nPlayerIndex, bRemoveSelectionAfterZoom);
        }
        public short WaveformAnalyzerZoomToFullSound(short nPlayerIndex)
        {
            return djWaveformAnalyzerZoomToFullSound(nPlayerIndex);
        }
        public short WaveformAnalyzerZoom(short nPlayerIndex, short nZoomDirection)
        {
            return djWaveformAnalyzerZoom(nPlayerIndex, nZoomDirection);
        }
        public short WaveformAnalyzerSetCursors(short nPlayerIndex, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            return djWaveformAnalyzerSetCursors(nPlayerIndex, nCursorMode, hCursorResize, hCursorPan);
        }
        public short WaveformAnalyzerEnableSelection(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableSelection(nPlayerIndex, bEnable);
        }
        public short WaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineAdd(nPlayerIndex, nUniqueId, nPosition, color, nMode, nWidth);
        }
        public short WaveformAnalyzerVerticalLineSetParams(short nPlayerIndex, short nUniqueId, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineSetParams(nPlayerIndex, nUniqueId, color, nMode, nWidth);
        }
        public short WaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId)
        {
            return djWaveformAnalyzerVerticalLineRemove(nPlayerIndex, nUniqueId);
        }
        public short WaveformAnalyzerVerticalLineSetPosition(short nPlayerIndex, short nUniqueId, int nPosition)
        {
            return djWaveformAnalyzerVerticalLineSetPosition(nPlayerIndex, nUniqueId, nPosition);
        }
        public short WaveformAnalyzerVerticalLineShow(short nPlayerIndex, short nUniqueId, bool bShow)
        {
            return djWaveformAnalyzerVerticalLineShow(nPlayerIndex, nUniqueId, bShow);
        }
        public short WaveformAnalyzerSetBackPictureFromFile(short nPlayerIndex, string szPathname, short nMode)
        {
            return djWaveformAnalyzerSetBackPictureFromFile(nPlayerIndex, szPathname, nMode);
        }
        public short WaveformAnalyzerSetBackPictureFromHandle(short nPlayerIndex, int hBitmap, short nMode)
        {
            return djWaveformAnalyzerSetBackPictureFromHandle(nPlayerIndex, hBitmap, nMode);
        }
        public short WaveformAnalyzerSetVerticalZoomFactor(short nPlayerIndex, short nZoomPercentage)
        {
            return djWaveformAnalyzerSetVerticalZoomFactor(nPlayerIndex, nZoomPercentage);
        }
        public int WaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
        {
            return djWaveformAnalyzerGetRectangle(nEditor, nIdRectangle, nIdSecondary, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }
        public short GetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nStartPos, int nEndPos, ref float pPeakMinPerc, ref float pPeakMaxPerc, short nWaveformType)
        {
            return djGetSoundWaveformMinMaxPeakLevelsForRange(nEditor, nStartPos, nEndPos, ref pPeakMinPerc, ref pPeakMaxPerc, nWaveformType);
        }
        public short WaveformAnalyzerEnableVertLineMouseMove(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableVertLineMouseMove(nPlayerIndex, bEnable);
        }
        public short GetEncodeModesCount(short nFormat)
        {
            return djGetEncodeModesCount(nFormat);
        }
        public int GetEncodeModeDescDotNet(short nFormat, short nIndexEncodeMode, char[] pBuffer, int lenBuffer)
        {
            return djGetEncodeModeDescDotNet(nFormat, nIndexEncodeMode, pBuffer, lenBuffer);
        }
        public int EditorRequestConvertToFile(short nEditor, string strSourcePathname, bool bIsRawFile, short nRawSourceEncodeMode, bool bRawIsSourceBigEndian, int nRawSourceFrequency, int nRawSourceChannels, int nStartPosition, int nEndPosition)
        {
            return djEditorRequestConvertToFile(nEditor, strSourcePathname, bIsRawFile, nRawSourceEncodeMode, bRawIsSourceBigEndian, nRawSourceFrequency, nRawSourceChannels, nStartPosition, nEndPosition);
        }
        public int EditorCancelConvertToFile(short nEditor)
        {
            return djEditorCancelConvertToFile(nEditor);
        }
        public int EditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample)
        {
            return djEditorConvertFileResamplingSet(nEditor, nFrequency, nChannels, nBitsPerSample);
        }
        public int EditorConvertEnableEffects(short nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDcOffsetRemoval)
        {
            return djEditorConvertEnableEffects(nEditor, bApplyNormalization, fTargetLevelPerc, bApplyDcOffsetRemoval);
        }
        public int EditorConvertFileOptionsSet(short nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo)
        {
            return djEditorConvertFileOptionsSet(nEditor, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);
        }
        public int EditorConvertAutomationAddFile(short nEditor, string strSourcePathname)
        {
            return djEditorConvertAutomationAddFile(nEditor, strSourcePathname);
        }
        public int EditorConvertAutomationAddFolder(short nEditor, string strSourcePath, bool bLookInSubFolders)
        {
            return djEditorConvertAutomationAddFolder(nEditor, strSourcePath, bLookInSubFolders);
        }
        public int EditorConvertAutomationGetFilesCount(short nEditor)
        {
            return djEditorConvertAutomationGetFilesCount(nEditor);
        }
        public int EditorConvertAutomationGetFile(short nEditor, int nIndex, char[] pBuffer, int lenBuffer)
        {
            return djEditorConvertAutomationGetFile(nEditor, nIndex, pBuffer, lenBuffer);
        }
        public int EditorConvertAutomationResetFiles(short nEditor)
        {
            return djEditorConvertAutomationResetFiles(nEditor);
        }
        public short EditorEffectEnableDcOffsetRemoval(short nEditor, bool bRemoveDcOffset)
        {
            return djEditorEffectEnableDcOffsetRemoval(nEditor, bRemoveDcOffset);
        }
        public short EditorEffectDcOffsetRemovalApply(short nEditor)
        {
            return djEditorEffectDcOffsetRemovalApply(nEditor);
        }
        public short EditorGetPlaybackStatus(short nEditor)
        {
            return djEditorGetPlaybackStatus(nEditor);
        }
        public short EditorEnableSoundPreloadForPlayback(short nEditor, bool bEnable)
        {
            return djEditorEnableSoundPreloadForPlayback(nEditor, bEnable);
        }
        public bool RecorderDotNetInit(string szInitString)
        {
            return djRecorderDotNetInit(szInitString);
        }
        public uint CreateFeedback(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget)
        {
            return djCreateFeedback(nRecorderIndex, nFeedbackType, hWndTarget);
        }
        public uint SetFeedbackHwnd(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget)
        {
            return djSetFeedbackHwnd(nRecorderIndex, nFeedbackType, hWndTarget);
        }
        public bool CheckInput(short nInput)
        {
            return djCheckInput(nInput);
        }
        public void InitInputsEx(int hWndCtrl)
        {
            djInitInputsEx(hWndCtrl);
        }
        public void EnumInputFormats()
        {
            djEnumInputFormats();
        }
        public short GetInputDevicesCount()
        {
            return djGetInputDevicesCount();
        }
        public uint GetInputDeviceDescDotNet(short nInputDevice, char[] pBuffer, uint lenBuffer)
        {
            return djGetInputDeviceDescDotNet(nInputDevice, pBuffer, lenBuffer);
        }
        public short GetInputDeviceChannelsCount(short nInputDevice)
        {
            return djGetInputDeviceChannelsCount(nInputDevice);
        }
        public uint GetInputDeviceChannelDescDotNet(short nInputDevice, short nInputChannel, char[] pBuffer, uint lenBuffer)
        {
            return djGetInputDeviceChannelDescDotNet(nInputDevice, nInputChannel, pBuffer, lenBuffer);
        }
        public short GetInputDevice(short nRecorder)
        {
            return djGetInputDevice(nRecorder);
        }
        public short GetInputDeviceChannelDefault(short nInputDevice)
        {
            return djGetInputDeviceChannelDefault(nInputDevice);
        }
        public short SetInputDeviceChannelDefault(short nInputDevice, short nInputChannel)
        {
            return djSetInputDeviceChannelDefault(nInputDevice, nInputChannel);
        }
        public short GetInputDeviceChannelLevel(short nInputDevice, short nInputChannel)
        {
            return djGetInputDeviceChannelLevel(nInputDevice, nInputChannel);
        }
        public short SetInputDeviceChannelLevel(short nInputDevice, short nInputChannel, short nLevel)
        {
            return djSetInputDeviceChannelLevel(nInputDevice, nInputChannel, nLevel);
        }
        public void RemoveRecorder(short nRecorder)
        {
            djRemoveRecorder(nRecorder);
        }
        public short AddRecorder(IntPtr hWndCtrl, short nInputDevice)
        {
            return djAddRecorder(hWndCtrl, nInputDevice);
        }
        public short AddPlayerForRecorder(IntPtr hWndCtrl, short nRecorderId)
        {
            return djAddPlayerForRecorder(hWndCtrl, nRecorderId);
        }
        public int GetRecorderStatus(short nRecorder)
        {
            return djGetRecorderStatus(nRecorder);
        }
        public uint SetRecordingParameters(short nRecorder, RECORDING_DESC descRecording)
        {
            return djSetRecordingParameters(nRecorder, descRecording);
        }
        public uint SetRecordingParametersAac(short nRecorder, RECORDING_AAC_DESC descRecording)
        {
            return djSetRecordingParametersAac(nRecorder, descRecording);
        }
        public short SetRecordingRange(short nRecorder, int nStartPos, int nEndPos)
        {
            return djSetRecordingRange(nRecorder, nStartPos, nEndPos);
        }
        public short RecorderChangeInput(short nRecorder, short nInputDevice)
        {
            return djRecorderChangeInput(nRecorder, nInputDevice);
        }
        public short RecorderStart(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStart(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        public short RecorderStartW(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartW(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        public short RecorderStartParam(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParam(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        public short RecorderStartParamW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParamW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        public short RecorderStop(short nRecorder, bool bSendEvent)
        {
            return djRecorderStop(nRecorder, bSendEvent);
        }
        public short SetRecorderDiscardSilence(short nRecorder, bool bDiscard)
        {
            return djSetRecorderDiscardSilence(nRecorder, bDiscard);
        }
        public short SetRecorderSilenceThreshold(short nRecorder, short nThreshold)
        {
            return djSetRecorderSilenceThreshold(nRecorder, nThreshold);
        }
        public short SetRecorderSilenceMinLength(short nRecorder, int nMinLengthInMs)
        {
            return djSetRecorderSilenceMinLength(nRecorder, nMinLengthInMs);
        }
        public short SetRecorderDiscardSilenceLogFile(short nRecorder, string szPathnameLog)
        {
            return djSetRecorderDiscardSilenceLogFile(nRecorder, szPathnameLog);
        }
        public short RecorderPause(short nRecorder)
        {
            return djRecorderPause(nRecorder);
        }
        public short RecorderResume(short nRecorder)
        {
            return djRecorderResume(nRecorder);
        }
        public short GetSupportedRecordFormatsCount(short nInputDevice)
        {
            return djGetSupportedRecordFormatsCount(nInputDevice);
        }
        public uint GetSupportedRecordFormatDescDotNet(short nInputDevice, short nFormatIndex, char[] pBuffer, uint lenBuffer)
        {
            return djGetSupportedRecordFormatDescDotNet(nInputDevice, nFormatIndex, pBuffer, lenBuffer);
        }
        public short GetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex)
        {
            return djGetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
        }
        public int GetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            return djGetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }
        public short GetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex)
        {
            return djGetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
        }
        public int GetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            return djGetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
        }
        public short CDDBRequestServersList(IntPtr hWndCtrl)
        {
            return djCDDBRequestServersList(hWndCtrl);
        }
        public short CDDBRequestAlbumInfo(short nDrive, IntPtr hWndCtrl, short nServerIndex)
        {
            return djCDDBRequestAlbumInfo(nDrive, hWndCtrl, nServerIndex);
        }
        public short CdRippingStart(short nRecorder, short nDrive, short nTrack, string strOutputPath)
        {
            return djCdRippingStart(nRecorder, nDrive, nTrack, strOutputPath);
        }
        public short CdRippingStop(short nRecorder)
        {
            return djCdRippingStop(nRecorder);
        }
        public short LinkRecorderToPlayer(short nRecorder, short nPlayer)
        {
            return djLinkRecorderToPlayer(nRecorder, nPlayer);
        }
        public short SetRecordingMode(short nRecorder, short nMode)
        {
            return djSetRecordingMode(nRecorder, nMode);
        }
        public short SetRecordingMixPosInMs(short nRecorder, int nMixPosition)
        {
            return djSetRecordingMixPosInMs(nRecorder, nMixPosition);
        }
        public short SetRecordingInsertPosInMs(short nRecorder, int nInsertPosition)
        {
            return djSetRecordingInsertPosInMs(nRecorder, nInsertPosition);
        }
        public short LoadSoundForBackground(short nRecorder, string strSourcePathname)
        {
            return djLoadSoundForBackground(nRecorder, strSourcePathname);
        }
        public short LoadSoundForBackgroundFromMemory(short nRecorder, char[] pBuffer, uint lenBuffer)
        {
            return djLoadSoundForBackgroundFromMemory(nRecorder, pBuffer, lenBuffer);
        }
        public short EnableInputDevice(short nInputIndex, bool bEnable)
        {
            return djEnableInputDevice(nInputIndex, bEnable);
        }
        public short RecorderStartACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, string szOutputPathname)
        {
            return djRecorderStartACM(nRecorder, nCodecIndex, nCodecFormatIndex, szOutputPathname);
        }
        public short RecorderStartACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData, string szOutputPathname)
        {
            return djRecorderStartACMWithWavData(nRecorder, pWavData, sizeWavData, szOutputPathname);
        }
        public short RecorderSetInsertionPos(short nRecorder, int dwInsertPosInMs)
        {
            return djRecorderSetInsertionPos(nRecorder, dwInsertPosInMs);
        }
        public short RecorderSetMixingPos(short nRecorder, int dwMixingPosInMs)
        {
            return djRecorderSetMixingPos(nRecorder, dwMixingPosInMs);
        }
        public short RecorderSetSoundMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, bool bLoop, float fVolume, short nScaleType)
        {
            return djRecorderSetSoundMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, bLoop, fVolume, nScaleType);
        }
        public short RecorderSetMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, int dwNewSoundSeekPosInMs, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType)
        {
            return djRecorderSetMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, dwNewSoundSeekPosInMs, bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }
        public short RecorderSetOverwritePos(short nRecorder, int dwOverwritePosInMs)
        {
            return djRecorderSetOverwritePos(nRecorder, dwOverwritePosInMs);
        }
        public short RecorderStartFromFile(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartFromFile(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }
        public short RecorderStartFromFileW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartFromFileW(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }
        public short RecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartFromClipboard(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartFromClipboard(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        public short RecorderStartFromClipboardW(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartFromClipboardW(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        public short RecorderStartFromURL(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL)
        {
            return djRecorderStartFromURL(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }
        public short RecorderStartFromURLW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL)
        {
            return djRecorderStartFromURLW(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }
        public short RecorderStartParamFromFile(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartParamFromFile(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }
        public short RecorderStartParamFromFileW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartParamFromFileW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }
        public short RecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        public short RecorderStartParamFromClipboard(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParamFromClipboard(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        public short RecorderStartParamFromClipboardW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParamFromClipboardW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        public short RecorderStartParamFromURL(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL)
        {
            return djRecorderStartParamFromURL(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }
        public short RecorderStartParamFromURLW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL)
        {
            return djRecorderStartParamFromURLW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }
        public short RecorderStartFromYoutube(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartFromYoutube(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }
        public short RecorderStartFromYoutubeW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartFromYoutubeW(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }
        public short RecorderStartParamFromYoutube(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartParamFromYoutube(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }
        public short RecorderStartParamFromYoutubeW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartParamFromYoutubeW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }
        public short CdRippingStartACM(short nRecorder, short nDrive, short nTrack, short nCodecIndex, short nCodecFormatIndex, string strOutputPath)
        {
            return djCdRippingStartACM(nRecorder, nDrive, nTrack, nCodecIndex, nCodecFormatIndex, strOutputPath);
        }
        public short CdRippingStartACMWithWavData(short nRecorder, short nDrive, short nTrack, byte[] pWavData, int sizeWavData, string szOutputPathname)
        {
            return djCdRippingStartACMWithWavData(nRecorder, nDrive, nTrack, pWavData, sizeWavData, szOutputPathname);
        }
        public short CdRippingSetRange(short nRecorder, int nStartPosition, int nEndPosition, int nScaleUnits)
        {
            return djCdRippingSetRange(nRecorder, nStartPosition, nEndPosition, nScaleUnits);
        }
        public short CdRippingSetResampleParams(short nRecorder, int nResampleFrequency, int nResampleChannels, short nResampleBitsPerSample)
        {
            return djCdRippingSetResampleParams(nRecorder, nResampleFrequency, nResampleChannels, nResampleBitsPerSample);
        }
        public short EnableAutomaticGainController(short nRecorder, bool bEnable)
        {
            return djEnableAutomaticGainController(nRecorder, bEnable);
        }
        public short GetAutomaticGainControllerSettings(short nRecorder, ref short nAmplificationTargetLevel, ref short nAmplificationQuietLevel, ref short nAmplificationAdjustmentRate, ref short nAmplificationGain)
        {
            return djGetAutomaticGainControllerSettings(nRecorder, ref nAmplificationTargetLevel, ref nAmplificationQuietLevel, ref nAmplificationAdjustmentRate, ref nAmplificationGain);
        }
        public short SetAutomaticGainControllerSettings(short nRecorder, short nAmplificationTargetLevel, short nAmplificationQuietLevel, short nAmplificationAdjustmentRate, short nAmplificationGain)
        {
            return djSetAutomaticGainControllerSettings(nRecorder, nAmplificationTargetLevel, nAmplificationQuietLevel, nAmplificationAdjustmentRate, nAmplificationGain);
        }
        public void GraphicBarsDestroyFromCtrl(IntPtr hWndControl)
        {
            djGraphicBarsDestroyFromCtrl(hWndControl);
        }
        public short CdRequestAlbumInfo(IntPtr handle, string szArtist, string szAlbumTitle, string szAmazonDeveloperCode)
        {
            return djCdRequestAlbumInfo(handle, szArtist, szAlbumTitle, szAmazonDeveloperCode);
        }
        public short RecorderStartFromEditingSession(short nRecorder, int hWndEditorCtrl, string szOutputPathname)
        {
            return djRecorderStartFromEditingSession(nRecorder, hWndEditorCtrl, szOutputPathname);
        }
        public short SplitWavRecordingEnable(short nRecorder, bool bEnable, int nChunkDurationInMs, string szChunkOutputPath, string szChunkFilenamePrefix)
        {
            return djSplitWavRecordingEnable(nRecorder, bEnable, nChunkDurationInMs, szChunkOutputPath, szChunkFilenamePrefix);
        }
        public short RecorderStartFromFileRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromFileRaw(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        public short RecorderStartFromFileRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromFileRawW(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        public short RecorderStartParamFromFileRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartParamFromFileRaw(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        public short RecorderStartParamFromFileRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartParamFromFileRawW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        public short RecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromMemoryRaw(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        public short RecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromMemoryRaw(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
    }
}
