/*
 * Tests the tag editor that TagsEditorGet returns: it analyses a file or the editor's loaded
 * sound, sets frames for each tag family, saves them into the file, and reads them back. Two tests
 * use the WAV LIST INFO chunk directly. Two data-driven tests walk the seven entries of
 * m_families, each pairing a file extension, the family flags expected, an ffmpeg metadata key for
 * a user field, and lambdas that set and get a title, a comment, a user field and a picture. Input
 * files are produced by ffmpeg from its lavfi sine source, and results are checked through a
 * second editor, through ffprobe's printed tags, and through a hash of the decoded audio that must
 * not change. The last tests cover conversion that keeps or drops tags, and the error codes for
 * missing, empty or mismatched input.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>The tags of a sound file, read from it and written back to it.</summary>
    public class TagsTests
    {
        [Fact]
        public void WavListInfo_WrittenToTheFileAndReadBack()
        {
            string strFolder = Sounds.NewFolder();
            string strWav = Sounds.Tone(strFolder, 200);
            using var editor = Sounds.NewEditor();
            TagsEditorMan tags = editor.TagsEditorGet();
            // A tone just written by Sounds.Wav carries no tags of any family.
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(strWav));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_ListInfoChunkFrameSet("INAM", "Morning tone"));
            // On a WAV file the common artist field goes into the LIST INFO chunk as IART, as the
            // unique-frame check below shows.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.ALL_CommonFrameSet(enumTagFields.TAG_FIELD_ARTIST, "The Band"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_SaveChanges());
            // The title must appear literally in the file's bytes after saving.
            Assert.Contains("Morning tone", Encoding.ASCII.GetString(File.ReadAllBytes(strWav)));
            // Adding tags must not change the audio: 8820 frames × 2 channels = 17640 samples.
            Assert.Equal(44100 * 200 / 1000 * 2, Sounds.ReadWav(strWav, out _, out _).Length);

            using var other = Sounds.NewEditor();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, other.LoadSound(strWav));
            TagsEditorMan otherTags = other.TagsEditorGet();
            // The second editor analyses its loaded sound rather than a path and finds only LIST
            // INFO.
            Assert.Equal(enumTagAvailable.TAG_FLAG_WAV_LIST_INFO, otherTags.ALL_AnalyzeSoundOnEditor());
            Assert.Equal("Morning tone", otherTags.WAV_ListInfoChunkFrameGet("INAM"));
            Assert.Equal("The Band", otherTags.ALL_CommonFrameGet(enumTagFields.TAG_FIELD_ARTIST));
            Assert.Equal(2, otherTags.WAV_ListInfoChunkUniqueFramesCountGet());
            // IART is reported at index 0 even though INAM was set first.
            Assert.Equal("IART", otherTags.WAV_ListInfoChunkUniqueFramesIdGet(0));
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
            // After saving, analysing the file again finds the LIST INFO chunk.
            Assert.Equal(enumTagAvailable.TAG_FLAG_WAV_LIST_INFO, tags.ALL_AnalyzeSoundFile(strWav));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_ListInfoChunkRemove());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, tags.WAV_SaveChanges());
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(strWav));
            // Once the chunk is removed and saved, the file has no tags and the getter answers "".
            Assert.Equal("", tags.WAV_ListInfoChunkFrameGet("ICMT"));
        }

        /// <summary>Per family: the file ffmpeg makes, the family found in it, the ffmpeg key of its user field, and how a title,
        /// a comment, a picture and a user field are set and saved (setter results) and read back (title, comment, user field, pictures).</summary>
        private static readonly (string strExt, enumTagAvailable nFamilies, string strUserKey,
            Func<TagsEditorMan, string, enumErrorCodes[]> fnSet, Func<TagsEditorMan, string[]> fnGet)[] m_families =
        {
            ("mp3", enumTagAvailable.TAG_FLAG_ID3V2, "MOOD",
                (t, p) => new[] { t.ID3V2_TextFrameSet("TIT2", "Kept title"), t.ID3V2_CommentFrameAdd("eng", "", "Kept comment"),
                    t.ID3V2_PictureFrameAddFromFile(p, "cover", enumId3v2PictureType.ID3V2_PICTURE_COVER_FRONT),
                    t.ID3V2_UserTextFrameAdd("MOOD", "happy"), t.ID3V2_SaveChanges(enumId3v2Formats.ID3V2_FORMAT_CURRENT, enumId3v2Encodings.ID3V2_ENCODING_UTF_8) },
                t => new[] { t.ID3V2_TextFrameGet("TIT2"), t.ALL_CommonFrameGet(enumTagFields.TAG_FIELD_COMMENT),
                    t.ID3V2_UserTextFrameGet(t.ID3V2_FrameCountGet("TXXX") - 1), t.ID3V2_FrameCountGet("APIC").ToString() }),
            ("mp3", enumTagAvailable.TAG_FLAG_ID3V1, null,
                (t, p) => new[] { t.ID3V1_FieldSet(enumTagFields.TAG_FIELD_TITLE, "Kept title"), t.ID3V1_FieldSet(enumTagFields.TAG_FIELD_COMMENT, "Kept comment"), t.ID3V1_SaveChanges() },
                t => new[] { t.ID3V1_FieldGet(enumTagFields.TAG_FIELD_TITLE), t.ID3V1_FieldGet(enumTagFields.TAG_FIELD_COMMENT) }),
            ("ogg", enumTagAvailable.TAG_FLAG_OGG, "MOOD",
                (t, p) => new[] { t.OGG_TextFrameSet(enumOggFrames.OGG_FRAME_Title, "Kept title"), t.OGG_TextFrameSet(enumOggFrames.OGG_FRAME_Comment, "Kept comment"),
                    t.FLAC_PictureFrameAddFromFile(p, "cover", enumId3v2PictureType.ID3V2_PICTURE_COVER_FRONT), t.OGG_UserFrameSet("mood", "happy"), t.OGG_SaveChanges() },
                t => new[] { t.OGG_TextFrameGet(enumOggFrames.OGG_FRAME_Title), t.ALL_CommonFrameGet(enumTagFields.TAG_FIELD_COMMENT), t.OGG_UserFrameGet("MOOD"),
                    t.FLAC_PictureFrameCountGet().ToString() }),
            ("flac", enumTagAvailable.TAG_FLAG_FLAC, "MOOD",
                (t, p) => new[] { t.FLAC_TextFrameSet("TITLE", "Kept title"), t.FLAC_TextFrameSet("COMMENT", "Kept comment"),
                    t.FLAC_PictureFrameAddFromFile(p, "cover", enumId3v2PictureType.ID3V2_PICTURE_COVER_FRONT), t.FLAC_TextFrameSet("MOOD", "happy"), t.FLAC_SaveChanges() },
                t => new[] { t.FLAC_TextFrameGet("TITLE"), t.ALL_CommonFrameGet(enumTagFields.TAG_FIELD_COMMENT), t.FLAC_TextFrameGet("MOOD"), t.FLAC_PictureFrameCountGet().ToString() }),
            ("m4a", enumTagAvailable.TAG_FLAG_MP4, "grouping",
                (t, p) => new[] { t.MP4_TextFrameSet(enumMp4Frames.MP4_FRAME_TITLE, "Kept title"), t.MP4_TextFrameSet(enumMp4Frames.MP4_FRAME_COMMENT, "Kept comment"),
                    t.MP4_PictureFrameAddFromFile(p), t.MP4_TextFrameSet(enumMp4Frames.MP4_FRAME_GROUPING, "happy"), t.MP4_SaveChanges() },
                t => new[] { t.MP4_TextFrameGet(enumMp4Frames.MP4_FRAME_TITLE), t.MP4_TextFrameGet(enumMp4Frames.MP4_FRAME_COMMENT),
                    t.MP4_TextFrameGet(enumMp4Frames.MP4_FRAME_GROUPING), t.MP4_PictureFrameCountGet().ToString() }),
            ("wma", enumTagAvailable.TAG_FLAG_WMA, "MOOD",
                (t, p) => new[] { t.WMA_TextFrameSet("Title", "Kept title"), t.WMA_TextFrameSet("Description", "Kept comment"),
                    t.WMA_PictureFrameAddFromFile(p, "cover", enumId3v2PictureType.ID3V2_PICTURE_COVER_FRONT), t.WMA_TextFrameSet("MOOD", "happy"), t.WMA_SaveChanges() },
                t => new[] { t.WMA_TextFrameGet("Title"), t.WMA_TextFrameGet("Description"), t.WMA_TextFrameGet("MOOD"), t.WMA_PictureFrameCountGet().ToString() }),
            ("wav", enumTagAvailable.TAG_FLAG_WAV_LIST_INFO | enumTagAvailable.TAG_FLAG_ID3V2, "genre",
                (t, p) => new[] { t.WAV_ListInfoChunkFrameSet("INAM", "Kept title"), t.WAV_ListInfoChunkFrameSet("ICMT", "Kept comment"),
                    t.ID3V2_PictureFrameAddFromFile(p, "cover", enumId3v2PictureType.ID3V2_PICTURE_COVER_FRONT), t.WAV_ListInfoChunkFrameSet("IGNR", "happy"), t.ALL_SaveChanges() },
                t => new[] { t.WAV_ListInfoChunkFrameGet("INAM"), t.WAV_ListInfoChunkFrameGet("ICMT"), t.WAV_ListInfoChunkFrameGet("IGNR"), t.ID3V2_FrameCountGet("APIC").ToString() }),
        };

        private static string Ffprobe(string strPathname)
        {
            // Prints format tags, stream tags and stream codec types one per line as key=value
            // without section wrappers; an embedded picture shows up as codec_type=video.
            return Sounds.Run("ffprobe", "-v error -show_entries format_tags:stream_tags:stream=codec_type -of default=nw=1 " + strPathname);
        }

        private static string AudioMd5(string strPathname)
        {
            // Hashes only the decoded audio stream, so editing tags leaves the hash unchanged
            // while any change to the samples alters it.
            return Sounds.Run("ffmpeg", "-v error -i " + strPathname + " -map 0:a -f md5 -");
        }

        [Fact]
        public void EachFamily_SavedToTheFileWithoutTouchingTheAudio_ReadBackByFfprobeAndASecondEditor()
        {
            string strFolder = Sounds.NewFolder();
            string strPicture = Path.Combine(strFolder, "cover.png");
            // One 8×8 red PNG frame serves as the cover picture for every family.
            Sounds.Run("ffmpeg", "-v error -f lavfi -i color=red:s=8x8 -frames:v 1 " + strPicture);
            foreach (var family in m_families)
            {
                // The file name includes the family flags, so the two mp3 entries write separate
                // files.
                string strFile = Path.Combine(strFolder, family.nFamilies + "." + family.strExt);
                // A null user key marks the ID3v1 entry, where ffmpeg is told to write an ID3v1
                // tag and no ID3v2 tag; artist=Kept is an existing tag that the save must
                // preserve.
                Sounds.Run("ffmpeg", "-v error -f lavfi -i sine=d=1 -metadata artist=Kept " + (family.strUserKey == null ? "-id3v2_version 0 -write_id3v1 1 " : "") + strFile);
                string strAudio = AudioMd5(strFile);
                using (var editor = Sounds.NewEditor())
                {
                    TagsEditorMan tags = editor.TagsEditorGet();
                    tags.ALL_AnalyzeSoundFile(strFile);
                    // The using block disposes the editor before the file is checked, and every
                    // setter and the save must return ERR_NOERROR.
                    Assert.All(family.fnSet(tags, strPicture), nResult => Assert.Equal(enumErrorCodes.ERR_NOERROR, nResult));
                }
                Assert.Equal(strAudio, AudioMd5(strFile));
                string strProbed = Ffprobe(strFile);
                // "=Kept\n" matches only a whole artist value, so it cannot be satisfied by "=Kept
                // title"; the user value and the picture stream are checked only for entries that
                // have a user key.
                foreach (string strExpected in new[] { "=Kept title", "=Kept comment" }.Concat(family.strUserKey == null ? new string[0] : new[] { "=happy", "=Kept\n", "codec_type=video" }))
                    Assert.Contains(strExpected, strProbed);

                using (var other = Sounds.NewEditor())
                {
                    TagsEditorMan otherTags = other.TagsEditorGet();
                    // A fresh editor must find exactly the family's flags, no more and no fewer.
                    Assert.Equal(family.nFamilies, otherTags.ALL_AnalyzeSoundFile(strFile));
                    // The ID3v1 getter returns only title and comment, so only the first two
                    // expected values are compared.
                    Assert.Equal(new[] { "Kept title", "Kept comment", "happy", "1" }.Take(family.strUserKey == null ? 2 : 4), family.fnGet(otherTags));
                }
            }
        }

        [Fact]
        public void EachFamily_ReadsWhatFfmpegWrote()
        {
            string strFolder = Sounds.NewFolder();
            // The ID3v1 entry is skipped because it has no user key for ffmpeg to write.
            foreach (var family in m_families.Where(f => f.strUserKey != null))
            {
                string strFile = Path.Combine(strFolder, "ffmpeg." + family.strExt);
                Sounds.Run("ffmpeg", $"-v error -f lavfi -i sine=d=1 -metadata title=T -metadata comment=C -metadata {family.strUserKey}=U {strFile}");
                using var editor = Sounds.NewEditor();
                TagsEditorMan tags = editor.TagsEditorGet();
                // In a WAV file, ffmpeg's tags are found only as LIST INFO and not as ID3v2.
                Assert.Equal(family.strExt == "wav" ? enumTagAvailable.TAG_FLAG_WAV_LIST_INFO : family.nFamilies, tags.ALL_AnalyzeSoundFile(strFile));
                // Prefixing the extension makes a failure message name the family that failed.
                Assert.Equal(family.strExt + ":T,C,U", family.strExt + ":" + string.Join(",", family.fnGet(tags).Take(3)));
            }
        }

        [Fact]
        public void Convert_KeepsTheTagsOnlyWhenAsked()
        {
            string strFolder = Sounds.NewFolder();
            string strFlac = Path.Combine(strFolder, "titled.flac");
            Sounds.Run("ffmpeg", "-v error -f lavfi -i sine=d=1 -metadata title=Kept_title " + strFlac);
            using var editor = Sounds.NewEditor();
            editor.EncodeFormatsGet().FormatToUse = enumEncodingFormats.ENCODING_FORMAT_OGG;
            foreach (bool bKeep in new[] { true, false })
            {
                // A separate folder for each flag, named True and False, keeps the two outputs
                // apart.
                string strDest = Directory.CreateDirectory(Path.Combine(strFolder, bKeep.ToString())).FullName;
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFileDestOptionsSet("", "ogg", strDest, bKeep));
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ConvertFile(strFlac));
                // The title survives conversion exactly when the fourth option asks for tags to be
                // kept.
                Assert.Equal(bKeep, Ffprobe(Path.Combine(strDest, "titled.ogg")).Contains("=Kept_title"));
            }
        }

        [Fact]
        public void Analyze_MissingFileAndEmptyEditorAreErrors()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TagsEditorMan tags = editor.TagsEditorGet();
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundFile(Path.Combine(strFolder, "missing.wav")));
            // The tag editor reports errors through the owning editor's LastError.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, editor.LastError);
            Assert.Equal(enumTagAvailable.TAG_FLAG_NONE, tags.ALL_AnalyzeSoundOnEditor());
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_LOADED, editor.LastError);

            tags.ALL_AnalyzeSoundFile(Sounds.Tone(strFolder, 100));
            // The file analysed last is a WAV, so operations for ID3v1 and OGG tags are refused
            // with ERR_INVALID_FORMAT.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, tags.ID3V1_FieldSet(enumTagFields.TAG_FIELD_TITLE, "not in a WAV"));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, tags.OGG_SaveChanges());
            // The WAV has no ID3v2 comment at index 0, so the getter answers "" and sets
            // ERR_VALUE_OUT_OF_RANGE.
            Assert.Equal("", tags.ID3V2_CommentFrameGet(0));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.LastError);
            // Saving as ID3v2.2 is refused with ERR_NOT_SUPPORTED.
            Assert.Equal(enumErrorCodes.ERR_NOT_SUPPORTED, tags.ID3V2_SaveChanges(enumId3v2Formats.ID3V2_FORMAT_2_2, enumId3v2Encodings.ID3V2_ENCODING_UTF_8));
        }
    }
}
