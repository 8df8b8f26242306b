#if _WIN64

#region Using directives

using System;

#endregion

using System.Runtime.InteropServices;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySync(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword);
        public uint LoadEncryptedSoundFromMemorySync(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySync(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword);
        public uint LoadEncryptedSoundFromMemorySync(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword);
        public uint LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword);
        public uint LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRequestTrimSilence(short nEditor, short nSilenceThreshold);
        public override short EditorRequestTrimSilence(short nEditor, short nSilenceThreshold)
        {
            return djEditorRequestTrimSilence(nEditor, nSilenceThreshold);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal);
        public override short EditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal)
        {
            return djEditorRequestTrimSilenceEnh(nEditor, nSilenceThresholdInitial, nSilenceThresholdFinal);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundRequestTrimSilence(short nEditor, short nSilenceThreshold);
        public short RecordedSoundRequestTrimSilence(short nEditor, short nSilenceThreshold)
        {
            return djRecordedSoundRequestTrimSilence(nEditor, nSilenceThreshold);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal);
        public short RecordedSoundRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal)
        {
            return djRecordedSoundRequestTrimSilenceEnh(nEditor, nSilenceThresholdInitial, nSilenceThresholdFinal);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontListApplyAsDefault(short nPlayer);
        public short MidiSoundFontListApplyAsDefault(short nPlayer)
        {
            return djMidiSoundFontListApplyAsDefault(nPlayer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRawEndianness(short nRecorder, short bUseBigEndian);
        public short SetRawEndianness(short nRecorder, short bUseBigEndian)
        {
            return djSetRawEndianness(nRecorder, bUseBigEndian);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamCreate(short nPlayer, int nSampleRate, short nSpeakers);
        public short SoundGeneratorStreamCreate(short nPlayer, int nSampleRate, short nSpeakers)
        {
            return djSoundGeneratorStreamCreate(nPlayer, nSampleRate, nSpeakers);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelAddTone(short nPlayer, short nSpeaker, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public short SoundGeneratorStreamChannelAddTone(short nPlayer, short nSpeaker, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddTone(nPlayer, nSpeaker, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelAddNoise(short nPlayer, short nSpeaker, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public short SoundGeneratorStreamChannelAddNoise(short nPlayer, short nSpeaker, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddNoise(nPlayer, nSpeaker, nNoiseType, fReservedForFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelEmpty(short nPlayer, short nSpeaker);
        public short SoundGeneratorStreamChannelEmpty(short nPlayer, short nSpeaker)
        {
            return djSoundGeneratorStreamChannelEmpty(nPlayer, nSpeaker);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelFrequencySet(short nPlayer, int nUniqueId, float fFrequency);
        public override short SoundGeneratorStreamChannelFrequencySet(short nPlayer, int nUniqueId, float fFrequency)
        {
            return djSoundGeneratorStreamChannelFrequencySet(nPlayer, nUniqueId, fFrequency);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelFrequencyGet(short nPlayer, int nUniqueId, ref float fFrequency);
        public override short SoundGeneratorStreamChannelFrequencyGet(short nPlayer, int nUniqueId, ref float fFrequency)
        {
            return djSoundGeneratorStreamChannelFrequencyGet(nPlayer, nUniqueId, ref fFrequency);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude);
        public override short SoundGeneratorStreamChannelAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude)
        {
            return djSoundGeneratorStreamChannelAmplitudeSet(nPlayer, nUniqueId, fAmplitude);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude);
        public override short SoundGeneratorStreamChannelAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude)
        {
            return djSoundGeneratorStreamChannelAmplitudeGet(nPlayer, nUniqueId, ref fAmplitude);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamCreateDtmfString(short nPlayer, int nSampleRate, bool bMono, string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);
        public short SoundGeneratorStreamCreateDtmfString(short nPlayer, int nSampleRate, bool bMono, string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
        {
            return djSoundGeneratorStreamCreateDtmfString(nPlayer, nSampleRate, bMono, szDtmf, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamChannelAddDtmfString(short nPlayer, short nSpeaker, string szDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId);
        public short SoundGeneratorStreamChannelAddDtmfString(short nPlayer, short nSpeaker, string szDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddDtmfString(nPlayer, nSpeaker, szDtmf, nToneDurationMs, nSilenceMs, nOffsetMs, nFadeInMs, nFadeOutMs, fAmplitude, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamCreateSlidingTone(short nPlayer, int nSampleRate, bool bMono, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public short SoundGeneratorStreamCreateSlidingTone(short nPlayer, int nSampleRate, bool bMono, 
        	short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, 
        	int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorStreamCreateSlidingTone(nPlayer, nSampleRate, bMono, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, 
                nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelAddSlidingTone(short nPlayer, short nSpeaker, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId);
        public short SoundGeneratorStreamChannelAddSlidingTone(short nPlayer, short nSpeaker, short nWaveType, 
        	float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, 
        	int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddSlidingTone(nPlayer, nSpeaker, nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, 
                nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelIsEmpty(short nPlayer, short nSpeaker, ref bool bIsEmpty);
        public short SoundGeneratorStreamChannelIsEmpty(short nPlayer, short nSpeaker, ref bool bIsEmpty)
        {
            return djSoundGeneratorStreamChannelIsEmpty(nPlayer, nSpeaker, ref bIsEmpty);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamRemoveElement(short nPlayer, int nUniqueId);
        public short SoundGeneratorStreamRemoveElement(short nPlayer, int nUniqueId)
        {
            return djSoundGeneratorStreamRemoveElement(nPlayer, nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelElementsCountGet(short nPlayer, short nSpeaker, ref int nElements);
        public short SoundGeneratorStreamChannelElementsCountGet(short nPlayer, short nSpeaker, ref int nElements)
        {
            return djSoundGeneratorStreamChannelElementsCountGet(nPlayer, nSpeaker, ref nElements);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamChannelElementUniqueIdGet(short nPlayer, short nSpeaker, int nElement, ref int nUniqueId);
        public short SoundGeneratorStreamChannelElementUniqueIdGet(short nPlayer, short nSpeaker, int nElement, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelElementUniqueIdGet(nPlayer, nSpeaker, nElement, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override short SoundGeneratorStreamElementTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementToneTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override short SoundGeneratorStreamElementToneTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementToneTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override short SoundGeneratorStreamElementSlidingToneTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementSlidingToneTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayer, int nUniqueId, ref float fFreqStart, ref float fFreqEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd);
        public override short SoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayer, int nUniqueId, 
        	ref float fFreqStart, ref float fFreqEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
        {
            return djSoundGeneratorStreamElementSlidingToneLimitsGet(nPlayer, nUniqueId, ref fFreqStart, ref fFreqEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementNoiseTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override short SoundGeneratorStreamElementNoiseTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djSoundGeneratorStreamElementNoiseTypeGet(nPlayer, nUniqueId, ref nType);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementDtmfStringGetLength(short nPlayer, int nUniqueId, ref int nLength);
        public override short SoundGeneratorStreamElementDtmfStringGetLength(short nPlayer, int nUniqueId, ref int nLength)
        {
            return djSoundGeneratorStreamElementDtmfStringGetLength(nPlayer, nUniqueId, ref nLength);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementDtmfStringGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, int lenBuffer, ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs);
        public override short SoundGeneratorStreamElementDtmfStringGet(short nPlayer, int nUniqueId, char[] pBuffer, int lenBuffer, 
        	ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs)
        {
            return djSoundGeneratorStreamElementDtmfStringGet(nPlayer, nUniqueId, pBuffer, lenBuffer, 
                ref nToneDurationMs, ref nSilenceMs, ref nFadeInMs, ref nFadeOutMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamCreateTone(short nPlayer, int nSampleRate, bool bMono, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public short SoundGeneratorStreamCreateTone(short nPlayer, int nSampleRate, bool bMono, 
        	short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
        	return djSoundGeneratorStreamCreateTone(nPlayer, nSampleRate, bMono, 
        		nWaveType, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamCreateNoise(short nPlayer, int nSampleRate, bool bMono, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public short SoundGeneratorStreamCreateNoise(short nPlayer, int nSampleRate, bool bMono, 
        	short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
        	return djSoundGeneratorStreamCreateNoise(nPlayer, nSampleRate, bMono, 
        		nNoiseType, fReservedForFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorEditorCreateTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public override short SoundGeneratorEditorCreateTone(short nEditor, 
        	short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCreateTone(nEditor, nWaveType, nSampleRate, nChannels, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorEditorCreateNoise(short nEditor, short nNoiseType, int nSampleRate, short nChannels, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public override short SoundGeneratorEditorCreateNoise(short nEditor, 
        	short nNoiseType, int nSampleRate, short nChannels, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCreateNoise(nEditor, nNoiseType, nSampleRate, nChannels, fReservedForFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorEditorCreateDtmfString(short nEditor, string szDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);
        public override short SoundGeneratorEditorCreateDtmfString(short nEditor, string szDtmf, 
        	int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
        {
            return djSoundGeneratorEditorCreateDtmfString(nEditor, szDtmf, nSampleRate, nChannels, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude);
        }
               
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorEditorCreateSlidingTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public override short SoundGeneratorEditorCreateSlidingTone(short nEditor, 
        	short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, 
        	bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCreateSlidingTone(nEditor, nWaveType, nSampleRate, nChannels, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, 
                bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);
        }
                
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels);
        public override short SoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels)
        {
            return djSoundGeneratorEditorCompositeTonePrepare(nEditor, nSampleRate, nChannels);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorEditorCompositeToneAddNewTone(short nEditor, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel);
        public override short SoundGeneratorEditorCompositeToneAddNewTone(short nEditor, 
        	short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel)
        {
            return djSoundGeneratorEditorCompositeToneAddNewTone(nEditor, nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, nChannel);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs);
        public override short SoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundGeneratorEditorCompositeToneGenerate(nEditor, nFadeInMs, nFadeOutMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorMultiChannelLoadingModeSet(short nEditor, short nMode);
        public override short EditorMultiChannelLoadingModeSet(short nEditor, short nMode)
        {
            return djEditorMultiChannelLoadingModeSet(nEditor, nMode);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorMultiChannelLoadingModeGet(short nEditor, ref int nMode);
        public override short EditorMultiChannelLoadingModeGet(short nEditor, ref int nMode)
        {
            return djEditorMultiChannelLoadingModeGet(nEditor, ref nMode);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamCreateSpeechFromFileW(short nPlayer, int nSampleRate, bool bMono, string szPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public short SoundGeneratorStreamCreateSpeechFromFileW(
            short nPlayer, int nSampleRate, bool bMono, string szPathname, int nVoice, 
            float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorStreamCreateSpeechFromFileW(nPlayer, nSampleRate, bMono, szPathname, 
                nVoice, fAmplitude, bRemoveFinalSilence);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamCreateSpeechFromString(short nPlayer, int nSampleRate, bool bMono, string szTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public short SoundGeneratorStreamCreateSpeechFromString(
            short nPlayer, int nSampleRate, bool bMono, string szTextToSpeech, int nVoice, 
            float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorStreamCreateSpeechFromString(nPlayer, nSampleRate, bMono, 
                szTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamChannelAddSpeechFromFileW(short nPlayer, short nSpeaker, string szPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public short SoundGeneratorStreamChannelAddSpeechFromFileW(
            short nPlayer, short nSpeaker, string szPathname, int nVoice, 
            float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddSpeechFromFileW(nPlayer, nSpeaker, szPathname, nVoice, 
                fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamChannelAddSpeechFromString(short nPlayer, short nSpeaker, string szTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public short SoundGeneratorStreamChannelAddSpeechFromString(
            short nPlayer, short nSpeaker, string szTextToSpeech, int nVoice, 
            float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djSoundGeneratorStreamChannelAddSpeechFromString(nPlayer, nSpeaker, szTextToSpeech, nVoice, 
                fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSapiVoicesGetNum(ref int nVoices);
        public override short SapiVoicesGetNum(ref int nVoices)
        {
            return djSapiVoicesGetNum(ref nVoices);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSapiVoiceGetAttribute(int nVoice, short nAttribute, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short SapiVoiceGetAttribute(int nVoice, short nAttribute, 
            char[] pBuffer, ref int lenBuffer)
        {
            return djSapiVoiceGetAttribute(nVoice, nAttribute, pBuffer, ref lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice);
        public override short SoundGeneratorStreamElementSpeechVoiceGet(
            short nPlayer, int nUniqueId, ref int nVoice)
        {
            return djSoundGeneratorStreamElementSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSpeechTextGetLength(short nPlayer, int nUniqueId, ref int nLength);
        public override short SoundGeneratorStreamElementSpeechTextGetLength(
            short nPlayer, int nUniqueId, ref int nLength)
        {
            return djSoundGeneratorStreamElementSpeechTextGetLength(nPlayer, nUniqueId, ref nLength);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementSpeechTextGet(short nPlayer, int nUniqueId, ref int bIsFile, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short SoundGeneratorStreamElementSpeechTextGet(
            short nPlayer, int nUniqueId, ref int bIsFile, char[] pBuffer, ref int lenBuffer)
        {
            return djSoundGeneratorStreamElementSpeechTextGet(nPlayer, nUniqueId, ref bIsFile, 
                pBuffer, ref lenBuffer);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementSpeechFileSet(short nPlayer, int nUniqueId, string szPathname);
        public override short SoundGeneratorStreamElementSpeechFileSet(
            short nPlayer, int nUniqueId, string szPathname)
        {
            return djSoundGeneratorStreamElementSpeechFileSet(nPlayer, nUniqueId, szPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementSpeechStringSet(short nPlayer, int nUniqueId, string szTextToSpeech);
        public override short SoundGeneratorStreamElementSpeechStringSet(
            short nPlayer, int nUniqueId, string szTextToSpeech)
        {
            return djSoundGeneratorStreamElementSpeechStringSet(nPlayer, nUniqueId, szTextToSpeech);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorEditorCreateSpeechFromString(short nEditor, int nSampleRate, short nChannels, string szTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public override short SoundGeneratorEditorCreateSpeechFromString(short nEditor, 
            int nSampleRate, short nChannels, string szTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorEditorCreateSpeechFromString(nEditor, nSampleRate, nChannels, szTextToSpeech, 
                nVoice, fAmplitude, bRemoveFinalSilence);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorEditorCreateSpeechFromFile(short nEditor, int nSampleRate, short nChannels, string szPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public override short SoundGeneratorEditorCreateSpeechFromFile(short nEditor, 
            int nSampleRate, short nChannels, string szPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            return djSoundGeneratorEditorCreateSpeechFromFile(nEditor, nSampleRate, nChannels, szPathname, 
                nVoice, fAmplitude, bRemoveFinalSilence);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementDurationGet(short nPlayer, int nUniqueId, ref int nDurationInMs);
        public override short SoundGeneratorStreamElementDurationGet(short nPlayer, int nUniqueId, ref int nDurationInMs)
        {
            return djSoundGeneratorStreamElementDurationGet(nPlayer, nUniqueId, ref nDurationInMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetInMs);
        public override short SoundGeneratorStreamElementOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetInMs)
        {
            return djSoundGeneratorStreamElementOffsetGet(nPlayer, nUniqueId, ref nOffsetInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels);
        public override short SoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels)
        {
            return djSoundComposerEditorSoundPrepare(nEditor, nSampleRate, nChannels);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorSoundCreate(short nEditor);
        public override short SoundComposerEditorSoundCreate(short nEditor)
        {
            return djSoundComposerEditorSoundCreate(nEditor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemRemove(short nEditor, int nUniqueId);
        public override short SoundComposerEditorItemRemove(short nEditor, int nUniqueId)
        {
            return djSoundComposerEditorItemRemove(nEditor, nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddTone(short nEditor, string strFriendlyName, short nChannel, 
            short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddTone(nEditor, strFriendlyName, nChannel, nWaveType, 
                fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddNoise(short nEditor, string strFriendlyName, short nChannel, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddNoise(short nEditor, string strFriendlyName, short nChannel, 
            short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddNoise(nEditor, strFriendlyName, nChannel, nNoiseType, 
                fReservedForFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddDtmfString(short nEditor, string strFriendlyName, short nChannel, string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddDtmfString(short nEditor, string strFriendlyName, short nChannel, 
            string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddDtmfString(nEditor, strFriendlyName, nChannel, szDtmf, 
                nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddSlidingTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId);
        public override short SoundComposerEditorAddSlidingTone(short nEditor, string strFriendlyName, short nChannel, 
            short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd,
            bool bLogInterpolation, 
            int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddSlidingTone(nEditor, strFriendlyName, nChannel, 
                nWaveType, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, 
                bLogInterpolation, 
                nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddFileW(short nEditor, string strFriendlyName, short nChannel, string szPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddFileW(short nEditor, string strFriendlyName, short nChannel, 
            string szPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddFileW(nEditor, strFriendlyName, nChannel, szPathname, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, 
            byte[] pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemory(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel,
            IntPtr pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemory(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen,
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddFileRawW(short nEditor, string strFriendlyName, short nChannel, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddFileRawW(short nEditor, string strFriendlyName, short nChannel, 
            string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, 
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddFileRawW(nEditor, strFriendlyName, nChannel, szPathname, 
                nEncodeMode, bIsBigEndian, nFrequency, nChannels, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, 
            byte[] pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, 
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemoryRaw(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen, 
                nEncodeMode, bIsBigEndian, nFrequency, nChannels, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel,
            IntPtr pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian,
            int nFrequency, int nChannels,
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddMemoryRaw(nEditor, strFriendlyName, nChannel, pBuffer, nBufferLen,
                nEncodeMode, bIsBigEndian, nFrequency, nChannels,
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddInstance(short nEditor, string strFriendlyName, short nChannel, int hWndCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override short SoundComposerEditorAddInstance(short nEditor, string strFriendlyName, short nChannel, int hWndCtrl, 
            bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
        {
            return djSoundComposerEditorAddInstance(nEditor, strFriendlyName, nChannel, hWndCtrl, 
                bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddSpeechFromString(short nEditor, string strFriendlyName, short nChannel, string szTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public override short SoundComposerEditorAddSpeechFromString(short nEditor, string strFriendlyName, short nChannel,  
            string szTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, 
            ref int nUniqueId)
        {
            return djSoundComposerEditorAddSpeechFromString(nEditor, strFriendlyName, nChannel, 
                szTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddSpeechFromFile(short nEditor, string strFriendlyName, short nChannel, string szPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public override short SoundComposerEditorAddSpeechFromFile(short nEditor, string strFriendlyName, short nChannel, 
            string szPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
        {
            return djSoundComposerEditorAddSpeechFromFile(nEditor, strFriendlyName, 
                nChannel, szPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeFadingSet(short nEditor, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY);
        public override short SoundComposerEditorItemSoundFileVolumeFadingSet(
            short nEditor, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, 
            int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingSet(nEditor, nUniqueId, bFadeIn, 
                nFadeMs, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemsCountGet(short nEditor, ref int nItems);
        public override short SoundComposerEditorItemsCountGet(short nEditor, ref int nItems)
        {
            return djSoundComposerEditorItemsCountGet(nEditor, ref nItems);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId);
        public override short SoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId)
        {
            return djSoundComposerEditorItemUniqueIdGet(nEditor, nItem, ref nUniqueId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementDurationSet(short nPlayer, int nUniqueId, int nDurationMs);
        public override short SoundGeneratorStreamElementDurationSet(short nPlayer, int nUniqueId, 
            int nDurationMs)
        {
            return djSoundGeneratorStreamElementDurationSet(nPlayer, nUniqueId, nDurationMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs);
        public override short SoundGeneratorStreamElementOffsetSet(short nPlayer, int nUniqueId, 
            int nOffsetMs)
        {
            return djSoundGeneratorStreamElementOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);
        public override short SoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, 
            ref int nStartPositionMs, ref int nEndPositionMs)
        {
            return djSoundComposerEditorItemSoundFileLoadRangeGet(nEditor, nUniqueId, 
                ref nStartPositionMs, ref nEndPositionMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs);
        public override short SoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, 
            int nStartPositionMs, int nEndPositionMs)
        {
            return djSoundComposerEditorItemSoundFileLoadRangeSet(nEditor, nUniqueId, 
                nStartPositionMs, nEndPositionMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, ref int nDurationMs);
        public override short SoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, 
            ref int nDurationMs)
        {
            return djSoundComposerEditorItemSoundFileDurationGet(nEditor, nUniqueId, 
                ref nDurationMs);
        }
       
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, int nDurationMs);
        public override short SoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, 
            int nDurationMs)
        {
            return djSoundComposerEditorItemSoundFileStretch(nEditor, nUniqueId, 
                nDurationMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementToneTypeSet(short nPlayer, int nUniqueId, short nType);
        public override short SoundGeneratorStreamElementToneTypeSet(short nPlayer, int nUniqueId, short nType)
        {
            return djSoundGeneratorStreamElementToneTypeSet(nPlayer, nUniqueId, nType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneTypeSet(short nPlayer, int nUniqueId, short nType);
        public override short SoundGeneratorStreamElementSlidingToneTypeSet(short nPlayer, int nUniqueId, short nType)
        {
            return djSoundGeneratorStreamElementSlidingToneTypeSet(nPlayer, nUniqueId, nType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneLimitsSet(short nPlayer, int nUniqueId, float fFreqStart, float fFreqEnd, float fAmplitudeStart, float fAmplitudeEnd);
        public override short SoundGeneratorStreamElementSlidingToneLimitsSet(short nPlayer, int nUniqueId, 
        	float fFreqStart, float fFreqEnd, float fAmplitudeStart, float fAmplitudeEnd)
        {
            return djSoundGeneratorStreamElementSlidingToneLimitsSet(nPlayer, nUniqueId, 
                fFreqStart, fFreqEnd, fAmplitudeStart, fAmplitudeEnd);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementNoiseTypeSet(short nPlayer, int nUniqueId, short nType);
        public override short SoundGeneratorStreamElementNoiseTypeSet(short nPlayer, int nUniqueId, short nType)
        {
            return djSoundGeneratorStreamElementNoiseTypeSet(nPlayer, nUniqueId, nType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice);
        public override short SoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice)
        {
            return djSoundGeneratorStreamElementSpeechVoiceSet(nEditor, nUniqueId, nVoice);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, string szDtmf, int nWaveToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs);
        public override short SoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, 
            string szDtmf, int nWaveToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs)
        {
            return djSoundComposerEditorItemDtmfStringSet(nEditor, nUniqueId, 
                szDtmf, nWaveToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId, ref bool bDownMixToMono);
        public override short SoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId,
            ref bool bDownMixToMono)
        {
            return djSoundComposerEditorItemSoundFileDownmixToMonoGet(nEditor, nUniqueId,  
                ref bDownMixToMono);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId, bool bDownMixToMono);
        public override short SoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId,
            bool bDownMixToMono)
        {
            return djSoundComposerEditorItemSoundFileDownmixToMonoSet(nEditor, nUniqueId, 
                bDownMixToMono);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs);
        public override short EditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs)
        {
            return djEditorFillWithSilence(nEditor, nSampleRate, nChannels, nSilenceMs);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetEmptySettings(short nPlayer, int nDurationMs, short nChannels);
        public override short WaveformAnalyzerSetEmptySettings(short nPlayer, int nDurationMs, 
            short nChannels)
        {
            return djWaveformAnalyzerSetEmptySettings(nPlayer, nDurationMs, nChannels);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementFriendlyNameGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short SoundGeneratorStreamElementFriendlyNameGet(short nPlayer, int nUniqueId, 
            char[] pBuffer, ref int lenBuffer)
        {
            return djSoundGeneratorStreamElementFriendlyNameGet(nPlayer, nUniqueId, 
                pBuffer, ref lenBuffer);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementFriendlyNameSet(short nPlayer, int nUniqueId, string strFriendlyName);
        public override short SoundGeneratorStreamElementFriendlyNameSet(short nPlayer, int nUniqueId, 
            string strFriendlyName)
        {
            return djSoundGeneratorStreamElementFriendlyNameSet(nPlayer, nUniqueId, strFriendlyName);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementChannelGet(short nPlayer, int nUniqueId, ref short nChannel);
        public override short SoundGeneratorStreamElementChannelGet(short nPlayer, int nUniqueId, 
            ref short nChannel)
        {
            return djSoundGeneratorStreamElementChannelGet(nPlayer, nUniqueId, ref nChannel);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundGeneratorStreamElementChannelSet(short nPlayer, int nUniqueId, short nChannel);
        public override short SoundGeneratorStreamElementChannelSet(short nPlayer, int nUniqueId, 
            short nChannel)
        {
            return djSoundGeneratorStreamElementChannelSet(nPlayer, nUniqueId, nChannel);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, bool bFadeIn);
        public override short SoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, 
            bool bFadeIn)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingRemove(nEditor, nUniqueId, bFadeIn);
        }

    }
}
#endif
