using System;

namespace JalteBex
{
  internal partial class DJx64 : djWrapper
  {
    public short RecorderStartFromMemoryRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
    {
      return djRecorderStartFromMemoryRawW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
    }
    public short RecorderStartFromMemoryRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
    {
      return djRecorderStartFromMemoryRawW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
    }

    public short RecorderStartParamFromMemoryRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
    {
      return djRecorderStartParamFromMemoryRaw(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
    }
    public short RecorderStartParamFromMemoryRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
    {
      return djRecorderStartParamFromMemoryRaw(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
    }

    public short RecorderStartParamFromMemoryRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
    {
      return djRecorderStartParamFromMemoryRawW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
    }
    public short RecorderStartParamFromMemoryRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
    {
      return djRecorderStartParamFromMemoryRawW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
    }

    public short SwitchOutputFile(short nRecorder, string szOutputPathname)
    {
      return djSwitchOutputFile(nRecorder, szOutputPathname);
    }

    public short SwitchOutputFileEx(short nRecorder, string szOutputPathname, bool bResetEncoderCmdLine)
    {
      return djSwitchOutputFileEx(nRecorder, szOutputPathname, bResetEncoderCmdLine);
    }

    public short SwitchOutputFileSplit(short nRecorder, string strPathnameLeft, string strPathnameRight)
    {
      return djSwitchOutputFileSplit(nRecorder, strPathnameLeft, strPathnameRight);
    }

    public int RecorderStartFromStreamMixer(short nRecorder, short nStreamMixerID, string szOutputPathname)
    {
      return djRecorderStartFromStreamMixer(nRecorder, nStreamMixerID, szOutputPathname);
    }

    public int RecorderStartFromAsioDevice(short nRecorder, short nInputFormatIndex, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname)
    {
      return djRecorderStartFromAsioDevice(nRecorder, nInputFormatIndex, nDeviceIndex, nFirstChannel, nTotalChannels, strOutputPathname);
    }

    public int RecorderStartFromAsioDeviceW(short nRecorder, short nInputFormatIndex, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname)
    {
      return djRecorderStartFromAsioDeviceW(nRecorder, nInputFormatIndex, nDeviceIndex, nFirstChannel, nTotalChannels, strOutputPathname);
    }

    public int RecorderStartParamFromAsioDevice(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname)
    {
      return djRecorderStartParamFromAsioDevice(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceIndex, nFirstChannel, nTotalChannels, strOutputPathname);
    }

    public int RecorderStartParamFromAsioDeviceW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname)
    {
      return djRecorderStartParamFromAsioDeviceW(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceIndex, nFirstChannel, nTotalChannels, strOutputPathname);
    }

    public short GetInputDeviceDriverType(short nInput)
    {
      return djGetInputDeviceDriverType(nInput);
    }

    public short GetInputDeviceChannelType(short nInputDevice, short nInputChannel)
    {
      return djGetInputDeviceChannelType(nInputDevice, nInputChannel);
    }

    public short RecorderSetDownmixFilterQuality(short nRecorder, short nQuality)
    {
      return djRecorderSetDownmixFilterQuality(nRecorder, nQuality);
    }

    public short RecorderEncryptCurrentSession(short nRecorder, string strOutputPath, string strEncryptionKey, bool bFreeContents)
    {
      return djRecorderEncryptCurrentSession(nRecorder, strOutputPath, strEncryptionKey, bFreeContents);
    }

    public short RecorderEncryptFile(string strInputPath, string strOutputPath, string strEncryptionKey, bool bFreeContents)
    {
      return djRecorderEncryptFile(strInputPath, strOutputPath, strEncryptionKey, bFreeContents);
    }

    public short RecorderStartFromFileEncrypted(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, string szDecryptionKey)
    {
      return djRecorderStartFromFileEncrypted(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname, szDecryptionKey);
    }

    public short RecorderStartParamFromFileEncrypted(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname, string szDecryptionKey)
    {
      return djRecorderStartParamFromFileEncrypted(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname, szDecryptionKey);
    }

    public void TagInfoAddToRecSession(short nRecorder, string strAuthor, string strTitle, string strAlbum, string strYear)
    {
      djTagInfoAddToRecSession(nRecorder, strAuthor, strTitle, strAlbum, strYear);
    }

    public short CdRippingAutomationInit(short nRecorder, short nDrive, bool bSingleFile, int nSingleFileSilence, string strSingleFileOutputPath)
    {
      return djCdRippingAutomationInit(nRecorder, nDrive, bSingleFile, nSingleFileSilence, strSingleFileOutputPath);
    }

    public short CdRippingAutomationTrackAdd(short nRecorder, short nTrack, string strOutputPath)
    {
      return djCdRippingAutomationTrackAdd(nRecorder, nTrack, strOutputPath);
    }

    public short CdRippingAutomationExec(short nRecorder)
    {
      return djCdRippingAutomationExec(nRecorder);
    }

    public int SwitchedOutputFileGetCount(short nRecorder)
    {
      return djSwitchedOutputFileGetCount(nRecorder);
    }

    public short SwitchedOutputFileGetPathname(short nRecorder, int nFileId, char[] pBuffer, int nBufferLength)
    {
      return djSwitchedOutputFileGetPathname(nRecorder, nFileId, pBuffer, nBufferLength);
    }

    public int SwitchedOutputFileGetSize(short nRecorder, int nFileId)
    {
      return djSwitchedOutputFileGetSize(nRecorder, nFileId);
    }

    public int SwitchedOutputFileGetDuration(short nRecorder, int nFileId)
    {
      return djSwitchedOutputFileGetDuration(nRecorder, nFileId);
    }

    public short CdRippingNormalizationEnable(short nRecorder, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
    {
      return djCdRippingNormalizationEnable(nRecorder, bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
    }

    public short RequestUploadFileToFTP(short nRecorder, string szInputPathname, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename)
    {
      return djRequestUploadFileToFTP(nRecorder, szInputPathname, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
    }

    public int ACMCreate()
    {
      return djACMCreate();
    }
    public int ACMGetCodecsCount()
    {
      return djACMGetCodecsCount();
    }
    public int ACMGetCodecDescDotNet(short nCodecIndex, char[] pBuffer, uint lenBuffer)
    {
      return djACMGetCodecDescDotNet(nCodecIndex, pBuffer, lenBuffer);
    }
    public int ACMGetCodecFormatsCount(short nCodecIndex)
    {
      return djACMGetCodecFormatsCount(nCodecIndex);
    }
    public int ACMGetCodecFormatDescDotNet(short nCodecIndex, short nFormatIndex, char[] pBuffer, uint lenBuffer)
    {
      return djACMGetCodecFormatDescDotNet(nCodecIndex, nFormatIndex, pBuffer, lenBuffer);
    }
    public int ACMGetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData)
    {
      return djACMGetCodecFormatWavDataLength(nCodecIndex, nFormatIndex, ref sizeWavData);
    }
    public int ACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData)
    {
      return djACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
    }
    public int ACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData)
    {
      return djACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
    }

    public short RecordedSoundPlay(short nRecorder)
    {
      return djRecordedSoundPlay(nRecorder);
    }

    public short RecordedSoundPlayFromTo(short nRecorder, int nStartPosition, int nEndPosition)
    {
      return djRecordedSoundPlayFromTo(nRecorder, nStartPosition, nEndPosition);
    }

    public short RecordedSoundPause(short nRecorder)
    {
      return djRecordedSoundPause(nRecorder);
    }

    public short RecordedSoundResume(short nRecorder)
    {
      return djRecordedSoundResume(nRecorder);
    }

    public short RecordedSoundStop(short nRecorder)
    {
      return djRecordedSoundStop(nRecorder);
    }

    public Int64 RecordedSoundGetMemoryPtr(short nRecorder)
    {
      return djRecordedSoundGetMemoryPtr(nRecorder);
    }

    public Int64 RecordedSoundGetMemorySize(short nRecorder)
    {
      return djRecordedSoundGetMemorySize(nRecorder);
    }

    public short RecordedSoundSaveMemory(short nRecorder, string szFilename)
    {
      return djRecordedSoundSaveMemory(nRecorder, szFilename);
    }

    public short RecordedSoundFreeMemory(short nRecorder)
    {
      return djRecordedSoundFreeMemory(nRecorder);
    }

    public short RecordedSoundRequestKeepRange(short nRecorder, int nStartPosition, int nEndPosition)
    {
      return djRecordedSoundRequestKeepRange(nRecorder, nStartPosition, nEndPosition);
    }

    public int RecordedSoundGetDuration(short nRecorder)
    {
      return djRecordedSoundGetDuration(nRecorder);
    }

    public short RecordedSoundRequestDeleteRange(short nRecorder, int nStartPosition, int nEndPosition)
    {
      return djRecordedSoundRequestDeleteRange(nRecorder, nStartPosition, nEndPosition);
    }

    public short RecordedSoundRequestInsertSilence(short nRecorder, int nStartPosition, int nSilenceLength)
    {
      return djRecordedSoundRequestInsertSilence(nRecorder, nStartPosition, nSilenceLength);
    }

    public short RecordedSoundCopyRangeToClipboard(short nRecorder, int nStartPosition, int nEndPosition)
    {
      return djRecordedSoundCopyRangeToClipboard(nRecorder, nStartPosition, nEndPosition);
    }

    public short RequestExportToFile(short nRecorder, int nFrequency, int nChannels, int nBitsPerSample, short nFormat, int nStartPosition, int nEndPosition, string strPathname)
    {
      return djRequestExportToFile(nRecorder, nFrequency, nChannels, nBitsPerSample, nFormat, nStartPosition, nEndPosition, strPathname);
    }

    public short RecorderCancelExportToFile(short nRecorder)
    {
      return djRecorderCancelExportToFile(nRecorder);
    }

    public short RecordedSoundSeek(short nRecorder, int nPosition, short nScaleUnits)
    {
      return djRecordedSoundSeek(nRecorder, nPosition, nScaleUnits);
    }

    public short RequestUploadToFTP(short nRecorder, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename)
    {
      return djRequestUploadToFTP(nRecorder, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
    }

    public short CancelUploadToFTP(short nRecorder)
    {
      return djCancelUploadToFTP(nRecorder);
    }

    public short RequestExportToFileACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, int nStartPosition, int nEndPosition, string strPathname)
    {
      return djRequestExportToFileACM(nRecorder, nCodecIndex, nCodecFormatIndex, nStartPosition, nEndPosition, strPathname);
    }

    public short RequestExportToFileACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData, int nStartPosition, int nEndPosition, string szOutputPathname)
    {
      return djRequestExportToFileACMWithWavData(nRecorder, pWavData, sizeWavData, nStartPosition, nEndPosition, szOutputPathname);
    }

