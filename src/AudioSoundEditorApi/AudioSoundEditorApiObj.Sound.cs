using System;
using System.Windows.Forms;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Sound loading, editing, export, playback, output devices and conversions of the <b>AudioSoundEditorApiObj</b> object.
    /// </summary>
    public partial class AudioSoundEditorApiObj
    {
        #region Cancel, enable

        /// <summary>Cancels the editing operation in progress.</summary>
        public enumErrorCodes EditSoundCancel()
        {
            // Like every engine call in this file, the result is cast to enumErrorCodes and stored
            // as the last error before it is returned.
            m_errorLast = (enumErrorCodes)DJ.EditorEditSoundCancel(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Enables or disables the automatic waveform analysis after each sound load.</summary>
        public enumErrorCodes EnableAutoWaveAnalysisOnLoad(bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorAutoWaveAnalysisOnLoadEnable(m_nEditorIndex, bEnable);
            return m_errorLast;
        }

        /// <summary>Enables or disables the given output device.</summary>
        public enumErrorCodes EnableOutputDevice(Int16 nOutputIndex, bool bEnable)
        {
            // Only the output index is passed, with no editor index, so this does not refer to
            // this object's editor slot.
            m_errorLast = (enumErrorCodes)DJ.EnableOutputDevice(nOutputIndex, bEnable);
            return m_errorLast;
        }

        /// <summary>Enables or disables the preload of the sound before playback.</summary>
        public enumErrorCodes EnableSoundPreloadForPlayback(bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorEnableSoundPreloadForPlayback(m_nEditorIndex, bEnable);
            return m_errorLast;
        }

        #endregion

        #region Export

        /// <summary>Exports the given range splitting the two stereo channels into two mono files.</summary>
        public enumErrorCodes ExportAndSplitStereoChannelsToFile(int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight)
        {
            // The encoder descriptor is sent first so both mono files are written with the current
            // encoder choice.
            EncodingParametersSet();
            // Both output paths are passed to the engine as given, without going through
            // CheckUnicodePathname.
            m_errorLast = (enumErrorCodes)DJ.EditorRequestSplitToFileW(m_nEditorIndex, nStartPosition, nEndPosition, strOutputPathLeft, strOutputPathRight);
            return m_errorLast;
        }

        /// <summary>Exports one channel, or a pair of channels, of the given range to a file.</summary>
        public enumErrorCodes ExportChannelsToFile(int nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strOutputPath)
        {
            EncodingParametersSet();
            // The first channel index is narrowed to Int16 before reaching the engine.
            m_errorLast = (enumErrorCodes)DJ.EditorRequestSplitChannelsToFileW(m_nEditorIndex, (Int16)nFirstChannel, bStereoOut, nStartPosition, nEndPosition, strOutputPath);
            return m_errorLast;
        }

        /// <summary>Cancels the export in progress.</summary>
        public enumErrorCodes ExportSoundCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorExportSoundCancel(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Exports the given range to a file with the encoder chosen through EncodeFormatsMan.</summary>
        public enumErrorCodes ExportToFile(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname)
        {
            // Writing paths (this export and StoreMemoryOnTempFile) pass true to
            // CheckUnicodePathname, while the load and info paths pass false. Keep that split when
            // adding new methods.
            strPathname = CheckUnicodePathname(strPathname, true);

            // Encoder settings must be handed over before the request, because the request starts
            // the write.
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorRequestExportToFile(m_nEditorIndex, nFrequency, nChannels, nReserved, nStartPosition, nEndPosition, strPathname);
            return m_errorLast;
        }

        #endregion

        #region Audio extraction from video

        /// <summary>Aborts the extraction of audio from a video file.</summary>
        public enumErrorCodes ExtractAudioAbort()
        {
            m_errorLast = (enumErrorCodes)DJ.VideoAudioTrackExtractAbort(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Extracts the audio track of a video file into a sound file.</summary>
        public enumErrorCodes ExtractAudioFromVideoFile(int nFrequency, int nChannels, string strOutputPath, string strInputPath)
        {
            m_errorLast = (enumErrorCodes)DJ.ExtractAudioFromVideoFileParamW(m_nEditorIndex, nFrequency, nChannels, 16, strOutputPath, strInputPath);
            return m_errorLast;
        }

        #endregion

        #region Silence

        /// <summary>Creates a silent sound with the given format and duration.</summary>
        public enumErrorCodes FillWithSilence(int nSampleRate, Int16 nChannels, int nSilenceMs)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorFillWithSilence(m_nEditorIndex, nSampleRate, nChannels, nSilenceMs);
            return m_errorLast;
        }

        /// <summary>Inserts a silence of the given length at the given position.</summary>
        public enumErrorCodes InsertSilence(int nStartPosition, int nSilenceLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestInsertSilence(m_nEditorIndex, nStartPosition, nSilenceLength);
            return m_errorLast;
        }

        /// <summary>Removes the silent portions inside the given range.</summary>
        public enumErrorCodes RemoveSilence(int nStartPosition, int nEndPosition, Int16 nSilenceThreshold, int nSilenceMinLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRemoveSilence(m_nEditorIndex, nStartPosition, nEndPosition, nSilenceThreshold, nSilenceMinLength);
            return m_errorLast;
        }

        /// <summary>Removes the initial and final silence of the sound.</summary>
        public enumErrorCodes TrimSilence(Int16 nSilenceThreshold)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestTrimSilence(m_nEditorIndex, nSilenceThreshold);
            return m_errorLast;
        }

        /// <summary>Removes the initial and final silence of the sound with separate thresholds.</summary>
        public enumErrorCodes TrimSilenceEnhanced(Int16 nSilenceThresholdInitial, Int16 nSilenceThresholdFinal)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestTrimSilenceEnh(m_nEditorIndex, nSilenceThresholdInitial, nSilenceThresholdFinal);
            return m_errorLast;
        }

        /// <summary>Cancels the silence detection in progress.</summary>
        public void SilencePositionsCancelDetect()
        {
            // This call's return value is discarded and m_errorLast is not updated, so m_errorLast
            // still shows the previous operation's result.
            DJ.EditorSilenceDetectionCancel(m_nEditorIndex);
        }

        /// <summary>Obtains the number of silent portions found by the last detection.</summary>
        public enumErrorCodes SilencePositionsNumGet(ref int nPositionsCount)
        {
            // This variant separates the two. nPositionsCount is written only when the engine
            // returns a non-negative count and is left untouched on error.
            int nCount = DJ.EditorSilenceDetectionGetPortionsNum(m_nEditorIndex);
            if (nCount >= 0)
            {
                nPositionsCount = nCount;
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_errorLast = (enumErrorCodes)nCount;
            return m_errorLast;
        }

        /// <summary>Starts the detection of the silent portions of the sound.</summary>
        public enumErrorCodes SilencePositionsDetect(Int16 nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSilenceDetectionStart(m_nEditorIndex, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);
            return m_errorLast;
        }

        /// <summary>Returns the number of silent portions found by the last detection.</summary>
        public int SilencePositionsGetNum()
        {
            // Counts and errors share one return value here. A negative result is the error code
            // itself, so callers must test for a value below zero before using it as a count.
            int nCount = DJ.EditorSilenceDetectionGetPortionsNum(m_nEditorIndex);
            if (nCount >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nCount;
                return (int)m_errorLast;
            }
        }

        /// <summary>Obtains the range of the given silent portion.</summary>
        public enumErrorCodes SilencePositionsGetRange(int nPositionIndex, ref int nRangeStart, ref int nRangeEnd)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSilenceDetectionGetPortion(m_nEditorIndex, nPositionIndex, ref nRangeStart, ref nRangeEnd);
            return m_errorLast;
        }

        #endregion

        #region Tracks positions

        /// <summary>Starts the detection of the tracks contained inside the sound.</summary>
        public enumErrorCodes TracksPositionsDetect(Int16 nSilenceThreshold, int nSilenceMinLength)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionStart(m_nEditorIndex, nSilenceThreshold, nSilenceMinLength);
            return m_errorLast;
        }

        /// <summary>Cancels the tracks detection in progress.</summary>
        public void TracksPositionsCancelDetect()
        {
            // The tracks-detection cancel discards its result the same way and leaves m_errorLast
            // untouched.
            DJ.EditorTracksDetectionCancel(m_nEditorIndex);
        }

        /// <summary>Obtains the number of tracks found by the last detection.</summary>
        public enumErrorCodes TracksPositionsNumGet(ref int nTracksCount)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionRangeNumGet(m_nEditorIndex, ref nTracksCount);
            return m_errorLast;
        }

        /// <summary>Obtains the range of the given track.</summary>
        public enumErrorCodes TracksPositionsRangeGet(int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionRangeGet(m_nEditorIndex, nTrackIndex, ref nTrackStart, ref nTrackEnd, ref nTrackDuration);
            return m_errorLast;
        }

        /// <summary>Attaches the given track to the next one.</summary>
        public enumErrorCodes TracksPositionsRangeAttachToNext(int nTrackIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorTracksDetectionRangesAttachToNext(m_nEditorIndex, nTrackIndex);
            return m_errorLast;
        }

        #endregion

        #region Time conversions

        /// <summary>Converts a time in milliseconds into a formatted string with custom separators.</summary>
        public string FromMsToFormattedTime(double fTimeInMs, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits)
        {
            // The capacity passed to the engine (512) must match the array length. If one changes
            // without the other, the engine may write past the buffer or truncate the text.
            char[] pBuffer = new char[512];

            // The digit count is narrowed to Int16, so values outside the Int16 range wrap before
            // the engine sees them.
            int nResult = DJ.GetFormattedTimeFloat(fTimeInMs, pBuffer, 512, bShowHour, bShowMs, strHourSeparator, strMsSeparator, (Int16)nNumberOfMsDigits);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Converts a time in milliseconds into a formatted string.</summary>
        public string FromMsToFormattedTime(Int64 nTimeInMs, bool bShowHour, bool bShowMs)
        {
            char[] pBuffer = new char[512];

            Int16 nResult = DJ.GetFormattedTimeFromMs(nTimeInMs, pBuffer, 512, bShowHour, bShowMs);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Converts a time in milliseconds into samples of the loaded sound.</summary>
        public int FromMsToSamples32(int nTimeInMs)
        {
            // The engine result is a long, but only the int range survives the cast. Sample counts
            // above Int32.MaxValue (2,147,483,647) cannot be returned. Negative values are error
            // codes and are returned as such.
            long nSamples = DJ.GetSamplesFromMs(m_nEditorIndex, nTimeInMs);
            if (nSamples >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (int)nSamples;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nSamples;
                return (int)m_errorLast;
            }
        }

        /// <summary>Converts a time in samples of the loaded sound into a formatted string.</summary>
        public string FromSamplesToFormattedTime32(int nTimeInSamples, bool bShowHour, bool bShowMs)
        {
            char[] pBuffer = new char[512];

            Int16 nResult = DJ.GetFormattedTimeFromSamples(m_nEditorIndex, nTimeInSamples, pBuffer, 512, bShowHour, bShowMs);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Converts a time in samples of the loaded sound into milliseconds.</summary>
        public int FromSamplesToMs32(int nTimeInSamples)
        {
            // As with FromMsToSamples32, a negative long is an error code and the positive result
            // is narrowed to int.
            long nMs = DJ.GetMsFromSamples(m_nEditorIndex, nTimeInSamples);
            if (nMs >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return (int)nMs;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nMs;
                return (int)m_errorLast;
            }
        }

        #endregion

        #region Loaded sound information

        // reads a numeric information of the loaded sound through GetFileInfo
        private int GetFileInfoNumeric(enumEditorSoundInfo nInfo)
        {
            // GetFileInfo sets m_errorLast on both its success and failure paths, so the value is
            // checked right after the call.
            string strValue = GetFileInfo(nInfo);
            if (m_errorLast != enumErrorCodes.ERR_NOERROR)
                return 0;

            // The result is 0 both on engine failure and when the text is not an integer. In the
            // second case m_errorLast still reads ERR_NOERROR, so a 0 with no error means the text
            // could not be parsed.
            int nValue = 0;
            Int32.TryParse(strValue, out nValue);
            return nValue;
        }

        /// <summary>Returns the bits per sample of the loaded sound.</summary>
        public int GetBitsPerSample()
        {
            return GetFileInfoNumeric(enumEditorSoundInfo.EDITOR_SOUND_INFO_BITS_PER_SAMPLE);
        }

        /// <summary>Returns the number of channels of the loaded sound.</summary>
        public int GetChannels()
        {
            return GetFileInfoNumeric(enumEditorSoundInfo.EDITOR_SOUND_INFO_CHANNELS);
        }

        /// <summary>Returns the sample rate of the loaded sound.</summary>
        public int GetFrequency()
        {
            return GetFileInfoNumeric(enumEditorSoundInfo.EDITOR_SOUND_INFO_FREQUENCY);
        }

        /// <summary>Returns the requested information about the loaded sound.</summary>
        public string GetFileInfo(enumEditorSoundInfo nInfo)
        {
            char[] pBuffer = new char[512];

            Int16 nResult = DJ.EditorGetFileInfo(m_nEditorIndex, (Int16)nInfo, pBuffer, 512);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Returns the type of the loaded sound file.</summary>
        public enumFileTypes GetFileType()
        {
            // A negative engine value is still cast to enumFileTypes and returned. Only
            // m_errorLast tells an error apart from a real file type.
            int nType = (int)DJ.GetFileType(m_nEditorIndex);
            if (nType < 0)
                m_errorLast = (enumErrorCodes)nType;
            else
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            return (enumFileTypes)nType;
        }

        /// <summary>Returns the current playback position as a formatted string.</summary>
        public string GetFormattedPlaybackPosition(bool bShowHour, bool bShowMs)
        {
            char[] pBuffer = new char[512];

            int nResult = (int)DJ.GetCurrentPosString(m_nEditorIndex, bShowHour, bShowMs, pBuffer, 512u);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Returns the duration of the loaded sound as a formatted string.</summary>
        public string GetFormattedSoundDuration(bool bShowHour, bool bShowMs)
        {
            int nDuration = DJ.EditorGetSoundDuration(m_nEditorIndex);
            // A negative duration is an engine error code. It is stored, and an empty string is
            // returned without formatting.
            if (nDuration < 0)
            {
                m_errorLast = (enumErrorCodes)nDuration;
                return "";
            }
            // nDuration is an int, so overload resolution picks the Int64 overload over the double
            // one, because int to long is the better conversion. That call also overwrites
            // m_errorLast.
            return FromMsToFormattedTime(nDuration, bShowHour, bShowMs);
        }

        /// <summary>Obtains the loading mode used by the next load.</summary>
        public enumErrorCodes GetLoadingMode(ref enumLoadingModes nMode)
        {
            int nValue = 0;
            // nMode is assigned only on success. On any error the caller's value stays as it was.
            m_errorLast = (enumErrorCodes)DJ.EditorGetLoadingMode(m_nEditorIndex, ref nValue);
            if (m_errorLast == enumErrorCodes.ERR_NOERROR)
                nMode = (enumLoadingModes)nValue;
            return m_errorLast;
        }

        /// <summary>Returns the address of the memory holding the sound.</summary>
        public Int64 GetMemoryPtr()
        {
            // Neither memory query updates m_errorLast, so it still holds the result of an earlier
            // call.
            return DJ.EditorGetMemoryPtr(m_nEditorIndex);
        }

        /// <summary>Returns the size of the memory holding the sound.</summary>
        public Int64 GetMemorySize()
        {
            return DJ.EditorGetMemorySize(m_nEditorIndex);
        }

        /// <summary>Returns the address of the memory holding the sound (32 bits).</summary>
        public int GetMemoryPtr32()
        {
            // Casting to int keeps only the low 32 bits of the address. In a 64-bit process the
            // result is usable only when the address fits in 32 bits.
            return (int)DJ.EditorGetMemoryPtr(m_nEditorIndex);
        }

        /// <summary>Returns the size of the memory holding the sound (32 bits).</summary>
        public int GetMemorySize32()
        {
            // The size is narrowed to int the same way, so only sizes up to Int32.MaxValue come
            // back intact.
            return (int)DJ.EditorGetMemorySize(m_nEditorIndex);
        }

        /// <summary>Returns the current playback position in milliseconds.</summary>
        public int GetPlaybackPosition()
        {
            int nPosition = (int)DJ.GetCurrentPos(m_nEditorIndex);
            if (nPosition >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nPosition;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nPosition;
                return (int)m_errorLast;
            }
        }

        /// <summary>Returns the playback status.</summary>
        public enumPlaybackStatus GetPlaybackStatus()
        {
            // The engine value is cast straight to enumPlaybackStatus, and m_errorLast is not
            // updated.
            return (enumPlaybackStatus)DJ.EditorGetPlaybackStatus(m_nEditorIndex);
        }

        /// <summary>Returns the duration of the loaded sound in milliseconds.</summary>
        public int GetSoundDuration()
        {
            int nDuration = DJ.EditorGetSoundDuration(m_nEditorIndex);
            if (nDuration >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nDuration;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nDuration;
                return (int)m_errorLast;
            }
        }

        /// <summary>Returns the duration in milliseconds of a sound file.</summary>
        public int GetSoundFileDuration(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            int nDuration = DJ.GetSoundFileDuration(strPathname);
            if (nDuration >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nDuration;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nDuration;
                return (int)m_errorLast;
            }
        }

        /// <summary>Returns the memory size a sound file would take once loaded.</summary>
        public double GetSoundFileSizeAfterLoad(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            return DJ.GetSoundFileSizeAfterLoad(strPathname);
        }

        /// <summary>Returns the store mode of the sound.</summary>
        public enumStoreModes GetStoreMode()
        {
            // Negative values are error codes, yet they are returned cast to enumStoreModes. Check
            // m_errorLast before trusting the mode.
            Int16 nMode = DJ.EditorGetStoreMode(m_nEditorIndex);
            if (nMode < 0)
                m_errorLast = (enumErrorCodes)nMode;
            else
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            return (enumStoreModes)nMode;
        }

        /// <summary>Returns the pathname of the temporary file holding the sound.</summary>
        public string GetTempFilePathname()
        {
            char[] pBuffer = new char[512];

            int nResult = (int)DJ.EditorGetTempFileDotNet(m_nEditorIndex, pBuffer, 512u);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Returns the size of the temporary file holding the sound.</summary>
        public int GetTempFileSize()
        {
            int nSize = DJ.EditorGetTempFileSize(m_nEditorIndex);
            if (nSize >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nSize;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nSize;
                return (int)m_errorLast;
            }
        }

        /// <summary>Returns the requested information about a sound file.</summary>
        public string SoundFileInfoGet(string strPathname, enumSoundFileInfo nInfo)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            char[] pBuffer = new char[512];

            Int16 nResult = DJ.GetSoundFileInfoString(strPathname, (Int16)nInfo, pBuffer, 512);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Returns the requested information about the loaded sound.</summary>
        public string SoundLoadedInfoGet(enumSoundFileInfo nInfo)
        {
            char[] pBuffer = new char[512];

            Int16 nResult = DJ.GetLoadedSoundInfoString(m_nEditorIndex, (Int16)nInfo, pBuffer, 512);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return BufferToString(pBuffer);
        }

        /// <summary>Obtains the peak levels of the sound being played.</summary>
        public enumErrorCodes StreamPeakLevelsGet(IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, enumVolumeScales nScaleType)
        {
            m_errorLast = (enumErrorCodes)DJ.StreamPeakLevelsGet(m_nEditorIndex, pPeakLevels, nLengthInMs, bRms, bStereo, (Int16)nScaleType);
            return m_errorLast;
        }

        #endregion

        #region Clipboard, join

        /// <summary>Tells if the clipboard holds a sound.</summary>
        public bool IsSoundAvailableInClipboard()
        {
            return DJ.IsSoundAvailableInClipboard();
        }

        /// <summary>Joins two sound files into a stereo output file.</summary>
        public enumErrorCodes JoinFilesFromDisk(int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput)
        {
            // The join writes an output file, so the encoder descriptor is set before the request.
            EncodingParametersSet();
            m_errorLast = (enumErrorCodes)DJ.EditorJoinFilesFromDiskW(m_nEditorIndex, nOutputFrequency, strPathnameLeft, nOffsetLeftInMs, strPathnameRight, nOffsetRightInMs, strPathnameOutput);
            return m_errorLast;
        }

        #endregion

        #region Load

        /// <summary>Loads a sound file.</summary>
        public enumErrorCodes LoadSound(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromDisk(m_nEditorIndex, strPathname);
            return m_errorLast;
        }

        /// <summary>Cancels the load in progress.</summary>
        public enumErrorCodes LoadSoundCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundCancel(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Loads an encrypted sound file.</summary>
        public enumErrorCodes LoadSoundEncrypted(string strPathname, string strDecryptionKey)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileEncryptedFromDisk(m_nEditorIndex, strPathname, strDecryptionKey);
            return m_errorLast;
        }

        /// <summary>Loads the sound of another editor given its instance identifier.</summary>
        public enumErrorCodes LoadSoundFromApiEditingSession(Int16 nEditorInstanceId)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromApiEditingSession(m_nEditorIndex, nEditorInstanceId);
            return m_errorLast;
        }

        /// <summary>Loads the sound held by the clipboard.</summary>
        public enumErrorCodes LoadSoundFromClipboard()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromClipboard(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Loads the sound of another editor control.</summary>
        public enumErrorCodes LoadSoundFromEditingSession(IntPtr hWndEditorCtrl)
        {
            // IntPtr.ToInt32 throws OverflowException in a 64-bit process when the handle value is
            // outside the Int32 range.
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromEditingSession(m_nEditorIndex, hWndEditorCtrl.ToInt32());
            return m_errorLast;
        }

        /// <summary>Loads the sound of another editor given its instance identifier.</summary>
        public enumErrorCodes LoadSoundFromEditingSession(Int32 nEditorInstanceId)
        {
            // The Int32 instance identifier is narrowed to Int16. Identifiers outside the Int16
            // range wrap before the engine sees them.
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromApiEditingSession(m_nEditorIndex, (Int16)nEditorInstanceId);
            return m_errorLast;
        }

        /// <summary>Loads a sound file stored in memory.</summary>
        public enumErrorCodes LoadSoundFromMemory(IntPtr pBuffer, int nBufferLength)
        {
            // The caller owns the memory, and nBufferLength must describe its valid length.
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromMemory(m_nEditorIndex, pBuffer, nBufferLength);
            return m_errorLast;
        }

        /// <summary>Loads a file of raw audio data.</summary>
        public enumErrorCodes LoadSoundFromRawFile(string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileRawFromDisk(m_nEditorIndex, strPathname, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
            return m_errorLast;
        }

        /// <summary>Loads raw audio data stored in memory.</summary>
        public enumErrorCodes LoadSoundFromRawMemory(IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
            return m_errorLast;
        }

        /// <summary>Loads the sound recorded by a recorder control.</summary>
        public enumErrorCodes LoadSoundFromRecordingSession(IntPtr hWndRecorderCtrl)
        {
            // Same 32-bit handle conversion as the editor overload. ToInt32 throws
            // OverflowException for a handle value beyond the Int32 range.
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromRecordingSession(m_nEditorIndex, hWndRecorderCtrl.ToInt32());
            return m_errorLast;
        }

        /// <summary>Loads the sound recorded by a recorder given its instance identifier.</summary>
        public enumErrorCodes LoadSoundFromRecordingSession(Int32 nRecorderInstanceId)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadSoundFromRecordingSession(m_nEditorIndex, nRecorderInstanceId);
            return m_errorLast;
        }

        /// <summary>Loads a sound file in fast mode.</summary>
        public enumErrorCodes LoadSoundFast(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.LoadSoundFast(m_nEditorIndex, strPathname);
            return m_errorLast;
        }

        /// <summary>Loads one channel of a sound file.</summary>
        public enumErrorCodes LoadSoundChannel(string strPathname, Int16 nChannel)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromDisk(m_nEditorIndex, strPathname, nChannel);
            return m_errorLast;
        }

        /// <summary>Loads one channel of a sound file stored in memory.</summary>
        public enumErrorCodes LoadSoundChannelFromMemory(IntPtr pBuffer, int nBufferLength, Int16 nChannel)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel);
            return m_errorLast;
        }

        /// <summary>Loads one channel of a file of raw audio data.</summary>
        public enumErrorCodes LoadSoundChannelFromRawFile(string strPathname, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromDisk(m_nEditorIndex, strPathname, nChannel, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
            return m_errorLast;
        }

        /// <summary>Loads one channel of raw audio data stored in memory.</summary>
        public enumErrorCodes LoadSoundChannelFromRawMemory(IntPtr pBuffer, int nBufferLength, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
            return m_errorLast;
        }

        /// <summary>Loads a sound file stored inside a ZIP archive.</summary>
        public enumErrorCodes LoadSoundFromZip(string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
        {
            // Unlike the other loaders, the ZIP path is passed on without going through
            // CheckUnicodePathname.
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromZipW(m_nEditorIndex, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
            return m_errorLast;
        }

        /// <summary>Loads one channel of a sound file stored inside a ZIP archive.</summary>
        public enumErrorCodes LoadSoundChannelFromZip(string strZipPathname, string szPassword, string szEntryName, Int16 nChannel, bool bFailOnLowMemory)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromZipW(m_nEditorIndex, strZipPathname, szPassword, szEntryName, nChannel, bFailOnLowMemory);
            return m_errorLast;
        }

        /// <summary>Starts loading raw audio data pushed from an external source.</summary>
        public enumErrorCodes RawAudioFromExternalSourceStart(enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            // Start must come before any Push, and Stop ends the session. The bSuccess flag passed
            // to Stop is forwarded as given.
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingStart(m_nEditorIndex, (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
            return m_errorLast;
        }

        /// <summary>Pushes a buffer of raw audio data from an external source.</summary>
        public enumErrorCodes RawAudioFromExternalSourcePush(IntPtr pBuffer, int nBufferLength)
        {
            // Each pushed buffer is handed to the engine with its byte length. The buffer's memory
            // belongs to the caller.
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingPushData(m_nEditorIndex, pBuffer, nBufferLength);
            return m_errorLast;
        }

        /// <summary>Stops loading raw audio data from an external source.</summary>
        public enumErrorCodes RawAudioFromExternalSourceStop(bool bSuccess)
        {
            m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingStop(m_nEditorIndex, bSuccess);
            return m_errorLast;
        }

        #endregion

        #region Loading options

        /// <summary>Obtains how multi-channel sounds are loaded.</summary>
        public enumErrorCodes MultiChannelLoadingModeGet(ref enumMultiChanDownmixModes nMode)
        {
            int nValue = 0;
            // The caller's mode is written only when the engine reports ERR_NOERROR.
            m_errorLast = (enumErrorCodes)DJ.EditorMultiChannelLoadingModeGet(m_nEditorIndex, ref nValue);
            if (m_errorLast == enumErrorCodes.ERR_NOERROR)
                nMode = (enumMultiChanDownmixModes)nValue;
            return m_errorLast;
        }

        /// <summary>Sets how multi-channel sounds are loaded.</summary>
        public enumErrorCodes MultiChannelLoadingModeSet(enumMultiChanDownmixModes nMode)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorMultiChannelLoadingModeSet(m_nEditorIndex, (Int16)nMode);
            return m_errorLast;
        }

        /// <summary>Sets the quality of the downmix filter.</summary>
        public enumErrorCodes SetDownmixFilterQuality(Int16 nQuality)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetDownmixFilterQuality(m_nEditorIndex, nQuality);
            return m_errorLast;
        }

        /// <summary>Sets the position where the next load inserts its sound.</summary>
        public enumErrorCodes SetInsertPos(int nPosition)
        {
            // The insert, overwrite and mixing positions and the loading mode and range affect
            // only loads issued after they are set.
            m_errorLast = (enumErrorCodes)DJ.EditorSetInsertPos(m_nEditorIndex, nPosition);
            return m_errorLast;
        }

        /// <summary>Sets the loading mode used by the next load.</summary>
        public enumErrorCodes SetLoadingMode(enumLoadingModes nMode)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetLoadingMode(m_nEditorIndex, (Int16)nMode);
            return m_errorLast;
        }

        /// <summary>Sets the range of the file loaded by the next load.</summary>
        public enumErrorCodes SetLoadingRange(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetLoadingRange(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        /// <summary>Sets the mixing parameters used by the next load in mix mode.</summary>
        public enumErrorCodes SetMixingParams(bool bStopMixOnCompletion, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, enumVolumeScales nScaleType)
        {
            // The volumes are read in the scale given by nScaleType. The same numbers mean
            // different levels under different scales.
            m_errorLast = (enumErrorCodes)DJ.EditorSetMixingParams(m_nEditorIndex, bStopMixOnCompletion, bLoop, fVolumeOriginalSound, fVolumeNewSound, (Int16)nScaleType);
            return m_errorLast;
        }

        /// <summary>Sets the range mixed by the next load in mix mode.</summary>
        public enumErrorCodes SetMixingPos(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetMixingPos(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        /// <summary>Sets the range overwritten by the next load in overwrite mode.</summary>
        public enumErrorCodes SetOverwritePos(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetOverwritePos(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        /// <summary>Sets where the sound is stored (memory or temporary file).</summary>
        public enumErrorCodes SetStoreMode(enumStoreModes nStoreMode)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSetStoreMode(m_nEditorIndex, (Int16)nStoreMode);
            return m_errorLast;
        }

        /// <summary>Stores the sound held in memory into the given temporary file.</summary>
        public enumErrorCodes StoreMemoryOnTempFile(string strPathname)
        {
            strPathname = CheckUnicodePathname(strPathname, true);

            // Only the pathname is passed, with no editor index.
            m_errorLast = (enumErrorCodes)DJ.EditorStoreMemoryOnTempFile(strPathname);
            return m_errorLast;
        }

        #endregion

        #region Mix automation

        /// <summary>Cancels the mix automation in progress.</summary>
        public enumErrorCodes MixAutomationCancel()
        {
            m_errorLast = (enumErrorCodes)DJ.MixAutomationCancel(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Executes the mix automation with the items added.</summary>
        public enumErrorCodes MixAutomationExecute()
        {
            m_errorLast = (enumErrorCodes)DJ.MixAutomationExecute(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Adds to the mix automation the sound of another editor control.</summary>
        public enumErrorCodes MixAutomationItemAddFromEditor(IntPtr hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
            // The editor window handle goes through ToInt32, so the same OverflowException rule
            // applies.
            m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromEditingSession(m_nEditorIndex, hWndEditorCtrl.ToInt32(), nStartPosition, nEndPosition, fVolume, nMixPosition);
            return m_errorLast;
        }

        /// <summary>Adds a sound file to the mix automation.</summary>
        public enumErrorCodes MixAutomationItemAddFromFile(string strPathname, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            // This is the same engine call as the raw overload with the raw flag set to false. The
            // encode mode, endianness, frequency and channel arguments are filled with false and
            // zero.
            m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromFile(m_nEditorIndex, strPathname, false, 0, false, 0, 0, nStartPosition, nEndPosition, fVolume, nMixPosition);
            return m_errorLast;
        }

        /// <summary>Adds a file of raw audio data to the mix automation.</summary>
        public enumErrorCodes MixAutomationItemAddFromFileRaw(string strPathname, enumRAWEncodeModes nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition,
                                                              float fVolume, int nMixPosition)
        {
            strPathname = CheckUnicodePathname(strPathname, false);

            // The raw flag is true, so the caller's encode mode, byte order, frequency and channel
            // count describe how the file's data is read.
            m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromFile(m_nEditorIndex, strPathname, true, (Int16)nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosition, nEndPosition, fVolume, nMixPosition);
            return m_errorLast;
        }

        /// <summary>Adds to the mix automation the sound recorded by a recorder control.</summary>
        public enumErrorCodes MixAutomationItemAddFromRecorder(IntPtr hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition)
        {
            // The recorder window handle goes through ToInt32, so the same OverflowException rule
            // applies.
            m_errorLast = (enumErrorCodes)DJ.MixAutomationItemAddFromRecordingSession(m_nEditorIndex, hWndRecorderCtrl.ToInt32(), nStartPosition, nEndPosition, fVolume, nMixPosition);
            return m_errorLast;
        }

        #endregion

        #region Output devices and volume

        /// <summary>Returns the output device used for playback.</summary>
        public Int16 OutputDeviceGet()
        {
            // The index is returned even when negative. In that case it is the error code, which
            // is also stored in m_errorLast.
            Int16 nOutput = DJ.GetOutputDevice(m_nEditorIndex);
            if (nOutput < 0)
                m_errorLast = (enumErrorCodes)nOutput;
            else
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nOutput;
        }

        /// <summary>Returns the number of output devices.</summary>
        public int OutputDeviceGetCount()
        {
            return DJ.GetOutputsCount();
        }

        /// <summary>Returns the description of the given output device.</summary>
        public string OutputDeviceGetDesc(int nOutputIndex)
        {
            char[] pBuffer = new char[512];

            int nResult = (int)DJ.GetOutputDescDotNet((Int16)nOutputIndex, pBuffer, 512u);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            // new string(pBuffer) takes all 512 characters. TrimEnd('\0') drops the unused tail
            // and Trim removes surrounding spaces. A null inside the text would stay. Other
            // readers here go through BufferToString instead.
            return new string(pBuffer).TrimEnd('\0').Trim();
        }

        /// <summary>Changes the output device used for playback.</summary>
        public enumErrorCodes OutputDeviceSet(Int16 nOutputIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.ChangeOutputDevice(m_nEditorIndex, nOutputIndex);
            return m_errorLast;
        }

        /// <summary>Changes the output device used for playback.</summary>
        public enumErrorCodes OutputDeviceSet(int nOutputIndex)
        {
            // Narrowing to Int16 wraps indexes above 32767 before forwarding to the Int16
            // overload.
            return OutputDeviceSet((Int16)nOutputIndex);
        }

        /// <summary>Enables or disables the monitoring of the disconnection of the given output device.</summary>
        public enumErrorCodes OutputDisconnectionMonitorEnable(Int16 nOutputIndex, bool bEnable)
        {
            // Only the output index is passed, as in EnableOutputDevice.
            m_errorLast = (enumErrorCodes)DJ.OutputDisconnectSyncEnable(nOutputIndex, bEnable);
            return m_errorLast;
        }

        /// <summary>Returns the playback volume.</summary>
        public float OutputVolumeGet(enumVolumeScales nScaleType)
        {
            // fValue starts at 0 and is returned whatever the engine reports. On failure the
            // caller gets 0 or whatever the engine wrote, so m_errorLast must be checked.
            float fValue = 0;
            m_errorLast = (enumErrorCodes)DJ.GetPlayerVolumeEx(m_nEditorIndex, ref fValue, (Int16)nScaleType);
            return fValue;
        }

        /// <summary>Sets the playback volume.</summary>
        public enumErrorCodes OutputVolumeSet(float fValue, enumVolumeScales nScaleType)
        {
            m_errorLast = (enumErrorCodes)DJ.SetPlayerVolume(m_nEditorIndex, fValue, (Int16)nScaleType);
            return m_errorLast;
        }

        #endregion

        #region Playback

        /// <summary>Pauses the playback.</summary>
        public enumErrorCodes PauseSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPauseSound(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Plays the whole sound.</summary>
        public enumErrorCodes PlaySound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaySound(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Plays the given range of the sound.</summary>
        public enumErrorCodes PlaySoundRange(int nFromPosition, int nToPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaySoundFromTo(m_nEditorIndex, nFromPosition, nToPosition);
            return m_errorLast;
        }

        /// <summary>Resumes a paused playback.</summary>
        public enumErrorCodes ResumeSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorResumeSound(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Moves the playback position.</summary>
        public enumErrorCodes SeekSound(int nOffset, enumScaleUnits nScaleUnits)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorSeekSound(m_nEditorIndex, nOffset, (Int16)nScaleUnits);
            return m_errorLast;
        }

        /// <summary>Sets if the playback position goes back to the start when playback ends.</summary>
        public void SetRewindOnEndOfPlayback(bool bRewind)
        {
            // m_errorLast is not touched, so any failure of this setting goes unreported.
            DJ.SetRewindOnEOF(m_nEditorIndex, bRewind);
        }

        /// <summary>Stops the playback.</summary>
        public enumErrorCodes StopSound()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorStopSound(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Sets the playback tempo.</summary>
        public enumErrorCodes PlaybackTempoSet(float fTempoPerc)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaybackTempoSet(m_nEditorIndex, fTempoPerc);
            return m_errorLast;
        }

        /// <summary>Obtains the playback tempo.</summary>
        public enumErrorCodes PlaybackTempoGet(ref float fTempoPerc)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaybackTempoGet(m_nEditorIndex, ref fTempoPerc);
            return m_errorLast;
        }

        /// <summary>Sets the playback rate.</summary>
        public enumErrorCodes PlaybackRateSet(float fRatePerc)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaybackRateSet(m_nEditorIndex, fRatePerc);
            return m_errorLast;
        }

        /// <summary>Obtains the playback rate.</summary>
        public enumErrorCodes PlaybackRateGet(ref float fRatePerc)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaybackRateGet(m_nEditorIndex, ref fRatePerc);
            return m_errorLast;
        }

        /// <summary>Obtains the ratio between the playback rate and the original rate.</summary>
        public enumErrorCodes PlaybackRateRatioGet(ref float fRatio)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorPlaybackRateRatioGet(m_nEditorIndex, ref fRatio);
            return m_errorLast;
        }

        /// <summary>Enables or disables the choice of the playback direction.</summary>
        public enumErrorCodes SoundDirectionEnable(bool bEnable)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorDirectionEnable(m_nEditorIndex, bEnable);
            return m_errorLast;
        }

        /// <summary>Tells if the choice of the playback direction is enabled.</summary>
        public enumErrorCodes SoundDirectionIsEnabled(ref bool bEnabled)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorDirectionIsEnabled(m_nEditorIndex, ref bEnabled);
            return m_errorLast;
        }

        /// <summary>Sets the playback direction.</summary>
        public enumErrorCodes SoundDirectionSet(enumSoundDirections nDirection)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorDirectionSet(m_nEditorIndex, (Int16)nDirection);
            return m_errorLast;
        }

        /// <summary>Obtains the playback direction.</summary>
        public enumErrorCodes SoundDirectionGet(ref enumSoundDirections nDirection)
        {
            int nValue = 0;
            // The caller's direction is written only when the engine reports ERR_NOERROR.
            m_errorLast = (enumErrorCodes)DJ.EditorDirectionGet(m_nEditorIndex, ref nValue);
            if (m_errorLast == enumErrorCodes.ERR_NOERROR)
                nDirection = (enumSoundDirections)nValue;
            return m_errorLast;
        }

        /// <summary>Plays the given range with the given sample rate multiplier.</summary>
        public enumErrorCodes PlaySoundRangeWithRate(float fFromPosition, float fToPosition, bool bUseFinalPosAsOffset, float fSampleRateMultiplier)
        {
            // Positions are floats here, unlike the int positions of PlaySoundRange.
            // bUseFinalPosAsOffset is forwarded unchanged.
            m_errorLast = (enumErrorCodes)DJ.EditorPlaySoundRangeWithRate(m_nEditorIndex, fFromPosition, fToPosition, bUseFinalPosAsOffset, fSampleRateMultiplier);
            return m_errorLast;
        }

        #endregion

        #region Edit, undo

        /// <summary>Keeps the given range and discards the rest of the sound.</summary>
        public enumErrorCodes ReduceToRange(int nStartPosition, int nEndPosition)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestKeepRange(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        /// <summary>Undoes the last editing operation.</summary>
        public enumErrorCodes UndoApply()
        {
            m_errorLast = (enumErrorCodes)DJ.EditorUndoApply(m_nEditorIndex);
            return m_errorLast;
        }

        /// <summary>Enables or disables the undo.</summary>
        public void UndoEnable(bool bEnable)
        {
            // This call takes no editor index, unlike the other editing calls here, and its result
            // is not kept.
            DJ.EditorUndoEnable(bEnable);
        }

        /// <summary>Tells if an undo is available.</summary>
        public bool UndoIsAvailable()
        {
            // A negative result is an error and is reported as false. Callers tell the two cases
            // apart only through m_errorLast. Any positive result means available.
            Int16 nResult = DJ.EditorUndoIsAvailable(m_nEditorIndex);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes)nResult;
                return false;
            }
            m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nResult != 0;
        }

        #endregion

        #region Speech

        /// <summary>Returns the requested attribute of the given speech voice.</summary>
        public string SpeechVoiceAttributeGet(int nVoice, enumSapiVoiceAttributes nAttribute)
        {
            char[] pBuffer = new char[512];

            // The length is passed by reference, so the engine can change it. The method ignores
            // the returned length and reads the buffer up to BufferToString's terminator.
            int nBufferLength = 512;
            m_errorLast = (enumErrorCodes)DJ.SapiVoiceGetAttribute(nVoice, (Int16)nAttribute, pBuffer, ref nBufferLength);
            if (m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            return BufferToString(pBuffer);
        }

        /// <summary>Obtains the number of installed speech voices.</summary>
        public enumErrorCodes SpeechVoicesNumGet(ref int nVoices)
        {
            m_errorLast = (enumErrorCodes)DJ.SapiVoicesGetNum(ref nVoices);
            return m_errorLast;
        }

        #endregion

        #region FTP upload

        /// <summary>Uploads a file to an FTP server.</summary>
        public enumErrorCodes UploadFileToFTP(string strInputPathname, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename)
        {
            strInputPathname = CheckUnicodePathname(strInputPathname, false);

            m_errorLast = (enumErrorCodes)DJ.EditorRequestUploadFileToFTP(m_nEditorIndex, strInputPathname, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);
            return m_errorLast;
        }

        /// <summary>Uploads the edited sound to an FTP server.</summary>
        public enumErrorCodes UploadSessionToFTP(string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename)
        {
            m_errorLast = (enumErrorCodes)DJ.EditorRequestUploadToFTP(m_nEditorIndex, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);
            return m_errorLast;
        }

        #endregion

        #region About

        /// <summary>Displays the about box.</summary>
        public void AboutBox()
        {
            // The message box is modal and blocks the calling thread until dismissed. The title is
            // read twice, once for the text and once for the caption.
            MessageBox.Show(GetControlTitle() + "\r\nVersion " + GetControlVersion(), "About " + GetControlTitle());
        }

        #endregion
    

        /// <summary>Hands the encoder chosen through EncodeFormatsMan to the engine before a file is written.</summary>
        internal void EncodingParametersSet()
        {
            // Copies the encoder chosen through EncodeFormatsMan into the descriptor the engine
            // uses for its next file write. Every export, split and join method calls this
            // immediately before its engine request, so the file is written with the encoder
            // choice current at that moment.
            EncodeFormatsMan formats = EncodeFormatsGet();
            JalteBex.EDITOR_ENCODING_DESC desc = new JalteBex.EDITOR_ENCODING_DESC();
            desc.nFormat = (Int32)formats.m_nFormatToUse;
            // Bitrate and quality start at -1 and stay there for any format whose case does not
            // set them. For example, WAV, FLAC and the other container-only formats pass only an
            // encode mode.
            desc.nBitrate = -1;
            desc.nQuality = -1;
            // A format with no case here still sends nFormat, but with the encode mode at its
            // default and bitrate and quality at -1.
            switch (formats.m_nFormatToUse)
            {
                case enumEncodingFormats.ENCODING_FORMAT_WAV: desc.nEncodeMode = (Int32)formats.WAV.m_nEncodeMode; break;
                // In ABR mode the MP3 bitrate comes from m_nABR; in every other MP3 mode it comes
                // from m_nCBR. The preset goes in the quality field.
                case enumEncodingFormats.ENCODING_FORMAT_MP3: desc.nEncodeMode = (Int32)formats.MP3.m_nEncodeMode; desc.nBitrate = formats.MP3.m_nEncodeMode == enumMp3EncodeModes.MP3_ENCODE_ABR ? formats.MP3.m_nABR : formats.MP3.m_nCBR; desc.nQuality = (Int32)formats.MP3.m_nPreset; break;
                case enumEncodingFormats.ENCODING_FORMAT_WMA: desc.nEncodeMode = (Int32)formats.WMA.m_nEncodeMode; desc.nBitrate = formats.WMA.m_nCBR; desc.nQuality = formats.WMA.m_nQuality; break;
                // The float OGG quality is scaled by 100 and rounded, so 0.45 becomes 45 and 0.456
                // becomes 46.
                case enumEncodingFormats.ENCODING_FORMAT_OGG: desc.nEncodeMode = (Int32)formats.OGG.m_nEncodeMode; desc.nBitrate = formats.OGG.m_nBitrate; desc.nQuality = (Int32)Math.Round(formats.OGG.m_fQuality * 100); break;
                // AAC quality is cast without rounding, so the fraction is dropped: 99.7 becomes
                // 99.
                case enumEncodingFormats.ENCODING_FORMAT_AAC: desc.nEncodeMode = (Int32)formats.AAC.m_nEncodeMode; desc.nQuality = (Int32)formats.AAC.m_fQuality; break;
                case enumEncodingFormats.ENCODING_FORMAT_AIFF: desc.nEncodeMode = (Int32)formats.AIFF.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_AU: desc.nEncodeMode = (Int32)formats.AU.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_PAF: desc.nEncodeMode = (Int32)formats.PAF.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_SVX: desc.nEncodeMode = (Int32)formats.SVX.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_NIST: desc.nEncodeMode = (Int32)formats.NIST.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_IRCAM: desc.nEncodeMode = (Int32)formats.IRCAM.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_VOC: desc.nEncodeMode = (Int32)formats.VOC.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_W64: desc.nEncodeMode = (Int32)formats.W64.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_PVF: desc.nEncodeMode = (Int32)formats.PVF.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_CAF: desc.nEncodeMode = (Int32)formats.CAF.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_RAW: desc.nEncodeMode = (Int32)formats.RAW.m_nEncodeMode; break;
                case enumEncodingFormats.ENCODING_FORMAT_FLAC: desc.nEncodeMode = (Int32)formats.FLAC.m_nEncodeMode; break;
                // MP2 sets only the bitrate. The encode mode keeps whatever value the new
                // descriptor starts with.
                case enumEncodingFormats.ENCODING_FORMAT_MP2: desc.nBitrate = formats.MP2.m_nCBR; break;
                case enumEncodingFormats.ENCODING_FORMAT_OPUS: desc.nEncodeMode = (Int32)formats.OPUS.m_nEncodeMode; break;
                // AAC+ uses its own CBR field, m_nEncodeCBR, and not an m_nCBR field like the MP3
                // and WMA cases.
                case enumEncodingFormats.ENCODING_FORMAT_AAC_PLUS: desc.nEncodeMode = (Int32)formats.AACPlus.m_nEncodeMode; desc.nBitrate = formats.AACPlus.m_nEncodeCBR; break;
            }
            DJ.SetEditorEncodingParameters(m_nEditorIndex, desc);
        }
    }
}
