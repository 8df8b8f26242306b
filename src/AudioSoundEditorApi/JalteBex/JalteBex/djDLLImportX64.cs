#if _WIN64

#region Using directives

using System;

#endregion

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        public uint LoadEncryptedSoundFromMemorySync(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public uint LoadEncryptedSoundFromMemorySync(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public uint LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public uint LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public short EditorRequestTrimSilence(short nEditor, short nSilenceThreshold)
        {
            return djEditorRequestTrimSilence(nEditor, nSilenceThreshold);
        }

        public short EditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal)
        {
            return djEditorRequestTrimSilenceEnh(nEditor, nSilenceThresholdInitial, nSilenceThresholdFinal);
        }

        public short RecordedSoundRequestTrimSilence(short nEditor, short nSilenceThreshold)
        {
            return djRecordedSoundRequestTrimSilence(nEditor, nSilenceThreshold);
        }
        
        public short RecordedSoundRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal)
        {
            return djRecordedSoundRequestTrimSilenceEnh(nEditor, nSilenceThresholdInitial, nSilenceThresholdFinal);
        }

        public short MidiSoundFontListApplyAsDefault(short nPlayer)
        {
            return djMidiSoundFontListApplyAsDefault(nPlayer);
        }

        public short SetRawEndianness(short nRecorder, short bUseBigEndian)
        {
            return djSetRawEndianness(nRecorder, bUseBigEndian);
        }

        public short SoundGeneratorStreamCreate(short nPlayer, int nSampleRate, short nSpeakers)
        {
            return djSoundGeneratorStreamCreate(nPlayer, nSampleRate, nSpeakers);
        }
        
        public short SoundGeneratorStreamChannelAddTone(short nPlayer, short nSpeaker, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddTone(nPlayer, nSpeaker, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundGeneratorStreamChannelAddNoise(short nPlayer, short nSpeaker, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddNoise(nPlayer, nSpeaker, nNoiseType, fReservedForFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundGeneratorStreamChannelEmpty(short nPlayer, short nSpeaker)
        {
            return djSoundGeneratorStreamChannelEmpty(nPlayer, nSpeaker);
        }
        
        public short SoundGeneratorStreamChannelFrequencySet(short nPlayer, int nUniqueId, float fFrequency)
        {
            return djSoundGeneratorStreamChannelFrequencySet(nPlayer, nUniqueId, fFrequency);
        }
        
        public short SoundGeneratorStreamChannelFrequencyGet(short nPlayer, int nUniqueId, ref float fFrequency)
        {
            return djSoundGeneratorStreamChannelFrequencyGet(nPlayer, nUniqueId, ref fFrequency);
        }
        
        public short SoundGeneratorStreamChannelAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude)
        {
            return djSoundGeneratorStreamChannelAmplitudeSet(nPlayer, nUniqueId, fAmplitude);
        }
        
        public short SoundGeneratorStreamChannelAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude)
        {
            return djSoundGeneratorStreamChannelAmplitudeGet(nPlayer, nUniqueId, ref fAmplitude);
        }
        
        public short SoundGeneratorStreamCreateDtmfString(short nPlayer, int nSampleRate, bool bMono, string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
        {
            return djSoundGeneratorStreamCreateDtmfString(nPlayer, nSampleRate, bMono, szDtmf, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
        }
        
        public short SoundGeneratorStreamChannelAddDtmfString(short nPlayer, short nSpeaker, string szDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddDtmfString(nPlayer, nSpeaker, szDtmf, nToneDurationMs, nSilenceMs, nOffsetMs, nFadeInMs, nFadeOutMs, fAmplitude, ref nUniqueId);
        }
        
        public short SoundGeneratorStreamCreateSlidingTone(short nPlayer, int nSampleRate, bool bMono, 
        	short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, 
        	int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorStreamCreateSlidingTone(nPlayer, nSampleRate, bMono, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, 
                nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        public short SoundGeneratorStreamChannelAddSlidingTone(short nPlayer, short nSpeaker, short nWaveType, 
        	float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, 
        	int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddSlidingTone(nPlayer, nSpeaker, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, 
                nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
        }
        
        public short SoundGeneratorStreamChannelIsEmpty(short nPlayer, short nSpeaker, ref bool bIsEmpty)
        {
            return djSoundGeneratorStreamChannelIsEmpty(nPlayer, nSpeaker, ref bIsEmpty);
        }
        
        public short SoundGeneratorStreamRemoveElement(short nPlayer, int nUniqueId)
        {
            return djSoundGeneratorStreamRemoveElement(nPlayer, nUniqueId);
        }
        
        public short SoundGeneratorStreamChannelElementsCountGet(short nPlayer, short nSpeaker, ref int nElements)
        {
            return djSoundGeneratorStreamChannelElementsCountGet(nPlayer, nSpeaker, ref nElements);
        }
        
        public short SoundGeneratorStreamChannelElementUniqueIdGet(short nPlayer, short nSpeaker, int nElement, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelElementUniqueIdGet(nPlayer, nSpeaker, nElement, ref nUniqueId);
        }
        
        public short SoundGeneratorStreamElementTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        public short SoundGeneratorStreamElementToneTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementToneTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        public short SoundGeneratorStreamElementSlidingToneTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementSlidingToneTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        public short SoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayer, int nUniqueId, 
        	ref float fFreqStart, ref float fFreqEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
        {
            return djSoundGeneratorStreamElementSlidingToneLimitsGet(nPlayer, nUniqueId, ref fFreqStart, ref fFreqEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
        }
        
        public short SoundGeneratorStreamElementNoiseTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementNoiseTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        public short SoundGeneratorStreamElementDtmfStringGetLength(short nPlayer, int nUniqueId, ref int nLength)
        {
            return djSoundGeneratorStreamElementDtmfStringGetLength(nPlayer, nUniqueId, ref nLength);
        }
        
        public short SoundGeneratorStreamElementDtmfStringGet(short nPlayer, int nUniqueId, char[] pBuffer, int lenBuffer, 
        	ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs)
        {
            return djSoundGeneratorStreamElementDtmfStringGet(nPlayer, nUniqueId, pBuffer, lenBuffer, 
                ref nToneDurationMs, ref nSilenceMs, ref nFadeInMs, ref nFadeOutMs);
        }
        
        public short SoundGeneratorStreamCreateTone(short nPlayer, int nSampleRate, bool bMono, 
        	short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
        	return djSoundGeneratorStreamCreateTone(nPlayer, nSampleRate, bMono, 
        		nWaveType, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        public short SoundGeneratorStreamCreateNoise(short nPlayer, int nSampleRate, bool bMono, 
        	short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
        	return djSoundGeneratorStreamCreateNoise(nPlayer, nSampleRate, bMono, 
        		nNoiseType, fReservedForFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        public short SoundGeneratorEditorCreateTone(short nEditor, 
        	short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCreateTone(nEditor, nWaveType, nSampleRate, nChannels, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        public short SoundGeneratorEditorCreateNoise(short nEditor, 
        	short nNoiseType, int nSampleRate, short nChannels, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCreateNoise(nEditor, nNoiseType, nSampleRate, nChannels, fReservedForFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        public short SoundGeneratorEditorCreateDtmfString(short nEditor, string szDtmf, 
        	int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
        {
            return djSoundGeneratorEditorCreateDtmfString(nEditor, szDtmf, nSampleRate, nChannels, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
        }
               
        public short SoundGeneratorEditorCreateSlidingTone(short nEditor, 
        	short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, 
        	bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCreateSlidingTone(nEditor, nWaveType, nSampleRate, nChannels, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, 
                bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);
        }
                
        public short SoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels)
        {
            return djSoundGeneratorEditorCompositeTonePrepare(nEditor, nSampleRate, nChannels);
        }
        
        public short SoundGeneratorEditorCompositeToneAddNewTone(short nEditor, 
        	short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel)
        {
            return djSoundGeneratorEditorCompositeToneAddNewTone(nEditor, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, nChannel);
        }
        
        public short SoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCompositeToneGenerate(nEditor, nFadeInMs, nFadeOutMs);
        }

        public short EditorMultiChannelLoadingModeSet(short nEditor, short nMode)
        {
            return djEditorMultiChannelLoadingModeSet(nEditor, nMode);
        }

        public short EditorMultiChannelLoadingModeGet(short nEditor, ref int nMode)
        {
            return djEditorMultiChannelLoadingModeGet(nEditor, ref nMode);
        }

        public short SoundGeneratorStreamCreateSpeechFromFileW(
            short nPlayer, int nSampleRate, bool bMono, string szPathname, int nVoice, 
            float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorStreamCreateSpeechFromFileW(nPlayer, nSampleRate, bMono, szPathname, 
                nVoice, fAmplitude, bRemoveFinalSilence);
        }

        public short SoundGeneratorStreamCreateSpeechFromString(
            short nPlayer, int nSampleRate, bool bMono, string szTextToSpeech, int nVoice, 
            float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorStreamCreateSpeechFromString(nPlayer, nSampleRate, bMono, 
                szTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);
        }

        public short SoundGeneratorStreamChannelAddSpeechFromFileW(
            short nPlayer, short nSpeaker, string szPathname, int nVoice, 
            float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddSpeechFromFileW(nPlayer, nSpeaker, szPathname, nVoice, 
                fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public short SoundGeneratorStreamChannelAddSpeechFromString(
            short nPlayer, short nSpeaker, string szTextToSpeech, int nVoice, 
            float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddSpeechFromString(nPlayer, nSpeaker, szTextToSpeech, nVoice, 
                fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public short SapiVoicesGetNum(ref int nVoices)
        {
            return djSapiVoicesGetNum(ref nVoices);
        }

        public short SapiVoiceGetAttribute(int nVoice, short nAttribute, 
            char[] pBuffer, ref int lenBuffer)
        {
            return djSapiVoiceGetAttribute(nVoice, nAttribute, pBuffer, ref lenBuffer);
        }

        public short SoundGeneratorStreamElementSpeechVoiceGet(
            short nPlayer, int nUniqueId, ref int nVoice)
        {
            return djSoundGeneratorStreamElementSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }
        
        public short SoundGeneratorStreamElementSpeechTextGetLength(
            short nPlayer, int nUniqueId, ref int nLength)
        {
            return djSoundGeneratorStreamElementSpeechTextGetLength(nPlayer, nUniqueId, ref nLength);
        }
        
        public short SoundGeneratorStreamElementSpeechTextGet(
            short nPlayer, int nUniqueId, ref int bIsFile, char[] pBuffer, ref int lenBuffer)
        {
            return djSoundGeneratorStreamElementSpeechTextGet(nPlayer, nUniqueId, ref bIsFile, 
                pBuffer, ref lenBuffer);
        }
        
        public short SoundGeneratorStreamElementSpeechFileSet(
            short nPlayer, int nUniqueId, string szPathname)
        {
            return djSoundGeneratorStreamElementSpeechFileSet(nPlayer, nUniqueId, szPathname);
        }

        public short SoundGeneratorStreamElementSpeechStringSet(
            short nPlayer, int nUniqueId, string szTextToSpeech)
        {
            return djSoundGeneratorStreamElementSpeechStringSet(nPlayer, nUniqueId, szTextToSpeech);
        }

        public short SoundGeneratorEditorCreateSpeechFromString(short nEditor, 
            int nSampleRate, short nChannels, string szTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorEditorCreateSpeechFromString(nEditor, nSampleRate, nChannels, szTextToSpeech, 
                nVoice, fAmplitude, bRemoveFinalSilence);
        }

        public short SoundGeneratorEditorCreateSpeechFromFile(short nEditor, 
            int nSampleRate, short nChannels, string szPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorEditorCreateSpeechFromFile(nEditor, nSampleRate, nChannels, szPathname, 
                nVoice, fAmplitude, bRemoveFinalSilence);
        }
        
        public short SoundGeneratorStreamElementDurationGet(short nPlayer, int nUniqueId, ref int nDurationInMs)
        {
            return djSoundGeneratorStreamElementDurationGet(nPlayer, nUniqueId, ref nDurationInMs);
        }
        
        public short SoundGeneratorStreamElementOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetInMs)
        {
            return djSoundGeneratorStreamElementOffsetGet(nPlayer, nUniqueId, ref nOffsetInMs);
        }

        public short SoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels)
        {
            return djSoundComposerEditorSoundPrepare(nEditor, nSampleRate, nChannels);
        }
        
        public short SoundComposerEditorSoundCreate(short nEditor)
        {
            return djSoundComposerEditorSoundCreate(nEditor);
        }

        public short SoundComposerEditorItemRemove(short nEditor, int nUniqueId)
        {
            return djSoundComposerEditorItemRemove(nEditor, nUniqueId);
        }
        
        public short SoundComposerEditorAddTone(short nEditor, string strFriendlyName, short nChannel, 
            short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddTone(nEditor, strFriendlyName, nChannel, nWaveType, 
                fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundComposerEditorAddNoise(short nEditor, string strFriendlyName, short nChannel, 
            short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddNoise(nEditor, strFriendlyName, nChannel, nNoiseType, 
                fReservedForFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundComposerEditorAddDtmfString(short nEditor, string strFriendlyName, short nChannel, 
            string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddDtmfString(nEditor, strFriendlyName, nChannel, szDtmf, 
                nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundComposerEditorAddSlidingTone(short nEditor, string strFriendlyName, short nChannel, 
            short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd,
            bool bLogInterpolation, 
            int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddSlidingTone(nEditor, strFriendlyName, nChannel, 
                nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, 
                bLogInterpolation, 
                nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
        }

        public short SoundComposerEditorAddFileW(short nEditor, string strFriendlyName, short nChannel, 
            string szPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddFileW(nEditor, strFriendlyName, nChannel, szPathname, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, 
            byte[] pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemory(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        public short SoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel,
            IntPtr pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemory(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen,
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        public short SoundComposerEditorAddFileRawW(short nEditor, string strFriendlyName, short nChannel, 
            string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, 
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddFileRawW(nEditor, strFriendlyName, nChannel, szPathname, 
                nEncodeMode, bIsBigEndian, nFrequency, nChannels, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, 
            byte[] pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, 
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemoryRaw(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen, 
                nEncodeMode, bIsBigEndian, nFrequency, nChannels, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        public short SoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel,
            IntPtr pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian,
            int nFrequency, int nChannels,
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemoryRaw(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen,
                nEncodeMode, bIsBigEndian, nFrequency, nChannels,
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        public short SoundComposerEditorAddInstance(short nEditor, string strFriendlyName, short nChannel, int hWndCtrl, 
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddInstance(nEditor, strFriendlyName, nChannel, hWndCtrl, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        public short SoundComposerEditorAddSpeechFromString(short nEditor, string strFriendlyName, short nChannel,  
            string szTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, 
            ref int nUniqueId)
        {
            return djSoundComposerEditorAddSpeechFromString(nEditor, strFriendlyName, nChannel, 
                szTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public short SoundComposerEditorAddSpeechFromFile(short nEditor, string strFriendlyName, short nChannel, 
            string szPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djSoundComposerEditorAddSpeechFromFile(nEditor, strFriendlyName, 
                nChannel, szPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        public short SoundComposerEditorItemSoundFileVolumeFadingSet(
            short nEditor, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, 
            int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingSet(nEditor, nUniqueId, bFadeIn, 
                nFadeMs, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        public short SoundComposerEditorItemsCountGet(short nEditor, ref int nItems)
        {
            return djSoundComposerEditorItemsCountGet(nEditor, ref nItems);
        }
        
        public short SoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId)
        {
            return djSoundComposerEditorItemUniqueIdGet(nEditor, nItem, ref nUniqueId);
        }
        
        public short SoundGeneratorStreamElementDurationSet(short nPlayer, int nUniqueId, 
            int nDurationMs)
        {
            return djSoundGeneratorStreamElementDurationSet(nPlayer, nUniqueId, nDurationMs);
        }
        
        public short SoundGeneratorStreamElementOffsetSet(short nPlayer, int nUniqueId, 
            int nOffsetMs)
        {
            return djSoundGeneratorStreamElementOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        public short SoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, 
            ref int nStartPositionMs, ref int nEndPositionMs)
        {
            return djSoundComposerEditorItemSoundFileLoadRangeGet(nEditor, nUniqueId, 
                ref nStartPositionMs, ref nEndPositionMs);
        }
        public short SoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, 
            int nStartPositionMs, int nEndPositionMs)
        {
            return djSoundComposerEditorItemSoundFileLoadRangeSet(nEditor, nUniqueId, 
                nStartPositionMs, nEndPositionMs);
        }
        
        public short SoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, 
            ref int nDurationMs)
        {
            return djSoundComposerEditorItemSoundFileDurationGet(nEditor, nUniqueId, 
                ref nDurationMs);
        }
       
        public short SoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, 
            int nDurationMs)
        {
            return djSoundComposerEditorItemSoundFileStretch(nEditor, nUniqueId, 
                nDurationMs);
        }

        public short SoundGeneratorStreamElementToneTypeSet(short nPlayer, int nUniqueId, short nType)
        {
            return djSoundGeneratorStreamElementToneTypeSet(nPlayer, nUniqueId, nType);
        }

        public short SoundGeneratorStreamElementSlidingToneTypeSet(short nPlayer, int nUniqueId, short nType)
        {
            return djSoundGeneratorStreamElementSlidingToneTypeSet(nPlayer, nUniqueId, nType);
        }

        public short SoundGeneratorStreamElementSlidingToneLimitsSet(short nPlayer, int nUniqueId, 
        	float fFreqStart, float fFreqEnd, float fAmplitudeStart, float fAmplitudeEnd)
        {
            return djSoundGeneratorStreamElementSlidingToneLimitsSet(nPlayer, nUniqueId, 
                fFreqStart, fFreqEnd, fAmplitudeStart, fAmplitudeEnd);
        }

        public short SoundGeneratorStreamElementNoiseTypeSet(short nPlayer, int nUniqueId, short nType)
        {
            return djSoundGeneratorStreamElementNoiseTypeSet(nPlayer, nUniqueId, nType);
        }

        public short SoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice)
        {
            return djSoundGeneratorStreamElementSpeechVoiceSet(nEditor, nUniqueId, nVoice);
        }

        public short SoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, 
            string szDtmf, int nWaveToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundComposerEditorItemDtmfStringSet(nEditor, nUniqueId, 
                szDtmf, nWaveToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs);
        }

        public short SoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId,
            ref bool bDownMixToMono)
        {
            return djSoundComposerEditorItemSoundFileDownmixToMonoGet(nEditor, nUniqueId,  
                ref bDownMixToMono);
        }

        public short SoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId,
            bool bDownMixToMono)
        {
            return djSoundComposerEditorItemSoundFileDownmixToMonoSet(nEditor, nUniqueId, 
                bDownMixToMono);
        }
        
        public short EditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs)
        {
            return djEditorFillWithSilence(nEditor, nSampleRate, nChannels, nSilenceMs);
        }
        
        public short WaveformAnalyzerSetEmptySettings(short nPlayer, int nDurationMs, 
            short nChannels)
        {
            return djWaveformAnalyzerSetEmptySettings(nPlayer, nDurationMs, nChannels);
        }

        public short SoundGeneratorStreamElementFriendlyNameGet(short nPlayer, int nUniqueId, 
            char[] pBuffer, ref int lenBuffer)
        {
            return djSoundGeneratorStreamElementFriendlyNameGet(nPlayer, nUniqueId, 
                pBuffer, ref lenBuffer);
        }
        
        public short SoundGeneratorStreamElementFriendlyNameSet(short nPlayer, int nUniqueId, 
            string strFriendlyName)
        {
            return djSoundGeneratorStreamElementFriendlyNameSet(nPlayer, nUniqueId, strFriendlyName);
        }
        
        public short SoundGeneratorStreamElementChannelGet(short nPlayer, int nUniqueId, 
            ref short nChannel)
        {
            return djSoundGeneratorStreamElementChannelGet(nPlayer, nUniqueId, ref nChannel);
        }

        public short SoundGeneratorStreamElementChannelSet(short nPlayer, int nUniqueId, 
            short nChannel)
        {
            return djSoundGeneratorStreamElementChannelSet(nPlayer, nUniqueId, nChannel);
        }

        public short SoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, 
            bool bFadeIn)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingRemove(nEditor, nUniqueId, bFadeIn);
        }

    }
}
#endif
