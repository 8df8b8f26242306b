using System;
using System.Windows.Forms;

namespace JalteBex
{
    #region DJx86/windows
    partial class DJx86 : djWrapper
    {
        #region Encrypted version
        public new UInt32 LoadEncryptedSoundFromMemorySync(short nPlayer, byte[] pBuffer, int lenBuffer, String strPassword)
        {
            return base.djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public new UInt32 LoadEncryptedSoundFromMemorySync(short nPlayer, IntPtr pBuffer, int lenBuffer, String strPassword)
        {
            return base.djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public new UInt32 LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, String strPassword)
        {
            return base.djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        public new UInt32 LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, String strPassword)
        {
            return base.djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }
        #endregion //Encrypted version

        public new short EditorRequestTrimSilence
        (
            Int16 nEditor,
            Int16 nSilenceThreshold
        )
        {
            return base.djEditorRequestTrimSilence
            (
                nEditor,
                nSilenceThreshold
            );
        }

        public new short EditorRequestTrimSilenceEnh
        (
            Int16 nEditor,
            Int16 nSilenceThresholdInitial,
            Int16 nSilenceThresholdFinal
        )
        {
            return base.djEditorRequestTrimSilenceEnh
            (
                nEditor,
                nSilenceThresholdInitial,
                nSilenceThresholdFinal
            );
        }

        public new short RecordedSoundRequestTrimSilence
        (
            Int16 nEditor,
            Int16 nSilenceThreshold
        )
        {
            return base.djRecordedSoundRequestTrimSilence
            (
                nEditor,
                nSilenceThreshold
            );
        }

        public new short RecordedSoundRequestTrimSilenceEnh
        (
            Int16 nEditor,
            Int16 nSilenceThresholdInitial,
            Int16 nSilenceThresholdFinal
        )
        {
            return base.djRecordedSoundRequestTrimSilenceEnh
            (
                nEditor,
                nSilenceThresholdInitial,
                nSilenceThresholdFinal
            );
        }

        #region MIDI Sound Fonts
        public new Int16 MidiSoundFontListApplyAsDefault(Int16 nPlayer)
        {
            return base.djMidiSoundFontListApplyAsDefault(nPlayer);
        }
        #endregion //MIDI Sound Fonts

        #region RAW/PCM
        public new Int16 SetRawEndianness(Int16 nRecorder, Int16 bUseBigEndian)
        {
            return base.djSetRawEndianness(nRecorder, bUseBigEndian);
        }
        #endregion //RAW/PCM

        #region Sound Generator
        public new Int16 SoundGeneratorStreamCreate
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Int16 nSpeakers
        )
        {
            return base.djSoundGeneratorStreamCreate
            (
                nPlayer,
                nSampleRate,
                nSpeakers
            );
        }

        public new Int16 SoundGeneratorStreamChannelAddTone
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundGeneratorStreamChannelAddTone
            (
                nPlayer,
                nSpeaker,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundGeneratorStreamChannelAddNoise
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            Int16 nNoiseType,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundGeneratorStreamChannelAddNoise
            (
                nPlayer,
                nSpeaker,
                nNoiseType,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundGeneratorStreamChannelEmpty
        (
            Int16 nPlayer,
            Int16 nSpeaker
        )
        {
            return base.djSoundGeneratorStreamChannelEmpty
            (
                nPlayer,
                nSpeaker
            );
        }

        public new Int16 SoundGeneratorStreamChannelFrequencySet(Int16 nPlayer, Int32 nUniqueId, Single fFrequency)
        {
            return base.djSoundGeneratorStreamChannelFrequencySet(nPlayer, nUniqueId, fFrequency);
        }

        public new Int16 SoundGeneratorStreamChannelFrequencyGet(Int16 nPlayer, Int32 nUniqueId, ref Single fFrequency)
        {
            return base.djSoundGeneratorStreamChannelFrequencyGet(nPlayer, nUniqueId, ref fFrequency);
        }

        public new Int16 SoundGeneratorStreamChannelAmplitudeSet(Int16 nPlayer, Int32 nUniqueId, Single fAmplitude)
        {
            return base.djSoundGeneratorStreamChannelAmplitudeSet(nPlayer, nUniqueId, fAmplitude);
        }

        public new Int16 SoundGeneratorStreamChannelAmplitudeGet(Int16 nPlayer, Int32 nUniqueId, ref Single fAmplitude)
        {
            return base.djSoundGeneratorStreamChannelAmplitudeGet(nPlayer, nUniqueId, ref fAmplitude);
        }

        public new Int16 SoundGeneratorStreamCreateDtmfString
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            String szDtmf,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude
        )
        {
            return base.djSoundGeneratorStreamCreateDtmfString
            (
                nPlayer,
                nSampleRate,
                bMono,
                szDtmf,
                nToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude
            );
        }

        public new Int16 SoundGeneratorStreamChannelAddDtmfString
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            String szDtmf,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nOffsetMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundGeneratorStreamChannelAddDtmfString
            (
                nPlayer,
                nSpeaker,
                szDtmf,
                nToneDurationMs,
                nSilenceMs,
                nOffsetMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude,
                ref nUniqueId
            );
        }