    public short ReduceWavRecSessionLength(short nRecorder, int nNewDurationInMs)
    {
      return djReduceWavRecSessionLength(nRecorder, nNewDurationInMs);
    }

    public short GetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex)
    {
      return djGetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);
    }

    public int GetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
    {
      return djGetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
    }

    public short GetEncodingMp3BitratesCountEx(int nFrequency)
    {
      return djGetEncodingMp3BitratesCountEx(nFrequency);
    }

    public int GetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex)
    {
      return djGetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);
    }

    public int DownloadCodecWavFormat(short nEditorIndex, string strURL)
    {
      return djDownloadCodecWavFormat(nEditorIndex, strURL);
    }

    public int SetCodecFormatWavData(short nRecorder, byte[] pWavData, int sizeWavData)
    {
      return djSetCodecFormatWavData(nRecorder, pWavData, sizeWavData);
    }

    public int SetCodecFormatWavData(short nRecorder, IntPtr pWavData, int sizeWavData)
    {
      return djSetCodecFormatWavData(nRecorder, pWavData, sizeWavData);
    }

    public short GetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels)
    {
      return djGetEncodingWmaVBRQualitiesCountEx(nFrequency, nChannels);
    }

    public int GetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nVBRQualityIndex)
    {
      return djGetEncodingWmaVBRQualityEx(nFrequency, nChannels, nVBRQualityIndex);
    }

    public short GetEncodingWmaProfileCount()
    {
      return djGetEncodingWmaProfileCount();
    }

    public short GetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref int nEncodeMode, char[] pBuffer, int lenBuffer)
    {
      return djGetEncodingWmaProfileInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nInfo, ref nEncodeMode, pBuffer, lenBuffer);
    }

    public short GetEncodingWmaProfileProCount()
    {
      return djGetEncodingWmaProfileProCount();
    }

    public short GetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref int nEncodeMode, char[] pBuffer, int lenBuffer)
    {
      return djGetEncodingWmaProfileProInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nBitsPerSample, ref nInfo, ref nEncodeMode, pBuffer, lenBuffer);
    }

    public short RecorderGetPlaybackStatus(short nRecorder)
    {
      return djRecorderGetPlaybackStatus(nRecorder);
    }

    public short RecorderEnableSoundPreloadForPlayback(short nRecorder, bool bEnable)
    {
      return djRecorderEnableSoundPreloadForPlayback(nRecorder, bEnable);
    }

    public short LasciaAndare(short nFeature, int nUserIdentifier)
    {
      return djLasciaAndare(nFeature, nUserIdentifier);
    }

    public bool EnableFloatingPointQuality(bool bEnable)
    {
      return djEnableFloatingPointQuality(bEnable);
    }

    public short TagsAnalyzeFromPlayer(short nPlayer)
    {
      return djTagsAnalyzeFromPlayer(nPlayer);
    }

    public short TagsAnalyzeFile(string strPathname)
    {
      return djTagsAnalyzeFile(strPathname);
    }

    public short TagsGetCommonField(short nTagField, char[] pBuffer, ref int lenBuffer)
    {
      return djTagsGetCommonField(nTagField, pBuffer, ref lenBuffer);
    }

    public short TagsAnalyzeFromEditor(short nEditor)
    {
      return djTagsAnalyzeFromEditor(nEditor);
    }

    public short TagsSetCommonField(short nTagField, string szText)
    {
      return djTagsSetCommonField(nTagField, szText);
    }

    public short TagsAllSaveChanges()
    {
      return djTagsAllSaveChanges();
    }

    public short TagsGetAllFramesCount(short nTagFormat)
    {
      return djTagsGetAllFramesCount(nTagFormat);
    }

    public short TagsGetUniqueFrame(short nTagFormat, short nIndex, char[] pBuffer, int lenBuffer)
    {
      return djTagsGetUniqueFrame(nTagFormat, nIndex, pBuffer, lenBuffer);
    }

    public short ID3V1SaveChanges()
    {
      return djID3V1SaveChanges();
    }

    public short ID3V1RemoveTag()
    {
      return djID3V1RemoveTag();
    }

    public short ID3V1GetTextFrame(short nFrame, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V1GetTextFrame(nFrame, pBuffer, ref lenBuffer);
    }

    public short ID3V1SetTextFrame(short nFrame, string szText)
    {
      return djID3V1SetTextFrame(nFrame, szText);
    }

    public short ID3V2SaveChanges(short nFormat, short nEncoding)
    {
      return djID3V2SaveChanges(nFormat, nEncoding);
    }

    public short ID3V2RemoveTag()
    {
      return djID3V2RemoveTag();
    }

    public short ID3V2GetSpecificFrameCount(string szFrameId)
    {
      return djID3V2GetSpecificFrameCount(szFrameId);
    }

    public short ID3V2GetTextFrame(string szFrameId, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2GetTextFrame(szFrameId, pBuffer, ref lenBuffer);
    }

    public short ID3V2GetTextFrame(string szFrameId, IntPtr pBuffer, ref int lenBuffer)
    {
      return djID3V2GetTextFrame(szFrameId, pBuffer, ref lenBuffer);
    }

    public short ID3V2SetTextFrame(string szFrameId, string szText)
    {
      return djID3V2SetTextFrame(szFrameId, szText);
    }

    public short ID3V2GetUrlFrame(string szFrameId, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2GetUrlFrame(szFrameId, pBuffer, ref lenBuffer);
    }

    public short ID3V2SetUrlFrame(string szFrameId, string szUrl)
    {
      return djID3V2SetUrlFrame(szFrameId, szUrl);
    }

    public short ID3V2PictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2PictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
    }

    public short ID3V2PictureFrameTypeGet(short nIndex, ref int nPictureType)
    {
      return djID3V2PictureFrameTypeGet(nIndex, ref nPictureType);
    }

    public short ID3V2PictureFrameSizeGet(short nIndex, ref int nSize)
    {
      return djID3V2PictureFrameSizeGet(nIndex, ref nSize);
    }

    public short ID3V2PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
    {
      return djID3V2PictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
    }

    public short ID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
    {
      return djID3V2PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
    }

    public short ID3V2PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
    {
      return djID3V2PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
    }

    public short ID3V2PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
    {
      return djID3V2PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
    }

    public short ID3V2PictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter)
    {
      return djID3V2PictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
    }

    public short ID3V2PictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink)
    {
      return djID3V2PictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
    }

    public short ID3V2PictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType)
    {
      return djID3V2PictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
    }

    public short ID3V2PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType)
    {
      return djID3V2PictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
    }

    public short ID3V2PictureFrameRemove(short nIndex)
    {
      return djID3V2PictureFrameRemove(nIndex);
    }

    public short ID3V2CommentFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2CommentFrameGet(nIndex, pBuffer, ref lenBuffer);
    }

    public short ID3V2CommentFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
    {
      return djID3V2CommentFrameGet(nIndex, pBuffer, ref lenBuffer);
    }

    public short ID3V2CommentFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2CommentFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
    }

    public short ID3V2CommentFrameAdd(string strLanguage, string strDescription, string strComment)
    {
      return djID3V2CommentFrameAdd(strLanguage, strDescription, strComment);
    }

    public short ID3V2CommentFrameRemove(short nIndex)
    {
      return djID3V2CommentFrameRemove(nIndex);
    }

    public short ID3V2UnsynchLyricsFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2UnsynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
    }

    public short ID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
    {
      return djID3V2UnsynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
    }

    public short ID3V2UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyrics)
    {
      return djID3V2UnsynchLyricsFrameAdd(strLanguage, strDescription, strLyrics);
    }

    public short ID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2UnsynchLyricsFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
    }

    public short ID3V2UnsynchLyricsFrameRemove(short nIndex)
    {
      return djID3V2UnsynchLyricsFrameRemove(nIndex);
    }

    public short ID3V2SynchLyricsFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2SynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
    }

    public short ID3V2SynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
    {
      return djID3V2SynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
    }

    public short ID3V2SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyrics, short nType, short nTimeStampFormat)
    {
      return djID3V2SynchLyricsFrameAdd(strLanguage, strDescription, strLyrics, nType, nTimeStampFormat);
    }

    public short ID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2SynchLyricsFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
    }

    public short ID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nContentType, ref int nTimeFormat)
    {
      return djID3V2SynchLyricsFrameInfoNumGet(nIndex, ref nContentType, ref nTimeFormat);
    }

    public short ID3V2SynchLyricsFrameRemove(short nIndex)
    {
      return djID3V2SynchLyricsFrameRemove(nIndex);
    }

    public short ID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat)
    {
      return djID3V2EventTimingsFrameEventCountGet(ref nCount, ref nTimeStampFormat);
    }

    public short ID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nEventTimingType, ref int nPosition)
    {
      return djID3V2EventTimingsFrameEventInfoGet(nIndex, ref nEventTimingType, ref nPosition);
    }

    public short ID3V2EventTimingsFrameEventAdd(short nEventTimingType, int nPositionInMs)
    {
      return djID3V2EventTimingsFrameEventAdd(nEventTimingType, nPositionInMs);
    }

    public short ID3V2EventTimingsFrameEventRemove(short nIndex)
    {
      return djID3V2EventTimingsFrameEventRemove(nIndex);
    }

    public short ID3V2EventTimingsFrameRemove()
    {
      return djID3V2EventTimingsFrameRemove();
    }

    public short ID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize)
    {
      return djID3V2GeneralObjectFrameSizeGet(nIndex, ref nSize);
    }

    public short ID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2GeneralObjectFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
    }

    public short ID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname)
    {
      return djID3V2GeneralObjectFrameFileGet(nIndex, strPathname);
    }

    public short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
    {
      return djID3V2GeneralObjectFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
    }

    public short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
    {
      return djID3V2GeneralObjectFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
    }

    public short ID3V2GeneralObjectFrameAddFromFile(string szPathname, string strPathname, string strDescription, string strMimeType)
    {
      return djID3V2GeneralObjectFrameAddFromFile(szPathname, strPathname, strDescription, strMimeType);
    }

    public short ID3V2GeneralObjectFrameAddFromMemoryFile(byte[] pBuffer, int lenBuffer, string strFilename, string strDescription, string strMimeType)
    {
      return djID3V2GeneralObjectFrameAddFromMemoryFile(pBuffer, lenBuffer, strFilename, strDescription, strMimeType);
    }

    public short ID3V2GeneralObjectFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strFilename, string strDescription, string strMimeType)
    {
      return djID3V2GeneralObjectFrameAddFromMemoryFile(pBuffer, lenBuffer, strFilename, strDescription, strMimeType);
    }

    public short ID3V2GeneralObjectFrameRemove(short nIndex)
    {
      return djID3V2GeneralObjectFrameRemove(nIndex);
    }

    public short ID3V2MusicCdIdentifierFrameSizeGet(ref int nSize)
    {
      return djID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
    }

    public short ID3V2MusicCdIdentifierFrameGet(byte[] pBuffer, int lenBuffer)
    {
      return djID3V2MusicCdIdentifierFrameGet(pBuffer, lenBuffer);
    }

    public short ID3V2MusicCdIdentifierFrameGet(IntPtr pBuffer, int lenBuffer)
    {
      return djID3V2MusicCdIdentifierFrameGet(pBuffer, lenBuffer);
    }

    public short ID3V2MusicCdIdentifierFrameAdd(byte[] pBuffer, int lenBuffer)
    {
      return djID3V2MusicCdIdentifierFrameAdd(pBuffer, lenBuffer);
    }

    public short ID3V2MusicCdIdentifierFrameAdd(IntPtr pBuffer, int lenBuffer)
    {
      return djID3V2MusicCdIdentifierFrameAdd(pBuffer, lenBuffer);
    }

    public short ID3V2MusicCdIdentifierFrameRemove()
    {
      return djID3V2MusicCdIdentifierFrameRemove();
    }

    public short ID3V2CommercialFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
    {
      return djID3V2CommercialFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
    }

    public short ID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nReceivedAs)
    {
      return djID3V2CommercialFrameReceivedAsGet(nIndex, ref nReceivedAs);
    }

    public short ID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize)
    {
      return djID3V2CommercialFramePictureSizeGet(nIndex, ref nSize);
    }
  }
}
