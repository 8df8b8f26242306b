using System;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        //***************************************************************
        //*           migliorie alle funzioni generali: decoder set
        //***************************************************************
        // Imposta un decoder video per uno specifico formato di codec
        // nDecoder= viene passato uno dei valori DEC_xxx  
        // throws InvalidCastException
		public short FfdShowDecoderSet(string strVideoFormat, short nDecoder) 
		{
		    return djFfdShowDecoderSet(strVideoFormat, nDecoder);
		}


        //***************************************************************
        //*           external synchronization
        //***************************************************************
        // Imposta i cue points sul player in base ai dati passati
        public short CuePointsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer) 
		{
            return djCuePointsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

        // Ritorna in nBufferLen la lunghezza del buffer necessaria per salvare i cue points letti nel player
        public short CuePointsSaveToBufferGetLength(short nPlayer, ref int nBufferLen) 
		{
            return djCuePointsSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

        // Ritorna i cue points letti dal player eventualmente sono gia' stati impostati con CuePointsLoadFromBuffer
        public short CuePointsSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer) 
		{
            return djCuePointsSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		//***************************************************************
        //*           sound player: Audio EQ support
        //***************************************************************
        // Imposta l'equalizzazione audio per il player sulla base dei dati passati
        public short PlayerEqualizerLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

        // Ritorna in nBufferLen la lunghezza del buffer necessaria per salvare l'equalizzazione audio per il player
        public short PlayerEqualizerSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djPlayerEqualizerSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

        // Ritorna l'equalizzazione audio letta dal player
        public short PlayerEqualizerSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		//***************************************************************
        //*           sound player: Volume automation support
        //***************************************************************
        // Imposta le automazioni del volume per il player sulla base dei dati passati
        public short VolumeAutomationLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

        // Ritorna in nBufferLen la lunghezza del buffer necessaria per salvare le automazioni del volume per il player
        public short VolumeAutomationSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djVolumeAutomationSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

        // Ritorna le automazioni del volume lette dal player: eventualmente sono gia' state impostate con VolumeAutomationLoadFromBuffer
        public short VolumeAutomationSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}


		//***********************************************************
		// Joining: unisce due file (anche 'in place') in un file di output
		//***********************************************************
		public short EditorJoinFilesFromDiskW(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDiskW(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs, szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		public short EditorJoinFilesFromDisk(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDisk(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs, szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		// canceling editing file operation joining 2 files from disk (in thread)
		public short EditorCancelJoinFilesFromDisk(short nEditor)
		{
			return djEditorCancelJoinFilesFromDisk(nEditor);
		}


		//***************************************************************
		//*  waveform drawing on HDC: nWaveformType = c.f. WAVEFORM_TYPE_xxx 
		// throws InvalidCastException, OverflowException
		public short DrawWaveformOnHDC(short nPlayer, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, 
			short nWaveformType, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPosInMs, int nEndPosInMs)
		{
			return djDrawWaveformOnHDC(nPlayer, hDC, nPosLeft, nPosTop, 
				nWidth, nHeight, nWaveformType, bUseHalfColorsForPeaks, bShowVerticalLines,	nStartPosInMs, nEndPosInMs);  
		}

		//***************************************************************
		//*  vocal attenuation/sound gain and high pass filtering
		public short FilterVocalRemoverApply(short nPlayer, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djFilterVocalRemoverApply(nPlayer, nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		}

		public short FilterVocalRemoverReset(short nPlayer)
		{
			return djFilterVocalRemoverReset(nPlayer);
		}

		// throws OverflowException
		public short EditorEffectVocalRemoveApply(short nEditor, int dwStartPosition, int dwEndPosition, 
			short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djEditorEffectVocalRemoveApply(nEditor, dwStartPosition, dwEndPosition, 
				nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		} 

		//***************************************************************
		//*  graphic bar flat border styles
		// throws OverflowException
        // throws NullReferenceException
		public short GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int color) 
		{
			return djGraphicBarSetFlatBorder(hWndGraphicBar, nWidth, color);
		}

        //***************************************************************
        //*            Amazon Store: gestione dati CD
        //***************************************************************
        // throws OverflowException
        public short AmazonStoreCdInfoCreate(short nPlayer, string szAmazonDeveloperCode) 
		{
		    return djAmazonStoreCdInfoCreate(nPlayer, szAmazonDeveloperCode);
		}

        public short AmazonStoreCdInfoGet(short nPlayer, short nInfo, char[] pBuffer, int lenBuffer) 
		{
		    return djAmazonStoreCdInfoGet(nPlayer, nInfo, pBuffer, lenBuffer);
		}

        // throws OverflowException
        public short AmazonStoreCdTrackTitleGet(short nPlayer, short nTrack, char[] pBuffer, int lenBuffer) 
		{
		    return djAmazonStoreCdTrackTitleGet(nPlayer, nTrack, pBuffer, lenBuffer);
		}

        // throws OverflowException
        public short AmazonStoreCdCoverGet(short nPlayer, short nSize, char[] pBuffer, int lenBuffer) 
		{
		    return djAmazonStoreCdCoverGet(nPlayer, nSize, pBuffer, lenBuffer);
		}

        // throws OverflowException
        public short AmazonStoreCdNavigateToUrl(short nPlayer)
		{
        return djAmazonStoreCdNavigateToUrl(nPlayer); 
		}

        //***************************************************************
		//*       ASIO devices drivers settings
		// throws InvalidCastException
		public short AsioMonoToStereoSet(short nDevice, bool bMonoToStereo) 
		{
		    return djAsioMonoToStereoSet(nDevice, bMonoToStereo);
		}


        //***************************************************************
		//*      DirectSound Buffer Update timing
		// throws InvalidCastException
		public void SetDirectSoundBufferUpdateTiming(short nUpdatePeriod)
		{
			djSetDirectSoundBufferUpdateTiming(nUpdatePeriod);
		}

		//***************************************************************
		//*            Sound Midi: gestione generica            
		//***************************************************************
		// throws OverflowException
        public short MidiIsLoadedSoundMidi(short nPlayer, ref int bIsMidi) 
		{
		    return djMidiIsLoadedSoundMidi(nPlayer, ref bIsMidi);
		}

		// Create a slave sound (Midi stream) on specified player, for live playing MIDI events, 
		// without any reference to an MIDI file.
		// Once created the slave sound, MIDI events can be played through the MidiEventsApply() function
		// wFormatTag WAVE_FORMAT_PCM; 
		// throws InvalidCastException
        public short MidiStreamQueueCreate(short nPlayer, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
		{
		    return djMidiStreamQueueCreate(nPlayer, nFrequency, nMidiChannels, bMono, nBitsPerSample);
		}

        public short MidiStreamQueueDestroy(short nPlayer)
		{
		    return djMidiStreamQueueDestroy(nPlayer);
		}

		// throws OverflowException
        public short MidiVoicesDefaultSet(short nVoices)
		{
		    return djMidiVoicesDefaultSet(nVoices);
		}

        public short MidiVoicesDefaultGet(ref short nVoices) 
		{
		    return djMidiVoicesDefaultGet(ref nVoices);
		}

        // throws OverflowException
		public short MidiVoicesSet(short nPlayer, short nVoices) 
		{
		    return djMidiVoicesSet(nPlayer, nVoices);
		}

        public short MidiVoicesGet(short nPlayer, ref short nVoices) 
		{
		    return djMidiVoicesGet(nPlayer, ref nVoices);
		}

        // throws InvalidCastException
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

        // throws InvalidCastException
        public short MidiTrackVolumeSet(short nPlayer, short nTrack, float fVolume) 
		{
		    return djMidiTrackVolumeSet(nPlayer, nTrack, fVolume);
		}

        public short MidiTrackVolumeGet(short nPlayer, short nTrack, ref float fVolume) 
		{
		    return djMidiTrackVolumeGet(nPlayer, nTrack, ref fVolume);
		}

        // throws OverflowException
        public short MidiSoundFontDefaultSet(string szPathname) 
		{
		    return djMidiSoundFontDefaultSet(szPathname);
		}

        // throws NullReferenceException
        // throws OverflowException
		public short MidiSoundFontDefaultGet(char[] pBuffer, int lenBuffer)
		{
		    return djMidiSoundFontDefaultGet(pBuffer, lenBuffer);
		}

		//***************************************************************
		//*            Midi Sound Font : extended support
		//***************************************************************
        public short MidiSoundFontAutoMatchSet(short nEnableLevel)
		{
		    return djMidiSoundFontAutoMatchSet(nEnableLevel);
		}

        public short MidiSoundFontAutoMatchGet()
		{
		    return djMidiSoundFontAutoMatchGet();
		}

        // return: 0 if no sound font has been initialized, a Unique ID otherwise
        public int MidiSoundFontInit(string szPathname) 
		{
		    return djMidiSoundFontInit(szPathname);
		}

        public short MidiSoundFontFree(int nUniqueId) 
		{
		    return djMidiSoundFontFree(nUniqueId);
		}

        // throws NullReferenceException
        public short MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
		{
		    return djMidiSoundFontDefaultConfigGet(ref nUniqueId, ref nPreset, ref nBank);
		}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, char[] pBuffer, int lenBuffer) 
		{
		    return djMidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, pBuffer, lenBuffer);
		}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, char[] pBuffer, int lenBuffer)
		{
		    return djMidiSoundFontInfoStringGet(nUniqueId, nInfo, pBuffer, lenBuffer);
		}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue) 
		{
		    return djMidiSoundFontInfoNumGet(nUniqueId, nInfo, ref nValue);
		}

        // throws an InvalidCastException exception if it is NaN
        public short MidiSoundFontVolumeSet(int nUniqueId, float fVolume) 	   
		{
		    return djMidiSoundFontVolumeSet(nUniqueId, fVolume);
		}

        // throws an NullReferenceException exception if it is null
        public short MidiSoundFontVolumeGet(int nUniqueId, ref float fVolume) 
		{
		    return djMidiSoundFontVolumeGet(nUniqueId, ref fVolume);
		}

		//*  manage sound font list: first reset font list then add elements in the right order,
		//*  eventually apply changes

        // throws OverflowException
        public short MidiSoundFontListItemAdd(short nPlayer, int dwUniqueId, short nPreset, short nBank)
		{
		    return djMidiSoundFontListItemAdd(nPlayer, dwUniqueId, nPreset, nBank);
		}

        // throws NullReferenceException
        public short MidiSoundFontListItemCountGet(short nPlayer, ref short nCount) 
		{
		    return djMidiSoundFontListItemCountGet(nPlayer, ref nCount);
		}

        // throws NullReferenceException
        public short MidiSoundFontListItemUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId) 
		{
            return djMidiSoundFontListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

        // throws OverflowException
        public short MidiSoundFontListItemRemove(short nPlayer, int nUniqueId)
		{
		    return djMidiSoundFontListItemRemove(nPlayer, nUniqueId);
		}

        public short MidiSoundFontListApply(short nPlayer) 
		{
		    return djMidiSoundFontListApply(nPlayer);
		}

        // Change the Sound Font used by the Stream playing the sound related to nPlayer
        // nUniqueId = 0 for no SoundFont, nUniqueId from 1 to 256 for Sound font loaded
        // throws OverflowException
        public short MidiSoundFontApply(short nPlayer, int nUniqueId) 
		{
		    return djMidiSoundFontApply(nPlayer, nUniqueId);
		}

        // return nCount = nFontIndex+1 if nUniqueId element is present
        // throws NullReferenceException
        public short MidiSoundFontsInStreamEnum(short nPlayer, ref int nCount) 
		{
		    return djMidiSoundFontsInStreamEnum(nPlayer, ref nCount);
		}

        // throws NullReferenceException
        public short MidiSoundFontsInStreamItemGet(short nPlayer, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank) 
		{
		    return djMidiSoundFontsInStreamItemGet(nPlayer, nFontIndex, ref nUniqueId, ref nPreset, ref nBank);
		}

		//***************************************************************
        //*            Midi event support
        //***************************************************************
		public short MidiEventApplyInt(short nPlayer, int nMidiEvent, int nMidiParamBass, short nMidiChannel, bool bSendEventNotif)
		{
			return djMidiEventApplyInt(nPlayer, nMidiEvent, nMidiParamBass, nMidiChannel, bSendEventNotif);
		}

        public short MidiEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
		    return djMidiEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
		}

        // return-> nUniqueId
        public int MidiEventsListItemAddInt(short nPlayer, int nMidiEventBass, int nMidiParamBass, short nMidiChannel) 
		{
            return djMidiEventsListItemAddInt(nPlayer, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

        // return-> nUniqueId
        // throws OverflowException
        public int MidiEventsListItemAdd(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
            return djMidiEventsListItemAdd(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

        // throws NullReferenceException
        public short MidiEventsListItemCountGet(short nPlayer, ref int nCount) 
		{
            return djMidiEventsListItemCountGet(nPlayer, ref nCount);
		}

        // throws NullReferenceException
        public short MidiEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId) 
		{
            return djMidiEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

        public short MidiEventsListItemModifyInt(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParamBass, short nMidiChannel)
		{
		    return djMidiEventsListItemModifyInt(nPlayer, nUniqueId, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

        // throws OverflowException
        public short MidiEventsListItemModify(short nPlayer, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
		    return djMidiEventsListItemModify(nPlayer, nUniqueId, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

        // throws NullReferenceException
        public short MidiEventsListItemGetInt(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParamBass, ref short nMidiChannel)
		{
		    return djMidiEventsListItemGetInt(nPlayer, nUniqueId, ref nMidiEventBass, ref nMidiParamBass, ref nMidiChannel);
		}

        // throws NullReferenceException
        // throws OverflowException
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

        // throws InvalidCastException
        public short MidiEventsRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer, bool bSendEventNotif)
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

        // throws OverflowException
        public short MidiEventsEnableNotification(short nPlayer, short nMidiEventRenvatec, bool bEnable)
		{
		    return djMidiEventsEnableNotification(nPlayer, nMidiEventRenvatec, bEnable);
		}

// nPositionUnit -> c.f. the constants AUDIOSOUND_POSITION_UNITS_xxx 
		//***************************************************************
		//*           MIDI trigger support
		//***************************************************************
        // throws OverflowException
		public short MidiTriggerAdd(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerAdd(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

        // throws OverflowException
        public short MidiTriggerSetPos(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerSetPos(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

		//***************************************************************
		//*           MIDI markers support
		//***************************************************************
		//*  nMarkerType = MIDI_MARKER_TYPE_xxx 
		//*  nPositionUnit = AUDIOSOUND_POSITION_UNIT_xxx
        // throws NullReferenceException
        // throws InvalidCastException
        // throws OverflowException
        public short MidiMarkerGet(short nPlayer, short nMarkerType, int nMarkerIndex, ref double nPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
		    return djMidiMarkerGet(nPlayer, nMarkerType, nMarkerIndex, ref nPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

        // throws OverflowException
        public short MidiSeekToPosition(short nPlayer, double fPosition, short nPositionUnit, bool bPerformDecay) 
		{
		    return djMidiSeekToPosition(nPlayer, fPosition, nPositionUnit, bPerformDecay);
		}

        // throws InvalidCastException
        public short MidiSoundPositionGet(short nPlayer, ref double fPosition, short nPositionUnit)
		{
		    return djMidiSoundPositionGet(nPlayer, ref fPosition, nPositionUnit);
		}

        // throws InvalidCastException
        public short MidiSoundDurationGet(short nPlayer, ref double fDuration, short nPositionUnit) 
		{
		    return djMidiSoundDurationGet(nPlayer, ref fDuration, nPositionUnit);
		}

        // throws OverflowException
        public short MidiDecayModeSet(short nPlayer, bool bLetDecayOnEnd, bool bLetDecayOnSeek)
		{
		    return djMidiDecayModeSet(nPlayer, bLetDecayOnEnd, bLetDecayOnSeek);
		}

        // throws InvalidCastException
        public short MidiPulsesPerQuarterNoteGet(short nPlayer, ref float fPPQN)
		{
		    return djMidiPulsesPerQuarterNoteGet(nPlayer, ref fPPQN);
		}

        // throws InvalidCastException
        public short MidiPositionInMsConvert(short nPlayer, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage) 
		{
		    return djMidiPositionInMsConvert(nPlayer, fPositionInMs, ref fPositionInTicks, ref fPositionInPercentage);
		}

        // throws InvalidCastException
        public short MidiEventDataGet(short nPlayer, int nEventUniqueId, ref short nMidiEvent, ref int nEventDataParam, ref short nEventDataChannel, ref double fPositionInMs)
		{
		    return djMidiEventDataGet(nPlayer, nEventUniqueId, ref nMidiEvent, ref nEventDataParam, ref nEventDataChannel, ref fPositionInMs);
		}

		//***************************************************************
		//* nNotifType = MIDI_EVENT_xxx
        // throws NullReferenceException
        public short MidiNotificationsEnum(short nPlayer, short nNotifType, ref int nCount) 
		{
		    return djMidiNotificationsEnum(nPlayer, nNotifType, ref nCount);
		}

        // throws NullReferenceException
        // throws InvalidCastException
        // throws OverflowException
        public short MidiNotificationsEnumItemGet(short nPlayer, short nNotifType, int nNotifIndex, ref double fPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
		    return djMidiNotificationsEnumItemGet(nPlayer, nNotifType, nNotifIndex, ref fPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

        // throws OverflowException
        public short MidiEventsEnum(short nPlayer, short nTrack, short nMidiEvent, ref int nCount)
		{
		    return djMidiEventsEnum(nPlayer, nTrack, nMidiEvent, ref nCount);
		}

        // throws OverflowException
        // throws InvalidCastException
        public short MidiEventsInRangeEnum(short nPlayer, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
		{
		    return djMidiEventsInRangeEnum(nPlayer, nTrack, nMidiEvent, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
		}

        // throws NullReferenceException
        public short MidiEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEvent, ref int nMidiEventParam, ref double fPosition, short nPositionUnit) 
		{
		    return djMidiEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEvent, ref nMidiEventParam, ref fPosition, nPositionUnit);
		}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiEventValueGet(short nPlayer, short nMidiEvent, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
		    return djMidiEventValueGet(nPlayer, nMidiEvent, nKeyNoteValue, nMidiChannel, ref nCurrValue);
		}

        // throws InvalidCastException
        public short MidiTempoPercGet(short nPlayer, ref float fPercentage) 
		{
		    return djMidiTempoPercGet(nPlayer, ref fPercentage);
		}

        // throws InvalidCastException
        public short MidiTempoPercSet(short nPlayer, float fPercentage)
		{
		    return djMidiTempoPercSet(nPlayer, fPercentage);
		}

        // throws InvalidCastException
        public short MidiBpmGet(short nPlayer, ref float fBpm) 
		{
            return djMidiBpmGet(nPlayer, ref fBpm);
		}

        // throws InvalidCastException
        public short MidiBpmSet(short nPlayer, float fBpm) 
		{
            return djMidiBpmSet(nPlayer, fBpm);
		}

        // throws NullReferenceException
        public short MidiTrackTagsEnum(short nPlayer, short nTrack, ref short nCount) 
		{
		    return djMidiTrackTagsEnum(nPlayer, nTrack, ref nCount);
		}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiTrackTagsItemGet(short nPlayer, short nItemIndex, char[] pBuffer, int lenBuffer) 
		{
		    return djMidiTrackTagsItemGet(nPlayer, nItemIndex, pBuffer, lenBuffer);
		}

        //***************************************************************
        //* Ritorna il Window Handle(HWNDx64) di tipo MIDI IN Keyboard Control
        // throws InvalidCastException
        public int MidiKeyboardCreate(short nPlayer, int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, 
			int dwHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation)
		{
            return djMidiKeyboardCreate(nPlayer, hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, 
				nLowNote, nHighNote, bSendEventNotif, nOrientation);
		}

		//*  Change the range of notes handled by the Keyboard
        // throws OverflowException
        public short MidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote)
		{
		    return djMidiKeyboardRangeSet(hWndKeyboard, nLowNote, nHighNote);
		}

        // throws NullReferenceException
        public short MidiKeyboardMove(int hWndKeyboard, int dwX, int dwY, int dwWidth, int dwHeight)
		{
            return djMidiKeyboardMove(hWndKeyboard, dwX, dwY, dwWidth, dwHeight);
		}

        // throws NullReferenceException
        public short MidiKeyboardRefresh(int hWndKeyboard)
		{
            return djMidiKeyboardRefresh(hWndKeyboard); 
		}

        // throws NullReferenceException
        public short MidiKeyboardShow(int hWndKeyboard, bool bShow)
		{
            return djMidiKeyboardShow(hWndKeyboard, bShow);
			}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated)
		{
		    return djMidiKeyboardNote(hWndKeyboard, nNote, nVelocity, bSimulated);
		}

        //*  retrieve/set per tutta la struct MIDI_KEYBOARD_SETTINGS
        // throws NullReferenceException
        public short MidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
		    return djMidiKeyboardGetSettings(hWndKeyboard, ref config);
		}

        // throws NullReferenceException
        public short MidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
		    return djMidiKeyboardSetSettings(hWndKeyboard, ref config);
		}

        // throws NullReferenceException
        public short MidiInputDevicesEnum(ref short nCount) 
		{
            return djMidiInputDevicesEnum(ref nCount);
		}

        public short MidiInputDevicesCountGet(ref short nCount) 
		{
            return djMidiInputDevicesCountGet(ref nCount);
		}

        // throws NullReferenceException
        // throws OverflowException
        public short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int bIsEnabled, ref int bIsStarted, char[] pBuffer, int lenBuffer)
		{
            return djMidiInputDevicesInfoGet(nIndex, ref nManufacturerId, ref nProductId, ref bIsEnabled, ref bIsStarted, pBuffer, lenBuffer);
		}

        // throws InvalidCastException
        public short MidiInputDevicesStart(short nIndex, IntPtr function, int nUserData)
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

		//***************************************************
		//* formattazione del tempo: fTimeInMs in millisecondi (double usato come unsigned int64)
        // return: required length of pBuffer, 
        // return < 0: error
        // throws InvalidCastException
        // throws OverflowException
        public int GetFormattedTimeFloat(double fTimeInMs, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits)	   
		{
            return djGetFormattedTimeFloat(fTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits);
		}

        //*******************************************************
		//*                  Synthesis       
		//*******************************************************
        // loading di un plugin VST 
        // Ritorna Unique Id della Istanza se > di zero, c.f. VSTxxx
        // throws OverflowException
		public int VSTCreateMidiInstrument(short nPlayer, string szPathname, int nFrequency, short nChannels) 
		{
		    return djVSTCreateMidiInstrument(nPlayer, szPathname, nFrequency, nChannels);
		}

        // Chiusura e rilascio di risorse assocate al Plugin associato al player
        public short VSTFreeMidiInstrument(short nPlayer)
		{
		    return djVSTFreeMidiInstrument(nPlayer);
		}

        // Ritorna il tipo di plugin: VST_TYPE_xxx
        public short VSTGetType(int nIdVST, ref int nType)
		{
		    return djVSTGetType(nIdVST, ref nType);
		}

        public short VSTInstrumentEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
		    return djVSTInstrumentEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

        // Applicazione diretta di events MIDI ad un VSTi: nByte0 e' il byte di stato
        public short VSTInstrumentEventRawApply(short nPlayer, byte nByte0, byte nByte1, byte nByte2)
		{
		    return djVSTInstrumentEventRawApply(nPlayer, nByte0, nByte1, nByte2);
		}

        // Applicazione diretta di lungo MIDI messages di tipo Sys Exclusive ad un VSTi: nel buffer ci sono 'nLenBuffer' bytes compreso il messaggio SysEx iniziale 240 0 ma escluso l'ultimo terminatore SysEx 247
        // non utilizzabili per modificare fonti sonore
        // throws InvalidCastException
        public short VSTInstrumentEventSysExRawApply(short nPlayer, char[] pBuffer, int lenBuffer)
		{
		    return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

        // throws InvalidCastException
        public short VSTInstrumentEventSysExRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer)
		{
		    return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

        //***************************************************************
		//*                         General purpose devices
		//***************************************************************
		//*  API introdotte per consentire blacklist di filtri DirectShow da non utilizzare in particolari ambiti.
		// adjmjepg.ax mantis bug #0003086
	    // throws OverflowException
		public short VideoFiltersBlacklistItemAdd(string strCLSID) 
		{
		    return djVideoFiltersBlacklistItemAdd(strCLSID);
		}

		// throws OverflowException
		public short VideoFiltersBlacklistItemRemove(string strCLSID) 
		{
		    return djVideoFiltersBlacklistItemRemove(strCLSID);
		}

		public short VideoFiltersBlacklistReset() 
		{
			return djVideoFiltersBlacklistReset();
		}

		//***************************************************************
		//*            Compatibility with previous versions
		//***************************************************************
		// throws OverflowException
        public short PlaybackRateRatioGet(short nPlayer, ref float fRatio) 
		{
            return djPlaybackRateRatioGet(nPlayer, ref fRatio);
		}

		// throws OverflowException
        public short SoundPositionGet(short nPlayer, ref double fPosition, bool bKeepCountOfRate)
		{
            return djSoundPositionGet(nPlayer, ref fPosition, bKeepCountOfRate);
		}

		// throws OverflowException
        public short SoundDurationGet(short nPlayer, ref double fDuration, bool bKeepCountOfRate)
		{
            return djSoundDurationGet(nPlayer, ref fDuration, bKeepCountOfRate);
		}

		// throws OverflowException
        public short SoundPositionStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, 
			short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
            return djSoundPositionStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits, 
			bKeepCountOfRate, pBuffer, lenBuffer);
		}

		// throws OverflowException
        public short SoundDurationStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, 
			short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
		    return djSoundDurationStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits, 
			bKeepCountOfRate, pBuffer, lenBuffer);
		}


		//*******************************************************************
		//*    extended support for audio video mixing & image adjustment
		//*******************************************************************
		// Provides acces to possibility to adjust/control rendering process. Direct use of 
		// IVideoWindow, IBasicVideo, IBasicVideo2, IDistributorNotify, IQualProp, IVideoFrameStep  
		// [out] if nValueMin != nValueMax value is controlled by this interface
		// throws NullReferenceException
		public int VideoImageAdjustEnable(short nPlayer, bool bEnable)
		{
			return djVideoImageAdjustEnable(nPlayer, bEnable);
		}

		// throws NullReferenceException
		public int VideoImageAdjustIsEnabled(short nPlayer, ref bool bEnabled) 
		{
			return djVideoImageAdjustIsEnabled(nPlayer, ref bEnabled);
		}

		// throws OverflowException
		public int VideoImageAdjustPropertySet(short nPlayer, short nProperty, int nValue)
		{
		    return djVideoImageAdjustPropertySet(nPlayer, nProperty, nValue);
		}

		// throws NullReferenceException
		public int VideoImageAdjustPropertyGet(short nPlayer, short nProperty, ref int nValue)
		{
		    return djVideoImageAdjustPropertyGet(nPlayer, nProperty, ref nValue);
		}

		// throws NullReferenceException
        public int VideoImageAdjustPropertyRangeGet(short nPlayer, short nProperty, 
			ref int nValueMin, ref int nValueMax, ref int nValueDefault,  ref int nValueStepping)
		{
            return djVideoImageAdjustPropertyRangeGet(nPlayer, nProperty, 
			ref nValueMin, ref nValueMax, ref nValueDefault,  ref nValueStepping);
		}

		// show/hide/remove/add text or image overlay
		// throws NullReferenceException
		public int VideoOverlayEnable(short nPlayer, bool bEnable) 
		{
			return djVideoOverlayEnable(nPlayer, bEnable);
		}

		// throws NullReferenceException
		public int VideoOverlayIsEnabled(short nPlayer, ref bool bEnabled) 
		{
			return djVideoOverlayIsEnabled(nPlayer, ref bEnabled);
		}

		// 'xPosPerc': horizontal positioning percentage from left to right 0% - 100%
		// 'yPosPerc': vertical positioning percentage from bottom to top 0% - 100%
			// throws OverflowException
			// throws InvalidCastException
		public int VideoOverlayItemTextAdd(short nPlayer, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, 
        int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment) 
		{
            return djVideoOverlayItemTextAddW(nPlayer, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
		}

		// throws InvalidCastException
		public short VideoOverlayItemMovementSet(short nPlayer, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec) 
		{
		    return djVideoOverlayItemMovementSet(nPlayer, nItemUniqueId, nDirection, nSpeedInPixPerSec);
		}

		public int VideoOverlayGetKeyColor(short nPlayer) 
		{
			return djVideoOverlayGetKeyColor(nPlayer);
		}

		// throws OverflowException
		public int VideoOverlaySetKeyColor(short nPlayer, int colorKey) 
		{
		    return djVideoOverlaySetKeyColor(nPlayer, colorKey);
		}

		// throws OverflowException
        public int VideoOverlayItemAddPicture(short nPlayer, string szPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
		{
		    return djVideoOverlayItemAddPicture(nPlayer, szPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		// throws OverflowException
        public int VideoOverlayItemChangePicture(short nPlayer, int nItemUniqueId, string szPathname)
		{
		    return djVideoOverlayItemChangePicture(nPlayer, nItemUniqueId, szPathname);
		}

		// throws InvalidCastException
		public int VideoOverlayItemAddBitmap(short nPlayer, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
		{
		    return djVideoOverlayItemAddBitmap(nPlayer, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		// throws InvalidCastException
		public int VideoOverlayItemChangeBitmap(short nPlayer, int nItemUniqueId, int hBitmap)
		{
		    return djVideoOverlayItemChangeBitmap(nPlayer, nItemUniqueId, hBitmap);
		}

		// throws OverflowException
		// throws InvalidCastException
		public int VideoOverlayItemChangeText(short nPlayer, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
		{
            return djVideoOverlayItemChangeTextW(nPlayer, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
		}

		// throws InvalidCastException
		// throws OverflowException
        public int VideoOverlayItemAddRect(short nPlayer, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color)
		{
		    return djVideoOverlayItemAddRect(nPlayer, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
		}

		// throws InvalidCastException
        public int VideoOverlayItemChangeRect(short nPlayer, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color)
		{
		    return djVideoOverlayItemChangeRect(nPlayer, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
		}

    }
}
