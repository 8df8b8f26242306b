/*
 * Tests the editor's display views against sounds with known samples. These include the waveform
 * analyzer's peaks, display range, graphic items, settings and bitmaps, plus the scroller, graphic
 * bars, enhanced spectrum and curve designer. Most tests build an editor with a stereo sine
 * through EditorWithStereoSine, which also creates the analyzer window. Expected numbers are
 * worked out from the generated samples and checked against what the analyzer reports. Events are
 * collected into lists and compared as whole sequences, so both the order and the count of
 * notifications are checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Waveform analyzer, waveform scroller, graphic bars, enhanced spectrum, curve designer.</summary>
    public class ViewsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes its WAV, peaks, items and
        /// settings files into its own folder.
        /// </summary>
        private readonly string m_strFolder = Sounds.NewFolder();

        // stereo 8000 Hz, 500 ms: left 0.5 * sine, right 0.25 * sine
        private AudioSoundEditorApiObj EditorWithStereoSine(out WaveformAnalyzer analyzer)
        {
            var editor = Sounds.NewEditor();
            // 4000 frames at 8000 Hz make 500 ms. The lambda gets the frame index and the channel,
            // and a 200 Hz sine repeats every 40 frames (5 ms).
            string strPathname = Sounds.Wav(Path.Combine(m_strFolder, "sine.wav"), 8000, 2, 4000,
                (f, c) => (c == 0 ? 0.5 : 0.25) * Math.Sin(2 * Math.PI * 200 * f / 8000));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strPathname));
            analyzer = editor.DisplayWaveformAnalyzerGet();
            // The analyzer must be created before analysis or drawing calls. A zero parent handle
            // is accepted here.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.Create(IntPtr.Zero, 0, 0, 680, 200, Color.Black));
            return editor;
        }

        // the analyzer reads the stream's buffer: it must be a stream made writable
        private static MemoryStream Stream(byte[] data)
        {
            var ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            return ms;
        }

        [Fact]
        public void AnalyzerComputesPeaksFromTheSamples()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            int nPeaks = 0, nMaxLeft = 0, nMaxRight = 0; float fPeakMs = 0;
            // Before AnalyzeFullSound there is no peak data, so the info query fails rather than
            // returning zeros.
            Assert.Equal(enumErrorCodes.ERR_SOUND_WAVEFORM_NOT_ANALYSED, analyzer.GetAnalysisInfo(ref nPeaks, ref fPeakMs, ref nMaxLeft, ref nMaxRight));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.AnalyzeFullSound());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GetAnalysisInfo(ref nPeaks, ref fPeakMs, ref nMaxLeft, ref nMaxRight));
            // 50 peaks of 10 ms each cover the 500 ms sound.
            Assert.Equal(50, nPeaks);
            Assert.Equal(10f, fPeakMs);
            // 0.5 of 16-bit full scale is about 16383, and the right channel's 0.25 is about 8192.
            Assert.InRange(nMaxLeft, 16370, 16390);
            Assert.InRange(nMaxRight, 8180, 8200);

            int nLength = 0;
            // The range 100..200 ms spans 100 ms, which is 10 peaks of 10 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.PeaksBufferLengthGet(100, 200, ref nLength));
            Assert.Equal(10, nLength);
            var mins = new short[nLength]; var maxs = new short[nLength];
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.PeaksBufferGet(1, 100, 200, true, mins, maxs, nLength));
            // Channel 1 is the right channel, so the expected 24..26 is its 0.25 amplitude given
            // as a percentage, with the minima mirrored around zero.
            Assert.All(maxs, v => Assert.InRange(v, (short)24, (short)26));
            Assert.All(mins, v => Assert.InRange(v, (short)-26, (short)-24));
            // Channel index 2 does not exist in a stereo sound.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, analyzer.PeaksBufferGet(2, 100, 200, true, mins, maxs, nLength));

            float fMin = 0, fMax = 0;
            // An end of -1 means up to the end of the sound.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GetMinMaxPeakLevelsForRange(0, -1, ref fMin, ref fMax, enumWaveformTypes.WAVEFORM_TYPE_MIXED));
            // The mixed waveform averages 50 and 25 percent into about 37.5.
            Assert.InRange(fMax, 37.4f, 37.6f);
            Assert.InRange(fMin, -37.6f, -37.4f);
            editor.Dispose();
        }

        [Fact]
        public void PeaksAreSavedAndLoadedFromFileAndMemory()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            string strPeaks = Path.Combine(m_strFolder, "sine.peaks");
            // Saving peaks before any analysis fails in the same way the info query does.
            Assert.Equal(enumErrorCodes.ERR_SOUND_WAVEFORM_NOT_ANALYSED, analyzer.PeaksSave(strPeaks));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.AnalyzeFullSound());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.PeaksSave(strPeaks));

            var other = EditorWithStereoSine(out WaveformAnalyzer otherAnalyzer);
            int nPeaks = 0, nMaxLeft = 0, nMaxRight = 0; float fPeakMs = 0;
            // The second editor has never analysed its sound, yet after PeaksLoad it reports the
            // saved analysis.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, otherAnalyzer.PeaksLoad(strPeaks));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, otherAnalyzer.GetAnalysisInfo(ref nPeaks, ref fPeakMs, ref nMaxLeft, ref nMaxRight));
            Assert.Equal(50, nPeaks);
            Assert.InRange(nMaxRight, 8180, 8200);
            byte[] peaks = File.ReadAllBytes(strPeaks);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, otherAnalyzer.PeaksLoadFromMemory(peaks, peaks.Length));

            // A WAV file is not a peaks file.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, otherAnalyzer.PeaksLoad(Path.Combine(m_strFolder, "sine.wav")));
            // A buffer one byte short of the saved peaks is also rejected as invalid.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, otherAnalyzer.PeaksLoadFromMemory(peaks, peaks.Length - 1));
            other.Dispose();
            editor.Dispose();
        }

        [Fact]
        public void DisplayRangeSelectionAndZoomFollowTheSoundAndTheWidth()
        {
            var editor = Sounds.NewEditor();
            // 8000 frames at 8000 Hz make a 1000 ms mono sound with a constant level.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Wav(Path.Combine(m_strFolder, "1s.wav"), 8000, 1, 8000, (f, c) => 0.1)));
            WaveformAnalyzer analyzer = editor.DisplayWaveformAnalyzerGet();
            int nBegin = 0, nEnd = 0;
            // The display range is only available once Create has made the window.
            Assert.Equal(enumErrorCodes.ERR_NOT_INITIALIZED, analyzer.GetDisplayRange(ref nBegin, ref nEnd));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.Create((IntPtr)0x1234, 10, 10, 680, 200, Color.Black));
            var events = new List<string>();
            editor.OnWaveformAnalyzerRange += (b, e) => events.Add("range " + b + " " + e);
            editor.OnWaveformAnalyzerWidth += (ms, px) => events.Add("width " + ms);
            editor.OnWaveformAnalyzerSelection += (avail, b, e) => events.Add("sel " + avail + " " + b + " " + e);

            // A freshly created view shows the whole sound, 0..1000 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GetDisplayRange(ref nBegin, ref nEnd));
            Assert.Equal(0, nBegin); Assert.Equal(1000, nEnd);
            int nWidthMs = 0, nWidthPixels = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GetDisplayWidth(ref nWidthMs, ref nWidthPixels));
            Assert.Equal(1000, nWidthMs);

            // ZoomIn halves the width around the centre, giving 250..750. ZoomToSelection(true)
            // shows 100..300 and clears the selection. ZoomOut doubles the width around 200,
            // giving 0..400. Scroll then moves the view to 100..500.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.ZoomIn());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SetSelection(true, 100, 300));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.ZoomToSelection(true));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.ZoomOut());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.Scroll(150));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GetDisplayRange(ref nBegin, ref nEnd));
            Assert.Equal(100, nBegin); Assert.Equal(500, nEnd);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.ZoomToFullSound());
            // Move fires only a width event: the span stays at 1000 ms while the width in pixels
            // changes.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.Move(0, 0, 380, 200));
            Assert.Equal(new[] {
                "range 250 750", "width 500", "sel True 100 300", "range 100 300", "width 200", "sel False 0 0",
                "range 0 400", "width 400", "range 100 500", "range 0 1000", "width 1000", "width 1000" }, events.ToArray());

            // The end of 1200 lies past the 1000 ms sound.
            Assert.Equal(enumErrorCodes.ERR_INVALID_RANGE, analyzer.SetDisplayRange(900, 1200));
            Assert.Equal(enumErrorCodes.ERR_INVALID_RANGE, analyzer.SetSelection(true, 300, 100));
            // The earlier ZoomToSelection(true) cleared the selection, so none is left to zoom to.
            Assert.Equal(enumErrorCodes.ERR_NO_SELECTION_AVAIL, analyzer.ZoomToSelection(false));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.Destroy());
            // After Destroy the analyzer behaves as if it had never been created.
            Assert.Equal(enumErrorCodes.ERR_NOT_INITIALIZED, analyzer.ZoomIn());
            editor.Dispose();
        }

        [Fact]
        public void GraphicItemsKeepTheirIdsParametersAndNamesThroughSaveAndLoad()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            var vline = new JalteBex.WANALYZER_VERTICAL_LINE_DLL { color = 0x0000FF, nWidth = 3, nTranspFactor = 20 };
            var hline = new JalteBex.WANALYZER_HORIZONTAL_LINE_DLL { color = 0x00FF00, nChannel = 1, nHeightInPix = 2, nVertPosInPerc = 30 };
            var range = new JalteBex.WANALYZER_WAVE_RANGE_DLL { colorBack = 0x102030, colorWaveLinePeak = 0x405060 };
            // Each Add returns the new item's id, which later calls use to address it.
            short nLine = analyzer.GraphicItemVerticalLineAdd("cue", "first cue", 250, ref vline);
            short nHorz = analyzer.GraphicItemHorizontalLineAdd("level", "", 0, 400, ref hline);
            short nRange = analyzer.GraphicItemWaveRangeAdd("chorus", "the chorus", 100, 300, ref range);

            // The change made here shows up after the reload, in both the horizontal line's
            // parameters and its vertical position.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemVertPositionSet(nHorz, 75));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemNameSet(nRange, "verse"));
            string strItems = Path.Combine(m_strFolder, "items.bin");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemsSave(strItems));
            // Removing every wave range and the vertical line before the reload proves that the
            // items seen afterwards come from the saved data.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemsTypeRemove(enumGraphicItemType.GRAPHIC_ITEM_WAVE_RANGE));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemRemove(nLine));
            short nCount = -1;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemsTypeCountGet(enumGraphicItemType.GRAPHIC_ITEM_WAVE_RANGE, ref nCount));
            Assert.Equal(0, nCount);

            // The reload keeps the saved ids, so nRange and nLine still address the restored
            // items.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemsLoadFromMemoryStream(Stream(File.ReadAllBytes(strItems))));
            short nId = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemUniqueIdGet(enumGraphicItemType.GRAPHIC_ITEM_WAVE_RANGE, 0, ref nId));
            Assert.Equal(nRange, nId);
            Assert.Equal("verse", analyzer.GraphicItemNameGet(nRange));
            Assert.Equal("the chorus", analyzer.GraphicItemDescriptionGet(nRange));
            int nStart = 0, nEnd = 0, nVertPos = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemHorzPositionGet(nRange, ref nStart, ref nEnd));
            Assert.Equal(100, nStart); Assert.Equal(300, nEnd);
            var rangeBack = new JalteBex.WANALYZER_WAVE_RANGE_DLL();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemWaveRangeParamsGet(nRange, ref rangeBack));
            // The whole parameter struct comes back unchanged.
            Assert.Equal(range, rangeBack);
            var hlineBack = new JalteBex.WANALYZER_HORIZONTAL_LINE_DLL();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemHorizontalLineParamsGet(nHorz, ref hlineBack));
            Assert.Equal(75, hlineBack.nVertPosInPerc);
            Assert.Equal(hline.color, hlineBack.color);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemVertPositionGet(nHorz, ref nVertPos));
            Assert.Equal(75, nVertPos);
            enumGraphicItemType nType = enumGraphicItemType.GRAPHIC_ITEM_WAVE_RANGE;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemTypeGet(nLine, ref nType));
            Assert.Equal(enumGraphicItemType.GRAPHIC_ITEM_VERTICAL_LINE, nType);
            editor.Dispose();
        }

        [Fact]
        public void GraphicItemsRefuseUnknownIdsWrongKindsAndBadFiles()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            var range = new JalteBex.WANALYZER_WAVE_RANGE_DLL();
            // A reversed range makes Add return 0 instead of an id. The reason is read from
            // editor.LastError.
            Assert.Equal(0, analyzer.GraphicItemWaveRangeAdd("bad", "", 300, 100, ref range));
            Assert.Equal(enumErrorCodes.ERR_INVALID_RANGE, editor.LastError);
            short nRange = analyzer.GraphicItemWaveRangeAdd("ok", "", 100, 300, ref range);
            Assert.Equal(enumErrorCodes.ERR_NOT_FOUND, analyzer.GraphicItemRemove(999));
            // String getters return an empty string for an unknown id and report the error through
            // LastError.
            Assert.Equal("", analyzer.GraphicItemNameGet(999));
            Assert.Equal(enumErrorCodes.ERR_NOT_FOUND, editor.LastError);
            var vline = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();
            // Asking a wave range for vertical-line parameters, or setting its vertical position,
            // is refused as the wrong kind of item.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, analyzer.GraphicItemVerticalLineParamsGet(nRange, ref vline));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, analyzer.GraphicItemVertPositionSet(nRange, 50));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, analyzer.GraphicItemsLoad(Path.Combine(m_strFolder, "sine.wav")));
            // A missing file is reported the same way as a file that is not an items file.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, analyzer.GraphicItemsLoad(Path.Combine(m_strFolder, "missing.bin")));
            short nCount = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.GraphicItemsTypeCountGet(enumGraphicItemType.GRAPHIC_ITEM_WAVE_RANGE, ref nCount));
            // The failed loads leave the one valid range in place.
            Assert.Equal(1, nCount);
            editor.Dispose();
        }

        [Fact]
        public void AnalyzerSettingsAreKeptSavedAndLoaded()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            var general = new JalteBex.WANALYZER_GENERAL_SETTINGS_DLL { bAppearance3d = 1, nResolution = 103, fHorizontalZoomFactor = 2.5f };
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SettingsGeneralSet(ref general));
            string strSettings = Path.Combine(m_strFolder, "settings.bin");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SettingsSave(strSettings));
            // Overwriting the general settings before the load lets the test see that SettingsLoad
            // restored the saved values.
            var other = new JalteBex.WANALYZER_GENERAL_SETTINGS_DLL { nResolution = 100 };
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SettingsGeneralSet(ref other));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SettingsLoad(strSettings));
            var back = new JalteBex.WANALYZER_GENERAL_SETTINGS_DLL();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SettingsGeneralGet(ref back));
            // Every field of the general settings struct is restored, not only the three set
            // above.
            Assert.Equal(general, back);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SettingsLoadFromMemory(Stream(File.ReadAllBytes(strSettings))));
            // Bytes that are not a settings image are rejected.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, analyzer.SettingsLoadFromMemory(Stream(Encoding.ASCII.GetBytes("not settings"))));
            editor.Dispose();
        }

        [Fact]
        public void BitmapViewIsDrawnFromTheSamples()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            string strBmp = Path.Combine(m_strFolder, "wave.bmp");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.BitmapViewSaveToFile(0, -1, 200, 100, enumWaveformTypes.WAVEFORM_TYPE_LEFT, strBmp,
                enumGraphicFormats.GRAPHIC_FORMAT_BMP, 0));
            byte[] bmp = File.ReadAllBytes(strBmp);
            // A 24-bit BMP has a 54-byte header and 3 bytes per pixel. A 600-byte row is already a
            // multiple of 4, so there is no row padding.
            Assert.Equal(54 + 200 * 3 * 100, bmp.Length);
            Assert.Equal("BM", Encoding.ASCII.GetString(bmp, 0, 2));
            // rows are stored bottom-up; column 10 holds half a period going from 0 up to +0.5 (rows 24..49)
            Func<int, int, int> green = (x, y) => bmp[54 + (99 - y) * 600 + x * 3 + 1];
            // Green is 200 where the waveform is drawn and 0 on the black background.
            Assert.Equal(0, green(10, 10));
            Assert.Equal(200, green(10, 30));
            Assert.Equal(200, green(10, 45));
            Assert.Equal(0, green(10, 70));

            string strPng = Path.Combine(m_strFolder, "wave.png");
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.BitmapViewSaveToFile(0, -1, 200, 100, enumWaveformTypes.WAVEFORM_TYPE_MIXED, strPng,
                enumGraphicFormats.GRAPHIC_FORMAT_PNG, 0));
            // These bytes are the start of the PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new ArraySegment<byte>(File.ReadAllBytes(strPng), 0, 4));
            // The start of 400 is past the end of 100.
            Assert.Equal(enumErrorCodes.ERR_INVALID_RANGE, analyzer.BitmapViewSaveToFile(400, 100, 200, 100, enumWaveformTypes.WAVEFORM_TYPE_LEFT, strBmp,
                enumGraphicFormats.GRAPHIC_FORMAT_BMP, 0));

            // the spectrum of the 200 Hz sine (0..4000 Hz bottom-up over 100 rows): bright at row 95, dark halfway up
            string strSpectral = Path.Combine(m_strFolder, "spectral.png");
            // With 4000 Hz over 100 rows, 200 Hz lies 200/4000*100 = 5 rows up from the bottom,
            // which is row 95 counted from the top.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.SnapshotViewSaveToFile(enumWaveSnapshotViewMode.WAVE_SNAPSHOT_MODE_SPECTRAL, 0, -1, 200, 100,
                enumWaveformChannels.WAVEFORM_CHAN_0, strSpectral, enumGraphicFormats.GRAPHIC_FORMAT_PNG, 0));
            using (var spectral = new Bitmap(strSpectral))
            {
                Assert.Equal(new Size(200, 100), spectral.Size);
                Assert.True(spectral.GetPixel(100, 95).GetBrightness() > spectral.GetPixel(100, 50).GetBrightness() + 0.3);
            }
            editor.Dispose();
        }

        [Fact]
        public void PlaybackFiresTheEventsOfTheLinesAndRangesItCrosses()
        {
            var editor = new AudioSoundEditorApiObj();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
            // 16000 frames at 8000 Hz make a 2000 ms mono sound.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Wav(Path.Combine(m_strFolder, "2s.wav"), 8000, 1, 16000, (f, c) => 0.1)));
            WaveformAnalyzer analyzer = editor.DisplayWaveformAnalyzerGet();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.Create(IntPtr.Zero, 0, 0, 680, 200, Color.Black));
            var events = new List<string>();
            var done = new ManualResetEventSlim(false);
            // The handlers and the final check lock the same list, because the events fire while
            // playback runs.
            editor.OnWaveformAnalyzerLineReached += (id, nPos) => { lock (events) events.Add("line " + nPos); };
            editor.OnWaveformAnalyzerWaveRangeReached += (id, b, e) => { lock (events) events.Add("range in " + b + " " + e); };
            editor.OnWaveformAnalyzerWaveRangeLeaved += (id, b, e) => { lock (events) events.Add("range out " + b + " " + e); };
            editor.OnWaveformAnalyzerHorzLineReached += (id, b, e) => { lock (events) events.Add("horz in " + b + " " + e); };
            editor.OnWaveformAnalyzerHorzLineLeaved += (id, b, e) => { lock (events) events.Add("horz out " + b + " " + e); };
            editor.OnSoundPlaybackDone += () => done.Set();
            var vline = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();
            var hline = new JalteBex.WANALYZER_HORIZONTAL_LINE_DLL();
            var range = new JalteBex.WANALYZER_WAVE_RANGE_DLL();
            // A plain VerticalLineAdd line at 300 fires the same line event as the graphic
            // vertical line at 400.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, analyzer.VerticalLineAdd(1, 300, Color.Red, enumWaveformLineModes.LINE_MODE_SOLID, 1));
            analyzer.GraphicItemVerticalLineAdd("cue", "", 400, ref vline);
            analyzer.GraphicItemHorizontalLineAdd("level", "", 600, 1200, ref hline);
            analyzer.GraphicItemWaveRangeAdd("chorus", "", 1000, 1500, ref range);
            // This line starts at 1800, past the 1700 ms end of playback, so it fires no events.
            analyzer.GraphicItemHorizontalLineAdd("late", "", 1800, 1900, ref hline);

            // Playback to 1700 crosses 600, 1000, 1200 and 1500 in that order. So the horizontal
            // line's leave event falls between the range's reach and leave events.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySoundRange(0, 1700));
            // The 5000 ms timeout leaves room over the 1700 ms of playback.
            Assert.True(done.Wait(5000));
            lock (events) Assert.Equal(new[] { "line 300", "line 400", "horz in 600 1200", "range in 1000 1500", "horz out 600 1200", "range out 1000 1500" },
                events.ToArray());
            editor.Dispose();
        }

        [Fact]
        public void ScrollerFollowsTheSoundAndViewsAreGoneOnceDestroyed()
        {
            var editor = EditorWithStereoSine(out WaveformAnalyzer analyzer);
            WaveformScroller scroller = editor.DisplayWaveformScrollerGet();
            IntPtr hScroller = scroller.Create(IntPtr.Zero, 0, 0, 400, 60, Color.Black);
            // Several scroller views can coexist, each addressed by its own handle.
            IntPtr hSecond = scroller.Create(IntPtr.Zero, 0, 60, 400, 60, Color.Black);
            Assert.NotEqual(IntPtr.Zero, hScroller);
            Assert.NotEqual(hScroller, hSecond);

            int nLength = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, scroller.GetViewLength(hScroller, ref nLength));
            // The default view length matches the 500 ms sound.
            Assert.Equal(500, nLength);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, scroller.SetViewLength(hScroller, 300));
            // Setting the cursor does not change the view length that was just set.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, scroller.SetCursor(hScroller, (IntPtr)0x77));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, scroller.GetViewLength(hScroller, ref nLength));
            Assert.Equal(300, nLength);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, scroller.Destroy(hScroller));
            // After Destroy the handle is no longer a known scroller window.
            Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, scroller.Move(hScroller, 0, 0, 10, 10));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, scroller.Destroy(hSecond));

            GraphicBarsMan bars = editor.GraphicBarsManagerGet();
            IntPtr hBar = bars.Create(IntPtr.Zero, 0, 0, 20, 100, Color.Black);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, bars.Destroy(hBar));
            // Bar windows likewise become invalid once destroyed.
            Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, bars.SetValue(hBar, 0));
            editor.Dispose();
        }

        [Fact]
        public void SpectrumIsCreatedOnce()
        {
            var editor = Sounds.NewEditor();
            SpectrumEnh spectrum = editor.DisplaySpectrumEnhGet();
            // Calls before CreateNew fail, and a second CreateNew is refused while the spectrum
            // exists.
            Assert.Equal(enumErrorCodes.ERR_NOT_INITIALIZED, spectrum.Move(0, 0, 100, 100));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, spectrum.CreateNew(IntPtr.Zero, 0, 0, 300, 200));
            Assert.Equal(enumErrorCodes.ERR_ALREADY_EXISTS, spectrum.CreateNew(IntPtr.Zero, 0, 0, 300, 200));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, spectrum.Move(10, 10, 320, 220));
            editor.Dispose();
        }

        [Fact]
        public void CurveDesignerReportsItsPointsChanges()
        {
            var editor = Sounds.NewEditor();
            CurveDesignerMan designer = editor.EffectsGet().CurveDesignerGet();
            int nId = designer.Create(IntPtr.Zero, 0, 0, 200, 200, Color.Black);
            // Create returns a positive id that addresses the designer in later calls.
            Assert.True(nId > 0);
            var changes = new List<string>();
            editor.OnCurveDesignerPointsChange += (id, lx, ly, rx, ry) => changes.Add(id + ":" + lx + "," + ly + "," + rx + "," + ry);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, designer.SetPoints(nId, 10, 20, 80, 90));
            // Setting the same points again fires no event, so only one change is recorded.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, designer.SetPoints(nId, 10, 20, 80, 90));
            Assert.Equal(new[] { nId + ":10,20,80,90" }, changes.ToArray());
            short nLeftX = 0, nLeftY = 0, nRightX = 0, nRightY = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, designer.GetPoints(nId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY));
            Assert.Equal(new short[] { 10, 20, 80, 90 }, new[] { nLeftX, nLeftY, nRightX, nRightY });

            Assert.Equal(enumErrorCodes.ERR_NOERROR, designer.Destroy(nId));
            // The id stops being valid once the designer is destroyed.
            Assert.Equal(enumErrorCodes.ERR_INVALID_WINDOW, designer.SetPoints(nId, 1, 2, 3, 4));
            editor.Dispose();
        }
    }
}
