using System;

namespace JalteBex
{
	internal partial class DJx86 : djWrapper
	{
		public short FfdShowDecoderSet(string strVideoFormat, short nDecoder)
		{
			return djFfdShowDecoderSet(strVideoFormat, nDecoder);
		}

		public short CuePointsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djCuePointsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

		public short CuePointsSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djCuePointsSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

		public short CuePointsSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djCuePointsSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		public short PlayerEqualizerLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

		public short PlayerEqualizerSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djPlayerEqualizerSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

		public short PlayerEqualizerSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		public short VolumeAutomationLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

		public short VolumeAutomationSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djVolumeAutomationSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

		public short VolumeAutomationSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		/* ======= EDITOR ======== */
		public short EditorJoinFilesFromDiskW(short nEditor, int nFrequency, string szPathnameLeft,
					int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDiskW(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs,
					szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		public short EditorJoinFilesFromDisk(short nEditor, int nFrequency, string szPathnameLeft,
					int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDisk(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs,
					szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		public short EditorCancelJoinFilesFromDisk(short nEditor)
		{
			return djEditorCancelJoinFilesFromDisk(nEditor);
		}

		public short DrawWaveformOnHDC(short nPlayer, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight,
					short nWaveformType, bool bUseHalfColorsForPeaks, bool bShowVerticalLines,
					int nStartPosInMs, int nEndPosInMs)
		{
			return djDrawWaveformOnHDC(nPlayer, hDC, nPosLeft, nPosTop, nWidth, nHeight, nWaveformType,
					bUseHalfColorsForPeaks, bShowVerticalLines, nStartPosInMs, nEndPosInMs);
		}

		public short FilterVocalRemoverApply(short nPlayer, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djFilterVocalRemoverApply(nPlayer, nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		}

		public short FilterVocalRemoverReset(short nPlayer)
		{
			return djFilterVocalRemoverReset(nPlayer);
		}

		public short EditorEffectVocalRemoveApply(short nEditor, int dwStartPosition, int dwEndPosition,
					short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djEditorEffectVocalRemoveApply(nEditor, dwStartPosition, dwEndPosition, nVoiceAttenuation,
					nSoundGain, nCutoffFrequency);
		}

		public short GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int color)
		{
			return djGraphicBarSetFlatBorder(hWndGraphicBar, nWidth, color);
		}

		/* ======= AMAZON CD ======== */
		public short AmazonStoreCdInfoCreate(short nPlayer, string szAmazonDeveloperCode)
		{
			return djAmazonStoreCdInfoCreate(nPlayer, szAmazonDeveloperCode);
		}

		public short AmazonStoreCdInfoGet(short nPlayer, short nInfo, char[] pBuffer, int lenBuffer)
		{
			return djAmazonStoreCdInfoGet(nPlayer, nInfo, pBuffer, lenBuffer);
		}

		public short AmazonStoreCdTrackTitleGet(short nPlayer, short nTrack, char[] pBuffer, int lenBuffer)
		{
			return djAmazonStoreCdTrackTitleGet(nPlayer, nTrack, pBuffer, lenBuffer);
		}

		public short AmazonStoreCdCoverGet(short nPlayer, short nSize, char[] pBuffer, int lenBuffer)
		{
			return djAmazonStoreCdCoverGet(nPlayer, nSize, pBuffer, lenBuffer);
		}

		public short AmazonStoreCdNavigateToUrl(short nPlayer)
		{
			return djAmazonStoreCdNavigateToUrl(nPlayer);
		}

		/* ======= AUDIO IN/OUT: ASIO ======== */
		public short AsioMonoToStereoSet(short nDevice, bool bMonoToStereo)
		{
			return djAsioMonoToStereoSet(nDevice, bMonoToStereo);
		}

		public void SetDirectSoundBufferUpdateTiming(short nUpdatePeriod)
		{
			djSetDirectSoundBufferUpdateTiming(nUpdatePeriod);
		}

		/* ======= MIDI ======== */
		public short MidiIsLoadedSoundMidi(short nPlayer, ref int bIsMidi)
		{
			return djMidiIsLoadedSoundMidi(nPlayer, ref bIsMidi);
		}

		public short MidiStreamQueueCreate(short nPlayer, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
		{
			return djMidiStreamQueueCreate(nPlayer, nFrequency, nMidiChannels, bMono, nBitsPerSample);
		}

		public short MidiStreamQueueDestroy(short nPlayer)
		{
			return djMidiStreamQueueDestroy(nPlayer);
		}

		public short MidiVoicesDefaultSet(short nVoices)
		{
			return djMidiVoicesDefaultSet(nVoices);
		}

		public short MidiVoicesDefaultGet(ref short nVoices)
		{
			return djMidiVoicesDefaultGet(ref nVoices);
		}

		public short MidiVoicesSet(short nPlayer, short nVoices)
		{
			return djMidiVoicesSet(nPlayer, nVoices);
		}

		public short MidiVoicesGet(short nPlayer, ref short nVoices)
		{
			return djMidiVoicesGet(nPlayer, ref nVoices);
		}

		public short MidiChannelsSet(short nPlayer, short nChannels)
		{
			return djMidiChannelsSet(nPlayer, nChannels);
		}

		public short MidiChannelsGet(short nPlayer, ref short nChannels)
		{
			return djMidiChannelsGet(nPlayer, ref nChannels);
		}

		public short MidiTrackCountGet(short nPlayer, ref short nTracks)
		{
			return djMidiTrackCountGet(nPlayer, ref nTracks);
		}

		public short MidiTrackVolumeSet(short nPlayer, short nTrack, float fVolume)
		{
			return djMidiTrackVolumeSet(nPlayer, nTrack, fVolume);
		}

		public short MidiTrackVolumeGet(short nPlayer, short nTrack, ref float fVolume)
		{
			return djMidiTrackVolumeGet(nPlayer, nTrack, ref fVolume);
		}

		public short MidiSoundFontDefaultSet(string szPathname)
		{
			return djMidiSoundFontDefaultSet(szPathname);
		}

		public short MidiSoundFontDefaultGet(char[] pBuffer, int lenBuffer)
		{
			return djMidiSoundFontDefaultGet(pBuffer, lenBuffer);
		}

		public short MidiSoundFontAutoMatchSet(short nEnableLevel)
		{
			return djMidiSoundFontAutoMatchSet(nEnableLevel);
		}

		public short MidiSoundFontAutoMatchGet()
		{
			return djMidiSoundFontAutoMatchGet();
		}

		public int MidiSoundFontInit(string szPathname)
		{
			return djMidiSoundFontInit(szPathname);
		}

		public short MidiSoundFontFree(int nUniqueId)
		{
			return djMidiSoundFontFree(nUniqueId);
		}

		public short MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
		{
			return djMidiSoundFontDefaultConfigGet(ref nUniqueId, ref nPreset, ref nBank);
		}

		public short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, char[] pBuffer, int lenBuffer)
		{
			return djMidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, pBuffer, lenBuffer);
		}

		public short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, char[] pBuffer, int lenBuffer)
		{
			return djMidiSoundFontInfoStringGet(nUniqueId, nInfo, pBuffer, lenBuffer);
		}

		public short MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue)
		{
			return djMidiSoundFontInfoNumGet(nUniqueId, nInfo, ref nValue);
		}

		public short MidiSoundFontVolumeSet(int nUniqueId, float fVolume)
		{
			return djMidiSoundFontVolumeSet(nUniqueId, fVolume);
		}

		public short MidiSoundFontVolumeGet(int nUniqueId, ref float fVolume)
		{
			return djMidiSoundFontVolumeGet(nUniqueId, ref fVolume);
		}

		public short MidiSoundFontListItemAdd(short nPlayer, int dwUniqueId, short nPreset, short nBank)
		{
			return djMidiSoundFontListItemAdd(nPlayer, dwUniqueId, nPreset, nBank);
		}

		public short MidiSoundFontListItemCountGet(short nPlayer, ref short nCount)
		{
			return djMidiSoundFontListItemCountGet(nPlayer, ref nCount);
		}

		public short MidiSoundFontListItemUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId)
		{
			return djMidiSoundFontListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

		public short MidiSoundFontListItemRemove(short nPlayer, int nUniqueId)
		{
			return djMidiSoundFontListItemRemove(nPlayer, nUniqueId);
		}

		public short MidiSoundFontListApply(short nPlayer)
		{
			return djMidiSoundFontListApply(nPlayer);
		}

		public short MidiSoundFontApply(short nPlayer, int nUniqueId)
		{
			return djMidiSoundFontApply(nPlayer, nUniqueId);
		}

		public short MidiSoundFontsInStreamEnum(short nPlayer, ref int nCount)
		{
			return djMidiSoundFontsInStreamEnum(nPlayer, ref nCount);
		}

		public short MidiSoundFontsInStreamItemGet(short nPlayer, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank)
		{
			return djMidiSoundFontsInStreamItemGet(nPlayer, nFontIndex, ref nUniqueId, ref nPreset, ref nBank);
		}

		public short MidiEventApplyInt(short nPlayer, int nMidiEvent, int nMidiParamBass, short nMidiChannel, bool bSendEventNotif)
		{
			return djMidiEventApplyInt(nPlayer, nMidiEvent, nMidiParamBass, nMidiChannel, bSendEventNotif);
		}

		public short MidiEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
			return djMidiEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
		}

