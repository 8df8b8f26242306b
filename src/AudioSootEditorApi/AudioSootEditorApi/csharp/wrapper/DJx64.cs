using System;

namespace JalteBex
{
    internal class DJx64 : djWrapper
    {
        /* Waveform analyzer */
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

        public short WaveformAnalyzerInfoGet(
                                                                    short nPlayerIndex,
                                                                    ref int nTotalPeaksDetected,
                                                                    ref float fPeakDurationInMs,
                                                                    ref int nMaxPeakLeft,
                                                                    ref int nMaxPeakRight)
        {
            return djWaveformAnalyzerInfoGet(nPlayerIndex, 
                                               ref nTotalPeaksDetected,
                                               ref fPeakDurationInMs,
                                               ref nMaxPeakLeft,
                                               ref nMaxPeakRight);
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

        public int WaveformAnalyzerGetRectangle(
                                                    Int16 nEditor,
                                                    Int16 nIdRectangle,
                                                    Int16 nIdSecondary,
                                                    ref Int32 nLeft,
                                                    ref Int32 nTop,
                                                    ref Int32 nWidth,
                                                    ref Int32 nHeight)
        {
            return djWaveformAnalyzerGetRectangle(nEditor,
                                                    nIdRectangle,
                                                    nIdSecondary,
                                                    ref nLeft,
                                                    ref nTop,
                                                    ref nWidth,
                                                    ref nHeight);
        }

        public Int16 GetSoundWaveformMinMaxPeakLevelsForRange(
                                                                        Int16 nEditor,
                                                                        Int32 nStartPos,
                                                                        Int32 nEndPos,
                                                                        ref float pPeakMinPerc,
                                                                        ref float pPeakMaxPerc,
                                                                        Int16 nWaveformType)
        {
            return djGetSoundWaveformMinMaxPeakLevelsForRange(nEditor,
                                                                nStartPos,
                                                                nEndPos,
                                                                ref pPeakMinPerc,
                                                                ref pPeakMaxPerc,
                                                                nWaveformType);
        }

        public short WaveformAnalyzerEnableVertLineMouseMove(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableVertLineMouseMove(nPlayerIndex, bEnable);
        }

        /* Advanced Sound Editor */
        public short GetEncodeModesCount(short nFormat)
        {
            return djGetEncodeModesCount(nFormat);
        }

        public int GetEncodeModeDescDotNet(
                                                short nFormat,
                                                short nIndexEncodeMode,
                                                Char[] pBuffer,
                                                int lenBuffer)
        {
            return djGetEncodeModeDescDotNet(nFormat, nIndexEncodeMode, pBuffer, lenBuffer);
        }

        public int EditorRequestConvertToFile(
                                            Int16 nEditor,
                                            string strSourcePathname,
                                            bool bIsRawFile,
                                            Int16 nRawSourceEncodeMode,
                                            bool bRawIsSourceBigEndian,
                                            Int32 nRawSourceFrequency,
                                            Int32 nRawSourceChannels,
                                            Int32 nStartPosition,
                                            Int32 nEndPosition)
        {
            return djEditorRequestConvertToFile(nEditor,
                                                 strSourcePathname,
                                                 bIsRawFile,
                                                 nRawSourceEncodeMode,
                                                 bRawIsSourceBigEndian,
                                                 nRawSourceFrequency,
                                                 nRawSourceChannels,
                                                 nStartPosition,
                                                 nEndPosition);
        }

        public int EditorCancelConvertToFile(Int16 nEditor)
        {
            return djEditorCancelConvertToFile(nEditor);
        }

        public int EditorConvertFileResamplingSet(Int16 nEditor, Int32 nFrequency, Int32 nChannels, Int32 nBitsPerSample)
        {
            return djEditorConvertFileResamplingSet(nEditor, nFrequency, nChannels, nBitsPerSample);
        }

        public int EditorConvertEnableEffects(Int16 nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDcOffsetRemoval)
        {
            return djEditorConvertEnableEffects(nEditor, bApplyNormalization, fTargetLevelPerc, bApplyDcOffsetRemoval);
        }

        public int EditorConvertFileOptionsSet(Int16 nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo)
        {
            return djEditorConvertFileOptionsSet(nEditor, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);
        }

        public int EditorConvertAutomationAddFile(Int16 nEditor, string strSourcePathname)
        {
            return djEditorConvertAutomationAddFile(nEditor, strSourcePathname);
        }

        public int EditorConvertAutomationAddFolder(Int16 nEditor, string strSourcePath, bool bLookInSubFolders)
        {
            return djEditorConvertAutomationAddFolder(nEditor, strSourcePath, bLookInSubFolders);
        }

        public int EditorConvertAutomationGetFilesCount(Int16 nEditor)
        {
            return djEditorConvertAutomationGetFilesCount(nEditor);
        }

        public int EditorConvertAutomationGetFile(
                                                Int16 nEditor,
                                                Int32 nIndex,
                                                Char[] pBuffer,
                                                Int32 lenBuffer)
        {
            return djEditorConvertAutomationGetFile(nEditor, nIndex, pBuffer, lenBuffer);
        }

        public int EditorConvertAutomationResetFiles(Int16 nEditor)
        {
            return djEditorConvertAutomationResetFiles(nEditor);
        }

        public Int16 EditorEffectEnableDcOffsetRemoval(Int16 nEditor, bool bRemoveDcOffset)
        {
            return djEditorEffectEnableDcOffsetRemoval(nEditor, bRemoveDcOffset);
        }

        public Int16 EditorEffectDcOffsetRemovalApply(Int16 nEditor)
        {
            return djEditorEffectDcOffsetRemovalApply(nEditor);
        }

        public Int16 EditorGetPlaybackStatus(Int16 nEditor)
        {
            return djEditorGetPlaybackStatus(nEditor);
        }

        public Int16 EditorEnableSoundPreloadForPlayback(Int16 nEditor, bool bEnable)
        {
            return djEditorEnableSoundPreloadForPlayback(nEditor, bEnable);
        }

        /* Extended Sound Recorder */
        public bool RecorderDotNetInit(string szInitString)
        {
            return djRecorderDotNetInit(szInitString);
        }

        public UInt32 CreateFeedback(Int16 nRecorderIndex, Int16 nFeedbackType, IntPtr hWndTarget)
        {
            return djCreateFeedback(nRecorderIndex, nFeedbackType, hWndTarget);
        }

        public UInt32 SetFeedbackHwnd(Int16 nRecorderIndex, Int16 nFeedbackType, IntPtr hWndTarget)
        {
            return djSetFeedbackHwnd(nRecorderIndex, nFeedbackType, hWndTarget);
        }
        
        public bool CheckInput(Int16 nInput)
        {
            return djCheckInput(nInput);
        }

        public void InitInputsEx(Int32 hWndCtrl)
        {
            djInitInputsEx(hWndCtrl);
        }

        public void EnumInputFormats()
        {
            djEnumInputFormats();
        }

        public Int16 GetInputDevicesCount()
        {
            return djGetInputDevicesCount();
        }
        public UInt32 GetInputDeviceDescDotNet(
                                                Int16 nInputDevice,
                                                Char[] pBuffer,
                                                UInt32 lenBuffer)
        {
            return djGetInputDeviceDescDotNet(nInputDevice, pBuffer, lenBuffer);
        }

        public Int16 GetInputDeviceChannelsCount(Int16 nInputDevice)
        {
            return djGetInputDeviceChannelsCount(nInputDevice);
        }

        public UInt32 GetInputDeviceChannelDescDotNet(
                                                        Int16 nInputDevice, 
                                                        Int16 nInputChannel,
                                                        Char[] pBuffer, 
                                                        UInt32 lenBuffer)
        {
            return djGetInputDeviceChannelDescDotNet(nInputDevice, nInputChannel, pBuffer, lenBuffer);
        }

        public Int16 GetInputDevice(Int16 nRecorder)
        {
            return djGetInputDevice(nRecorder);
        }

        public Int16 GetInputDeviceChannelDefault(Int16 nInputDevice)
        {
            return djGetInputDeviceChannelDefault(nInputDevice);
        }

        public Int16 SetInputDeviceChannelDefault(Int16 nInputDevice, Int16 nInputChannel)
        {
            return djSetInputDeviceChannelDefault(nInputDevice, nInputChannel);
        }

        public Int16 GetInputDeviceChannelLevel(Int16 nInputDevice, Int16 nInputChannel)
        {
            return djGetInputDeviceChannelLevel(nInputDevice, nInputChannel);
        }

        public Int16 SetInputDeviceChannelLevel(Int16 nInputDevice, Int16 nInputChannel, Int16 nLevel)
        {
            return djSetInputDeviceChannelLevel(nInputDevice, nInputChannel, nLevel);
        }
        
        public void RemoveRecorder(Int16 nRecorder)
        {
            djRemoveRecorder(nRecorder);
        }

        public Int16 AddRecorder(IntPtr hWndCtrl, Int16 nInputDevice)
        {
            return djAddRecorder(hWndCtrl, nInputDevice);
        }

        public Int16 AddPlayerForRecorder(IntPtr hWndCtrl, Int16 nRecorderId)
        {
            return djAddPlayerForRecorder(hWndCtrl, nRecorderId);
        }
        
        public Int32 GetRecorderStatus(Int16 nRecorder)
        {
            return djGetRecorderStatus(nRecorder);
        }

        public UInt32 SetRecordingParameters(Int16 nRecorder, RECORDING_DESC descRecording)
        {
            return djSetRecordingParameters(nRecorder, descRecording);
        }

        public UInt32 SetRecordingParametersAac(Int16 nRecorder, RECORDING_AAC_DESC descRecording)
        {
            return djSetRecordingParametersAac(nRecorder, descRecording);
        }

        public Int16 SetRecordingRange(Int16 nRecorder, Int32 nStartPos, Int32 nEndPos)
        {
            return djSetRecordingRange(nRecorder, nStartPos, nEndPos);
        }

        public Int16 RecorderChangeInput(Int16 nRecorder, Int16 nInputDevice)
        {
            return djRecorderChangeInput(nRecorder, nInputDevice);
        }

        public Int16 RecorderStart(Int16 nRecorder, Int16 nInputFormatIndex, String szOutputPathname)
        {
            return djRecorderStart(nRecorder, nInputFormatIndex, szOutputPathname);
        }

        public Int16 RecorderStartW(Int16 nRecorder, Int16 nInputFormatIndex, String szOutputPathname)
        {
            return djRecorderStartW(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        
        public Int16 RecorderStartParam(Int16 nRecorder, Int32 nFrequency, Int32 nChannels, Int32 nBits, String szOutputPathname)
        {
            return djRecorderStartParam(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }

        public Int16 RecorderStartParamW(Int16 nRecorder, Int32 nFrequency, Int32 nChannels, Int32 nBits, String szOutputPathname)
        {
            return djRecorderStartParamW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        
        public Int16 RecorderStop(Int16 nRecorder, bool bSendEvent)
        {
            return djRecorderStop(nRecorder, bSendEvent);
        }

        public Int16 SetRecorderDiscardSilence(Int16 nRecorder, bool bDiscard)
        {
            return djSetRecorderDiscardSilence(nRecorder, bDiscard);
        }

        public Int16 SetRecorderSilenceThreshold(Int16 nRecorder, Int16 nThreshold)
        {
            return djSetRecorderSilenceThreshold(nRecorder, nThreshold);
        }

        public Int16 SetRecorderSilenceMinLength(Int16 nRecorder, Int32 nMinLengthInMs)
        {
            return djSetRecorderSilenceMinLength(nRecorder, nMinLengthInMs);
        }

        public Int16 SetRecorderDiscardSilenceLogFile(Int16 nRecorder, String szPathnameLog)
        {
            return djSetRecorderDiscardSilenceLogFile(nRecorder, szPathnameLog);
        }

        public Int16 RecorderPause(Int16 nRecorder)
        {
            return djRecorderPause(nRecorder);
        }

        public Int16 RecorderResume(Int16 nRecorder)
        {
            return djRecorderResume(nRecorder);
        }

        public Int16 GetSupportedRecordFormatsCount(Int16 nInputDevice)
        {
            return djGetSupportedRecordFormatsCount(nInputDevice);
        }
        
        public UInt32 GetSupportedRecordFormatDescDotNet(
                                                Int16 nInputDevice, 
                                                Int16 nFormatIndex, 
                                                Char[] pBuffer, 
                                                UInt32 lenBuffer)
        {
            return djGetSupportedRecordFormatDescDotNet(nInputDevice, nFormatIndex, pBuffer, lenBuffer);
        }

        public Int16 GetEncodingWmaBitratesCount(Int16 nInputDevice, Int16 nFormatIndex)
        {
            return djGetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
        }

        public Int32 GetEncodingWmaBitrate(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex)
        {
            return djGetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        public Int16 GetEncodingWmaVBRQualitiesCount(Int16 nInputDevice, Int16 nFormatIndex)
        {
            return djGetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
        }

        public Int32 GetEncodingWmaVBRQuality(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex)
        {
            return djGetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        public Int16 CDDBRequestServersList(IntPtr hWndCtrl)
        {
            return djCDDBRequestServersList(hWndCtrl);
        }

        public Int16 CDDBRequestAlbumInfo(Int16 nDrive, IntPtr hWndCtrl, Int16 nServerIndex)
        {
            return djCDDBRequestAlbumInfo(nDrive, hWndCtrl, nServerIndex);
        }

        public Int16 CdRippingStart(Int16 nRecorder, Int16 nDrive, Int16 nTrack, String strOutputPath)
        {
            return djCdRippingStart(nRecorder, nDrive, nTrack, strOutputPath);
        }

        public Int16 CdRippingStop(Int16 nRecorder)
        {
            return djCdRippingStop(nRecorder);
        }
        
        public Int16 LinkRecorderToPlayer(Int16 nRecorder, Int16 nPlayer)
        {
            return djLinkRecorderToPlayer(nRecorder, nPlayer);
        }

        public Int16 SetRecordingMode(Int16 nRecorder, Int16 nMode)
        {
            return djSetRecordingMode(nRecorder, nMode);
        }

        public Int16 SetRecordingMixPosInMs(Int16 nRecorder, Int32 nMixPosition)
        {
            return djSetRecordingMixPosInMs(nRecorder, nMixPosition);
        }

        public Int16 SetRecordingInsertPosInMs(Int16 nRecorder, Int32 nInsertPosition)
        {
            return djSetRecordingInsertPosInMs(nRecorder, nInsertPosition);
        }
        
        public Int16 LoadSoundForBackground(Int16 nRecorder, String strSourcePathname)
        {
            return djLoadSoundForBackground(nRecorder, strSourcePathname);
        }

        public Int16 LoadSoundForBackgroundFromMemory(
                                                Int16 nRecorder,
                                                char[] pBuffer,
                                                UInt32 lenBuffer)
        {
            return djLoadSoundForBackgroundFromMemory(nRecorder, pBuffer, lenBuffer);
        }

        public Int16 EnableInputDevice(Int16 nInputIndex, bool bEnable)
        {
            return djEnableInputDevice(nInputIndex, bEnable);
        }

        public Int16 RecorderStartACM(Int16 nRecorder, Int16 nCodecIndex, Int16 nCodecFormatIndex, String szOutputPathname)
        {
            return djRecorderStartACM(nRecorder, nCodecIndex, nCodecFormatIndex, szOutputPathname);
        }

        public Int16 RecorderStartACMWithWavData(
                                                Int16 nRecorder,
                                                byte[] pWavData,
                                                Int32 sizeWavData,
                                                String szOutputPathname)
        {
            return djRecorderStartACMWithWavData(nRecorder, pWavData, sizeWavData, szOutputPathname);
        }
        
        public Int16 RecorderSetInsertionPos(Int16 nRecorder, Int32 dwInsertPosInMs)
        {
            return djRecorderSetInsertionPos(nRecorder, dwInsertPosInMs);
        }

        public Int16 RecorderSetMixingPos(Int16 nRecorder, Int32 dwMixingPosInMs)
        {
            return djRecorderSetMixingPos(nRecorder, dwMixingPosInMs);
        }

        public Int16 RecorderSetSoundMixingParams(
                                                Int16 nRecorder, 
                                                Int32 dwStartPosInMs, 
                                                Int32 dwEndPosInMs, 
                                                bool bLoop, 
                                                float fVolume, 
                                                Int16 nScaleType)
        {
            return djRecorderSetSoundMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, bLoop, fVolume, nScaleType);
        }

        public Int16 RecorderSetMixingParams(
                                                Int16 nRecorder, 
                                                Int32 dwStartPosInMs, 
                                                Int32 dwEndPosInMs, 
                                                Int32 dwNewSoundSeekPosInMs,
                                                bool bStopMixOnEndOfSound,
                                                bool bLoop, 
                                                float fVolumeOriginalSound,
                                                float fVolumeNewSound,
                                                Int16 nScaleType)
        {
            return djRecorderSetMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, dwNewSoundSeekPosInMs,
                                               bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }
        
        public Int16 RecorderSetOverwritePos(Int16 nRecorder, Int32 dwOverwritePosInMs)
        {
            return djRecorderSetOverwritePos(nRecorder, dwOverwritePosInMs);
        }

        public Int16 RecorderStartFromFile(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartFromFile(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }

        public Int16 RecorderStartFromFileW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartFromFileW(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }

        public Int16 RecorderStartFromMemory(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            byte[] pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        
        public Int16 RecorderStartFromMemory(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            IntPtr pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        
        public Int16 RecorderStartFromMemoryW(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            byte[] pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }

        public Int16 RecorderStartFromMemoryW(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            IntPtr pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }

        public Int16 RecorderStartFromClipboard(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname)
        {
            return djRecorderStartFromClipboard(nRecorder, nInputFormatIndex, szOutputPathname);
        }

        public Int16 RecorderStartFromClipboardW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname)
        {
            return djRecorderStartFromClipboardW(nRecorder, nInputFormatIndex, szOutputPathname);
        }

        public Int16 RecorderStartFromURL(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartFromURL(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }

        public Int16 RecorderStartFromURLW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartFromURLW(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }

        public Int16 RecorderStartParamFromFile(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartParamFromFile(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }

        public Int16 RecorderStartParamFromFileW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartParamFromFileW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }

        public Int16 RecorderStartParamFromMemory(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                byte[] pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        
        public Int16 RecorderStartParamFromMemory(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                IntPtr pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        
        public Int16 RecorderStartParamFromMemoryW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                byte[] pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }

        public Int16 RecorderStartParamFromMemoryW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                IntPtr pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }

        public Int16 RecorderStartParamFromClipboard(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname)
        {
            return djRecorderStartParamFromClipboard(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }

        public Int16 RecorderStartParamFromClipboardW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname)
        {
            return djRecorderStartParamFromClipboardW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }

        public Int16 RecorderStartParamFromURL(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartParamFromURL(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }

        public Int16 RecorderStartParamFromURLW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartParamFromURLW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }

        public Int16 RecorderStartFromYoutube(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartFromYoutube(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }

        public Int16 RecorderStartFromYoutubeW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartFromYoutubeW(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }

        public Int16 RecorderStartParamFromYoutube(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartParamFromYoutube(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }

        public Int16 RecorderStartParamFromYoutubeW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartParamFromYoutubeW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }

        public Int16 CdRippingStartACM(
                                                Int16 nRecorder,
                                                Int16 nDrive,
                                                Int16 nTrack,
                                                Int16 nCodecIndex,
                                                Int16 nCodecFormatIndex,
                                                String strOutputPath)
        {
            return djCdRippingStartACM(nRecorder, nDrive, nTrack, nCodecIndex, nCodecFormatIndex, strOutputPath);

        }

        public Int16 CdRippingStartACMWithWavData(
                                                Int16 nRecorder,
                                                Int16 nDrive,
                                                Int16 nTrack,
                                                byte[] pWavData,
                                                Int32 sizeWavData,
                                                String szOutputPathname)
        {
            return djCdRippingStartACMWithWavData(nRecorder, nDrive, nTrack, pWavData, sizeWavData, szOutputPathname);
        }

        public Int16 CdRippingSetRange(Int16 nRecorder,  Int32 nStartPosition, Int32 nEndPosition, Int32 nScaleUnits)
        {
            return djCdRippingSetRange(nRecorder, nStartPosition, nEndPosition, nScaleUnits);
        }

        public Int16 CdRippingSetResampleParams(
                                                Int16 nRecorder, 
                                                Int32 nResampleFrequency, 
                                                Int32 nResampleChannels, 
                                                Int16 nResampleBitsPerSample)
        {
            return djCdRippingSetResampleParams(nRecorder, nResampleFrequency, nResampleChannels, nResampleBitsPerSample);
        }

        public Int16 EnableAutomaticGainController(Int16 nRecorder, bool bEnable)
        {
            return djEnableAutomaticGainController(nRecorder, bEnable);
        }

        public Int16 GetAutomaticGainControllerSettings(
                                                Int16 nRecorder, 
                                                ref Int16 nAmplificationTargetLevel,
                                                ref Int16 nAmplificationQuietLevel,
                                                ref Int16 nAmplificationAdjustmentRate,
                                                ref Int16 nAmplificationGain)
        {
            return djGetAutomaticGainControllerSettings(nRecorder, ref nAmplificationTargetLevel, ref nAmplificationQuietLevel,
                ref nAmplificationAdjustmentRate, ref nAmplificationGain);
        }

        public Int16 SetAutomaticGainControllerSettings(
                                                Int16 nRecorder,
                                                Int16 nAmplificationTargetLevel,
                                                Int16 nAmplificationQuietLevel,
                                                Int16 nAmplificationAdjustmentRate,
                                                Int16 nAmplificationGain)
        {
            return djSetAutomaticGainControllerSettings(nRecorder, nAmplificationTargetLevel, nAmplificationQuietLevel,
                  nAmplificationAdjustmentRate, nAmplificationGain);
        }

        public void GraphicBarsDestroyFromCtrl(IntPtr hWndControl)
        {
            djGraphicBarsDestroyFromCtrl(hWndControl);
        }

        public Int16 CdRequestAlbumInfo(
                                                IntPtr handle,
                                                string szArtist,
                                                string szAlbumTitle,
                                                string szAmazonDeveloperCode)
        {
            return djCdRequestAlbumInfo(handle, szArtist, szAlbumTitle, szAmazonDeveloperCode);
        }

        public Int16 RecorderStartFromEditingSession(Int16 nRecorder, Int32 hWndEditorCtrl, String szOutputPathname)
        {
            return djRecorderStartFromEditingSession(nRecorder, hWndEditorCtrl, szOutputPathname);
        }

        public Int16 SplitWavRecordingEnable(
                                                Int16 nRecorder,
                                                bool bEnable,
                                                Int32 nChunkDurationInMs,
                                                String szChunkOutputPath,
                                                String szChunkFilenamePrefix)
        {
            return djSplitWavRecordingEnable(nRecorder, bEnable, nChunkDurationInMs, szChunkOutputPath, szChunkFilenamePrefix);
        }

        public Int16 RecorderStartFromFileRaw(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromFileRaw(
                                                nRecorder,
                                                nInputFormatIndex,
                                                szOutputPathname,
                                                szInputPathname,
                                                nEncodeMode,
                                                bIsBigEndian,
                                                nFrequency,
                                                nChannels);
        }

        public Int16 RecorderStartFromFileRawW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromFileRawW(
                                                nRecorder,
                                                nInputFormatIndex,
                                                szOutputPathname,
                                                szInputPathname,
                                                nEncodeMode,
                                                bIsBigEndian,
                                                nFrequency,
                                                nChannels);
        }

        public Int16 RecorderStartParamFromFileRaw(
                                                Int16 nRecorder,
                                                Int32 dwFrequency,
                                                Int32 dwChannels,
                                                Int32 dwBits,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartParamFromFileRaw(
                                                    nRecorder,
                                                    dwFrequency,
                                                    dwChannels,
                                                    dwBits,
                                                    szOutputPathname,
                                                    szInputPathname,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }

        public Int16 RecorderStartParamFromFileRawW(
                                                Int16 nRecorder,
                                                Int32 dwFrequency,
                                                Int32 dwChannels,
                                                Int32 dwBits,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartParamFromFileRawW(
                                                    nRecorder,
                                                    dwFrequency,
                                                    dwChannels,
                                                    dwBits,
                                                    szOutputPathname,
                                                    szInputPathname,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }

        public Int16 RecorderStartFromMemoryRaw(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                char[] pBuffer,
                                                Int32 nBufferLength,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromMemoryRaw(
                                                    nRecorder,
                                                    nInputFormatIndex,
                                                    szOutputPathname,
                                                    pBuffer,
                                                    nBufferLength,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }

        public Int16 RecorderStartFromMemoryRaw(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                IntPtr pBuffer,
                                                Int32 nBufferLength,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromMemoryRaw(
                                                    nRecorder,
                                                    nInputFormatIndex,
                                                    szOutputPathname,
                                                    pBuffer,
                                                    nBufferLength,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }
    }
}
