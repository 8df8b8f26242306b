/*
 * Tests writing a ZIP archive, reading its entry list and loading a sound straight from it. Also
 * tests formatting milliseconds as time text and converting between milliseconds and samples.
 */
using System;
using System.IO;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>ZIP archives and time conversions.</summary>
    public class ZipAndTimeTests
    {
        private readonly string m_strFolder = Sounds.NewFolder();

        [Fact]
        public void ZipArchiveIsWrittenListedAndLoadedFrom()
        {
            var editor = Sounds.NewEditor();
            ZipMan zip = editor.ZIPGet();
            string strZip = Path.Combine(m_strFolder, "sounds.zip");
            // The archive is written by Create, EntryAdd, Save and Close, in that order, and
            // reading it needs a fresh Open.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.Create(strZip, enumZipEncryptionTypes.ZIP_ENCRYPT_NONE, "", true));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.EntryAdd(Sounds.Tone(m_strFolder, 300), false, false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.Save());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.Close());

            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.Open(strZip, ""));
            int nCount = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.EntriesCountGet(ref nCount));
            Assert.Equal(1, nCount);
            bool bIsDirectory = true;
            // The entry keeps only the file name of the added tone, without its folder.
            Assert.Equal("tone300.wav", zip.EntryNameGet(0, ref bIsDirectory));
            Assert.False(bIsDirectory);
            int nSize = 0;
            // Querying an entry that is not in the archive fails.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, zip.EntryUncompressedSizeGet("nothing.wav", ref nSize));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, zip.Close());

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSoundFromZip(strZip, "", "tone300.wav", false));
            Assert.Equal(300, editor.GetSoundDuration());
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.LoadSoundFromZip(strZip, "", "nothing.wav", false));
            editor.Dispose();
        }

        [Fact]
        public void TimesAreConvertedAndFormatted()
        {
            var editor = Sounds.NewEditor();
            // 3723004 ms is 1 h 2 min 3 s 4 ms.
            Assert.Equal("01:02:03.004", editor.FromMsToFormattedTime(3723004L, true, true));
            // Without the hours field, the 62 minutes stay whole, and the milliseconds are
            // dropped.
            Assert.Equal("62:03", editor.FromMsToFormattedTime(3723004L, false, false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 200)));
            // 100 ms maps to 4410 samples, which matches a 44100 Hz rate for the loaded tone.
            Assert.Equal(4410, editor.FromMsToSamples32(100));
            Assert.Equal(100, editor.FromSamplesToMs32(4410));
            editor.Dispose();
        }
    }
}
