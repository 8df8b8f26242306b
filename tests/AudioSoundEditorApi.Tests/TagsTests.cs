using System.IO;
using System.Text;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Job 19: the tags of a sound file, read from it and written back to it.</summary>
    public class TagsTests
    {
        [Fact]
        public void WavListInfo_WrittenToTheFileAndReadBack()
        {
            string strFolder = Sounds.NewFolder();
            string strWav = Sounds.Tone(strFolder, 200);
            using var editor = Sounds.NewEditor();
            TagsEditorMan tags = editor.TagsEditorGet();
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(strWav));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_ListInfoChunkFrameSet("INAM", "Morning tone"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ALL_CommonFrameSet(enumTagFields.TAG_FIELD_ARTIST, "The Band"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_SaveChanges());
            Assert.Contains("Morning tone", Encoding.ASCII.GetString(File.ReadAllBytes(strWav)));
            Assert.Equal(44100 * 200 / 1000 * 2, Sounds.ReadWav(strWav, out _, out _).Length);

            using var other = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, other.LoadSound(strWav));
            TagsEditorMan otherTags = other.TagsEditorGet();
            Assert.Equal(enumTagAvailable.TAG_FLAG_WAV_LIST_INFO, otherTags.ALL_AnalyzeSoundOnEditor());
            Assert.Equal("Morning tone", otherTags.WAV_ListInfoChunkFrameGet("INAM"));
            Assert.Equal("The Band", otherTags.ALL_CommonFrameGet(enumTagFields.TAG_FIELD_ARTIST));
            Assert.Equal(2, otherTags.WAV_ListInfoChunkUniqueFramesCountGet());
            Assert.Equal("IART", otherTags.WAV_ListInfoChunkUniqueFramesIdGet(1));
        }

        [Fact]
        public void WavListInfo_RemovedChunkLeavesTheFileWithoutTags()
        {
            string strFolder = Sounds.NewFolder();
            string strWav = Sounds.Tone(strFolder, 200);
            using var editor = Sounds.NewEditor();
            TagsEditorMan tags = editor.TagsEditorGet();
            tags.ALL_AnalyzeSoundFile(strWav);
            tags.WAV_ListInfoChunkFrameSet("ICMT", "to be removed");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ALL_SaveChanges());
            Assert.Equal(enumTagAvailable.TAG_FLAG_WAV_LIST_INFO, tags.ALL_AnalyzeSoundFile(strWav));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_ListInfoChunkRemove());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_SaveChanges());
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(strWav));
            Assert.Equal("", tags.WAV_ListInfoChunkFrameGet("ICMT"));
        }

        [Fact]
        public void FamiliesNoPackageWrites_KeepTheirValuesButCannotBeSaved()
        {
            string strFolder = Sounds.NewFolder();
            string strWav = Sounds.Tone(strFolder, 200);
            using var editor = Sounds.NewEditor();
            TagsEditorMan tags = editor.TagsEditorGet();
            tags.ALL_AnalyzeSoundFile(strWav);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ID3V2_TextFrameSet("TIT2", "Kept title"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ID3V2_CommentFrameAdd("eng", "first", "one"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ID3V2_CommentFrameAdd("ita", "second", "two"));
            Assert.Equal("Kept title", tags.ID3V2_TextFrameGet("TIT2"));
            Assert.Equal("two", tags.ID3V2_CommentFrameGet(1));
            Assert.Equal("ita", tags.ID3V2_CommentFrameInfoGet(1, enumId3v2FrameInfo.ID3V2_FRAME_INFO_LANGUAGE));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ID3V2_CommentFrameRemove(0));
            Assert.Equal("two", tags.ID3V2_CommentFrameGet(0));
            Assert.Equal("", tags.ID3V2_CommentFrameGet(1));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.LastError);

            Assert.Equal(enumErrorCodes.ERR_NOT_SUPPORTED, tags.ID3V2_SaveChanges(enumId3v2Formats.ID3V2_FORMAT_CURRENT, enumId3v2Encodings.ID3V2_ENCODING_UTF_8));
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(strWav));
            Assert.Equal("", tags.ID3V2_TextFrameGet("TIT2"));
        }

        [Fact]
        public void Analyze_MissingFileAndEmptyEditorAreErrors()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TagsEditorMan tags = editor.TagsEditorGet();
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(Path.Combine(strFolder, "missing.wav")));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, editor.LastError);
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundOnEditor());
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_LOADED, editor.LastError);
        }
    }
}
