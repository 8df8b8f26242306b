/*
 * A COM-visible class that generates sound through the owning editor object. Each method forwards
 * its arguments, together with the editor's m_nEditorIndex, to the matching SoundGeneratorEditor
 * call on the editor's DJ object. It casts the returned integer to enumErrorCodes, stores it in
 * the editor's m_errorLast and returns it. Init must run before any generator method, because
 * every call goes through m_editor.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The fixed Guid and ProgId identify the class to COM clients. ClassInterfaceType.None means
    /// COM callers reach it only through ISoundGeneratorMan.
    /// </summary>
    [Guid("B659800D-9403-4725-BC1E-9AFA280C4A79")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AudioSoundEditorApiObj.SoundGeneratorMan")]
    [ComVisible(true)]
    public class SoundGeneratorMan : ISoundGeneratorMan
    {
        /// <summary>
        /// The owning editor, which supplies DJ and m_nEditorIndex and receives each result in
        /// m_errorLast. It is null until Init runs.
        /// </summary>
        internal AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// COM activation needs a public parameterless constructor. The object it creates has no
        /// editor, so a call made before Init would dereference a null m_editor.
        /// </summary>
        public SoundGeneratorMan() : base() { }

        /// <summary>
        /// This is internal, so COM clients cannot call it and only code in this assembly can
        /// attach the editor.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            this.m_editor = sender;
        }

        #region ISoundGeneratorMan interface members
        public enumErrorCodes WaveToneGenerate(enumSoundGenWaveTypes nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // The wave type enum is narrowed to short for the DJ call. Writing m_errorLast before
            // returning keeps the editor's last-error state matched to this call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateTone(m_editor.m_nEditorIndex, (short)nWaveType, nSampleRate, nChannels, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes NoiseGenerate(enumSoundGenNoiseTypes nNoiseType, int nSampleRate, short nChannels, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // fReserved is passed through unchanged in the same position as the frequency argument
            // of the tone call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateNoise(m_editor.m_nEditorIndex, (short)nNoiseType, nSampleRate, nChannels, fReserved, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs);
            return m_editor.m_errorLast;

        }

        public enumErrorCodes DtmfStringGenerate(String strDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
        {
            // fAmplitude comes last here, unlike the other generator calls, and it is forwarded in
            // that same order.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateDtmfString(m_editor.m_nEditorIndex, strDtmf, nSampleRate, nChannels, nToneDurationMs, nSilenceDurationMs, nFadeInMs,nFadeOutMs, fAmplitude);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SlidingWaveToneGenerate(enumSoundGenSlidingWaveTypes nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs)
        {
            // Both the start and end frequencies and amplitudes are passed, and bLogInterpolation
            // selects how they are interpolated.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateSlidingTone(m_editor.m_nEditorIndex, (short)nWaveType, nSampleRate, nChannels, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes CompositeWaveTonePrepare(int nSampleRate, short nChannels)
        {
            // Only the sample rate and channel count are given here. Tone parameters come from the
            // add calls, and the fade times come from CompositeWaveToneGenerate.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCompositeTonePrepare(m_editor.m_nEditorIndex, nSampleRate, nChannels);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel)
        {
            // nChannel and nOffsetMs place this tone within the composite that was prepared.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCompositeToneAddNewTone(m_editor.m_nEditorIndex, (short)nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, nChannel);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes CompositeWaveToneGenerate(int nFadeInMs, int nFadeOutMs)
        {
            // The fade times are applied at this step.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCompositeToneGenerate(m_editor.m_nEditorIndex, nFadeInMs, nFadeOutMs);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes SpeechGenerateFromString(int nSampleRate, short nChannels, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            // The text is passed directly, and nVoice selects the voice.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateSpeechFromString(m_editor.m_nEditorIndex, nSampleRate, nChannels, strTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes SpeechGenerateFromFile(int nSampleRate, short nChannels, String strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
        {
            // This takes a pathname instead of text. Everything else matches
            // SpeechGenerateFromString.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorEditorCreateSpeechFromFile(m_editor.m_nEditorIndex, nSampleRate, nChannels, strPathname, nVoice, fAmplitude, bRemoveFinalSilence);
            return m_editor.m_errorLast;
        }

        #endregion ISoundGeneratorMan interface members
    }
}
