/*
 * Drives an editor started with playback through playing, pausing, seeking, rate changes, stopping
 * and disposing. Each test loads a tone written by Sounds.Tone into its own temporary folder and
 * checks status, position and events against wall-clock time from a Stopwatch. Event handlers
 * record into shared lists or counters under lock or Interlocked, and the tests wait on
 * ManualResetEventSlim with timeouts instead of assuming the events have already arrived. Timing
 * bounds are deliberately wide, so scheduling delays on the test machine do not fail a correct
 * engine.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Playback, its position and events, output devices and volume.</summary>
    public class PlaybackTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for every test, so each test gets its own fresh
        /// folder and the tone files of different tests never collide.
        /// </summary>
        private readonly string m_strFolder = Sounds.NewFolder();

        /// <summary>
        /// Uses InitEditor rather than Sounds.NewEditor, which calls InitEditorNoPlayback, because
        /// these tests need real playback.
        /// </summary>
        private static AudioSoundEditorApiObj NewPlayer()
        {
            var editor = new AudioSoundEditorApiObj();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
            return editor;
        }

        [Fact]
        public void PlaysToTheEndAndFiresDoneStatusAndVuMeterEvents()
        {
            var editor = NewPlayer();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 300)));
            var done = new ManualResetEventSlim(false);
            var statuses = new List<enumPlaybackStatus>();
            int nPeakLeft = 0;
            editor.OnSoundPlaybackDone += () => done.Set();
            editor.OnSoundPlaybackStatusChanged += nStatus => { lock (statuses) statuses.Add(nStatus); };
            // Keeps the largest left-channel meter value seen; for a tone of amplitude 0.5 this
            // should be about 0.5 × 32767 ≈ 16383, which is what the range checked after playback
            // allows.
            editor.OnVuMeterValueChange += (nLeft, nRight) => Interlocked.Exchange(ref nPeakLeft, Math.Max(nPeakLeft, (int)nLeft));

            var watch = Stopwatch.StartNew();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySound());
            Assert.Equal(enumPlaybackStatus.PLAYBACK_PLAYING, editor.GetPlaybackStatus());
            // The tone lasts 300 ms, so three seconds gives ample room for the done event before
            // the test fails.
            Assert.True(done.Wait(3000));
            // The lower bound of 280 ms means playback may not end more than 20 ms before the
            // sound's real length.
            Assert.InRange(watch.ElapsedMilliseconds, 280, 2500);

            Assert.Equal(enumPlaybackStatus.PLAYBACK_STOPPED, editor.GetPlaybackStatus());
            // Exactly two transitions are allowed, PLAYING then STOPPED, with no repeats or extra
            // states.
            lock (statuses) Assert.Equal(new[] { enumPlaybackStatus.PLAYBACK_PLAYING, enumPlaybackStatus.PLAYBACK_STOPPED }, statuses.ToArray());
            Assert.InRange(nPeakLeft, 16000, 16500);           // the tone's amplitude is 0.5
            Assert.Equal(0, editor.GetPlaybackPosition());     // rewound at the end by default
            editor.Dispose();
        }

        [Fact]
        public void PositionFollowsTheClockThroughPauseSeekResumeAndRate()
        {
            var editor = NewPlayer();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 3000)));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySound());
            // After sleeping 150 ms the paused position may be a little lower because of start
            // latency or somewhat higher because of buffering, hence 130..600.
            Thread.Sleep(150);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PauseSound());
            int nPaused = editor.GetPlaybackPosition();
            Assert.InRange(nPaused, 130, 600);
            Thread.Sleep(100);
            // While paused, the position must not advance even though 100 ms of wall time has
            // passed.
            Assert.Equal(nPaused, editor.GetPlaybackPosition());
            Assert.Equal(enumPlaybackStatus.PLAYBACK_PAUSED, editor.GetPlaybackStatus());

            // Seeking works while paused: 50 percent of the 3000 ms tone lands exactly on 1500 ms.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SeekSound(50, enumScaleUnits.SCALE_PERCENTAGE));
            Assert.Equal(1500, editor.GetPlaybackPosition());
            Assert.Equal("00:01.500", editor.GetFormattedPlaybackPosition(false, true));

            // +100 % rate: the position runs twice as fast as the clock
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaybackRateSet(100));
            // With the rate set to +100, the engine reports a ratio of exactly 2.0.
            float fRatio = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaybackRateRatioGet(ref fRatio));
            Assert.Equal(2.0f, fRatio);
            var watch = Stopwatch.StartNew();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ResumeSound());
            Thread.Sleep(150);
            int nPos = editor.GetPlaybackPosition();
            long nElapsed = watch.ElapsedMilliseconds;
            // The lower bound assumes at least 150 ms at double speed: 1500 + 300 − 20 = 1780. The
            // upper bound uses the measured time, so if 160 ms elapsed it is 1500 + 320 + 40 =
            // 1860.
            Assert.InRange(nPos, 1500 + 2 * 150 - 20, 1500 + 2 * nElapsed + 40);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.StopSound());
            Assert.Equal(enumPlaybackStatus.PLAYBACK_STOPPED, editor.GetPlaybackStatus());
            // StopSound in the middle of the sound also rewinds to zero.
            Assert.Equal(0, editor.GetPlaybackPosition());
            editor.Dispose();
        }

        [Fact]
        public void RangeWithRateEndsAtItsEndWithoutRewind()
        {
            var editor = NewPlayer();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 1000)));
            var done = new ManualResetEventSlim(false);
            editor.OnSoundPlaybackDone += () => done.Set();
            // Turning rewind off keeps the position at the end of the range, so the final position
            // can be checked.
            editor.SetRewindOnEndOfPlayback(false);

            var watch = Stopwatch.StartNew();
            // 500 ms .. 500 + 300 ms at twice the sample rate: 150 ms
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySoundRangeWithRate(500, 300, true, 2.0f));
            Assert.True(done.Wait(3000));
            // Playback should take about 150 ms, and the lower bound of 140 allows a 10 ms margin.
            Assert.InRange(watch.ElapsedMilliseconds, 140, 1500);
            // The position remains at the range end: 500 + 300 = 800 ms.
            Assert.Equal(800, editor.GetPlaybackPosition());
            editor.Dispose();
        }

        [Fact]
        public void StopAndDisposeEndThePlaybackWithoutTheDoneEvent()
        {
            var editor = NewPlayer();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 2000)));
            var done = new ManualResetEventSlim(false);
            var stopped = new ManualResetEventSlim(false);
            editor.OnSoundPlaybackDone += () => done.Set();
            editor.OnSoundPlaybackStatusChanged += nStatus => { if (nStatus == enumPlaybackStatus.PLAYBACK_STOPPED) stopped.Set(); };

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySoundRange(200, 1800));
            Thread.Sleep(50);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.StopSound());
            // Checked without waiting, so StopSound must raise the STOPPED status event before it
            // returns.
            Assert.True(stopped.IsSet);
            // An explicit stop must not count as reaching the end; waiting 100 ms catches a late
            // OnSoundPlaybackDone.
            Assert.False(done.Wait(100));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySound());
            var watch = Stopwatch.StartNew();
            // Disposing during playback must end playback within 500 ms and must not fire the done
            // event.
            editor.Dispose();
            Assert.InRange(watch.ElapsedMilliseconds, 0, 500);
            Assert.False(done.IsSet);
        }

        [Fact]
        public void RefusesWhatCannotBePlayed()
        {
            var editor = NewPlayer();
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_LOADED, editor.PlaySound());
            // With no sound loaded, the status is NO_SOUND rather than STOPPED.
            Assert.Equal(enumPlaybackStatus.PLAYBACK_NO_SOUND, editor.GetPlaybackStatus());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(m_strFolder, 500)));
            // A range whose second bound (100) lies before its first (400) is refused.
            Assert.Equal(enumErrorCodes.ERR_INVALID_RANGE, editor.PlaySoundRange(400, 100));
            // Pause and resume are refused while nothing is playing.
            Assert.Equal(enumErrorCodes.ERR_INVALID_STATE, editor.PauseSound());
            Assert.Equal(enumErrorCodes.ERR_INVALID_STATE, editor.ResumeSound());
            // Two seconds is past the end of the 500 ms tone.
            Assert.Equal(enumErrorCodes.ERR_INVALID_POSITION, editor.SeekSound(2, enumScaleUnits.SCALE_SECONDS));
            Assert.Equal(enumErrorCodes.ERR_INVALID_STATE, editor.SoundDirectionSet(enumSoundDirections.DIRECTION_REVERSE));
            editor.Dispose();
        }

        [Fact]
        public void UnknownOutputDevice_AnswersEmptyAndItsError()
        {
            var editor = NewPlayer();
            // The test expects no output device at index 1 on the machine running it.
            Assert.Equal(enumErrorCodes.ERR_INVALID_DEVICE, editor.OutputDeviceSet(1));
            // Calls that return strings report failure by answering "" and recording the error in
            // LastError.
            Assert.Equal("", editor.OutputDeviceGetDesc(1));
            Assert.Equal(enumErrorCodes.ERR_INVALID_DEVICE, editor.LastError);
            editor.Dispose();
        }
    }
}
