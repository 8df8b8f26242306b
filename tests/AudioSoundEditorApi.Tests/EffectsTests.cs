/*
 * Reads an editor's sound back and measures it, then checks each EffectsMan effect against those
 * measurements. Samples exports the sound to a uniquely named WAV and decodes it into doubles
 * interleaved by channel. Its other helpers slice one channel, estimate a tone's frequency from
 * zero crossings, and take peak and RMS levels. Each EffectsTests case loads a WAV built by
 * Sounds.Wav into an editor, applies an effect, exports, and compares samples or returned error
 * codes. Positions passed to the effects are milliseconds, so at 8000 Hz 100 ms equals 800 frames.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Reading back what an editor holds (helpers of the effects, generator and composer tests).</summary>
    internal static class Samples
    {
        /// <summary>Exports the editor's sound to a 16-bit WAV and reads it back.</summary>
        internal static double[] Export(AudioSoundEditorApiObj editor, string strFolder, out int nFrequency, out int nChannels)
        {
            // A new GUID name gives each export its own file, so several exports within one test
            // do not collide.
            string strPathname = Path.Combine(strFolder, Guid.NewGuid().ToString("N") + ".wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, -1, strPathname));
            return Sounds.ReadWav(strPathname, out nFrequency, out nChannels);
        }

        /// <summary>The samples of one channel between two frames.</summary>
        internal static double[] Channel(double[] samples, int nChannels, int nChannel, int nFrom = 0, int nTo = int.MaxValue)
        {
            // nFrames is clamped to nTo; for example 8000 interleaved stereo samples with nTo 1600
            // give 1600 frames, and nFrom 800 then yields 800 values. The Max(0, …) gives an empty
            // array when nFrom is past the end, and f * nChannels + nChannel picks one channel
            // from the interleaved data.
            int nFrames = Math.Min(samples.Length / nChannels, nTo);
            return Enumerable.Range(nFrom, Math.Max(0, nFrames - nFrom)).Select(f => samples[f * nChannels + nChannel]).ToArray();
        }

        /// <summary>The frequency of a tone, from its zero crossings.</summary>
        internal static double Frequency(double[] channel, int nFrequency)
        {
            // A crossing is any change of sign, with 0 counted as positive. A full cycle has two
            // crossings, so cycles are divided by the length in seconds (channel.Length /
            // nFrequency). For example, 500 Hz sampled at 8000 Hz over 8000 samples gives about
            // 1000 crossings, which becomes 500. An empty channel gives NaN.
            int nCrossings = 0;
            for (int i = 1; i < channel.Length; i++)
                if ((channel[i - 1] < 0) != (channel[i] < 0)) nCrossings++;
            return nCrossings / 2.0 * nFrequency / channel.Length;
        }

        /// <summary>
        /// Returns 0 for an empty channel, because Max would throw on an empty sequence.
        /// </summary>
        internal static double Peak(double[] channel) { return channel.Length == 0 ? 0 : channel.Max(s => Math.Abs(s)); }

        /// <summary>
        /// Max(1, …) makes an empty channel give 0 instead of dividing by zero.
        /// </summary>
        internal static double Rms(double[] channel) { return Math.Sqrt(channel.Sum(s => s * s) / Math.Max(1, channel.Length)); }
    }

    /// <summary>Effects applied on the editor's sound (EffectsMan).</summary>
    public class EffectsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string m_strFolder = Sounds.NewFolder();

        /// <summary>
        /// Fails the test unless the load succeeds; the caller disposes the editor.
        /// </summary>
        private AudioSoundEditorApiObj EditorWith(string strPathname)
        {
            var editor = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strPathname));
            return editor;
        }

        /// <summary>
        /// Mono, 8000 Hz, 4000 frames (500 ms), with frame f holding 0.5 * f / 4000. It rises from
        /// 0 to 0.4999 at frame 3999.
        /// </summary>
        private string Ramp() { return Sounds.Wav(Path.Combine(m_strFolder, "ramp.wav"), 8000, 1, 4000, (f, c) => 0.5 * f / 4000); }

        [Fact]
        public void VolumeReverseAndNormalizationChangeTheSamples()
        {
            var editor = EditorWith(Ramp());
            EffectsMan effects = editor.EffectsGet();
            // A 50 linear level halves the ramp, and the reverse then moves old frame 3999 (0.25 *
            // 3999 / 4000) to index 0. Index 2000 then holds old frame 1999, which is 0.12494 and
            // rounds to 0.125.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeFlatLevelApply(0, -1, enumChannelMasks.CHANNEL_MASK_ALL, 50, enumVolumeScales.SCALE_LINEAR));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.ReverseApply(0, -1));
            double[] samples = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.Equal(4000, samples.Length);
            Assert.Equal(0.25 * 3999 / 4000, samples[0], 3);
            Assert.Equal(0.0, samples[3999], 3);
            Assert.Equal(0.125, samples[2000], 3);

            // Normalization lifts the peak from 0.25 to 1.0. UndoApply takes back only this step,
            // so the peak returns to 0.25.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.NormalizationSimpleApply(0, -1));
            Assert.Equal(1.0, Samples.Peak(Samples.Export(editor, m_strFolder, out _, out _)), 2);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.UndoApply());
            Assert.Equal(0.25, Samples.Peak(Samples.Export(editor, m_strFolder, out _, out _)), 2);
            editor.Dispose();
        }

        [Fact]
        public void VolumeTouchesOnlyTheRangeAndChannelsGiven()
        {
            var editor = EditorWith(Sounds.Wav(Path.Combine(m_strFolder, "flat.wav"), 8000, 2, 4000, (f, c) => 0.5));
            // Level 0 at 100–200 ms on CHANNEL_MASK_1 silences frames 800–1600 of channel index 1
            // only. The asserts below check that channel 0 in that range, and channel 1 before it,
            // keep 0.5.
            Assert.Equal(enumErrorCodes.ERR_NOERROR,
                editor.EffectsGet().VolumeFlatLevelApply(100, 200, enumChannelMasks.CHANNEL_MASK_1, 0, enumVolumeScales.SCALE_LINEAR));
            // Left slides from 100 to 0 over 300–400 ms, which is frames 2400–3200. Frame 2800 is
            // halfway, so it is 0.5 * 50% = 0.25, while the right channel stays at 0.5.
            Assert.Equal(enumErrorCodes.ERR_NOERROR,
                editor.EffectsGet().VolumeSlidingApply(300, 400, enumChannels.CHANNELS_LEFT, 100, 0, enumVolumeScales.SCALE_LINEAR));
            double[] samples = Samples.Export(editor, m_strFolder, out _, out int nChannels);
            Assert.All(Samples.Channel(samples, nChannels, 1, 800, 1600), s => Assert.Equal(0.0, s, 3));
            Assert.All(Samples.Channel(samples, nChannels, 0, 800, 1600), s => Assert.Equal(0.5, s, 3));
            Assert.All(Samples.Channel(samples, nChannels, 1, 0, 800), s => Assert.Equal(0.5, s, 3));
            Assert.Equal(0.25, Samples.Channel(samples, nChannels, 0, 2800, 2801)[0], 2);
            Assert.Equal(0.5, Samples.Channel(samples, nChannels, 1, 2800, 2801)[0], 3);
            editor.Dispose();
        }

        [Fact]
        public void VolumeAutomationPointsShapeTheLevelAndSurviveSaveAndLoad()
        {
            string strFlat = Sounds.Wav(Path.Combine(m_strFolder, "flat.wav"), 8000, 1, 4000, (f, c) => 0.5);
            var editor = EditorWith(strFlat);
            EffectsMan effects = editor.EffectsGet();
            // Point positions are percentages of the sound's length. Points at 0% (level 100) and
            // 100% (level 0) make the level fall linearly, so frame 2000 at 50% gives 0.5 * 0.5 =
            // 0.25.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationSetScales(enumVolumeAutomationPosUnits.VA_POS_UNIT_PERCENTAGE, enumVolumeScales.SCALE_LINEAR));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationPointAddNew(0, 100, enumVolumeCurves.VOLUME_CURVE_LINEAR, 0));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationPointAddNew(100, 0, enumVolumeCurves.VOLUME_CURVE_LINEAR, 0));
            string strPoints = Path.Combine(m_strFolder, "points.txt");
            // Save, reset and load run before applying, so the applied curve is the one read back
            // from the file. The count goes to 0 on reset and back to 2 on load.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationSave(strPoints));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationReset());
            Assert.Equal(0, effects.VolumeAutomationPointGetCount());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationLoad(strPoints));
            Assert.Equal(2, effects.VolumeAutomationPointGetCount());

            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VolumeAutomationLevelApply(0, -1, enumChannelMasks.CHANNEL_MASK_ALL));
            double[] samples = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.Equal(0.5, samples[0], 2);
            Assert.Equal(0.25, samples[2000], 2);
            Assert.Equal(0.0, samples[3999], 2);

            // A WAV file is not a points file, so loading it is refused with ERR_INVALID_FILE.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, effects.VolumeAutomationLoad(strFlat));
            editor.Dispose();
        }

        [Fact]
        public void TempoRateAndPitchGoThroughSox()
        {
            // One second of a 500 Hz sine at 8000 Hz, with amplitude 0.5.
            var editor = EditorWith(Sounds.Wav(Path.Combine(m_strFolder, "tone.wav"), 8000, 1, 8000, (f, c) => 0.5 * Math.Sin(2 * Math.PI * 500 * f / 8000)));
            // Tempo 100 halves the length to about 500 ms and keeps the frequency at about 500 Hz.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.EffectsGet().TempoApply(0, -1, 100));
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out _);
            Assert.InRange(editor.GetSoundDuration(), 480, 520);
            Assert.InRange(Samples.Frequency(samples, nFrequency), 470, 530);

            // Rate -50 doubles the length back to about 1000 ms and halves the frequency to about
            // 250 Hz.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.EffectsGet().PlaybackRateApply(0, -1, -50));
            samples = Samples.Export(editor, m_strFolder, out nFrequency, out _);
            Assert.InRange(editor.GetSoundDuration(), 960, 1040);
            Assert.InRange(Samples.Frequency(samples, nFrequency), 235, 265);

            // The +12 shift doubles 250 Hz back to about 500 Hz and leaves the length unchanged.
            // The frequency is measured on 4000 samples from the middle, away from both ends.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.EffectsGet().PitchApply(0, -1, 12));
            samples = Samples.Export(editor, m_strFolder, out nFrequency, out _);
            Assert.InRange(editor.GetSoundDuration(), 960, 1040);
            Assert.InRange(Samples.Frequency(samples.Skip(2000).Take(4000).ToArray(), nFrequency), 470, 530);
            // A tempo of -100 is refused.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.EffectsGet().TempoApply(0, -1, -100));
            editor.Dispose();
        }

        [Fact]
        public void EqualizerBandsPresetsAndFileShapeTheSound()
        {
            // 500 ms of a 1000 Hz sine, on which the single band below is centred.
            var editor = EditorWith(Sounds.Wav(Path.Combine(m_strFolder, "tone.wav"), 8000, 1, 4000, (f, c) => 0.5 * Math.Sin(2 * Math.PI * 1000 * f / 8000)));
            EffectsMan effects = editor.EffectsGet();
            // The preset fills 10 bands, which the reset then clears before the band is added.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerLoadPresets(enumEqualizerPresets.EQU_PRESET_WINAMP_ROCK));
            Assert.Equal(10, effects.EqualizerBandGetCount());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerReset());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerBandAdd(1000, 200, -20));
            string strEqu = Path.Combine(m_strFolder, "equ.txt");
            // The band is saved to a file and removed, so changing its gain fails. Loading the
            // file restores it with the saved gain of -20.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerSave(strEqu));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerBandRemove(1000));
            Assert.Equal(enumErrorCodes.ERR_EQUALIZER_BAND_NOT_AVAIL, effects.EqualizerBandSetGain(1000, 3));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerLoad(strEqu));
            float fBandWidth = 0, fGain = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerBandGetParams(1000, ref fBandWidth, ref fGain));
            Assert.Equal(-20f, fGain);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerApply(0, -1));
            double[] samples = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.Equal(4000, samples.Length);
            // RMS is taken after the first 400 samples. The sine's RMS is 0.5 / √2 ≈ 0.354, and a
            // -20 dB cut divides it by 10 to about 0.035, inside 0.01–0.06.
            Assert.InRange(Samples.Rms(samples.Skip(400).ToArray()), 0.01, 0.06);

            // 17 bands: the last one, on the tone, brings it back up
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerReset());
            // The 16 bands cover 2000–3500 Hz, away from the tone. With the +20 band on 1000 Hz,
            // the RMS lands in 0.25–0.45, around the uncut 0.354.
            for (int i = 0; i < 16; i++) Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerBandAdd(2000 + 100 * i, 50, -1));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerBandAdd(1000, 200, 20));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.EqualizerApply(0, -1));
            samples = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.InRange(Samples.Rms(samples.Skip(400).ToArray()), 0.25, 0.45);
            editor.Dispose();
        }

        [Fact]
        public void FiltersAndDirectXEffectsKeepTheLengthAndChangeTheSound()
        {
            // Two equal sines at 200 Hz and 3000 Hz. The zero-crossing count reads about 200 only
            // once the 3000 Hz part is gone.
            var editor = EditorWith(Sounds.Wav(Path.Combine(m_strFolder, "two.wav"), 8000, 1, 4000,
                (f, c) => 0.4 * Math.Sin(2 * Math.PI * 200 * f / 8000) + 0.4 * Math.Sin(2 * Math.PI * 3000 * f / 8000)));
            EffectsMan effects = editor.EffectsGet();
            // A 500 Hz low-pass removes the 3000 Hz sine while keeping all 4000 samples.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.FilterApply(0, -1, enumFilterNames.FILTER_NAME_BUTTERWORTH,
                enumFilterTypes.FILTER_TYPE_LOW_PASS, 500, 0, 100, 0));
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out _);
            Assert.Equal(4000, samples.Length);
            Assert.InRange(Samples.Frequency(samples.Skip(400).ToArray(), nFrequency), 180, 220);

            // A 100 ms echo on both sides changes the samples, but the length stays exactly 500
            // ms.
            var echo = new EffectsEcho { WetDryMix = 50, Feedback = 0, LeftDelay = 100, RightDelay = 100, PanDelay = 0 };
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.DirectXApply(0, -1, echo));
            Assert.Equal(500, editor.GetSoundDuration());
            Assert.NotEqual(samples, Samples.Export(editor, m_strFolder, out _, out _));
            editor.Dispose();
        }

        [Fact]
        public void CustomDspCallbackChangesTheSamplesInBothFormats()
        {
            // 800 frames (100 ms) at a constant 0.5, so each DSP pass shows as a single value.
            var editor = EditorWith(Sounds.Wav(Path.Combine(m_strFolder, "flat.wav"), 8000, 1, 800, (f, c) => 0.5));
            EffectsMan effects = editor.EffectsGet();
            // Zero is the failure value, so a non-zero id means the internal DSP was created.
            int nId = effects.CustomDspInternalLoad();
            Assert.NotEqual(0, nId);
            int nUserDataSeen = 0;
            // In 16-bit mode nLength counts bytes, so there are nLength / 2 shorts. The buffer is
            // negated in place, turning 0.5 into -0.5, and the user data given to CustomDspApply
            // (77) is recorded.
            DSPCallbackFunction negate16 = (buffer, nLength, nUserData) =>
            {
                nUserDataSeen = nUserData;
                var block = new short[nLength / 2];
                Marshal.Copy(buffer, block, 0, block.Length);
                for (int i = 0; i < block.Length; i++) block[i] = (short)-block[i];
                Marshal.Copy(block, 0, buffer, block.Length);
            };
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.CustomDspInternalSetFunction(nId, negate16));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.CustomDspApply(0, -1, nId, 77));
            Assert.Equal(77, nUserDataSeen);
            Assert.All(Samples.Export(editor, m_strFolder, out _, out _), s => Assert.Equal(-0.5, s, 3));

            // In float mode each sample takes 4 bytes; halving turns -0.5 into -0.25.
            DSPCallbackFunction halveFloat = (buffer, nLength, nUserData) =>
            {
                var block = new float[nLength / 4];
                Marshal.Copy(buffer, block, 0, block.Length);
                for (int i = 0; i < block.Length; i++) block[i] /= 2;
                Marshal.Copy(block, 0, buffer, block.Length);
            };
            // Float mode is switched on before the function swap and the apply, and turned off
            // again afterwards.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.CustomDspUseFloatSamples(true));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.CustomDspInternalSetFunction(nId, halveFloat));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.CustomDspApply(0, -1, nId, 0));
            effects.CustomDspUseFloatSamples(false);
            Assert.All(Samples.Export(editor, m_strFolder, out _, out _), s => Assert.Equal(-0.25, s, 3));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.CustomDspFree(nId));
            // After CustomDspFree the id no longer names a DSP.
            Assert.Equal(enumErrorCodes.ERR_DSP_INVALID_ID, effects.CustomDspApply(0, -1, nId, 0));
            // The delegates were handed to the engine, so they are kept reachable until after its
            // last possible call into them.
            GC.KeepAlive(negate16); GC.KeepAlive(halveFloat);
            editor.Dispose();
        }

        [Fact]
        public void RemapAndVocalRemovalWorkOnTheChannels()
        {
            // Stereo with the left channel at 0.5 and the right at -0.25.
            var editor = EditorWith(Sounds.Wav(Path.Combine(m_strFolder, "lr.wav"), 8000, 2, 800, (f, c) => c == 0 ? 0.5 : -0.25));
            EffectsMan effects = editor.EffectsGet();
            // Output channel i takes the input named at position i, giving right, left and
            // silence. The first frame therefore reads -0.25, 0.5, 0.0, and the sound becomes
            // three channels.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.ChannelsRemapApply(
                new[] { enumRemapChannels.REMAP_CHANNEL_1, enumRemapChannels.REMAP_CHANNEL_0, enumRemapChannels.REMAP_CHANNEL_SILENT }, 3));
            double[] samples = Samples.Export(editor, m_strFolder, out _, out int nChannels);
            Assert.Equal(3, nChannels);
            Assert.Equal(new[] { -0.25, 0.5, 0.0 }, samples.Take(3).Select(s => Math.Round(s, 3)));
            // 16 is not an accepted remap value.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, effects.ChannelsRemapApply(new[] { (enumRemapChannels)16 }, 1));

            // The same sine in both channels is centred, so removal cancels it. Skip(800) drops
            // the first 400 stereo frames before the RMS is taken.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Wav(Path.Combine(m_strFolder, "centre.wav"), 8000, 2, 4000,
                (f, c) => 0.5 * Math.Sin(2 * Math.PI * 1000 * f / 8000))));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.VocalRemovalApply(0, -1, 100, 0, 200));
            Assert.InRange(Samples.Rms(Samples.Export(editor, m_strFolder, out _, out _).Skip(800).ToArray()), 0, 0.05);

            // The ramp is mono, so vocal removal is refused. The EffectsMan taken before both
            // reloads is still in use here.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Ramp()));
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_STEREO, effects.VocalRemovalApply(0, -1, 100, 0, 200));
            editor.Dispose();
        }

        [Fact]
        public void PluginsMissingProfileAndMissingSoundAnswerTheEnginesErrors()
        {
            // With no sound loaded, effects answer ERR_SOUND_NOT_LOADED.
            var editor = Sounds.NewEditor();
            EffectsMan effects = editor.EffectsGet();
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_LOADED, effects.ReverseApply(0, -1));

            // VstLoad returns 0 for a missing file, and the reason is read from editor.LastError.
            Assert.Equal(0, effects.VstLoad(Path.Combine(m_strFolder, "missing.dll")));
            Assert.Equal(enumErrorCodes.ERR_VST_FILE_NOT_FOUND, editor.LastError);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Ramp()));
            // Id 1 was never loaded, so it is invalid.
            Assert.Equal(enumErrorCodes.ERR_VST_INVALID_ID, effects.VstApply(0, -1, 1));
            // The noise filter needs a profile first; once one is set from 0–100 ms it runs and
            // the length stays at 500 ms.
            Assert.Equal(enumErrorCodes.ERR_MISSING_NOISE_PROFILE,
                effects.DeNoiseFilterApply(0, -1, enumWindowTypes.WINDOW_YYPE_HANNING, 2048, -24, 0, 0));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, effects.DeNoiseFilterProfileSet(0, 100));
            Assert.Equal(enumErrorCodes.ERR_NOERROR,
                effects.DeNoiseFilterApply(0, -1, enumWindowTypes.WINDOW_YYPE_HANNING, 2048, -24, 0, 0));
            Assert.Equal(500, editor.GetSoundDuration());
            editor.Dispose();
        }
    }
}
