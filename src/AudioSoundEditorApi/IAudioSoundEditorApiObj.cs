/*
 * Declares the COM-exposed contract of the sound editor object, covering loading audio from files,
 * memory, raw data, ZIP entries, the clipboard and editing or recording sessions, as well as
 * editing ranges, playback, conversion, export and access to helper objects such as effects,
 * waveform displays and the tracks board. Many operations return their outcome as an
 * enumErrorCodes value, and values they read back come through ref parameters rather than extra
 * return values. Notifications are offered twice: as Callback...Set and Callback...SetPtr
 * registration methods, and as .NET events of the same delegate types. Several workflows, such as
 * append, mix and convert automation, silence and track detection, and raw external input, are
 * split into separate configure, execute, query and cancel calls on the same object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ComVisible exposes the interface to COM and the Guid fixes its interface ID. With no
    /// InterfaceType attribute, COM treats it as a dual interface, so compiled COM clients call
    /// members by their position as well as by this ID. Reordering members, inserting them in the
    /// middle or removing any of them changes the layout those clients rely on.
    /// </summary>
    [ComVisible(true)]
    [Guid("7D1BB843-571A-4314-BA6F-58EE21A0EFB9")]
    public interface IAudioSoundEditorApiObj
    {
        /// <summary>
        /// Append automation is split across calls: the ItemAdd methods below each register a
        /// source with a start position, an end position and a volume, and Execute or Cancel then
        /// acts on the whole set.
        /// </summary>
        enumErrorCodes AppendAutomationCancel();
        enumErrorCodes AppendAutomationExecute();
        /// <summary>
        /// A source can be another editor or recorder control, identified by its window handle, or
        /// a file. The Raw variant also takes the encoding, byte order, frequency and channel
        /// count, because a headerless raw file cannot describe its own format.
        /// </summary>
        enumErrorCodes AppendAutomationItemAddFromEditor(IntPtr hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume);
        enumErrorCodes AppendAutomationItemAddFromFile(string strPathname, int nStartPosition, int nEndPosition, float fVolume);
        enumErrorCodes AppendAutomationItemAddFromFileRaw(string strPathname, enumRAWEncodeModes nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition, float fVolume);
        enumErrorCodes AppendAutomationItemAddFromRecorder(IntPtr hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume);

        /// <summary>
        /// Both getters return an int handle through the ref argument and report success or failure
        /// in the return value.
        /// </summary>
        enumErrorCodes BassModuleGet(enumBassModules nModule, ref int hModule);
        enumErrorCodes BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, enumBassPluginStreamCreateFuncs nType);
        enumErrorCodes BassStreamGet(ref int hStream);

        /// <summary>
        /// Each notification has two registration methods. The Set form takes a managed delegate,
        /// and the SetPtr form takes the callback as a plain Int64 value instead. The same delegate
        /// types are reused by the events declared near the end of the interface.
        /// </summary>
        enumErrorCodes CallbackAppendAutomationFilePercSet(CallbackAppendAutomationFilePerc function);
        enumErrorCodes CallbackAppendAutomationFilePercSetPtr(Int64 function);
        enumErrorCodes CallbackConvertFileDoneSet(CallbackConvertFileDone function);
        enumErrorCodes CallbackConvertFileDoneSetPtr(Int64 function);
        enumErrorCodes CallbackConvertFilePercSet(CallbackConvertFilePerc function);
        enumErrorCodes CallbackConvertFilePercSetPtr(Int64 function);
        enumErrorCodes CallbackCurveDesignerPointsChangeSet(CallbackCurveDesignerPointsChange function);
        enumErrorCodes CallbackCurveDesignerPointsChangeSetPtr(Int64 function);
        enumErrorCodes CallbackEditPercSet(CallbackEditPerc function);
        enumErrorCodes CallbackEditPercSetPtr(Int64 function);
        enumErrorCodes CallbackPercentageSet(CallbackPercentage function);
        enumErrorCodes CallbackPercentageSetPtr(Int64 function);
        enumErrorCodes CallbackSoundPlaybackDoneSet(CallbackSoundPlaybackDone function);
        enumErrorCodes CallbackSoundPlaybackDoneSetPtr(Int64 function);
        enumErrorCodes CallbackSoundPlaybackStatusChangedSet(CallbackSoundPlaybackStatusChanged function);
        enumErrorCodes CallbackSoundPlaybackStatusChangedSetPtr(Int64 function);
        enumErrorCodes CallbackVuMeterValueChangeSet(CallbackVuMeterValueChange function);
        enumErrorCodes CallbackVuMeterValueChangeSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSet(CallbackWaveformAnalyzerGraphicItemClick function);
        enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSet(CallbackWaveformAnalyzerGraphicItemDblClick function);
        enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSet(CallbackWaveformAnalyzerHorzLineLeaved function);
        enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSet(CallbackWaveformAnalyzerHorzLineMoved function);
        enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSet(CallbackWaveformAnalyzerHorzLineReached function);
        enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerLineMovedSet(CallbackWaveformAnalyzerLineMoved function);
        enumErrorCodes CallbackWaveformAnalyzerLineMovedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerLineReachedSet(CallbackWaveformAnalyzerLineReached function);
        enumErrorCodes CallbackWaveformAnalyzerLineReachedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerMouseNotifSet(CallbackWaveformAnalyzerMouseNotif function);
        enumErrorCodes CallbackWaveformAnalyzerMouseNotifSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerPaintDoneSet(CallbackWaveformAnalyzerPaintDone function);
        enumErrorCodes CallbackWaveformAnalyzerPaintDoneSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerRangeSet(CallbackWaveformAnalyzerRange function);
        enumErrorCodes CallbackWaveformAnalyzerRangeSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerSelectionSet(CallbackWaveformAnalyzerSelection function);
        enumErrorCodes CallbackWaveformAnalyzerSelectionSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSet(CallbackWaveformAnalyzerWaveRangeLeaved function);
        enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSet(CallbackWaveformAnalyzerWaveRangeReached function);
        enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformAnalyzerWidthSet(CallbackWaveformAnalyzerWidth function);
        enumErrorCodes CallbackWaveformAnalyzerWidthSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformScrollerManualScrollSet(CallbackWaveformScrollerManualScroll function);
        enumErrorCodes CallbackWaveformScrollerManualScrollSetPtr(Int64 function);
        enumErrorCodes CallbackWaveformScrollerMouseNotifSet(CallbackWaveformScrollerMouseNotif function);
        enumErrorCodes CallbackWaveformScrollerMouseNotifSetPtr(Int64 function);
        enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSet(CallbackWaveAnalyzerSpectralViewStart function);
        enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSetPtr(Int64 function);
        enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSet(CallbackWaveAnalyzerSpectralViewDone function);
        enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSetPtr(Int64 function);

        /// <summary>
        /// The tracks board registrations use the same Set and SetPtr pattern. Their delegate names
        /// spell "Tracksboard", while the matching events below mostly spell "TracksBoard" and
        /// sometimes use a different verb, so searching by delegate type is more reliable than
        /// searching by name.
        /// </summary>
        enumErrorCodes CallbackTracksboardPlayHeadPosSet(CallbackTracksboardPlayHeadPos function);
        enumErrorCodes CallbackTracksboardPlayHeadPosSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardRangeSet(CallbackTracksboardRange function);
        enumErrorCodes CallbackTracksboardRangeSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardWidthSet(CallbackTracksboardWidth function);
        enumErrorCodes CallbackTracksboardWidthSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardMouseNotifSet(CallbackTracksboardMouseNotif function);
        enumErrorCodes CallbackTracksboardMouseNotifSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardItemMovedSet(CallbackTracksboardItemMoved function);
        enumErrorCodes CallbackTracksboardItemMovedSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardItemSelectedSet(CallbackTracksboardItemSelected function);
        enumErrorCodes CallbackTracksboardItemSelectedSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardItemVolumeChangedSet(CallbackTracksboardItemVolumeChanged function);
        enumErrorCodes CallbackTracksboardItemVolumeChangedSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardItemClickedSet(CallbackTracksboardItemClicked function);
        enumErrorCodes CallbackTracksboardItemClickedSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardItemDblClickedSet(CallbackTracksboardItemDblClicked function);
        enumErrorCodes CallbackTracksboardItemDblClickedSetPtr(Int64 function);
        enumErrorCodes CallbackTracksboardPaintDoneSet(CallbackTracksboardPaintDone function);
        enumErrorCodes CallbackTracksboardPaintDoneSetPtr(Int64 function);

        enumErrorCodes CallbackForDownloaderEventsSet(CallbackForDownloaderEvents function);
        enumErrorCodes CallbackForDownloaderEventsSetPtr(Int64 function);

        enumErrorCodes CancelJoinFilesFromDisk();
        enumErrorCodes CancelUploadToFTP();
        enumErrorCodes CloseSound();

        /// <summary>
        /// EditorBrowsable(Never) only hides COMEventsEnable from IntelliSense: it still compiles
        /// for callers and stays visible to COM. COMEventEnable on the next line takes a single
        /// event type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void COMEventsEnable();
        void COMEventEnable(enumEventTypesEdt nEventType);
        
        /// <summary>
        /// Open and Save each return a string and take the filter index by ref, so the caller's
        /// value goes in and may come back changed. Further details of the last Open or Save are
        /// read afterwards through the matching GetInfoFromLast method, using an
        /// enumCommonDialogInfo selector.
        /// </summary>
        string CommonDialogShowOpen(string strDialogTitle, string strInitialDirectory, string strFilter, ref int nFilterIndex);
        string CommonDialogGetInfoFromLastOpen(enumCommonDialogInfo nInfo);
        string CommonDialogShowSave(string strDialogTitle, string strInitialDirectory, string strFilter, ref int nFilterIndex);
        string CommonDialogGetInfoFromLastSave(enumCommonDialogInfo nInfo);

        /// <summary>
        /// Source paths are added one at a time or per folder, and bLookInSubFolders decides
        /// whether subfolders are included. GetFilesCount and GetFilePathname read the set back by
        /// index.
        /// </summary>
        enumErrorCodes ConvertAutomationAddFile(string strSourcePathname);
        enumErrorCodes ConvertAutomationAddFolder(string strSourcePath, bool bLookInSubFolders);
        enumErrorCodes ConvertAutomationExecute();
        string ConvertAutomationGetFilePathname(int nIndex);
        int ConvertAutomationGetFilesCount();
        enumErrorCodes ConvertAutomationReset();
        /// <summary>
        /// ConvertFile takes only the source pathname. The destination folder, filename prefix,
        /// custom extension, tag keeping, resampling and normalization or DC offset options appear
        /// only on the ConvertFileDest...Set methods, so those are the only place this interface
        /// accepts them.
        /// </summary>
        enumErrorCodes ConvertFile(string strSourcePathname);
        enumErrorCodes ConvertFileCancel();
        enumErrorCodes ConvertFileDestEffectsSet(bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDCOffsetRemoval);
        enumErrorCodes ConvertFileDestOptionsSet(string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo);
        enumErrorCodes ConvertFileDestResamplingSet(int nFrequency, int nChannels, int nBitsPerSample);
        /// <summary>
        /// ConvertFileRange adds start and end positions, and ConvertFileRaw adds the raw format
        /// description. ConvertFileRawRange takes both, with the positions placed before the format
        /// arguments.
        /// </summary>
        enumErrorCodes ConvertFileRange(string strSourcePathname, int nStartPosition, int nEndPosition);
        enumErrorCodes ConvertFileRaw(string strSourcePathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        enumErrorCodes ConvertFileRawRange(string strSourcePathname, int nStartPosition, int nEndPosition, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);

        enumErrorCodes CopyRangeToClipboard(int nStartPosition, int nEndPosition);
        enumErrorCodes DeleteRange(int nStartPosition, int nEndPosition);

        /// <summary>
        /// These getters return helper objects for the spectrum, waveform analyzer and waveform
        /// scroller displays. The other ...Get methods in the interface follow the same pattern for
        /// ZIP, effects, encoders, tags and similar features.
        /// </summary>
        SpectrumEnh DisplaySpectrumEnhGet();
        WaveformAnalyzer DisplayWaveformAnalyzerGet();
        WaveformScroller DisplayWaveformScrollerGet();

        ZipMan ZIPGet();
        /// <summary>
        /// Dispose is declared directly rather than inherited from IDisposable, so a C# using
        /// statement on a variable of this interface type does not compile; callers must call
        /// Dispose explicitly.
        /// </summary>
        void Dispose();
        enumErrorCodes EditSoundCancel();
        EffectsMan EffectsGet();
        enumErrorCodes EnableAutoWaveAnalysisOnLoad(bool bEnable);
        enumErrorCodes EnableFeature(Int16 nFeatureIdentifier, int nUserIdentifier);
        bool EnableFloatingPointQuality(bool bEnable);
        enumErrorCodes EnableOutputDevice(Int16 nOutputIndex, bool bEnable);
        enumErrorCodes EnableSoundPreloadForPlayback(bool bEnable);
        EncodeFormatsMan EncodeFormatsGet();
        /// <summary>
        /// The split export writes the left and right channels of the given range to two separate
        /// paths. ExportChannelsToFile starts at nFirstChannel and uses bStereoOut to choose
        /// whether the output is stereo.
        /// </summary>
        enumErrorCodes ExportAndSplitStereoChannelsToFile(int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight);
        enumErrorCodes ExportChannelsToFile(int nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strOutputPath);
        enumErrorCodes ExportSoundCancel();
        enumErrorCodes ExportToFile(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname);
        enumErrorCodes ExtractAudioAbort();
        enumErrorCodes ExtractAudioFromVideoFile(int nFrequency, int nChannels, string strOutputPath, string strInputPath);
        /// <summary>
        /// FillWithSilence takes its own sample rate, channel count and length in milliseconds.
        /// InsertSilence, further down, takes only a start position and a length.
        /// </summary>
        enumErrorCodes FillWithSilence(int nSampleRate, Int16 nChannels, int nSilenceMs);
        /// <summary>
        /// The double overload is the COM-visible formatter; it also takes the hour and millisecond
        /// separators and the number of millisecond digits.
        /// </summary>
        string FromMsToFormattedTime(double fTimeInMs, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits);
        /// <summary>
        /// ComVisible(false) hides this Int64 overload from COM, so COM clients see only the double
        /// overload above.
        /// </summary>
        [ComVisible(false)]
        string FromMsToFormattedTime(Int64 nTimeInMs, bool bShowHour, bool bShowMs);
        /// <summary>
        /// The 32 suffix marks conversions that take and return int, so their values are limited to
        /// int's range of up to 2,147,483,647.
        /// </summary>
        int FromMsToSamples32(int nTimeInMs);
        string FromSamplesToFormattedTime32(int nTimeInSamples, bool bShowHour, bool bShowMs);
        int FromSamplesToMs32(int nTimeInSamples);
        int GetBitsPerSample();
        int GetChannels();
        string GetControlVersion();
        string GetControlTitle();
        Int16 GetDirectSoundVersion();
        Int16 GetEditorInstanceId();
        string GetEngineVersion();
        string GetFileInfo(enumEditorSoundInfo nInfo);
        enumFileTypes GetFileType();
        string GetFormattedPlaybackPosition(bool bShowHour, bool bShowMs);
        string GetFormattedSoundDuration(bool bShowHour, bool bShowMs);
        int GetFrequency();
        /// <summary>
        /// The loading mode is read through a ref argument with a status return, while
        /// SetLoadingMode further down takes the mode directly.
        /// </summary>
        enumErrorCodes GetLoadingMode(ref enumLoadingModes nMode);
        /// <summary>
        /// The Int64 pair can return values above int.MaxValue (2,147,483,647). GetMemoryPtr32 and
        /// GetMemorySize32 return int, so they cannot represent larger values.
        /// </summary>
        Int64 GetMemoryPtr();
        Int64 GetMemorySize();
        int GetMemoryPtr32();
        int GetMemorySize32();
        int GetPlaybackPosition();
        enumPlaybackStatus GetPlaybackStatus();
        int GetSoundDuration();
        int GetSoundFileDuration(string strPathname);
        double GetSoundFileSizeAfterLoad(string strPathname);
        enumStoreModes GetStoreMode();
        string GetTempFilePathname();
        int GetTempFileSize();
        GraphicBarsMan GraphicBarsManagerGet();
        /// <summary>
        /// Handle is the only non-event property besides LastError, and it exposes a native handle
        /// as an IntPtr.
        /// </summary>
        IntPtr Handle { get; }
        enumErrorCodes InitDriversType(enumDriverTypes nDriverType);
        enumErrorCodes InitEditor();
        enumErrorCodes InitEditorNoPlayback();
        enumErrorCodes InsertSilence(int nStartPosition, int nSilenceLength);
        bool IsSoundAvailableInClipboard();
        bool IsWmaAvailable();


        enumErrorCodes JoinFilesFromDisk(int nOutputFrequency, string strPathnameLeft, int nOffsetLeftInMs, string strPathnameRight, int nOffsetRightInMs, string strPathnameOutput);
        /// <summary>
        /// LastError is read-only and uses the same enumErrorCodes type that most methods return.
        /// </summary>
        enumErrorCodes LastError { get; }
        enumErrorCodes LoadSound(string strPathname);
        enumErrorCodes LoadSoundCancel();
        /// <summary>
        /// The decryption key is passed as a plain string next to the pathname; apart from that,
        /// the signature matches LoadSound.
        /// </summary>
        enumErrorCodes LoadSoundEncrypted(string strPathname, string strDecryptionKey);
        /// <summary>
        /// This overload and the IntPtr-based session loaders are hidden from COM with
        /// ComVisible(false). COM clients use the Int32 instance-ID overloads instead.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes LoadSoundFromApiEditingSession(Int16 nEditorInstanceId);
        enumErrorCodes LoadSoundFromClipboard();
        [ComVisible(false)]
        enumErrorCodes LoadSoundFromEditingSession(IntPtr hWndEditorCtrl);
        enumErrorCodes LoadSoundFromEditingSession(Int32 nEditorInstanceId);
        /// <summary>
        /// The data at pBuffer is described only by nBufferLength. The Raw form adds the encoding,
        /// byte order, frequency and channel count, because raw bytes carry no header.
        /// </summary>
        enumErrorCodes LoadSoundFromMemory(IntPtr pBuffer, int nBufferLength);
        enumErrorCodes LoadSoundFromRawFile(string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        enumErrorCodes LoadSoundFromRawMemory(IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        [ComVisible(false)]
        enumErrorCodes LoadSoundFromRecordingSession(IntPtr hWndRecorderCtrl);
        enumErrorCodes LoadSoundFromRecordingSession(Int32 nRecorderInstanceId);

        
        /// <summary>
        /// Mix automation mirrors append automation, but each ItemAdd method also takes
        /// nMixPosition after the volume.
        /// </summary>
        enumErrorCodes MixAutomationCancel();
        enumErrorCodes MixAutomationExecute();
        enumErrorCodes MixAutomationItemAddFromEditor(IntPtr hWndEditorCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition);
        enumErrorCodes MixAutomationItemAddFromFile(string strPathname, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition);
        enumErrorCodes MixAutomationItemAddFromFileRaw(string strPathname, enumRAWEncodeModes nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosition, int nEndPosition,
                                                       float fVolume, int nMixPosition);

        enumErrorCodes MixAutomationItemAddFromRecorder(IntPtr hWndRecorderCtrl, int nStartPosition, int nEndPosition, float fVolume, int nMixPosition);
        
        /// <summary>
        /// The multichannel downmix mode has a getter that returns through a ref argument and a
        /// setter that takes the mode by value.
        /// </summary>
        enumErrorCodes MultiChannelLoadingModeGet(ref enumMultiChanDownmixModes nMode);
        enumErrorCodes MultiChannelLoadingModeSet(enumMultiChanDownmixModes nMode);
        Int16 OutputDeviceGet();
        int OutputDeviceGetCount();
        string OutputDeviceGetDesc(int nOutputIndex);
        /// <summary>
        /// Both OutputDeviceSet overloads are COM-visible. In C#, an int argument binds to the int
        /// overload and a short argument to the Int16 one. Type library export renames overloaded
        /// methods with a numeric suffix, so COM clients see two differently named methods.
        /// </summary>
        enumErrorCodes OutputDeviceSet(Int16 nOutputIndex);
        enumErrorCodes OutputDeviceSet(int nOutputIndex);
        enumErrorCodes OutputDisconnectionMonitorEnable(Int16 nOutputIndex, bool bEnable);
        /// <summary>
        /// Volume is read and set in the scale chosen by enumVolumeScales, so a value passed to Set
        /// must be in the same scale as the nScaleType given with it.
        /// </summary>
        float OutputVolumeGet(enumVolumeScales nScaleType);
        enumErrorCodes OutputVolumeSet(float fValue, enumVolumeScales nScaleType);
        enumErrorCodes PauseSound();
        enumErrorCodes PlaySound();
        /// <summary>
        /// PlaySoundRange takes int positions. PlaySoundRangeWithRate, near the end of the
        /// interface, takes float positions plus a sample-rate multiplier.
        /// </summary>
        enumErrorCodes PlaySoundRange(int nFromPosition, int nToPosition);

        enumErrorCodes ReduceToRange(int nStartPosition, int nEndPosition);
        /// <summary>
        /// RemoveSilence limits its work to the given range. Its threshold is an Int16 and
        /// nSilenceMinLength sets the shortest run it considers.
        /// </summary>
        enumErrorCodes RemoveSilence(int nStartPosition, int nEndPosition, Int16 nSilenceThreshold, int nSilenceMinLength);
        enumErrorCodes ResetControl();
        enumErrorCodes ResetControlNoPlayback();
        void ResetEngine();
        enumErrorCodes ResumeSound();
        /// <summary>
        /// The meaning of nOffset depends on nScaleUnits, so the same number seeks to different
        /// places under different units.
        /// </summary>
        enumErrorCodes SeekSound(int nOffset, enumScaleUnits nScaleUnits);
        enumErrorCodes SetDownmixFilterQuality(Int16 nQuality);
        enumErrorCodes SetInsertPos(int nPosition);
        enumErrorCodes SetLoadingMode(enumLoadingModes nMode);
        enumErrorCodes SetLoadingRange(int nStartPosition, int nEndPosition);
        /// <summary>
        /// The mixing volumes for the original sound and the new sound are both interpreted in the
        /// nScaleType scale.
        /// </summary>
        enumErrorCodes SetMixingParams(bool bStopMixOnCompletion, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, enumVolumeScales nScaleType);
        enumErrorCodes SetMixingPos(int nStartPosition, int nEndPosition);
        enumErrorCodes SetOverwritePos(int nStartPosition, int nEndPosition);
        void SetRewindOnEndOfPlayback(bool bRewind);
        enumErrorCodes SetStoreMode(enumStoreModes nStoreMode);
        void SilencePositionsCancelDetect();
        /// <summary>
        /// After SilencePositionsDetect, the count is available in two forms: NumGet returns it
        /// through a ref argument with a status, and GetNum returns it as a plain int. GetRange
        /// then returns each range's start and end by index through ref arguments.
        /// </summary>
        enumErrorCodes SilencePositionsNumGet(ref int nPositionsCount);
        enumErrorCodes SilencePositionsDetect(Int16 nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal);
        int SilencePositionsGetNum();
        enumErrorCodes SilencePositionsGetRange(int nPositionIndex, ref int nRangeStart, ref int nRangeEnd);
        SoundComposerMan SoundComposerGet();
        SoundGeneratorMan SoundGeneratorGet();
        /// <summary>
        /// SpeechVoicesNumGet reports the voice count, and SpeechVoiceAttributeGet reads one
        /// attribute of one voice as a string, selected by voice number and attribute enum.
        /// </summary>
        string SpeechVoiceAttributeGet(int nVoice, enumSapiVoiceAttributes nAttribute);
        enumErrorCodes SpeechVoicesNumGet(ref int nVoices);
        enumErrorCodes StopSound();
        TagsEditorMan TagsEditorGet();
        /// <summary>
        /// TrimSilenceEnhanced accepts separate thresholds for the start and the end of the sound,
        /// whereas TrimSilence uses a single threshold.
        /// </summary>
        enumErrorCodes TrimSilence(Int16 nSilenceThreshold);
        enumErrorCodes TrimSilenceEnhanced(Int16 nSilenceThresholdInitial, Int16 nSilenceThresholdFinal);
        /// <summary>
        /// UndoApply returns a status, UndoEnable returns nothing, and UndoIsAvailable reports
        /// availability as a bool.
        /// </summary>
        enumErrorCodes UndoApply();
        void UndoEnable(bool bEnable);
        bool UndoIsAvailable();

        /// <summary>
        /// UploadFileToFTP sends the file named by strInputPathname. UploadSessionToFTP has no
        /// input pathname, and the rest of its arguments match. CancelUploadToFTP, near the top of
        /// the interface, is the matching cancel call.
        /// </summary>
        enumErrorCodes UploadFileToFTP(string strInputPathname, string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename);
        enumErrorCodes UploadSessionToFTP(string strHost, string strUsername, string strPassword, int nPort, bool bPassiveMode, string strDirectory, string strFilename);

        WASAPIMan WASAPIGet();
        TracksBoard TracksBoardGet();

        /// <summary>
        /// These events use the same delegate types as the Callback...Set methods above, so one
        /// handler signature works for both registration styles.
        /// </summary>
        event CallbackSoundPlaybackDone OnSoundPlaybackDone;
        event CallbackSoundPlaybackStatusChanged OnSoundPlaybackStatusChanged;
        event CallbackPercentage OnPercentage;
        event CallbackWaveformAnalyzerSelection OnWaveformAnalyzerSelection;
        event CallbackWaveformAnalyzerRange OnWaveformAnalyzerRange;
        event CallbackWaveformAnalyzerWidth OnWaveformAnalyzerWidth;
        event CallbackWaveformAnalyzerMouseNotif OnWaveformAnalyzerMouseNotif;
        event CallbackWaveformAnalyzerLineMoved OnWaveformAnalyzerLineMoved;
        event CallbackWaveformAnalyzerLineReached OnWaveformAnalyzerLineReached;        
        event CallbackWaveformAnalyzerPaintDone OnWaveformAnalyzerPaintDone;
        event CallbackWaveformScrollerMouseNotif OnWaveformScrollerMouseNotif;
        event CallbackWaveformScrollerManualScroll OnWaveformScrollerManualScroll;
        event CallbackWaveformAnalyzerHorzLineMoved OnWaveformAnalyzerHorzLineMoved;
        event CallbackWaveformAnalyzerHorzLineReached OnWaveformAnalyzerHorzLineReached;   
        event CallbackWaveformAnalyzerHorzLineLeaved OnWaveformAnalyzerHorzLineLeaved;
        event CallbackWaveformAnalyzerWaveRangeReached OnWaveformAnalyzerWaveRangeReached;
        event CallbackWaveformAnalyzerWaveRangeLeaved OnWaveformAnalyzerWaveRangeLeaved;
        event CallbackWaveformAnalyzerGraphicItemClick OnWaveformAnalyzerGraphicItemClick; 
        event CallbackWaveformAnalyzerGraphicItemDblClick OnWaveformAnalyzerGraphicItemDblClick;  
        event CallbackVuMeterValueChange OnVuMeterValueChange;
        event CallbackCurveDesignerPointsChange OnCurveDesignerPointsChange;
        event CallbackEditPerc OnEditPerc;
        event CallbackAppendAutomationFilePerc OnAppendAutomationFilePerc;
        event CallbackConvertFilePerc OnConvertFilePerc;
        event CallbackConvertFileDone OnConvertFileDone;
        /// <summary>
        /// The two VST events have no Callback...Set or SetPtr pair in this interface, so event
        /// subscription is the only way this interface offers to receive them.
        /// </summary>
        event CallbackVstParamChanged OnVstParamChanged;
        event CallbackVstEditorResized OnVstEditorResized;
        event CallbackWaveAnalyzerSpectralViewStart OnWaveAnalyzerSpectralViewStart;
        event CallbackWaveAnalyzerSpectralViewDone OnWaveAnalyzerSpectralViewDone;

        /// <summary>
        /// Each tracks board event below pairs a delegate with an event whose name differs from it,
        /// for example CallbackTracksboardItemMoved with OnTracksBoardItemMoving.
        /// </summary>
        event CallbackTracksboardPlayHeadPos OnTracksBoardPlayHeadPositionChange;
        event CallbackTracksboardRange OnTracksBoardDisplayRangeChange;
        event CallbackTracksboardWidth OnTracksBoardDisplayWidthChange;
        event CallbackTracksboardMouseNotif OnTracksBoardMouseNotification;
        event CallbackTracksboardItemMoved OnTracksBoardItemMoving;
        event CallbackTracksboardItemSelected OnTracksboardItemSelected;
        event CallbackTracksboardItemVolumeChanged OnTracksBoardItemVolumeChanged;
        event CallbackTracksboardItemClicked OnTracksBoardItemClick;
        event CallbackTracksboardItemDblClicked OnTracksBoardItemDblClick;
        event CallbackTracksboardPaintDone OnTracksBoardPaintDone;

        event CallbackForDownloaderEvents OnDownloaderEvents;


        /// <summary>
        /// Both methods select a value with enumSoundFileInfo. The first reads from a named file,
        /// while SoundLoadedInfoGet takes no pathname.
        /// </summary>
        string SoundFileInfoGet(string strPathname, enumSoundFileInfo nInfo);
        string SoundLoadedInfoGet(enumSoundFileInfo nInfo);

        /// <summary>
        /// External raw input is split into three calls. Start carries the encoding, byte order,
        /// frequency and channel count.
        /// </summary>
        enumErrorCodes RawAudioFromExternalSourceStart(enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// Push carries only a pointer and a byte length and has no format arguments of its own, so
        /// the pushed bytes are described only by what was given to Start.
        /// </summary>
        enumErrorCodes RawAudioFromExternalSourcePush(IntPtr pBuffer, int nBufferLength);
        /// <summary>
        /// Stop takes a bSuccess flag, letting the caller end the input as either successful or
        /// not.
        /// </summary>
        enumErrorCodes RawAudioFromExternalSourceStop(bool bSuccess);

        enumErrorCodes LoadSoundFast(string strPathname);
        /// <summary>
        /// The channel loaders match the whole-sound loaders but add an Int16 nChannel argument,
        /// placed after the source arguments and before any raw format arguments.
        /// </summary>
        enumErrorCodes LoadSoundChannel(string strPathname, Int16 nChannel);
        enumErrorCodes LoadSoundChannelFromMemory(IntPtr pBuffer, int nBufferLength, Int16 nChannel);
        enumErrorCodes LoadSoundChannelFromRawFile(string strPathname, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        enumErrorCodes LoadSoundChannelFromRawMemory(IntPtr pBuffer, int nBufferLength, Int16 nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);


        void ConsoleWait(int nWaitTimeMs);

        /// <summary>
        /// The ZIP entry is chosen by name, the archive password is passed as a string, and
        /// bFailOnLowMemory is passed through as given. The channel variant adds nChannel before
        /// that flag.
        /// </summary>
        enumErrorCodes LoadSoundFromZip(string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory);
        enumErrorCodes LoadSoundChannelFromZip(string strZipPathname, string szPassword, string szEntryName, Int16 nChannel, bool bFailOnLowMemory);

        /// <summary>
        /// Peak levels are returned through the caller-supplied pPeakLevels pointer rather than a
        /// return value. The length in milliseconds, the RMS and stereo flags and the volume scale
        /// are passed alongside it.
        /// </summary>
        enumErrorCodes StreamPeakLevelsGet(IntPtr pPeakLevels, int nLengthInMs, bool bRms, bool bStereo, enumVolumeScales nScaleType);

        /// <summary>
        /// Track detection follows the same pattern as silence detection: detect with a threshold
        /// and a minimum length, read the count through a ref argument, then read each track by
        /// index.
        /// </summary>
        enumErrorCodes TracksPositionsDetect(Int16 nSilenceThreshold, int nSilenceMinLength);
        void TracksPositionsCancelDetect();
        enumErrorCodes TracksPositionsNumGet(ref int nTracksCount);
        /// <summary>
        /// RangeGet returns the start, end and duration of the indexed track through three ref
        /// arguments.
        /// </summary>
        enumErrorCodes TracksPositionsRangeGet(int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration);
        /// <summary>
        /// AttachToNext takes only a track index and returns a status.
        /// </summary>
        enumErrorCodes TracksPositionsRangeAttachToNext(int nTrackIndex);

        void EnableInternalEncoders(bool bEnable);
        enumErrorCodes SetFolderForTempFiles(string strPath);
        /// <summary>
        /// SetFolderForTempFiles and StoreMemoryOnTempFile each take a path and return a status.
        /// </summary>
        enumErrorCodes StoreMemoryOnTempFile(string strPathname);

        DownloaderEd DownloaderGet();

        /// <summary>
        /// Tempo and rate are set as float percentages and read back through ref floats.
        /// PlaybackRateRatioGet reports a separate ratio value through its own ref float.
        /// </summary>
        enumErrorCodes PlaybackTempoSet(float fTempoPerc);
        enumErrorCodes PlaybackTempoGet(ref float fTempoPerc);
        enumErrorCodes PlaybackRateSet(float fRatePerc);
        enumErrorCodes PlaybackRateGet(ref float fRatePerc);
        enumErrorCodes PlaybackRateRatioGet(ref float fRatio);

        /// <summary>
        /// Sound direction has an enable flag and a direction value, each with a setter and a
        /// ref-based getter that returns a status.
        /// </summary>
        enumErrorCodes SoundDirectionEnable(bool bEnable);
        enumErrorCodes SoundDirectionIsEnabled(ref bool bEnabled);
        enumErrorCodes SoundDirectionSet(enumSoundDirections nDirection);
        enumErrorCodes SoundDirectionGet(ref enumSoundDirections nDirection);

        /// <summary>
        /// Unlike PlaySoundRange, this method takes float positions, a flag that changes how
        /// fToPosition is used, and a sample-rate multiplier.
        /// </summary>
        enumErrorCodes PlaySoundRangeWithRate(float fFromPosition, float fToPosition, bool bUseFinalPosAsOffset, float fSampleRateMultiplier);

        void AboutBox();
    }
}
