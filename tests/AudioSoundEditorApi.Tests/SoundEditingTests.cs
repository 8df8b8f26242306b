/*
 * Exercises the editor's features apart from playback: starting and resetting, loading from files,
 * memory, raw memory and single channels, editing with undo, the clipboard, insert-mode loading,
 * export and encoder settings, file conversion, joining, appending and mixing, silence and track
 * detection, and raw audio pushed from outside. Most tests build their input with Sounds.Wav or
 * Sounds.Tone, so every duration follows from frames divided by frequency; for example, 4000
 * frames at 8000 Hz is 500 ms. Results are checked through the editor's own getters, by reading
 * the exported WAV samples back with Sounds.ReadWav, or by running ffprobe and soxi through
 * Sounds.Run. ExportToFile takes frequency and channels first (0 keeps the loaded values) and
 * start and end in ms last, where an end of −1 means the end of the sound.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>The editor's life, loading, edits, export, conversion, joining, detection.</summary>
    public class SoundEditingTests
    {
        /// <summary>
        /// A new test-class instance is made for each test, so every test writes into its own fresh
        /// folder.
        /// </summary>
        private readonly string m_strFolder = Sounds.NewFolder();

        [Fact]
        public void EditorStartsResetsAndRefusesASecondInit()
        {
            var editor = new AudioSoundEditorApiObj();
            // Before InitEditor, any call that needs the engine fails with ERR_INVALID_PLAYER.
            Assert.Equal(enumErrorCodes.ERR_INVALID_PLAYER, editor.LoadSound(Sounds.Tone(m_strFolder, 200)));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
            Assert.Equal(enumErrorCodes.ERR_ALREADY_INITIALIZED, editor.InitEditor());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 200)));
            // ResetControl drops the loaded sound, so the duration falls back to zero.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ResetControl());
            Assert.Equal(0, editor.GetSoundDuration());
            editor.Dispose();
        }

        [Fact]
        public void LoadedSoundReportsItsProperties()
        {
            var editor = Sounds.NewEditor();
            // Mono, 8000 Hz, 4000 frames at constant 0.25, which gives a 500 ms sound with 16 bits
            // per sample as written by Sounds.Wav.
            string strPathname = Sounds.Wav(Path.Combine(m_strFolder, "mono.wav"), 8000, 1, 4000, (f, c) => 0.25);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strPathname));
            Assert.Equal(500, editor.GetSoundDuration());
            Assert.Equal(8000, editor.GetFrequency());
            Assert.Equal(1, editor.GetChannels());
            Assert.Equal(16, editor.GetBitsPerSample());
            Assert.Equal(enumFileTypes.SOUNDTYPE_WAV, editor.GetFileType());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.CloseSound());
            // Closing the sound empties the editor, so the duration reads zero.
            Assert.Equal(0, editor.GetSoundDuration());

            // Only failure is required here, not a particular error code.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Path.Combine(m_strFolder, "missing.wav")));
            editor.Dispose();
        }

        [Fact]
        public void LoadsFromMemoryRawDataAndOneChannel()
        {
            var editor = Sounds.NewEditor();
            // 800 stereo frames at 8000 Hz is 100 ms, with the left channel at +0.5 and the right
            // at −0.5.
            byte[] file = File.ReadAllBytes(Sounds.Wav(Path.Combine(m_strFolder, "lr.wav"), 8000, 2, 800, (f, c) => c == 0 ? 0.5 : -0.5));
            // Pinning keeps the array's address fixed while the engine reads from it through the
            // raw pointer; the handle is freed in finally even when an assertion throws.
            GCHandle pinned = GCHandle.Alloc(file, GCHandleType.Pinned);
            try
            {
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSoundFromMemory(pinned.AddrOfPinnedObject(), file.Length));
                Assert.Equal(100, editor.GetSoundDuration());
                // the 44-byte header read as raw 16-bit stereo samples adds 11 frames
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSoundFromRawMemory(pinned.AddrOfPinnedObject(), file.Length,
                    enumRAWEncodeModes.RAW_ENCODE_PCM_S16, false, 8000, 2));
                Assert.Equal(2, editor.GetChannels());
            }
            finally { pinned.Free(); }

            // Channel index 1 selects the right channel, which is why every exported sample is
            // −0.5.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSoundChannel(Path.Combine(m_strFolder, "lr.wav"), 1));
            Assert.Equal(1, editor.GetChannels());
            string strOut = Path.Combine(m_strFolder, "right.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, -1, strOut));
            // Compared to two decimal places because 16-bit quantisation makes values such as −0.5
            // only approximately exact.
            Assert.All(Sounds.ReadWav(strOut, out _, out _), s => Assert.Equal(-0.5, s, 2));
            editor.Dispose();
        }

        [Fact]
        public void EditsChangeTheSoundAndUndoRestoresIt()
        {
            var editor = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 1000)));
            // Deleting 400 ms from the 1000 ms tone leaves 600 ms, and one undo restores the full
            // length.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.DeleteRange(0, 400));
            Assert.Equal(600, editor.GetSoundDuration());
            Assert.True(editor.UndoIsAvailable());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.UndoApply());
            Assert.Equal(1000, editor.GetSoundDuration());

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InsertSilence(0, 250));
            Assert.Equal(1250, editor.GetSoundDuration());
            // After 250 ms of silence is inserted at the start, only that stretch is kept, so
            // every exported sample must be exactly 0.0 with no tolerance.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ReduceToRange(0, 250));
            string strOut = Path.Combine(m_strFolder, "silence.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, -1, strOut));
            Assert.All(Sounds.ReadWav(strOut, out _, out _), s => Assert.Equal(0.0, s));

            // The sound is 250 ms long at this point, so a range at 5000..6000 ms lies wholly
            // outside it.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.DeleteRange(5000, 6000));
            editor.Dispose();
        }

        [Fact]
        public void ClipboardCopyLoadsIntoAnotherEditor()
        {
            var source = Sounds.NewEditor();
            var target = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, source.LoadSound(Sounds.Tone(m_strFolder, 500)));
            // The clipboard is shared between editor instances, so copying 100..300 ms in one
            // editor gives 200 ms when loaded in the other.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, source.CopyRangeToClipboard(100, 300));
            Assert.True(target.IsSoundAvailableInClipboard());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, target.LoadSoundFromClipboard());
            Assert.Equal(200, target.GetSoundDuration());
            source.Dispose();
            target.Dispose();
        }

        [Fact]
        public void NextLoadObeysInsertMode()
        {
            var editor = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 500)));
            // In insert mode the next LoadSound goes into the current sound at the insert position
            // instead of replacing it.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SetLoadingMode(enumLoadingModes.LOAD_MODE_INSERT));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SetInsertPos(100));
            string strOnes = Sounds.Wav(Path.Combine(m_strFolder, "ones.wav"), 44100, 2, 4410, (f, c) => 0.75);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strOnes));
            // 4410 frames at 44100 Hz is 100 ms inserted into the 500 ms tone, giving 600 ms.
            Assert.Equal(600, editor.GetSoundDuration());
            string strOut = Path.Combine(m_strFolder, "inserted.wav");
            // Exporting 100..200 ms picks out exactly the inserted block, so every sample is 0.75.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 100, 200, strOut));
            Assert.All(Sounds.ReadWav(strOut, out _, out _), s => Assert.Equal(0.75, s, 2));
            editor.Dispose();
        }

        [Fact]
        public void ExportWritesTheChosenFormatsRangesAndChannels()
        {
            var editor = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 1000)));
            string strFlac = Path.Combine(m_strFolder, "out.flac");
            // The test relies on a setting made through the object EncodeFormatsGet returns being
            // used by the next export.
            editor.EncodeFormatsGet().FormatToUse = enumEncodingFormats.ENCODING_FORMAT_FLAC;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, 500, strFlac));
            // Every FLAC stream starts with the four ASCII bytes "fLaC".
            Assert.Equal("fLaC", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(strFlac), 0, 4));
            Assert.Equal(500, editor.GetSoundFileDuration(strFlac));

            // Switching back to WAV lets ReadWav parse the split files.
            editor.EncodeFormatsGet().FormatToUse = enumEncodingFormats.ENCODING_FORMAT_WAV;
            string strLeft = Path.Combine(m_strFolder, "left.wav"), strRight = Path.Combine(m_strFolder, "right.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportAndSplitStereoChannelsToFile(0, -1, strLeft, strRight));
            Sounds.ReadWav(strRight, out int nFrequency, out int nChannels);
            Assert.Equal(1, nChannels);
            // Splitting keeps the source's 44100 Hz and writes one channel per file.
            Assert.Equal(44100, nFrequency);

            string strResampled = Path.Combine(m_strFolder, "resampled.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(22050, 1, 0, 0, -1, strResampled));
            // Exporting the 1000 ms tone at 22050 Hz mono yields 22050 × 1 × 1 = 22050 samples.
            Assert.Equal(22050, Sounds.ReadWav(strResampled, out nFrequency, out nChannels).Length);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.CloseSound());
            // Once the sound is closed there is nothing to export, so the call must fail.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, -1, Path.Combine(m_strFolder, "empty.wav")));
            editor.Dispose();
        }

        [Fact]
        public void EncoderSettingsShapeTheFileThatComesOut()
        {
            var editor = Sounds.NewEditor();
            // A fixed seed makes the noise, and so the measured bitrates, the same on every run.
            var random = new Random(1);
            // Three seconds of stereo noise within ±0.15.
            string strNoise = Sounds.Wav(Path.Combine(m_strFolder, "noise.wav"), 44100, 2, 44100 * 3, (f, c) => 0.3 * (random.NextDouble() - 0.5));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strNoise));
            EncodeFormatsMan formats = editor.EncodeFormatsGet();
            // Exports the loaded sound with the current format settings and answers ffprobe's
            // overall bit_rate in kbps, using integer division by 1000.
            Func<string, int> fnExportKbps = strName =>
            {
                string strPath = Path.Combine(m_strFolder, strName);
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, -1, strPath));
                return int.Parse(Sounds.Run("ffprobe", "-v error -show_entries format=bit_rate -of csv=p=0 " + strPath)) / 1000;
            };
            formats.FormatToUse = enumEncodingFormats.ENCODING_FORMAT_MP3;
            formats.MP3.EncodeMode = enumMp3EncodeModes.MP3_ENCODE_ABR;
            formats.MP3.ABR = 96;
            // ABR at 96 kbps must land within ±10 kbps.
            Assert.InRange(fnExportKbps("abr.mp3"), 86, 106);
            formats.MP3.EncodeMode = enumMp3EncodeModes.MP3_ENCODE_CBR;
            formats.MP3.CBR = 128;
            fnExportKbps("cbr.mp3");
            // SoundFileInfoGet reads the CBR bitrate back as the string "128".
            Assert.Equal("128", editor.SoundFileInfoGet(Path.Combine(m_strFolder, "cbr.mp3"), enumSoundFileInfo.SOUNDFILE_INFO_MP3_BITRATE));
            formats.MP3.EncodeMode = enumMp3EncodeModes.MP3_ENCODE_PRESETS;
            formats.MP3.Preset = enumMp3EncodePresets.MP3_PRESET_MEDIUM;
            int nMedium = fnExportKbps("medium.mp3");
            formats.MP3.Preset = enumMp3EncodePresets.MP3_PRESET_INSANE;
            Assert.InRange(fnExportKbps("insane.mp3"), 315, 325);
            // Checked after the insane preset so that both exports have run; medium must stay well
            // below insane's roughly 320 kbps.
            Assert.True(nMedium < 280, "preset medium: " + nMedium + " kbps");

            formats.FormatToUse = enumEncodingFormats.ENCODING_FORMAT_OGG;
            formats.OGG.EncodeMode = enumOggEncodeModes.OGG_ENCODE_BITRATE;
            formats.OGG.Bitrate = 64;
            Assert.InRange(fnExportKbps("64.ogg"), 54, 85);
            formats.OGG.Bitrate = 192;
            Assert.InRange(fnExportKbps("192.ogg"), 170, 230);
            formats.OGG.EncodeMode = enumOggEncodeModes.OGG_ENCODE_QUALITY;
            formats.OGG.Quality = 3.0f;
            int nQuality3 = fnExportKbps("q3.ogg");
            formats.OGG.Quality = 3.5f;
            // Only the ordering is fixed here: quality 3.5 must give a strictly higher bitrate
            // than 3.0.
            Assert.True(fnExportKbps("q35.ogg") > nQuality3);

            formats.FormatToUse = enumEncodingFormats.ENCODING_FORMAT_FLAC;
            string strJoined = Path.Combine(m_strFolder, "joined.flac");
            // The join writes its output in the currently chosen format, FLAC, and ffprobe
            // confirms the container.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.JoinFilesFromDisk(0, strNoise, 0, strNoise, 0, strJoined));
            Assert.Equal("flac", Sounds.Run("ffprobe", "-v error -show_entries format=format_name -of csv=p=0 " + strJoined));
            // A mode description must not carry embedded NUL characters.
            Assert.DoesNotContain("\0", formats.WAV.GetEncodeModeDesc(0));
            editor.Dispose();
        }

        [Fact]
        public void ConvertsAFileWithDestinationOptionsAndResampling()
        {
            var editor = Sounds.NewEditor();
            string strDest = Path.Combine(m_strFolder, "dest");
            Directory.CreateDirectory(strDest);
            // The output name is the prefix, the source's base name and the extension, for example
            // conv_ + tone500 + .wav.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFileDestOptionsSet("conv_", "wav", strDest, false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFileDestResamplingSet(8000, 1, 16));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFile(Sounds.Tone(m_strFolder, 500)));
            double[] samples = Sounds.ReadWav(Path.Combine(strDest, "conv_tone500.wav"), out int nFrequency, out int nChannels);
            Assert.Equal(8000, nFrequency);
            Assert.Equal(1, nChannels);
            // 500 ms resampled to 8000 Hz mono gives 4000 samples.
            Assert.Equal(4000, samples.Length);

            // The automation queue uses the same destination options and resampling, so executing
            // it writes conv_tone200.wav next to the first output.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertAutomationAddFile(Sounds.Tone(m_strFolder, 200)));
            Assert.Equal(1, editor.ConvertAutomationGetFilesCount());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertAutomationExecute());
            Assert.True(File.Exists(Path.Combine(strDest, "conv_tone200.wav")));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFileDestResamplingSet(8000, 1, 8));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFile(Sounds.Tone(m_strFolder, 500)));
            // ReadWav only accepts 16-bit data, so the 8-bit output is checked with soxi instead.
            Assert.Equal("8", Sounds.Run("soxi", "-b " + Path.Combine(strDest, "conv_tone500.wav")));

            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.ConvertFile(Path.Combine(m_strFolder, "missing.wav")));
            editor.Dispose();
        }

        [Fact]
        public void JoinsAppendsAndMixesFiles()
        {
            var editor = Sounds.NewEditor();
            string strLeft = Sounds.Wav(Path.Combine(m_strFolder, "a.wav"), 8000, 1, 800, (f, c) => 0.5);
            // a.wav is 100 ms at 0.5 and b.wav is 200 ms at −0.25, both mono at 8000 Hz.
            string strRight = Sounds.Wav(Path.Combine(m_strFolder, "b.wav"), 8000, 1, 1600, (f, c) => -0.25);
            string strJoined = Path.Combine(m_strFolder, "joined.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.JoinFilesFromDisk(8000, strLeft, 0, strRight, 0, strJoined));
            double[] joined = Sounds.ReadWav(strJoined, out _, out int nChannels);
            // The joined file is stereo, with the first input in the left channel and the second
            // in the right, so the first interleaved pair is 0.5, −0.25.
            Assert.Equal(2, nChannels);
            Assert.Equal(0.5, joined[0], 2);
            Assert.Equal(-0.25, joined[1], 2);
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.JoinFilesFromDisk(8000, Path.Combine(m_strFolder, "missing.wav"), 0, strRight, 0, strJoined));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.AppendAutomationItemAddFromFile(strLeft, 0, -1, 100));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.AppendAutomationItemAddFromFile(strRight, 0, -1, 100));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.AppendAutomationExecute());
            // Appending the two files one after the other gives 100 + 200 = 300 ms.
            Assert.Equal(300, editor.GetSoundDuration());

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.MixAutomationItemAddFromFile(strLeft, 0, -1, 100, 0));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.MixAutomationExecute());
            string strMixed = Path.Combine(m_strFolder, "mixed.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExportToFile(0, 0, 0, 0, 50, strMixed));
            // a.wav (0.5) is mixed over a sound that begins with a.wav, so the first sample sums
            // to 1.0.
            Assert.Equal(1.0, Sounds.ReadWav(strMixed, out _, out _)[0], 2);
            editor.Dispose();
        }

        [Fact]
        public void DetectsSilenceAndTracks()
        {
            var editor = Sounds.NewEditor();
            // 300 ms tone, 400 ms silence, 300 ms tone
            string strPathname = Sounds.Wav(Path.Combine(m_strFolder, "gap.wav"), 8000, 1, 8000,
                (f, c) => f >= 2400 && f < 5600 ? 0.0 : 0.5 * Math.Sin(2 * Math.PI * 400 * f / 8000));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strPathname));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SilencePositionsDetect(100, 200, true));
            Assert.Equal(1, editor.SilencePositionsGetNum());
            int nStart = 0, nEnd = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SilencePositionsGetRange(0, ref nStart, ref nEnd));
            // The detected silence must lie within 10 ms of 300..700 ms.
            Assert.InRange(nStart, 290, 310);
            Assert.InRange(nEnd, 690, 710);
            // Only one silence range exists, so index 5 is out of range.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.SilencePositionsGetRange(5, ref nStart, ref nEnd));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.TracksPositionsDetect(100, 200));
            int nTracks = 0, nDuration = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.TracksPositionsNumGet(ref nTracks));
            Assert.Equal(2, nTracks);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.TracksPositionsRangeGet(1, ref nStart, ref nEnd, ref nDuration));
            // The second track starts where the silence ends, about 700 ms.
            Assert.InRange(nStart, 690, 710);
            editor.Dispose();
        }

        [Fact]
        public void RawAudioPushedFromOutsideBecomesTheSound()
        {
            var editor = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.RawAudioFromExternalSourceStart(enumRAWEncodeModes.RAW_ENCODE_PCM_S16, false, 8000, 1));
            // The block is all zeros, so the pushed audio is silence.
            var block = new byte[1600];
            GCHandle pinned = GCHandle.Alloc(block, GCHandleType.Pinned);
            try
            {
                for (int i = 0; i < 3; i++)
                    Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.RawAudioFromExternalSourcePush(pinned.AddrOfPinnedObject(), block.Length));
            }
            finally { pinned.Free(); }
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.RawAudioFromExternalSourceStop(true));
            // 3 blocks × 1600 bytes = 4800 bytes; at 2 bytes per mono S16 sample that is 2400
            // samples, or 300 ms at 8000 Hz.
            Assert.Equal(300, editor.GetSoundDuration());
            editor.Dispose();
        }
    }
}
