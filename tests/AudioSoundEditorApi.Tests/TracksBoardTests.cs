/*
 * Tests for the multitrack board. Each test makes a fresh editor and creates a board on it. It
 * adds items built from generated constant-level WAV files at known offsets, changes them, and
 * then either exports the mix or reads item properties back. Constant levels turn every expected
 * sample into simple arithmetic: overlapping items add, muted items drop out, and fades and volume
 * points scale the level. Other tests cover speech items composed into the editor, the editor
 * events the board raises, saving and reloading sessions, zoom, and error codes. Create must
 * succeed before items can be added, as the last test shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>The TracksBoard multitrack editor, its items and the mix it exports.</summary>
    public class TracksBoardTests
    {
        /// <summary>
        /// Sample rate of every generated file and every export. At uses it to turn milliseconds
        /// into a sample index.
        /// </summary>
        private const int c_nRate = 8000;

        /// <summary>A mono 8000 Hz file holding a constant level (easy to find again in a mix).</summary>
        private static string Level(string strFolder, string strName, int nMs, double fLevel)
        {
            // Frame count is c_nRate * nMs / 1000, so 200 ms gives 1600 frames. The generator
            // ignores both of its arguments and returns fLevel, so every frame has the same value.
            return Sounds.Wav(Path.Combine(strFolder, strName + ".wav"), c_nRate, 1, c_nRate * nMs / 1000, (f, c) => fLevel);
        }

        /// <summary>
        /// Gets the board from the editor and creates it with a zero window handle and an 800 by
        /// 200 rectangle. nTracks defaults to 2, so valid track indices are 0 and 1; the error test
        /// uses track 5 to get out of range.
        /// </summary>
        private static TracksBoard NewBoard(AudioSoundEditorApiObj editor, int nTracks = 2)
        {
            TracksBoard board = editor.TracksBoardGet();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.Create(IntPtr.Zero, 0, 0, 800, 200, 1000, nTracks, Color.Black));
            return board;
        }

        /// <summary>
        /// The index is c_nRate * nMs / 1000, so 50 ms gives sample 400. A time past the end of the
        /// array throws instead of returning a value.
        /// </summary>
        private static double At(double[] samples, int nMs) { return samples[c_nRate * nMs / 1000]; }

        [Fact]
        public void ExportToFile_MixesTheItemsAtTheirOffsets()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            int nFirst = 0, nSecond = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemSoundFileAdd("first", 0, Level(strFolder, "a", 200, 0.25), 0, 0, -1, ref nFirst));
            // Track 1, starting at 100 ms, so it overlaps the first item from 100 to 200 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemSoundFileAdd("second", 1, Level(strFolder, "b", 200, 0.5), 100, 0, -1, ref nSecond));

            string strOut = Path.Combine(strFolder, "mix.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ExportToFile(c_nRate, 1, strOut));

            double[] samples = Sounds.ReadWav(strOut, out int nRate, out int nChannels);
            Assert.Equal(c_nRate, nRate);
            Assert.Equal(1, nChannels);
            // The mix ends where the second item ends, at 100 + 200 = 300 ms, which is 2400
            // samples. The check allows 2 samples either way.
            Assert.InRange(samples.Length, c_nRate * 300 / 1000 - 2, c_nRate * 300 / 1000 + 2);
            // At 50 ms only the first item sounds (0.25). At 150 ms both sound (0.25 + 0.5 =
            // 0.75). At 250 ms only the second sounds (0.5).
            Assert.Equal(0.25, At(samples, 50), 2);
            Assert.Equal(0.75, At(samples, 150), 2);
            Assert.Equal(0.5, At(samples, 250), 2);
        }

        [Fact]
        public void ExportToFile_LeavesOutMutedItemsAndTracks()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor, 3);
            int nA = 0, nB = 0, nC = 0;
            // Three 200 ms items all start at 0 ms, each on its own track, with distinct levels.
            // Any sum in the mix shows exactly which items were included.
            board.ItemSoundFileAdd("a", 0, Level(strFolder, "a", 200, 0.25), 0, 0, -1, ref nA);
            board.ItemSoundFileAdd("b", 1, Level(strFolder, "b", 200, 0.125), 0, 0, -1, ref nB);
            board.ItemSoundFileAdd("c", 2, Level(strFolder, "c", 200, 0.5), 0, 0, -1, ref nC);
            // Item b is muted on its own and track 2 is muted as a whole, so only item a (0.25)
            // should remain. If b leaked in the value would be 0.375; if c leaked it would be
            // 0.75.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemMuteStateSet(nB, true));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.TrackMuteStateSet(2, true));

            string strOut = Path.Combine(strFolder, "mix.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ExportToFile(c_nRate, 1, strOut));
            Assert.Equal(0.25, At(Sounds.ReadWav(strOut, out _, out _), 100), 2);
        }

        [Fact]
        public void ItemVolume_AmplitudeFadesAndVolumePointsShapeTheMix()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            int nFaded = 0, nRamp = 0;
            board.ItemSoundFileAdd("faded", 0, Level(strFolder, "a", 400, 0.5), 0, 0, -1, ref nFaded);
            // Amplitude 0.5 halves the 0.5 file to 0.25 before the fades apply.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemAmplitudeSet(nFaded, 0.5f, false));
            // A 100 ms linear fade-in (true), then a 100 ms linear fade-out (false), on the same
            // 400 ms item.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumeFadingSet(nFaded, true, 100, enumVolumeCurves.VOLUME_CURVE_LINEAR, 0, false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumeFadingSet(nFaded, false, 100, enumVolumeCurves.VOLUME_CURVE_LINEAR, 0, false));
            string strFaded = Path.Combine(strFolder, "faded.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ExportToFile(c_nRate, 1, strFaded));
            double[] faded = Sounds.ReadWav(strFaded, out _, out _);
            // The fade-in starts at zero. At 50 ms it is halfway up (0.25 * 0.5 = 0.125). At 200
            // ms, outside both fades, the full 0.25 remains. The last sample reaches zero again.
            Assert.Equal(0.0, faded[0], 2);
            Assert.Equal(0.125, At(faded, 50), 2);
            Assert.Equal(0.25, At(faded, 200), 2);
            Assert.Equal(0.0, faded[faded.Length - 1], 2);

            // Removes the faded item so the next export holds only the ramp.
            board.ItemRemove(nFaded);
            board.ItemSoundFileAdd("ramp", 0, Level(strFolder, "b", 400, 0.5), 0, 0, -1, ref nRamp);
            // The end point is added before the start point on purpose. Reading index 0 back as
            // position 0 shows the points are kept in order of position, not in order of adding.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumePointAdd(nRamp, 400, 0.0f, "end"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumePointAdd(nRamp, 0, 1.0f, "start"));
            int nPosition = -1;
            board.ItemVolumePointPositionGet(nRamp, 0, ref nPosition);
            Assert.Equal(0, nPosition);
            string strRamp = Path.Combine(strFolder, "ramp.wav");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ExportToFile(c_nRate, 1, strRamp));
            // The level falls from 1.0 at 0 ms to 0.0 at 400 ms. The check expects half gain at
            // 200 ms, so 0.5 * 0.5 = 0.25.
            Assert.Equal(0.25, At(Sounds.ReadWav(strRamp, out _, out _), 200), 2);
        }

        [Fact]
        public void Items_LoadRangeSplitCloneAndAttachPlaceTheSound()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            int nItem = 0, nLoaded = 0, nOriginal = 0, nOffset = 0, nCount = 0, nSecond = 0;
            // The item starts at 50 ms and loads the file from 100 to 400 ms. That gives a loaded
            // length of 300 ms and an original length of 500 ms.
            board.ItemSoundFileAdd("item", 0, Level(strFolder, "a", 500, 0.5), 50, 100, 400, ref nItem);
            board.ItemDurationGet(nItem, ref nLoaded, ref nOriginal);
            Assert.Equal(300, nLoaded);
            Assert.Equal(500, nOriginal);

            // The split point is measured from the item's start. The second piece keeps 300 - 100
            // = 200 ms and begins at 50 + 100 = 150 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemSplit(nItem, 100));
            board.ItemsCountGet(ref nCount);
            Assert.Equal(2, nCount);
            // Items are read back by index, so index 1 is the piece made by the split.
            board.ItemUniqueIdGet(1, ref nSecond);
            board.ItemDurationGet(nSecond, ref nLoaded, ref nOriginal);
            Assert.Equal(200, nLoaded);
            board.ItemOffsetGet(nSecond, ref nOffset);
            Assert.Equal(150, nOffset);

            // Two clones of the second piece bring the count from 2 to 4. The last clone sits at
            // 150 + 200 * 2 = 550 ms, so clones are placed back to back after their source.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemClone(nSecond, 2, true, true, true));
            board.ItemsCountGet(ref nCount);
            Assert.Equal(4, nCount);
            int nLastClone = 0;
            board.ItemUniqueIdGet(3, ref nLastClone);
            board.ItemOffsetGet(nLastClone, ref nOffset);
            Assert.Equal(550, nOffset);

            // Moving the piece to 180 ms opens a 30 ms gap. Attaching it to the previous item
            // closes the gap and puts it back at 150 ms, where the first piece ends (50 + 100).
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemOffsetSet(nSecond, 180));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemAttachToPrevious(nSecond));
            board.ItemOffsetGet(nSecond, ref nOffset);
            Assert.Equal(150, nOffset);
            // Removes the 50 ms of silence before the first item, so the first item starts at 0
            // ms.
            board.RemoveInitialEmptySpace();
            board.ItemOffsetGet(nItem, ref nOffset);
            Assert.Equal(0, nOffset);
        }

        [Fact]
        public void SpeechItem_IsSpokenAndComposedIntoTheEditor()
        {
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            int nItem = 0, nLoaded = 0, nOriginal = 0;
            // The range for the spoken length is wide because it depends on the speech
            // synthesizer. The test only needs a real, non-trivial duration.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemSpeechFromStringAdd("speech", 0, "hello", 0, true, 0, ref nItem));
            board.ItemDurationGet(nItem, ref nLoaded, ref nOriginal);
            Assert.InRange(nLoaded, 100, 3000);

            // After composing, the editor's sound lasts as long as the item's loaded length, to
            // within 1 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemCompose(nItem));
            Assert.InRange(editor.GetSoundDuration(), nLoaded - 1, nLoaded + 1);

            string strFolder = Sounds.NewFolder();
            double[] firstVoice = Samples.Export(editor, strFolder, out _, out _);
            int nOther = 0;
            // This item passes 20 where the first passed 0. The test expects the editor's exported
            // samples to change once it is composed.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemSpeechFromStringAdd("other voice", 1, "hello", 20, true, 0, ref nOther));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemCompose(nOther));
            Assert.NotEqual(firstVoice, Samples.Export(editor, strFolder, out _, out _));
        }

        [Fact]
        public void Events_FireWhenItemsAreSelectedMovedAndChangeVolume()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            int nItem = 0, nSelected = 0, nMoved = 0, nMovedTo = 0, nVolume = 0, nBegin = -1, nEnd = -1;
            // Each handler keeps only the last values it received. The assertions run straight
            // after the calls with no waiting, so they rely on the events firing before those
            // calls return.
            editor.OnTracksboardItemSelected += (nUniqueId, nVolumePoint) => nSelected = nUniqueId;
            editor.OnTracksBoardItemMoving += (nUniqueId, nPosInMs) => { nMoved = nUniqueId; nMovedTo = nPosInMs; };
            editor.OnTracksBoardItemVolumeChanged += (nUniqueId, nVolumePoint) => nVolume = nUniqueId;
            editor.OnTracksBoardDisplayRangeChange += (nBeginPosInMs, nEndPosInMs) => { nBegin = nBeginPosInMs; nEnd = nEndPosInMs; };
            board.ItemSoundFileAdd("item", 0, Level(strFolder, "a", 200, 0.5), 0, 0, -1, ref nItem);

            board.ItemSelect(nItem);
            // The moving event is expected to report both the item and its new position, 250 ms.
            board.ItemOffsetMove(nItem, 250);
            // Called here with true, unlike the export tests. The volume-changed assertion depends
            // on this call.
            board.ItemAmplitudeSet(nItem, 0.5f, true);
            board.DisplayRangeSet(100, 600);
            Assert.Equal(nItem, nSelected);
            Assert.Equal(nItem, nMoved);
            Assert.Equal(250, nMovedTo);
            Assert.Equal(nItem, nVolume);
            Assert.Equal(100, nBegin);
            Assert.Equal(600, nEnd);
        }

        [Fact]
        public void Session_SavedAndLoadedBackKeepsTheItems()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            int nItem = 0, nCount = 0, nOffset = 0;
            // Track 1 and offset 300 ms are both non-default values, so the reload check can tell
            // restored values apart from defaults.
            board.ItemSoundFileAdd("item", 1, Level(strFolder, "a", 200, 0.5), 300, 0, -1, ref nItem);
            string strSession = Path.Combine(strFolder, "session.tbs");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.Save(strSession));
            // Emptying the board means the single item counted after Load can only have come from
            // the session file.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.FreeMemory());

            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.Load(strSession));
            board.ItemsCountGet(ref nCount);
            Assert.Equal(1, nCount);
            // The unique id is read again by index, because the id saved before FreeMemory is not
            // reused.
            board.ItemUniqueIdGet(0, ref nItem);
            board.ItemOffsetGet(nItem, ref nOffset);
            Assert.Equal(300, nOffset);
            int nTrack = -1;
            board.ItemTrackGet(nItem, ref nTrack);
            Assert.Equal(1, nTrack);
        }

        [Fact]
        public void ZoomInNarrowsAndALoadedSessionExportsTheSavedMix()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = NewBoard(editor);
            var widths = new List<int>();
            int nPaints = 0, nWidthMs = 0, nWidthPixels = 0;
            // Records every display width reported and counts paint notifications.
            editor.OnTracksBoardDisplayWidthChange += (nMs, nPixels) => widths.Add(nMs);
            editor.OnTracksBoardPaintDone += hWnd => nPaints++;
            // Zooming in gives a display width of 500 ms. Exactly one width-change event must be
            // raised, carrying that value.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ZoomIn(true));
            board.DisplayWidthGet(ref nWidthMs, ref nWidthPixels);
            Assert.Equal(500, nWidthMs);
            Assert.Equal(new[] { 500 }, widths);
            // One Refresh must produce exactly one paint notification, counted synchronously.
            board.Refresh();
            Assert.Equal(1, nPaints);

            // full level to 0.25 at 200 ms along a cosine, then an exponential fade-out over the last 100 ms
            int nItem = 0;
            board.ItemSoundFileAdd("item", 0, Level(strFolder, "a", 400, 0.5), 0, 0, -1, ref nItem);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumePointAdd(nItem, 200, 0.25f, "down"));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumePointCurveSet(nItem, 0, enumVolumeCurves.VOLUME_CURVE_COSINE, 0, false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ItemVolumeFadingSet(nItem, false, 100, enumVolumeCurves.VOLUME_CURVE_EXPONENTIAL, 0, false));
            string strSaved = Path.Combine(strFolder, "saved.wav"), strLoaded = Path.Combine(strFolder, "loaded.wav"), strSession = Path.Combine(strFolder, "s.tbs");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ExportToFile(c_nRate, 1, strSaved));
            double[] saved = Sounds.ReadWav(strSaved, out _, out _);
            // With t = 50/200, the cosine curve goes from 1 to 0.25 as 1 - 0.75 * (1 - cos(pi *
            // t)) / 2. That is about 0.89, times the 0.5 file level, which is about 0.445.
            Assert.Equal(0.5 * (1 - 0.75 * (1 - Math.Cos(Math.PI / 4)) / 2), At(saved, 50), 2);
            // At 250 ms the level stays at the 0.25 point and the fade-out has not started (it
            // begins at 300 ms), so 0.5 * 0.25 = 0.125.
            Assert.Equal(0.125, At(saved, 250), 2);
            // At 350 ms the exponential fade-out is halfway through, and the expected gain there
            // is 9/99. The result is about 0.011, compared to two decimal places.
            Assert.Equal(0.125 * 9 / 99, At(saved, 350), 2);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.Save(strSession));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.FreeMemory());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.Load(strSession));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, board.ExportToFile(c_nRate, 1, strLoaded));
            // The reloaded session must export sample for sample the same mix. This shows the
            // point, its curve and the fade-out all survive Save and Load.
            Assert.Equal(saved, Sounds.ReadWav(strLoaded, out _, out _));
        }

        [Fact]
        public void Errors_UnknownItemMissingFileTrackOutOfRangeLockedItemAndNoBoard()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            TracksBoard board = editor.TracksBoardGet();
            int nItem = 0;
            // The board has not had Create called yet. The WAV file is still written, so the only
            // failure is the uninitialized board.
            Assert.Equal(enumErrorCodes.ERR_NOT_INITIALIZED, board.ItemSoundFileAdd("x", 0, Level(strFolder, "a", 100, 0.5), 0, 0, -1, ref nItem));

            board = NewBoard(editor);
            // Any non-success code passes for a missing file; only the specific codes below are
            // pinned.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, board.ItemSoundFileAdd("x", 0, Path.Combine(strFolder, "missing.wav"), 0, 0, -1, ref nItem));
            // Track 5 is out of range on the default two-track board.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, board.ItemSoundFileAdd("x", 5, Level(strFolder, "b", 100, 0.5), 0, 0, -1, ref nItem));
            Assert.Equal(enumErrorCodes.ERR_NOT_FOUND, board.ItemOffsetSet(12345, 10));
            // Both adds above failed, so the board has no items and export reports an empty list.
            Assert.Equal(enumErrorCodes.ERR_LIST_EMPTY, board.ExportToFile(c_nRate, 1, Path.Combine(strFolder, "empty.wav")));

            board.ItemSoundFileAdd("x", 0, Level(strFolder, "c", 100, 0.5), 0, 0, -1, ref nItem);
            // A position-locked item refuses an offset change with ERR_INVALID_STATE.
            board.ItemPositionLockStateSet(nItem, true);
            Assert.Equal(enumErrorCodes.ERR_INVALID_STATE, board.ItemOffsetSet(nItem, 10));
        }
    }
}
