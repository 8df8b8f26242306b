/*
 * Makes sounds with SoundGeneratorMan and checks them through Samples.Export. The checks cover
 * frequency, length, channel layout, fades and level, plus the error codes for bad input.
 * Composite tones must be prepared, filled with tones, then generated, in that order. Other tests
 * cover appending a generated sound to a loaded one under a loading mode, and speech with the
 * voices that the editor lists. Generator arguments are milliseconds, so at 8000 Hz 100 ms equals
 * 800 frames.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Sounds made by the generator (SoundGeneratorMan).</summary>
    public class GeneratorTests
    {
        /// <summary>
        /// A new folder per test instance, for the exported WAVs.
        /// </summary>
        private readonly string m_strFolder = Sounds.NewFolder();

        [Fact]
        public void WaveToneHasItsFrequencyLengthAndFormat()
        {
            var editor = Sounds.NewEditor();
            // 440 Hz at 8000 Hz stereo, amplitude 0.5, 500 ms with no fades. That gives 4000
            // frames, or 8000 interleaved samples.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SoundGeneratorGet().WaveToneGenerate(
                enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 8000, 2, 440, 0.5f, 500, 0, 0));
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out int nChannels);
            Assert.Equal(8000, nFrequency);
            Assert.Equal(2, nChannels);
            Assert.Equal(4000 * 2, samples.Length);
            double[] left = Samples.Channel(samples, 2, 0);
            Assert.InRange(Samples.Frequency(left, nFrequency), 430, 450);
            Assert.Equal(0.5, Samples.Peak(left), 2);
            // Both channels must hold identical samples.
            Assert.Equal(left, Samples.Channel(samples, 2, 1));
            editor.Dispose();
        }

        [Fact]
        public void WaveShapesNoiseAndFadesFollowTheirType()
        {
            var editor = Sounds.NewEditor();
            SoundGeneratorMan generator = editor.SoundGeneratorGet();
            // A 1000 Hz tone of 500 ms with 100 ms fades. The first and last 80 samples (10 ms)
            // stay under 0.06, while the middle reaches the full 0.5.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.WaveToneGenerate(
                enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 8000, 1, 1000, 0.5f, 500, 100, 100));
            double[] faded = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.InRange(Samples.Peak(faded.Take(80).ToArray()), 0, 0.06);
            Assert.InRange(Samples.Peak(faded.Skip(3920).ToArray()), 0, 0.06);
            Assert.Equal(0.5, Samples.Peak(faded.Skip(2000).Take(100).ToArray()), 2);

            // White noise at amplitude 0.5 for 200 ms must have an RMS between 0.2 and 0.4.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.NoiseGenerate(
                enumSoundGenNoiseTypes.SOUNDGEN_NOISE_TYPE_WHITE, 8000, 1, 0, 0.5f, 200, 0, 0));
            double[] white = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.InRange(Samples.Rms(white), 0.2, 0.4);

            // A sampling frequency of 0 is refused.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, generator.WaveToneGenerate(
                enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 0, 1, 440, 0.5f, 200, 0, 0));
            editor.Dispose();
        }

        [Fact]
        public void DtmfStringHasOneBurstPerDigitAndRefusesOtherCharacters()
        {
            var editor = Sounds.NewEditor();
            // Each of the two digits sounds for 100 ms with 50 ms of silence between them, so 100
            // + 50 + 100 = 250 ms. At 8000 Hz that is samples 0–800 of tone, 800–1200 of silence,
            // and tone from 1200 on.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SoundGeneratorGet().DtmfStringGenerate("1#", 8000, 1, 100, 50, 0, 0, 0.8f));
            Assert.Equal(250, editor.GetSoundDuration());
            double[] samples = Samples.Export(editor, m_strFolder, out _, out _);
            Assert.True(Samples.Peak(samples.Take(800).ToArray()) > 0.5);
            Assert.Equal(0.0, Samples.Peak(samples.Skip(800).Take(400).ToArray()));
            Assert.True(Samples.Peak(samples.Skip(1200).ToArray()) > 0.5);
            // The 'x' is refused, and the 250 ms sound from before is left as it was.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.SoundGeneratorGet().DtmfStringGenerate("1x", 8000, 1, 100, 50, 0, 0, 0.8f));
            Assert.Equal(250, editor.GetSoundDuration());
            editor.Dispose();
        }

        [Fact]
        public void SlidingToneRisesFromItsStartToItsEndFrequency()
        {
            var editor = Sounds.NewEditor();
            // Slides from 200 Hz to 1000 Hz over 1000 ms. The first 100 ms averages 200–300 Hz and
            // the last 100 ms averages 900–1000 Hz.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SoundGeneratorGet().SlidingWaveToneGenerate(
                enumSoundGenSlidingWaveTypes.SOUNDGEN_SLIDING_WAVE_TYPE_SINE, 8000, 1, 200, 1000, 0.5f, 0.5f, false, 1000, 0, 0));
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out _);
            Assert.InRange(Samples.Frequency(samples.Take(800).ToArray(), nFrequency), 200, 300);
            Assert.InRange(Samples.Frequency(samples.Skip(7200).ToArray(), nFrequency), 900, 1000);
            editor.Dispose();
        }

        [Fact]
        public void CompositeToneMixesTonesAtTheirOffsetsAndChannels()
        {
            var editor = Sounds.NewEditor();
            SoundGeneratorMan generator = editor.SoundGeneratorGet();
            // Prepared as 8000 Hz stereo. Generating before any tone is added answers
            // ERR_SOUNDGEN_CHANNEL_EMPTY.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.CompositeWaveTonePrepare(8000, 2));
            Assert.Equal(enumErrorCodes.ERR_SOUNDGEN_CHANNEL_EMPTY, generator.CompositeWaveToneGenerate(0, 0));
            // The left channel gets 500 Hz for 200 ms from 0 ms; the right gets 1000 Hz for 200 ms
            // from 300 ms; channel 2 does not exist in stereo. The length is 300 + 200 = 500 ms,
            // with the left silent from frame 1600 and the right silent before frame 2400.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 500, 0.5f, 200, 0, 0));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 1000, 0.5f, 200, 300, 1));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, generator.CompositeWaveToneAddNewWaveTone(enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 1000, 0.5f, 200, 0, 2));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.CompositeWaveToneGenerate(0, 0));
            Assert.Equal(500, editor.GetSoundDuration());
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out _);
            double[] left = Samples.Channel(samples, 2, 0), right = Samples.Channel(samples, 2, 1);
            Assert.InRange(Samples.Frequency(left.Take(1600).ToArray(), nFrequency), 490, 510);
            Assert.Equal(0.0, Samples.Peak(left.Skip(1600).ToArray()));
            Assert.Equal(0.0, Samples.Peak(right.Take(2400).ToArray()));
            Assert.InRange(Samples.Frequency(right.Skip(2400).ToArray(), nFrequency), 990, 1010);
            editor.Dispose();
        }

        [Fact]
        public void GeneratedSoundLandsFollowingTheLoadingMode()
        {
            var editor = Sounds.NewEditor();
            // Sounds.Tone gives 200 ms at 44100 Hz stereo, as the asserts below show.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 200)));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SetLoadingMode(enumLoadingModes.LOAD_MODE_APPEND));
            // In append mode the 300 ms tone at 8000 Hz mono is added after the loaded sound,
            // making 500 ms. The sound keeps the loaded 44100 Hz stereo format.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SoundGeneratorGet().WaveToneGenerate(
                enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 8000, 1, 440, 0.5f, 300, 0, 0));
            Assert.Equal(500, editor.GetSoundDuration());
            Assert.Equal(44100, editor.GetFrequency());
            Assert.Equal(2, editor.GetChannels());
            editor.Dispose();
        }

        [Fact]
        public void SpeechIsSpokenWithTheListedVoices()
        {
            var editor = Sounds.NewEditor();
            int nVoices = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SpeechVoicesNumGet(ref nVoices));
            Assert.True(nVoices > 0);
            // Picks the first voice whose language attribute starts with "en"; First throws if no
            // such voice is installed.
            int nEnglish = Enumerable.Range(0, nVoices).First(i => editor.SpeechVoiceAttributeGet(i, enumSapiVoiceAttributes.SAPI_VOICE_ATTRIBUTE_LANGUAGE).StartsWith("en"));
            Assert.NotEqual("", editor.SpeechVoiceAttributeGet(nEnglish, enumSapiVoiceAttributes.SAPI_VOICE_ATTRIBUTE_NAME));

            SoundGeneratorMan generator = editor.SoundGeneratorGet();
            // "hello" spoken at 16000 Hz mono sets the sound's frequency to 16000. Its length must
            // fall in 200–2000 ms, and its peak must be above 0.05.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.SpeechGenerateFromString(16000, 1, "hello", nEnglish, 1.0f, true));
            Assert.Equal(16000, editor.GetFrequency());
            Assert.InRange(editor.GetSoundDuration(), 200, 2000);
            Assert.True(Samples.Peak(Samples.Export(editor, m_strFolder, out _, out _)) > 0.05);

            string strText = Path.Combine(m_strFolder, "text.txt");
            File.WriteAllText(strText, "one two three");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, generator.SpeechGenerateFromFile(16000, 1, strText, -1, 1.0f, false));
            Assert.InRange(editor.GetSoundDuration(), 500, 4000);
            // Index nVoices is one past the last voice, so the voice cannot be set.
            Assert.Equal(enumErrorCodes.ERR_SAPI_VOICE_CANNOT_SET, generator.SpeechGenerateFromString(16000, 1, "hello", nVoices, 1.0f, true));
            // A text file that does not exist answers ERR_INVALID_FILE.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, generator.SpeechGenerateFromFile(16000, 1, Path.Combine(m_strFolder, "none.txt"), -1, 1.0f, true));
            editor.Dispose();
        }
    }
}
