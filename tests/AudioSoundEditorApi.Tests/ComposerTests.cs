/*
 * Exercises the sound composer that an editor hands out. Each test opens a session with a
 * frequency and a channel count, then adds tone, noise or sound-file items with offsets. It
 * composes them into the editor's sound, exports the samples, and checks timing, level and pitch.
 * Items need an open session, and every call returns an error code that the tests compare. Input
 * WAV files are written on the fly into a folder for each test instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Sounds composed from items (SoundComposerMan).</summary>
    public class ComposerTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test writes its files into its
        /// own fresh folder.
        /// </summary>
        private readonly string m_strFolder = Sounds.NewFolder();

        [Fact]
        public void ItemsAreMixedAtTheirOffsetsIntoTheEditorsSound()
        {
            var editor = Sounds.NewEditor();
            var percentages = new List<short>();
            // Records only composer progress and ignores other operations reported through the
            // same callback.
            CallbackPercentage onPercentage = (nOperation, nPercentage) =>
            {
                if (nOperation == enumOperationsWithPercentage.OPERATION_SOUND_COMPOSER) percentages.Add(nPercentage);
            };
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.CallbackPercentageSet(onPercentage));
            SoundComposerMan composer = editor.SoundComposerGet();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionInit(8000, 1));
            int nTone = 0, nFile = 0;
            // A 1000 Hz sine at half scale, lasting 100 ms and starting at 200 ms, which is
            // samples 1600 to 2399 at 8 kHz.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemWaveToneAdd("tone", 0, enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 1000, 0.5f, 100, 200, ref nTone));
            // 100 ms of constant 0.25 at 16 kHz stereo, which the composer must fit into the 8 kHz
            // mono session.
            string strFlat = Sounds.Wav(Path.Combine(m_strFolder, "flat.wav"), 16000, 2, 1600, (f, c) => 0.25);
            // Starts at 400 ms, so the sound ends at 400 + 100 = 500 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileAdd("file", 0, strFlat, true, 1.0f, 400, ref nFile));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionComposeItems());

            Assert.Equal(500, editor.GetSoundDuration());
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out int nChannels);
            Assert.Equal(8000, nFrequency);
            Assert.Equal(1, nChannels);
            Assert.Equal(0.0, Samples.Peak(samples.Take(1600).ToArray()));
            Assert.InRange(Samples.Frequency(samples.Skip(1600).Take(800).ToArray(), nFrequency), 980, 1020);
            // Between the tone's end at 300 ms and the file's start at 400 ms, the output stays
            // silent.
            Assert.Equal(0.0, Samples.Peak(samples.Skip(2400).Take(800).ToArray()));
            // Starting 20 samples past 3200 skips the edge where the file begins; after that,
            // every sample must match 0.25 to two places.
            Assert.All(samples.Skip(3220), s => Assert.Equal(0.25, s, 2));
            Assert.Equal(100, percentages.Last());
            // Keeps the delegate reachable until this point, so it is not collected while the
            // editor may still call it.
            GC.KeepAlive(onPercentage);
            editor.Dispose();
        }

        [Fact]
        public void SoundFileItemsKeepTheirRangeLoopsFadesAndStretch()
        {
            var editor = Sounds.NewEditor();
            SoundComposerMan composer = editor.SoundComposerGet();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionInit(8000, 1));
            // 200 ms of a 500 Hz half-scale sine, 1600 frames at 8 kHz.
            string strTone = Sounds.Wav(Path.Combine(m_strFolder, "tone.wav"), 8000, 1, 1600, (f, c) => 0.5 * Math.Sin(2 * Math.PI * 500 * f / 8000));
            int nId = 0, nDuration = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileAdd("file", 0, strTone, false, 1.0f, 0, ref nId));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileLoadRangeSet(nId, 0, 100));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileLoopSet(nId, 3));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemDurationGet(nId, ref nDuration));
            // Loading 0 to 100 ms and playing it three times gives 3 × 100 = 300 ms.
            Assert.Equal(300, nDuration);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileVolumeFadingSet(nId, true, 100, enumVolumeCurves.VOLUME_CURVE_LINEAR, 0, 0, 0, 0));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionComposeItems());
            double[] samples = Samples.Export(editor, m_strFolder, out int nFrequency, out _);
            // 300 ms at 8 kHz mono is 2400 samples.
            Assert.Equal(2400, samples.Length);
            // The linear fade keeps the first 5 ms, which is 40 samples, close to silence.
            Assert.InRange(Samples.Peak(samples.Take(40).ToArray()), 0, 0.03);
            // The last loop, from sample 1600 on, lies past the fade and still peaks at 0.5.
            Assert.Equal(0.5, Samples.Peak(samples.Skip(1600).ToArray()), 2);

            // Stretching to 600 ms doubles the length; the frequency check below shows the pitch
            // stays near 500 Hz rather than halving.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileDurationStretch(nId, 600));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionComposeItems());
            samples = Samples.Export(editor, m_strFolder, out nFrequency, out _);
            // The stretched duration may fall up to 20 ms short of the target.
            Assert.InRange(editor.GetSoundDuration(), 580, 600);
            Assert.InRange(Samples.Frequency(samples.Skip(1600).Take(2400).ToArray(), nFrequency), 470, 530);
            editor.Dispose();
        }

        [Fact]
        public void ItemsFromAnotherEditorAndDisabledItems()
        {
            var source = Sounds.NewEditor();
            // 100 ms of stereo with the left channel at 0.5 and the right at -0.5, so any swap or
            // mix of the channels would show.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, source.LoadSound(Sounds.Wav(Path.Combine(m_strFolder, "lr.wav"), 8000, 2, 800, (f, c) => c == 0 ? 0.5 : -0.5)));
            var editor = Sounds.NewEditor();
            SoundComposerMan composer = editor.SoundComposerGet();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionInit(8000, 2));
            int nCopy = 0, nNoise = 0;
            // With channel -1, both source channels land in the matching session channels, as the
            // checks below confirm.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemSoundFileFromEditorApiAdd("copy", -1, source.GetEditorInstanceId(), false, 1.0f, 0, ref nCopy));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemNoiseAdd("noise", 1, enumSoundGenNoiseTypes.SOUNDGEN_NOISE_TYPE_WHITE, 0, 0.5f, 1000, 0, ref nNoise));
            // A disabled item adds neither signal nor length; the 1000 ms noise would otherwise
            // stretch the sound past 100 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.ItemEnable(nNoise, false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionComposeItems());
            Assert.Equal(100, editor.GetSoundDuration());
            double[] samples = Samples.Export(editor, m_strFolder, out _, out int nChannels);
            Assert.All(Samples.Channel(samples, nChannels, 0), s => Assert.Equal(0.5, s, 3));
            Assert.All(Samples.Channel(samples, nChannels, 1), s => Assert.Equal(-0.5, s, 3));
            source.Dispose();
            editor.Dispose();
        }

        [Fact]
        public void UnknownItemsChannelsAndSessionsAnswerTheComposersErrors()
        {
            var editor = Sounds.NewEditor();
            SoundComposerMan composer = editor.SoundComposerGet();
            int nId = 0;
            // Before SessionInit, both adding an item and composing fail as not ready.
            Assert.Equal(enumErrorCodes.ERR_SOUNDCOMPOSER_NOT_READY,
                composer.ItemWaveToneAdd("tone", 0, enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 440, 0.5f, 100, 0, ref nId));
            Assert.Equal(enumErrorCodes.ERR_SOUNDCOMPOSER_NOT_READY, composer.SessionComposeItems());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionInit(8000, 1));
            // An open session with no items cannot be composed.
            Assert.Equal(enumErrorCodes.ERR_SOUNDCOMPOSER_EMPTY, composer.SessionComposeItems());
            // The session is mono, so only channel 0 exists.
            Assert.Equal(enumErrorCodes.ERR_SOUNDCOMPOSER_INVALID_CHANNEL,
                composer.ItemWaveToneAdd("tone", 1, enumSoundGenWaveTypes.SOUNDGEN_WAVE_TYPE_SINE, 440, 0.5f, 100, 0, ref nId));
            Assert.Equal(enumErrorCodes.ERR_NOERROR,
                composer.ItemNoiseAdd("noise", 0, enumSoundGenNoiseTypes.SOUNDGEN_NOISE_TYPE_PINK, 0, 0.5f, 100, 0, ref nId));
            float fFrequency = 0;
            // The id belongs to a noise item, so a tone-only query rejects it as an invalid item.
            Assert.Equal(enumErrorCodes.ERR_SOUNDCOMPOSER_INVALID_ITEM, composer.ItemWaveToneFrequencyGet(nId, ref fFrequency));
            Assert.Equal(enumErrorCodes.ERR_SOUNDCOMPOSER_INVALID_ITEM, composer.ItemRemove(nId + 100));
            // A file that does not exist fails with an invalid-file error.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE,
                composer.ItemSoundFileAdd("file", 0, Path.Combine(m_strFolder, "missing.wav"), false, 1.0f, 0, ref nId));
            int nItems = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, composer.SessionItemsCountGet(ref nItems));
            // Only the noise item counts, because the failed adds left no item behind.
            Assert.Equal(1, nItems);
            editor.Dispose();
        }
    }
}