		public int MidiEventsListItemAddInt(short nPlayer, int nMidiEventBass, int nMidiParamBass, short nMidiChannel)
		{
			return djMidiEventsListItemAddInt(nPlayer, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

		public int MidiEventsListItemAdd(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return djMidiEventsListItemAdd(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		public short MidiEventsListItemCountGet(short nPlayer, ref int nCount)
		{
			return djMidiEventsListItemCountGet(nPlayer, ref nCount);
		}

		public short MidiEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId)
		{
			return djMidiEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

		public short MidiEventsListItemModifyInt(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParamBass, short nMidiChannel)
		{
			return djMidiEventsListItemModifyInt(nPlayer, nUniqueId, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

		public short MidiEventsListItemModify(short nPlayer, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return djMidiEventsListItemModify(nPlayer, nUniqueId, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		public short MidiEventsListItemGetInt(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParamBass, ref short nMidiChannel)
		{
			return djMidiEventsListItemGetInt(nPlayer, nUniqueId, ref nMidiEventBass, ref nMidiParamBass, ref nMidiChannel);
		}

		public short MidiEventsListItemGet(short nPlayer, int nUniqueId, ref short nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
			return djMidiEventsListItemGet(nPlayer, nUniqueId, ref nMidiEvent, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel);
		}

		public short MidiEventsListItemRemove(short nPlayer, int nUniqueId)
		{
			return djMidiEventsListItemRemove(nPlayer, nUniqueId);
		}

		public short MidiEventsListApply(short nPlayer, bool bSendEventNotif)
		{
			return djMidiEventsListApply(nPlayer, bSendEventNotif);
		}

		public short MidiEventsRawApply(short nPlayer, char[] pBuffer, int lenBuffer, bool bSendEventNotif)
		{
			return djMidiEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
		}

		public short MidiEventsRawApply(short nPlayer, nint pBuffer, int lenBuffer, bool bSendEventNotif)
		{
			return djMidiEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
		}

		public short MidiEnableNotification(short nPlayer, short nNotifType, bool bEnable)
		{
			return djMidiEnableNotification(nPlayer, nNotifType, bEnable);
		}

		public short MidiEventsEnableNotificationInt(short nPlayer, int nMidiEventBass, bool bEnable)
		{
			return djMidiEventsEnableNotificationInt(nPlayer, nMidiEventBass, bEnable);
		}

		public short MidiEventsEnableNotification(short nPlayer, short nMidiEventRenvatec, bool bEnable)
		{
			return djMidiEventsEnableNotification(nPlayer, nMidiEventRenvatec, bEnable);
		}

		/* ======= MIDI MARKERS ======== */
		public short MidiTriggerAdd(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerAdd(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

		public short MidiTriggerSetPos(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerSetPos(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

		public short MidiMarkerGet(short nPlayer, short nMarkerType, int nMarkerIndex, ref double nPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
			return djMidiMarkerGet(nPlayer, nMarkerType, nMarkerIndex, ref nPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

		public short MidiSeekToPosition(short nPlayer, double fPosition, short nPositionUnit, bool bPerformDecay)
		{
			return djMidiSeekToPosition(nPlayer, fPosition, nPositionUnit, bPerformDecay);
		}

		public short MidiSoundPositionGet(short nPlayer, ref double fPosition, short nPositionUnit)
		{
			return djMidiSoundPositionGet(nPlayer, ref fPosition, nPositionUnit);
		}

		public short MidiSoundDurationGet(short nPlayer, ref double fDuration, short nPositionUnit)
		{
			return djMidiSoundDurationGet(nPlayer, ref fDuration, nPositionUnit);
		}

		public short MidiDecayModeSet(short nPlayer, bool bLetDecayOnEnd, bool bLetDecayOnSeek)
		{
			return djMidiDecayModeSet(nPlayer, bLetDecayOnEnd, bLetDecayOnSeek);
		}

		public short MidiPulsesPerQuarterNoteGet(short nPlayer, ref float fPPQN)
		{
			return djMidiPulsesPerQuarterNoteGet(nPlayer, ref fPPQN);
		}

		public short MidiPositionInMsConvert(short nPlayer, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage)
		{
			return djMidiPositionInMsConvert(nPlayer, fPositionInMs, ref fPositionInTicks, ref fPositionInPercentage);
		}

		public short MidiEventDataGet(short nPlayer, int nEventUniqueId, ref short nMidiEvent, ref int nEventDataParam, ref short nEventDataChannel, ref double fPositionInMs)
		{
			return djMidiEventDataGet(nPlayer, nEventUniqueId, ref nMidiEvent, ref nEventDataParam, ref nEventDataChannel, ref fPositionInMs);
		}

		public short MidiNotificationsEnum(short nPlayer, short nNotifType, ref int nCount)
		{
			return djMidiNotificationsEnum(nPlayer, nNotifType, ref nCount);
		}

		public short MidiNotificationsEnumItemGet(short nPlayer, short nNotifType, int nNotifIndex, ref double fPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
			return djMidiNotificationsEnumItemGet(nPlayer, nNotifType, nNotifIndex, ref fPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

		public short MidiEventsEnum(short nPlayer, short nTrack, short nMidiEvent, ref int nCount)
		{
			return djMidiEventsEnum(nPlayer, nTrack, nMidiEvent, ref nCount);
		}

		public short MidiEventsInRangeEnum(short nPlayer, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
		{
			return djMidiEventsInRangeEnum(nPlayer, nTrack, nMidiEvent, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
		}

		public short MidiEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEvent, ref int nMidiEventParam, ref double fPosition, short nPositionUnit)
		{
			return djMidiEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEvent, ref nMidiEventParam, ref fPosition, nPositionUnit);
		}

		public short MidiEventValueGet(short nPlayer, short nMidiEvent, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
			return djMidiEventValueGet(nPlayer, nMidiEvent, nKeyNoteValue, nMidiChannel, ref nCurrValue);
		}

		public short MidiTempoPercGet(short nPlayer, ref float fPercentage)
		{
			return djMidiTempoPercGet(nPlayer, ref fPercentage);
		}

		public short MidiTempoPercSet(short nPlayer, float fPercentage)
		{
			return djMidiTempoPercSet(nPlayer, fPercentage);
		}

		public short MidiBpmGet(short nPlayer, ref float fBpm)
		{
			return djMidiBpmGet(nPlayer, ref fBpm);
		}

		public short MidiBpmSet(short nPlayer, float fBpm)
		{
			return djMidiBpmSet(nPlayer, fBpm);
		}

		public short MidiTrackTagsEnum(short nPlayer, short nTrack, ref short nCount)
		{
			return djMidiTrackTagsEnum(nPlayer, nTrack, ref nCount);
		}

		public short MidiTrackTagsItemGet(short nPlayer, short nItemIndex, char[] pBuffer, int lenBuffer)
		{
			return djMidiTrackTagsItemGet(nPlayer, nItemIndex, pBuffer, lenBuffer);
		}

		public int MidiKeyboardCreate(short nPlayer, int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight,
					short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation)
		{
			return djMidiKeyboardCreate(nPlayer, hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, nLowNote, nHighNote, bSendEventNotif, nOrientation);
		}

		public short MidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote)
		{
			return djMidiKeyboardRangeSet(hWndKeyboard, nLowNote, nHighNote);
		}

		public short MidiKeyboardMove(int hWndKeyboard, int dwX, int dwY, int dwWidth, int dwHeight)
		{
			return djMidiKeyboardMove(hWndKeyboard, dwX, dwY, dwWidth, dwHeight);
		}

		public short MidiKeyboardRefresh(int hWndKeyboard)
		{
			return djMidiKeyboardRefresh(hWndKeyboard);
		}

		public short MidiKeyboardShow(int hWndKeyboard, bool bShow)
		{
			return djMidiKeyboardShow(hWndKeyboard, bShow);
		}

		public short MidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated)
		{
			return djMidiKeyboardNote(hWndKeyboard, nNote, nVelocity, bSimulated);
		}

		public short MidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
			return djMidiKeyboardGetSettings(hWndKeyboard, ref config);
		}

		public short MidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
			return djMidiKeyboardSetSettings(hWndKeyboard, ref config);
		}

		public short MidiInputDevicesEnum(ref short nCount)
		{
			return djMidiInputDevicesEnum(ref nCount);
		}

		public short MidiInputDevicesCountGet(ref short nCount)
		{
			return djMidiInputDevicesCountGet(ref nCount);
		}

		public short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int bIsEnabled,
					ref int bIsStarted, char[] pBuffer, int lenBuffer)
		{
			return djMidiInputDevicesInfoGet(nIndex, ref nManufacturerId, ref nProductId, ref bIsEnabled, ref bIsStarted,
					pBuffer, lenBuffer);
		}

		public short MidiInputDevicesStart(short nIndex, nint function, int nUserData)
		{
			return djMidiInputDevicesStart(nIndex, function, nUserData);
		}

		public short MidiInputDevicesStartOnPlayer(short nIndex, short nPlayer)
		{
			return djMidiInputDevicesStartOnPlayer(nIndex, nPlayer);
		}

		public short MidiInputDevicesStop(short nIndex)
		{
			return djMidiInputDevicesStop(nIndex);
		}

		public int GetFormattedTimeFloat(double fTimeInMs, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs, string strHourSeparator,
					string strMsSeparator, short nNumberOfMsDigits)
		{
			return djGetFormattedTimeFloat(fTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits);
		}

		public int VSTCreateMidiInstrument(short nPlayer, string szPathname, int nFrequency, short nChannels)
		{
			return djVSTCreateMidiInstrument(nPlayer, szPathname, nFrequency, nChannels);
		}

		public short VSTFreeMidiInstrument(short nPlayer)
		{
			return djVSTFreeMidiInstrument(nPlayer);
		}

		public short VSTGetType(int nIdVST, ref int nType)
		{
			return djVSTGetType(nIdVST, ref nType);
		}

		public short VSTInstrumentEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return djVSTInstrumentEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		public short VSTInstrumentEventRawApply(short nPlayer, byte nByte0, byte nByte1, byte nByte2)
		{
			return djVSTInstrumentEventRawApply(nPlayer, nByte0, nByte1, nByte2);
		}

		public short VSTInstrumentEventSysExRawApply(short nPlayer, char[] pBuffer, int lenBuffer)
		{
			return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

		public short VSTInstrumentEventSysExRawApply(short nPlayer, nint pBuffer, int lenBuffer)
		{
			return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

		public short VideoFiltersBlacklistItemAdd(string strCLSID)
		{
			return djVideoFiltersBlacklistItemAdd(strCLSID);
		}

		public short VideoFiltersBlacklistItemRemove(string strCLSID)
		{
			return djVideoFiltersBlacklistItemRemove(strCLSID);
		}

		public short VideoFiltersBlacklistReset()
		{
			return djVideoFiltersBlacklistReset();
		}

		public short PlaybackRateRatioGet(short nPlayer, ref float fRatio)
		{
			return djPlaybackRateRatioGet(nPlayer, ref fRatio);
		}

		public short SoundPositionGet(short nPlayer, ref double fPosition, bool bKeepCountOfRate)
		{
			return djSoundPositionGet(nPlayer, ref fPosition, bKeepCountOfRate);
		}

		public short SoundDurationGet(short nPlayer, ref double fDuration, bool bKeepCountOfRate)
		{
			return djSoundDurationGet(nPlayer, ref fDuration, bKeepCountOfRate);
		}

		public short SoundPositionStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator,
					short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
			return djSoundPositionStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits,
					bKeepCountOfRate, pBuffer, lenBuffer);
		}

		public short SoundDurationStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator,
					short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
			return djSoundDurationStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits,
					bKeepCountOfRate, pBuffer, lenBuffer);
		}

		public int VideoImageAdjustEnable(short nPlayer, bool bEnable)
		{
			return djVideoImageAdjustEnable(nPlayer, bEnable);
		}

		public int VideoImageAdjustIsEnabled(short nPlayer, ref bool bEnabled)
		{
			return djVideoImageAdjustIsEnabled(nPlayer, ref bEnabled);
		}

		public int VideoImageAdjustPropertySet(short nPlayer, short nProperty, int nValue)
		{
			return djVideoImageAdjustPropertySet(nPlayer, nProperty, nValue);
		}

		public int VideoImageAdjustPropertyGet(short nPlayer, short nProperty, ref int nValue)
		{
			return djVideoImageAdjustPropertyGet(nPlayer, nProperty, ref nValue);
		}

		public int VideoImageAdjustPropertyRangeGet(short nPlayer, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping)
		{
			return djVideoImageAdjustPropertyRangeGet(nPlayer, nProperty, ref nValueMin, ref nValueMax, ref nValueDefault, ref nValueStepping);
		}

		public int VideoOverlayEnable(short nPlayer, bool bEnable)
		{
			return djVideoOverlayEnable(nPlayer, bEnable);
		}

		public int VideoOverlayIsEnabled(short nPlayer, ref bool bEnabled)
		{
			return djVideoOverlayIsEnabled(nPlayer, ref bEnabled);
		}

		public int VideoOverlayItemTextAdd(short nPlayer, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, 
					int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
		{
			return djVideoOverlayItemTextAddW(nPlayer, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
		}

		public short VideoOverlayItemMovementSet(short nPlayer, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec)
		{
			return djVideoOverlayItemMovementSet(nPlayer, nItemUniqueId, nDirection, nSpeedInPixPerSec);
		}

		public int VideoOverlayGetKeyColor(short nPlayer)
		{
			return djVideoOverlayGetKeyColor(nPlayer);
		}

		public int VideoOverlaySetKeyColor(short nPlayer, int colorKey)
		{
			return djVideoOverlaySetKeyColor(nPlayer, colorKey);
		}

		public int VideoOverlayItemAddPicture(short nPlayer, string szPathname, float xPosPerc, float yPosPerc, short nAlpha,
					int nZOrder, bool bShow)
		{
			return djVideoOverlayItemAddPicture(nPlayer, szPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayItemChangePicture(short nPlayer, int nItemUniqueId, string szPathname)
		{
			return djVideoOverlayItemChangePicture(nPlayer, nItemUniqueId, szPathname);
		}

		public int VideoOverlayItemAddBitmap(short nPlayer, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
		{
			return djVideoOverlayItemAddBitmap(nPlayer, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		public int VideoOverlayItemChangeBitmap(short nPlayer, int nItemUniqueId, int hBitmap)
		{
			return djVideoOverlayItemChangeBitmap(nPlayer, nItemUniqueId, hBitmap);
		}

		public int VideoOverlayItemChangeText(short nPlayer, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
		{
			return djVideoOverlayItemChangeTextW(nPlayer, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
		}

		public int VideoOverlayItemAddRect(short nPlayer, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha,
					int nZOrder, bool bShow, int color)
		{
			return djVideoOverlayItemAddRect(nPlayer, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
		}

		public int VideoOverlayItemChangeRect(short nPlayer, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth,
					float fHeight, int color)
		{
			return djVideoOverlayItemChangeRect(nPlayer, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
		}
	}
}