        public new Int16 SoundGeneratorStreamCreateSlidingTone
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            Int16 nWaveType,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorStreamCreateSlidingTone
            (
                nPlayer,
                nSampleRate,
                bMono,
                nWaveType,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundGeneratorStreamChannelAddSlidingTone
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            Int16 nWaveType,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundGeneratorStreamChannelAddSlidingTone
            (
                nPlayer,
                nSpeaker,
                nWaveType,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nOffsetMs,
                nFadeInMs,
                nFadeOutMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundGeneratorStreamChannelIsEmpty(Int16 nPlayer, Int16 nSpeaker, ref Boolean bIsEmpty)
        {
            return base.djSoundGeneratorStreamChannelIsEmpty(nPlayer, nSpeaker, ref bIsEmpty);
        }

        public new Int16 SoundGeneratorStreamRemoveElement(Int16 nPlayer, Int32 nUniqueId)
        {
            return base.djSoundGeneratorStreamRemoveElement(nPlayer, nUniqueId);
        }

        public new Int16 SoundGeneratorStreamChannelElementsCountGet(Int16 nPlayer, Int16 nSpeaker, ref Int32 nElements)
        {
            return base.djSoundGeneratorStreamChannelElementsCountGet(nPlayer, nSpeaker, ref nElements);
        }

        public new Int16 SoundGeneratorStreamChannelElementUniqueIdGet(Int16 nPlayer, Int16 nSpeaker, Int32 nElement, ref Int32 nUniqueId)
        {
            return base.djSoundGeneratorStreamChannelElementUniqueIdGet(nPlayer, nSpeaker, nElement, ref nUniqueId);
        }

        public new Int16 SoundGeneratorStreamElementTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return base.djSoundGeneratorStreamElementTypeGet(nPlayer, nUniqueId, ref nType);
        }

        public new Int16 SoundGeneratorStreamElementToneTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return base.djSoundGeneratorStreamElementToneTypeGet(nPlayer, nUniqueId, ref nType);
        }

        public new Int16 SoundGeneratorStreamElementSlidingToneTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return base.djSoundGeneratorStreamElementSlidingToneTypeGet(nPlayer, nUniqueId, ref nType);
        }

        public new Int16 SoundGeneratorStreamElementSlidingToneLimitsGet(
            Int16 nPlayer,
            Int32 nUniqueId,
            ref Single fFreqStart,
            ref Single fFreqEnd,
            ref Single fAmplitudeStart,
            ref Single fAmplitudeEnd)
        {
            return base.djSoundGeneratorStreamElementSlidingToneLimitsGet(
                nPlayer,
                nUniqueId,
                ref fFreqStart,
                ref fFreqEnd,
                ref fAmplitudeStart,
                ref fAmplitudeEnd);
        }

