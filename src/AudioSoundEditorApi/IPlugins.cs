/*
 * Declares the COM-visible contracts for an audio editor's plug-in services: tone, noise, DTMF and
 * speech generation; a sound composer that mixes many items; WAV and WMA encoder settings; an
 * enhanced spectrum view; and graphic bar controls. Each interface carries a fixed GUID and
 * ComVisible(true) so COM clients can bind to it. Most methods report status through an
 * enumErrorCodes return and hand values back through ref parameters. Several members come in
 * pairs: a ComVisible(false) overload takes managed types such as Font or plain structs, and a
 * COM-visible overload takes JalteBex *_DLL structs or integer handles. Composer items are
 * addressed by unique id, not by list position.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	/// <summary>
	/// The GUID fixes this interface's COM identity. COM clients bind to member order as declared,
	/// so adding, removing or reordering members here changes the binary contract they were built
	/// against.
	/// </summary>
	[GuidAttribute("C96ECA68-6830-4F90-A4D8-94E3C7F12275")]
	[ComVisible(true)]
	public interface ISoundGeneratorMan
	{
		/// <summary>
		/// Only a status code comes back; no sample data is returned through this signature.
		/// Channel count is a short here, while the composer's SessionInit takes an int.
		/// </summary>
		enumErrorCodes WaveToneGenerate(enumSoundGenWaveTypes nWaveType, int nSampleRate,
			short nChannels, float fFrequency , float fAmplitude, int nDurationMs, 
			int nFadeInMs, int nFadeOutMs);

		enumErrorCodes DtmfStringGenerate(string strDtmf, int nSampleRate, short nChannels,
			int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);
		
		/// <summary>
		/// fReserved is carried in the same position as in ItemNoiseAdd, so callers must pass it
		/// even though nothing here gives it a meaning.
		/// </summary>
		enumErrorCodes NoiseGenerate(enumSoundGenNoiseTypes nNoiseType, int nSampleRate, short nChannels, 
			float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);

		/// <summary>
		/// The string and file speech variants differ only in their text source. Both take nVoice
		/// as a plain int index and a flag for the final silence.
		/// </summary>
		enumErrorCodes SpeechGenerateFromString(int nSampleRate, 
			short nChannels, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
		
		enumErrorCodes SpeechGenerateFromFile(int nSampleRate, short nChannels,
			string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);

		enumErrorCodes SlidingWaveToneGenerate(enumSoundGenSlidingWaveTypes nWaveType, int nSampleRate,
			short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, 
			bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);

		/// <summary>
		/// The three Composite methods split one build into steps. The prepare call alone takes
		/// sample rate and channels. Each add call gives one tone its own channel and offset. The
		/// generate call takes only the fades, so format and tones have to be supplied before it
		/// runs.
		/// </summary>
		enumErrorCodes CompositeWaveTonePrepare(int nSampleRate,
			short nChannels);

		enumErrorCodes CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes nWaveType,
			float fFrequency , float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel);

		enumErrorCodes CompositeWaveToneGenerate(int nFadeInMs, int nFadeOutMs);
	};

	[GuidAttribute("4C71ECD1-1649-47D3-8F76-02273C82D48E")]
	[ComVisible(true)]
	public interface ISoundComposerMan
	{
		/// <summary>
		/// The session's format is set once here. Per-item calls then take only an item's own
		/// channel, offset and amplitude, not a format.
		/// </summary>
		enumErrorCodes SessionInit(int nSampleRate, int nChannels);
		enumErrorCodes SessionItemsCountGet(ref int nItems);
		enumErrorCodes SessionComposeItems();
		
		/// <summary>
		/// This maps a position, taken within the count from SessionItemsCountGet, to the item's
		/// unique id. Every other Item method takes the id, so enumerating means calling this once
		/// per position.
		/// </summary>
		enumErrorCodes ItemUniqueIdGet(int nItem, ref int nUniqueId);
		enumErrorCodes ItemTypeGet(int nUniqueId,
			ref enumSoundComposerTypes nType);
		enumErrorCodes ItemIsEnabled(int nUniqueId, ref bool bEnabled);
		enumErrorCodes ItemEnable(int nUniqueId, bool bEnable);
		enumErrorCodes ItemRemove(int nUniqueId);
		enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strFriendlyName);
		/// <summary>
		/// The name comes back as the return value, so this method, unlike its siblings, has no
		/// enumErrorCodes result to signal a bad id.
		/// </summary>
		string ItemFriendlyNameGet(int nUniqueId);		
		enumErrorCodes ItemDurationSet(int nUniqueId, int nDurationMs);
		enumErrorCodes ItemDurationGet(int nUniqueId, ref int nDurationMs);
		enumErrorCodes ItemChannelSet(int nUniqueId, int nChannel);
		enumErrorCodes ItemChannelGet(int nUniqueId, ref int nChannel);
		enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude);
		enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude);
		enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs);
		enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs);
				
		/// <summary>
		/// Every Item...Add method follows the same shape: status as the return value and the new
		/// item's id through ref nUniqueId. The generic Item setters and getters then work on that
		/// id whatever the item's type.
		/// </summary>
		enumErrorCodes ItemWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenWaveTypes nWaveType, 
			float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);

		enumErrorCodes ItemWaveToneTypeSet(int nUniqueId, enumSoundGenWaveTypes nType);
		enumErrorCodes ItemWaveToneTypeGet(int nUniqueId, ref enumSoundGenWaveTypes nType);

		enumErrorCodes ItemWaveToneFrequencySet(int nUniqueId, float fFrequency);
		enumErrorCodes ItemWaveToneFrequencyGet(int nUniqueId, ref float fFrequency);
	
		enumErrorCodes ItemDtmfStringAdd(string strFriendlyName, int nChannel, string strDtmf,
			int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, 
			float fAmplitude, int nOffsetMs, ref int nUniqueId);
		
		/// <summary>
		/// Amplitude and offset are absent from this get/set pair. For DTMF items they are reached
		/// through the generic ItemAmplitude and ItemOffset methods instead.
		/// </summary>
		string ItemDtmfStringGet(int nUniqueId, ref int nToneDurationMs,
			ref int nSilenceDurationMs, ref int nFadeInMs, ref int nFadeOutMs);
		enumErrorCodes ItemDtmfStringSet(int nUniqueId, string strDtmf,
			int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs);

		enumErrorCodes ItemNoiseAdd(string strFriendlyName, int nChannel, enumSoundGenNoiseTypes nNoiseType,
			float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
		
		enumErrorCodes ItemNoiseTypeSet(int nUniqueId, enumSoundGenNoiseTypes nType);
		enumErrorCodes ItemNoiseTypeGet(int nUniqueId, ref enumSoundGenNoiseTypes nType);
	
		enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nChannel, 
			string strPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// This overload takes a window handle and is hidden from COM. As a result, the int-id
		/// overload is the only method of this name that COM clients see.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, 
			IntPtr hWndEditorCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, 
			int nEditorInstanceId, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// This is a third editor-source variant keyed by an Int16 instance id. It has its own name
		/// and is also hidden from COM.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes ItemSoundFileFromEditorApiAdd(string strFriendlyName, int nChannel, 
			Int16 nEditorInstanceId, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// Unlike the editor's handle overload, this recorder variant exposes its window handle
		/// parameter to COM.
		/// </summary>
		enumErrorCodes ItemSoundFileFromRecorderAdd(string strFriendlyName, int nChannel, 
			IntPtr hWndRecorderCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// The buffer is passed as a raw pointer with a separate length, so the caller must keep
		/// the two describing the same block.
		/// </summary>
		enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, 
			IntPtr pBuffer, int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		/// <summary>
		/// Raw variants take the source format as parameters: encode mode, byte order, frequency
		/// and nChannels. nChannel is separate from these and has the same role as in the other Add
		/// methods.
		/// </summary>
		enumErrorCodes ItemSoundFileRawAdd(string strFriendlyName, int nChannel, 
			string strPathname, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, 
			int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, 
			int nOffsetMs, ref int nUniqueId);

		enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, 
			IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, 
			int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		enumErrorCodes ItemSoundFileDurationStretch(int nUniqueId, int nDurationMs);

		enumErrorCodes ItemSoundFileDownmixToMonoSet(int nUniqueId, bool bDownMixToMono);
		enumErrorCodes ItemSoundFileDownmixToMonoGet(int nUniqueId, ref bool bDownMixToMono);

		enumErrorCodes ItemSoundFileLoopSet(int nUniqueId, int nLoops);
		enumErrorCodes ItemSoundFileLoopGet(int nUniqueId, ref int nLoops);
		
		enumErrorCodes ItemSoundFileDurationGet(int nUniqueId, ref int nDurationMs);
		
		enumErrorCodes ItemSoundFileOriginalChannelsGet(int nUniqueId, ref int nChannels);
				
		/// <summary>
		/// bFadeIn selects which end of the item the fade applies to, in the set, get and remove
		/// calls alike. The curve type and the two X/Y point pairs travel together.
		/// </summary>
		enumErrorCodes ItemSoundFileVolumeFadingSet(int nUniqueId, bool bFadeIn,
			int nFadeLengthMs, enumVolumeCurves nCurveType, 
			int nLeftX, int nLeftY, int nRightX, int nRightY);

		enumErrorCodes ItemSoundFileVolumeFadingRemove(int nUniqueId, 
			bool bFadeIn);
					
		enumErrorCodes ItemSoundFileVolumeFadingGet(int nUniqueId, bool bFadeIn,
			ref int nFadeLengthMs, ref enumVolumeCurves nCurveType, 
			ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);

		enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, 
			int nChannel, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence,
			float fAmplitude, int nOffsetMs, ref int nUniqueId);
		
		enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nChannel, string strPathname,
			int nVoice, bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId);

		enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strTextToSpeech);
		enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname);
		string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile);
		enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice);
		enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice);

		enumErrorCodes ItemSoundFileLoadRangeSet(int nUniqueId, int nStartPositionMs, int nEndPositionMs);
		enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);

		enumErrorCodes ItemSlidingWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenSlidingWaveTypes nWaveType,
			float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, 
			int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, ref int nUniqueId);

		enumErrorCodes ItemSlidingWaveToneLimitsSet(int nUniqueId, float fFrequencyStart,
			float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd);

		enumErrorCodes ItemSlidingWaveToneLimitsGet(int nUniqueId, ref float fFrequencyStart,
			ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd);

		enumErrorCodes ItemSlidingWaveToneTypeSet(int nUniqueId, enumSoundGenSlidingWaveTypes nType);
		enumErrorCodes ItemSlidingWaveToneTypeGet(int nUniqueId, ref enumSoundGenSlidingWaveTypes nType);

		/// <summary>
		/// An item can hold several volume slides, each with its own id returned here. They are
		/// enumerated like session items: NumGet gives the count and UniqueIdGet maps an index to a
		/// slide id.
		/// </summary>
		enumErrorCodes ItemSoundFileVolumeSlidingAdd(int nUniqueId, int nSlideStartPosMs,
			int nSlideLengthMs, float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId);

		enumErrorCodes ItemSoundFileVolumeSlidingGet(int nUniqueId, int nVolumeSlidingUniqueId,
			ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd);

		enumErrorCodes ItemSoundFileVolumeSlidingNumGet(int nUniqueId, ref int nVolumeSlidingNum);
		
		enumErrorCodes ItemSoundFileVolumeSlidingRemove(int nUniqueId,
			int nVolumeSlidingUniqueId);

		enumErrorCodes ItemSoundFileVolumeSlidingUniqueIdGet(int nUniqueId,
			int nIndex, ref int nVolumeSlidingUniqueId);

		/// <summary>
		/// The path comes back as a string with no status code, so failure cannot be told apart
		/// from the return type alone.
		/// </summary>
		string ItemSoundFileTempPathGet(int nUniqueId);
	};

	[GuidAttribute("F6858D86-1281-4C60-90D3-4738521D7258")]
	[ComVisible(true)]
	public interface IEncodeWAV
	{
		/// <summary>
		/// Mode descriptions are looked up by a short index within the count that
		/// GetEncodeModesCount reports.
		/// </summary>
		short GetEncodeModesCount();
		string GetEncodeModeDesc(short nEncodeModeIndex);
		enumWavEncodeModes EncodeMode
		{
			get;
			set;
		}
	};

	[GuidAttribute("C5796837-3B7F-4B68-A17A-7BA3032425F6")]
	[ComVisible(true)]
	public interface IEncodeWMA
	{
		enumWmaEncodeModes EncodeMode
		{
			get;
			set;
		}

		/// <summary>
		/// Pro profiles are counted and listed separately from ordinary ones. Their info also
		/// returns bits per sample.
		/// </summary>
		short GetEncodingProfileProCount();
		string GetEncodingProfileProInfo(short nIndexProfile, ref int nFrequency, 
			ref short nChannels, ref short nBitsPerSample, ref int nInfo, 
			ref enumWmaEncodeModes nEncodeMode);

		short GetEncodingProfileCount();
		string GetEncodingProfileInfo(short nIndexProfile, ref int nFrequency, 
			ref short nChannels, ref int nInfo, ref enumWmaEncodeModes nEncodeMode);

		short GetEncodeModesCount();
		string GetEncodeModeDesc(short nEncodeModeIndex);

		/// <summary>
		/// Ex variants look bitrates up by frequency and channels; the non-Ex ones use an input
		/// device and format index. In every case the count call bounds the index passed to the
		/// matching getter.
		/// </summary>
		short GetEncodingBitratesCountEx(int nFrequency, short nChannels);
		int GetEncodingBitrateEx(int nFrequency, short nChannels, short nBitrateIndex);
		short GetEncodingBitratesCount(short nInputDevice, short nFormatIndex);
		int GetEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);

		short GetEncodingVBRQualitiesCountEx(int nFrequency, short nChannels);

		int GetEncodingVBRQualityEx(int nFrequency, short nChannels, 
			short nBitrateIndex);

		short GetEncodingVBRQualitiesCount(short nInputDevice, short nFormatIndex);
		int GetEncodingVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex);

		short GetEncodingCBRCount(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode);
		int GetEncodingCBR(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode,
			short nBitrateIndex);

		int Profile
		{
			get;
			set;
		}

		int Quality
		{
			get;
			set;
		}

		int CBR
		{
			get;
			set;
		}		
	};

	[GuidAttribute("CAF16D69-4C11-4CBF-B3D4-D682C7AB8F66")]
	[ComVisible(true)]
	public interface ISpectrumEnh
	{
		/// <summary>
		/// CreateNew takes a parent handle and a rectangle, whereas Create and SetHwnd take only a
		/// target handle.
		/// </summary>
		enumErrorCodes CreateNew(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight);
		enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight);
		enumErrorCodes Create(IntPtr hWndTarget);
		enumErrorCodes SetHwnd(IntPtr hWndTarget);
		enumErrorCodes Show(bool bShow);

		enumErrorCodes SetBackPictureFromFile(string strPathname);
		enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap);

		/// <summary>
		/// For each settings group, the COM-visible overloads pass JalteBex *_DLL structs by ref.
		/// The hidden Set overloads take the managed struct by value.
		/// </summary>
		enumErrorCodes SettingsGeneralGet(ref JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL settings);

		[ComVisible(false)]
		enumErrorCodes SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS settings);

		enumErrorCodes SettingsGeneralSet(ref JalteBex.SPECTR_ENH_GENERAL_SETTINGS_DLL settings);

		[ComVisible(false)]
		enumErrorCodes SettingsGeneralSet(SPECTR_ENH_GENERAL_SETTINGS settings);


		/// <summary>
		/// For COM, the ruler font crosses as an int handle by ref. The hidden overloads pass a
		/// Font object instead.
		/// </summary>
		enumErrorCodes SettingsRulersGet(ref JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText);

		[ComVisible(false)]
		enumErrorCodes SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS settings, ref Font fontText);

		enumErrorCodes SettingsRulersSet(ref JalteBex.SPECTR_ENH_RULERS_SETTINGS_DLL settings, ref int hFontText);		
		
		[ComVisible(false)]
		enumErrorCodes SettingsRulersSet(SPECTR_ENH_RULERS_SETTINGS settings, Font fontText);		


		enumErrorCodes SettingsWaveGet(ref JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL settings);

		[ComVisible(false)]
		enumErrorCodes SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS settings);

		enumErrorCodes SettingsWaveSet(ref JalteBex.SPECTR_ENH_WAVE_SETTINGS_DLL settings);

		[ComVisible(false)]
		enumErrorCodes SettingsWaveSet(SPECTR_ENH_WAVE_SETTINGS settings);
	};

	[GuidAttribute("19065827-566E-4CA0-A863-A7DD89D20D7B")]
	[ComVisible(true)]
	public interface IGraphicBarsMan
	{
		/// <summary>
		/// Create returns the bar's handle, and every other member takes that handle first. One
		/// manager can therefore drive several bars, each until Destroy is called with its handle.
		/// </summary>
		IntPtr Create(IntPtr hWndParent, int nLeft, 
			int nTop, int nWidth, int nHeight, Color colorParentBackColor);

		enumErrorCodes Show(IntPtr hWndGraphicBar, bool bShow);

		enumErrorCodes Move(IntPtr hWndGraphicBar, int nLeft, 
			int nTop, int nWidth, int nHeight);
			
		/// <summary>
		/// The range is set and read as a min/max pair.
		/// </summary>
		enumErrorCodes SetRange(IntPtr hWndGraphicBar, int nMinValue, 
			int  nMaxValue);

		enumErrorCodes GetRange(IntPtr hWndGraphicBar, ref int nMinValue, 
			ref int nMaxValue);

		enumErrorCodes SetValue(IntPtr hWndGraphicBar, int nValue);

		enumErrorCodes GetValue(IntPtr hWndGraphicBar, ref int nValue);

		enumErrorCodes Refresh(IntPtr hWndGraphicBar);

		enumErrorCodes Destroy(IntPtr hWndGraphicBar);

		/// <summary>
		/// Graphical settings follow the same split as the spectrum settings. The managed struct
		/// goes by value on the hidden set, while the COM-visible form passes the *_DLL struct by
		/// ref.
		/// </summary>
		[ComVisible(false)]
		enumErrorCodes SetGraphicalSettings(IntPtr hWndGraphicBar, 
			GRAPHIC_BAR_SETTINGS settings);

		enumErrorCodes SetGraphicalSettings(IntPtr hWndGraphicBar,
			ref JalteBex.GRAPHIC_BAR_SETTINGS_DLL settings);

		[ComVisible(false)]
		enumErrorCodes GetGraphicalSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS settings);
		
		enumErrorCodes GetGraphicalSettings(IntPtr hWndGraphicBar, ref JalteBex.GRAPHIC_BAR_SETTINGS_DLL settings);

		/// <summary>
		/// Like Create, this takes a Color and stays COM-visible.
		/// </summary>
		enumErrorCodes SetFlatBorder(IntPtr hWndGraphicBar, 
			int nWidth, Color color);
	};
}