        public new Int16 SoundGeneratorStreamElementNoiseTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return base.djSoundGeneratorStreamElementNoiseTypeGet(nPlayer, nUniqueId, ref nType);
        }

        public new Int16 SoundGeneratorStreamElementDtmfStringGetLength(Int16 nPlayer, Int32 nUniqueId, ref Int32 nLength)
        {
            return base.djSoundGeneratorStreamElementDtmfStringGetLength(nPlayer, nUniqueId, ref nLength);
        }

        public new Int16 SoundGeneratorStreamElementDtmfStringGet(Int16 nPlayer, Int32 nUniqueId, Char[] pBuffer, Int32 lenBuffer, ref Int32 nToneDurationMs, ref Int32 nSilenceMs, ref Int32 nFadeInMs, ref Int32 nFadeOutMs)
        {
            return base.djSoundGeneratorStreamElementDtmfStringGet(nPlayer, nUniqueId, pBuffer, lenBuffer, ref nToneDurationMs, ref nSilenceMs, ref nFadeInMs, ref nFadeOutMs);
        }

        public new Int16 SoundGeneratorStreamCreateTone
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorStreamCreateTone
            (
                nPlayer,
                nSampleRate,
                bMono,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundGeneratorStreamCreateNoise
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            Int16 nNoiseType,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorStreamCreateNoise
            (
                nPlayer,
                nSampleRate,
                bMono,
                nNoiseType,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundGeneratorEditorCreateTone
        (
            Int16 nEditor,
            Int16 nWaveType,
            Int32 nSampleRate,
            Int16 nChannels,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorEditorCreateTone
            (
                nEditor,
                nWaveType,
                nSampleRate,
                nChannels,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundGeneratorEditorCreateNoise
        (
            Int16 nEditor,
            Int16 nNoiseType,
            Int32 nSampleRate,
            Int16 nChannels,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorEditorCreateNoise
            (
                nEditor,
                nNoiseType,
                nSampleRate,
                nChannels,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundGeneratorEditorCreateDtmfString
        (
            Int16 nEditor,
            String szDtmf,
            Int32 nSampleRate,
            Int16 nChannels,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude
        )
        {
            return base.djSoundGeneratorEditorCreateDtmfString
            (
                nEditor,
                szDtmf,
                nSampleRate,
                nChannels,
                nToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude
            );
        }

        public new Int16 SoundGeneratorEditorCreateSlidingTone
        (
            Int16 nEditor,
            Int16 nWaveType,
            Int32 nSampleRate,
            Int16 nChannels,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorEditorCreateSlidingTone
            (
                nEditor,
                nWaveType,
                nSampleRate,
                nChannels,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundGeneratorEditorCompositeTonePrepare
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels
        )
        {
            return base.djSoundGeneratorEditorCompositeTonePrepare
            (
                nEditor,
                nSampleRate,
                nChannels
            );
        }

        public new Int16 SoundGeneratorEditorCompositeToneAddNewTone
        (
            Int16 nEditor,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            Int16 nChannel
        )
        {
            return base.djSoundGeneratorEditorCompositeToneAddNewTone
            (
                nEditor,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                nChannel
            );
        }

        public new Int16 SoundGeneratorEditorCompositeToneGenerate
        (
            Int16 nEditor,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundGeneratorEditorCompositeToneGenerate
            (
                nEditor,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 EditorMultiChannelLoadingModeSet(Int16 nEditor, Int16 nMode)
        {
            return base.djEditorMultiChannelLoadingModeSet(nEditor, nMode);
        }

        public new Int16 EditorMultiChannelLoadingModeGet(Int16 nEditor, ref Int32 nMode)
        {
            return base.djEditorMultiChannelLoadingModeGet(nEditor, ref nMode);
        }

        public new Int16 SoundGeneratorStreamCreateSpeechFromFileW
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return base.djSoundGeneratorStreamCreateSpeechFromFileW
            (
                nPlayer,
                nSampleRate,
                bMono,
                szPathname,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        public new Int16 SoundGeneratorStreamCreateSpeechFromString
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return base.djSoundGeneratorStreamCreateSpeechFromString
            (
                nPlayer,
                nSampleRate,
                bMono,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        public new Int16 SoundGeneratorStreamChannelAddSpeechFromFileW
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundGeneratorStreamChannelAddSpeechFromFileW
            (
                nPlayer,
                nSpeaker,
                szPathname,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        public new Int16 SoundGeneratorStreamChannelAddSpeechFromString
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundGeneratorStreamChannelAddSpeechFromString
            (
                nPlayer,
                nSpeaker,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        public new Int16 SapiVoicesGetNum(ref Int32 nVoices)
        {
            return base.djSapiVoicesGetNum(ref nVoices);
        }

        public new Int16 SapiVoiceGetAttribute
        (
            Int32 nVoice,
            Int16 nAttribute,
            Char[] pBuffer,
            ref Int32 lenBuffer
        )
        {
            return base.djSapiVoiceGetAttribute(nVoice, nAttribute, pBuffer, ref lenBuffer);
        }

        public new Int16 SoundGeneratorStreamElementSpeechVoiceGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nVoice)
        {
            return base.djSoundGeneratorStreamElementSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }

        public new Int16 SoundGeneratorStreamElementSpeechTextGetLength(Int16 nPlayer, Int32 nUniqueId, ref Int32 nLength)
        {
            return base.djSoundGeneratorStreamElementSpeechTextGetLength(nPlayer, nUniqueId, ref nLength);
        }

        public new Int16 SoundGeneratorStreamElementSpeechTextGet
        (
            Int16 nPlayer,
            Int32 nUniqueId,
            ref Int32 bIsFile,
            Char[] pBuffer,
            ref Int32 lenBuffer
        )
        {
            return base.djSoundGeneratorStreamElementSpeechTextGet(nPlayer, nUniqueId, ref bIsFile, pBuffer, ref lenBuffer);
        }

        public new Int16 SoundGeneratorStreamElementSpeechFileSet(Int16 nPlayer, Int32 nUniqueId, String szPathname)
        {
            return base.djSoundGeneratorStreamElementSpeechFileSet(nPlayer, nUniqueId, szPathname);
        }

        public new Int16 SoundGeneratorStreamElementSpeechStringSet(Int16 nPlayer, Int32 nUniqueId, String szTextToSpeech)
        {
            return base.djSoundGeneratorStreamElementSpeechStringSet(nPlayer, nUniqueId, szTextToSpeech);
        }

        public new Int16 SoundGeneratorEditorCreateSpeechFromString
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return base.djSoundGeneratorEditorCreateSpeechFromString
            (
                nEditor,
                nSampleRate,
                nChannels,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        public new Int16 SoundGeneratorEditorCreateSpeechFromFile
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return base.djSoundGeneratorEditorCreateSpeechFromFile
            (
                nEditor,
                nSampleRate,
                nChannels,
                szPathname,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        public new Int16 SoundGeneratorStreamElementDurationGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nDurationInMs)
        {
            return base.djSoundGeneratorStreamElementDurationGet(nPlayer, nUniqueId, ref nDurationInMs);
        }

        public new Int16 SoundGeneratorStreamElementOffsetGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nOffsetInMs)
        {
            return base.djSoundGeneratorStreamElementOffsetGet(nPlayer, nUniqueId, ref nOffsetInMs);
        }
        #endregion //Sound Generator

        #region Sound Composer
        public new Int16 SoundComposerEditorSoundPrepare
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels
        )
        {
            return base.djSoundComposerEditorSoundPrepare
            (
                nEditor,
                nSampleRate,
                nChannels
            );
        }

        public new Int16 SoundComposerEditorSoundCreate(Int16 nEditor)
        {
            return base.djSoundComposerEditorSoundCreate(nEditor);
        }

        public new Int16 SoundComposerEditorItemRemove(Int16 nEditor, Int32 nUniqueId)
        {
            return base.djSoundComposerEditorItemRemove(nEditor, nUniqueId);
        }

        public new Int16 SoundComposerEditorAddTone
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddTone
            (
                nEditor,
                strFriendlyName,
                nChannel,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddNoise
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int16 nNoiseType,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddNoise
            (
                nEditor,
                strFriendlyName,
                nChannel,
                nNoiseType,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddDtmfString
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szDtmf,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddDtmfString
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szDtmf,
                nToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddSlidingTone
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int16 nWaveType,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddSlidingTone
            (
                nEditor,
                strFriendlyName,
                nChannel,
                nWaveType,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nOffsetMs,
                nFadeInMs,
                nFadeOutMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddFileW
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szPathname,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddFileW
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szPathname,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddMemory
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Byte[] pBuffer,
            Int32 nBufferLen,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddMemory
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddMemory
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            IntPtr pBuffer,
            Int32 nBufferLen,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddMemory
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddFileRawW
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szPathname,
            Int16 nEncodeMode,
            Boolean bIsBigEndian,
            Int32 nFrequency,
            Int32 nChannels,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddFileRawW
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szPathname,
                nEncodeMode,
                bIsBigEndian,
                nFrequency,
                nChannels,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddMemoryRaw
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Byte[] pBuffer,
            Int32 nBufferLen,
            Int16 nEncodeMode,
            Boolean bIsBigEndian,
            Int32 nFrequency,
            Int32 nChannels,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddMemoryRaw
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                nEncodeMode,
                bIsBigEndian,
                nFrequency,
                nChannels,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddMemoryRaw
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            IntPtr pBuffer,
            Int32 nBufferLen,
            Int16 nEncodeMode,
            Boolean bIsBigEndian,
            Int32 nFrequency,
            Int32 nChannels,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddMemoryRaw
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                nEncodeMode,
                bIsBigEndian,
                nFrequency,
                nChannels,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddInstance
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int32 hWndCtrl,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddInstance
            (
                nEditor,
                strFriendlyName,
                nChannel,
                hWndCtrl,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddSpeechFromString
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddSpeechFromString
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorAddSpeechFromFile
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return base.djSoundComposerEditorAddSpeechFromFile
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szPathname,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        public new Int16 SoundComposerEditorItemSoundFileVolumeFadingSet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            Boolean bFadeIn,
            Int32 nFadeMs,
            Int16 nCurveType,
            Int32 nLeftX,
            Int32 nLeftY,
            Int32 nRightX,
            Int32 nRightY
        )
        {
            return base.djSoundComposerEditorItemSoundFileVolumeFadingSet
            (
                nEditor,
                nUniqueId,
                bFadeIn,
                nFadeMs,
                nCurveType,
                nLeftX,
                nLeftY,
                nRightX,
                nRightY
            );
        }

        public new Int16 SoundComposerEditorItemsCountGet(Int16 nEditor, ref Int32 nItems)
        {
            return base.djSoundComposerEditorItemsCountGet(nEditor, ref nItems);
        }

        public new Int16 SoundComposerEditorItemUniqueIdGet(Int16 nEditor, Int32 nItem, ref Int32 nUniqueId)
        {
            return base.djSoundComposerEditorItemUniqueIdGet(nEditor, nItem, ref nUniqueId);
        }
        #endregion //Sound Composer

        #region Generic segment data specifiers
        public new Int16 SoundGeneratorStreamElementDurationSet(Int16 nPlayer, Int32 nUniqueId, Int32 nDurationMs)
        {
            return base.djSoundGeneratorStreamElementDurationSet(nPlayer, nUniqueId, nDurationMs);
        }

        public new Int16 SoundGeneratorStreamElementOffsetSet(Int16 nPlayer, Int32 nUniqueId, Int32 nOffsetMs)
        {
            return base.djSoundGeneratorStreamElementOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        public new Int16 SoundComposerEditorItemSoundFileLoadRangeGet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            ref Int32 nStartPositionMs,
            ref Int32 nEndPositionMs
        )
        {
            return base.djSoundComposerEditorItemSoundFileLoadRangeGet
            (
                nEditor,
                nUniqueId,
                ref nStartPositionMs,
                ref nEndPositionMs
            );
        }

        public new Int16 SoundComposerEditorItemSoundFileLoadRangeSet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            Int32 nStartPositionMs,
            Int32 nEndPositionMs
        )
        {
            return base.djSoundComposerEditorItemSoundFileLoadRangeSet
            (
                nEditor,
                nUniqueId,
                nStartPositionMs,
                nEndPositionMs
            );
        }

        public new Int16 SoundComposerEditorItemSoundFileDurationGet(
            Int16 nEditor,
            Int32 nUniqueId,
            ref Int32 nDurationMs)
        {
            return base.djSoundComposerEditorItemSoundFileDurationGet(
                nEditor,
                nUniqueId,
                ref nDurationMs);
        }

        public new Int16 SoundComposerEditorItemSoundFileStretch(
            Int16 nEditor,
            Int32 nUniqueId,
            Int32 nDurationMs)
        {
            return base.djSoundComposerEditorItemSoundFileStretch(
                nEditor,
                nUniqueId,
                nDurationMs);
        }

        public new Int16 SoundGeneratorStreamElementToneTypeSet(Int16 nPlayer, Int32 nUniqueId, Int16 nType)
        {
            return base.djSoundGeneratorStreamElementToneTypeSet(nPlayer, nUniqueId, nType);
        }

        public new Int16 SoundGeneratorStreamElementSlidingToneTypeSet(Int16 nPlayer, Int32 nUniqueId, Int16 nType)
        {
            return base.djSoundGeneratorStreamElementSlidingToneTypeSet(nPlayer, nUniqueId, nType);
        }

        public new Int16 SoundGeneratorStreamElementSlidingToneLimitsSet
        (
            Int16 nPlayer,
            Int32 nUniqueId,
            Single fFreqStart,
            Single fFreqEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd
        )
        {
            return base.djSoundGeneratorStreamElementSlidingToneLimitsSet
            (
                nPlayer,
                nUniqueId,
                fFreqStart,
                fFreqEnd,
                fAmplitudeStart,
                fAmplitudeEnd
            );
        }

        public new Int16 SoundGeneratorStreamElementNoiseTypeSet(Int16 nPlayer, Int32 nUniqueId, Int16 nType)
        {
            return base.djSoundGeneratorStreamElementNoiseTypeSet(nPlayer, nUniqueId, nType);
        }

        public new Int16 SoundGeneratorStreamElementSpeechVoiceSet(Int16 nEditor, Int32 nUniqueId, Int32 nVoice)
        {
            return base.djSoundGeneratorStreamElementSpeechVoiceSet(nEditor, nUniqueId, nVoice);
        }

        public new Int16 SoundComposerEditorItemDtmfStringSet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            String szDtmf,
            Int32 nWaveToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return base.djSoundComposerEditorItemDtmfStringSet
            (
                nEditor,
                nUniqueId,
                szDtmf,
                nWaveToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        public new Int16 SoundComposerEditorItemSoundFileDownmixToMonoGet(
            Int16 nEditor,
            Int32 nUniqueId,
            ref Boolean bDownMixToMono)
        {
            return base.djSoundComposerEditorItemSoundFileDownmixToMonoGet(
                nEditor,
                nUniqueId,
                ref bDownMixToMono);
        }

        public new Int16 SoundComposerEditorItemSoundFileDownmixToMonoSet(
            Int16 nEditor,
            Int32 nUniqueId,
            Boolean bDownMixToMono)
        {
            return base.djSoundComposerEditorItemSoundFileDownmixToMonoSet(
                nEditor,
                nUniqueId,
                bDownMixToMono);
        }
        #endregion //Generic segment data specifiers

        public new Int16 EditorFillWithSilence
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels,
            Int32 nSilenceMs
        )
        {
            return base.djEditorFillWithSilence
            (
                nEditor,
                nSampleRate,
                nChannels,
                nSilenceMs
            );
        }

        #region WaveformGenerator
        public new Int16 WaveformAnalyzerSetEmptySettings
        (
            Int16 nPlayer,
            Int32 nDurationMs,
            Int16 nChannels
        )
        {
            return base.djWaveformAnalyzerSetEmptySettings
            (
                nPlayer,
                nDurationMs,
                nChannels
            );
        }
        #endregion //Waveform Generator

        public new Int16 SoundGeneratorStreamElementFriendlyNameGet(Int16 nPlayer, Int32 nUniqueId, Char[] pBuffer, ref Int32 lenBuffer)
        {
            return base.djSoundGeneratorStreamElementFriendlyNameGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }

        public new Int16 SoundGeneratorStreamElementFriendlyNameSet(Int16 nPlayer, Int32 nUniqueId, String strFriendlyName)
        {
            return base.djSoundGeneratorStreamElementFriendlyNameSet(nPlayer, nUniqueId, strFriendlyName);
        }

        public new Int16 SoundGeneratorStreamElementChannelGet(Int16 nPlayer, Int32 nUniqueId, ref Int16 nChannel)
        {
            return base.djSoundGeneratorStreamElementChannelGet(nPlayer, nUniqueId, ref nChannel);
        }

        public new Int16 SoundGeneratorStreamElementChannelSet(Int16 nPlayer, Int32 nUniqueId, Int16 nChannel)
        {
            return base.djSoundGeneratorStreamElementChannelSet(nPlayer, nUniqueId, nChannel);
        }

        public new Int16 SoundComposerEditorItemSoundFileVolumeFadingRemove(Int16 nEditor, Int32 nUniqueId, Boolean bFadeIn)
        {
            return base.djSoundComposerEditorItemSoundFileVolumeFadingRemove(nEditor, nUniqueId, bFadeIn);
        }
    }
    #endregion //DJx86/windows
}
