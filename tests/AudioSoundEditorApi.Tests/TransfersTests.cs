/*
 * Tests for FTP upload, HTTP download and extracting audio from video, all run against local
 * servers or files made during the test. FreePort picks a loopback port, and StartServer launches
 * a python3 module (pyftpdlib or http.server) on it, waiting until it accepts connections. Each
 * test that starts a server kills it and waits for it in a finally block. Video inputs are
 * generated by running ffmpeg through Sounds.Run. Tests that expect a connection failure use a
 * fresh port with no server behind it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>FTP upload, downloads and the audio of a video file, against servers and files made here.</summary>
    public class TransfersTests
    {
        /// <summary>
        /// Binding to port 0 lets the system choose a free loopback port. The listener is stopped
        /// before returning so the server can bind that port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int nPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return nPort;
        }

        /// <summary>Starts a Python server on 127.0.0.1 and waits until it accepts connections.</summary>
        private static Process StartServer(string strArguments, int nPort)
        {
            // Output and error are redirected and drained by empty handlers. The child therefore
            // cannot stall writing to a full pipe, and its output stays out of the test log.
            var process = Process.Start(new ProcessStartInfo("/usr/bin/python3", strArguments)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            var watch = Stopwatch.StartNew();
            // Tries to connect every 50 ms for up to 10 seconds. The first successful connection
            // is disposed at once and the running process is returned.
            while (watch.ElapsedMilliseconds < 10000)
            {
                try { using (var client = new TcpClient("127.0.0.1", nPort)) return process; }
                catch (SocketException) { Thread.Sleep(50); }
            }
            // The server never answered, so it is killed before the timeout is reported.
            process.Kill();
            throw new TimeoutException("server did not start: " + strArguments);
        }

        [Fact]
        public void UploadFileToFTP_ArrivesOnTheServerWithItsPercentage()
        {
            string strFolder = Sounds.NewFolder();
            // An "in" subfolder is created under the FTP root as the remote target directory. The
            // missing "nowhere" directory is then used for the error case.
            string strRoot = Directory.CreateDirectory(Path.Combine(strFolder, "ftproot")).FullName;
            Directory.CreateDirectory(Path.Combine(strRoot, "in"));
            string strFile = Sounds.Tone(strFolder, 200);
            int nPort = FreePort();
            // pyftpdlib serves strRoot on the chosen port. -w grants write access, and -u and -P
            // set the login the editor uses.
            using (Process server = StartServer($"-m pyftpdlib -i 127.0.0.1 -p {nPort} -w -d {strRoot} -u user -P secret", nPort))
            {
                try
                {
                    using var editor = Sounds.NewEditor();
                    var percentages = new List<short>();
                    editor.OnPercentage += (nOperation, nPercentage) =>
                    {
                        // Only upload percentages are kept, so progress from other operations
                        // cannot change the expected sequence.
                        if (nOperation == enumOperationsWithPercentage.OPERATION_SOUND_UPLOAD_PERC) percentages.Add(nPercentage);
                    };
                    Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.UploadFileToFTP(strFile, "127.0.0.1", "user", "secret", nPort, true, "in", "up.wav"));
                    // The uploaded file must be byte-identical to the local one.
                    Assert.Equal(File.ReadAllBytes(strFile), File.ReadAllBytes(Path.Combine(strRoot, "in", "up.wav")));
                    // Exactly two reports are expected for this small file: 0 at the start and 100
                    // at the end.
                    Assert.Equal(new short[] { 0, 100 }, percentages.ToArray());

                    Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(strFile));
                    // Uploads the editor's loaded sound rather than a file. An empty directory
                    // puts it in the FTP root.
                    Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.UploadSessionToFTP("127.0.0.1", "user", "secret", nPort, true, "", "session.wav"));
                    Sounds.ReadWav(Path.Combine(strRoot, "session.wav"), out int nRate, out int nChannels);
                    Assert.Equal(44100, nRate);
                    Assert.Equal(2, nChannels);

                    // An existing login with a missing remote directory gives
                    // ERR_FTP_DIRECTORY_NOT_FOUND, not a connection error.
                    Assert.Equal(enumErrorCodes.ERR_FTP_DIRECTORY_NOT_FOUND, editor.UploadFileToFTP(strFile, "127.0.0.1", "user", "secret", nPort, true, "nowhere", "up.wav"));
                }
                finally { server.Kill(); server.WaitForExit(); }
            }
        }

        [Fact]
        public void UploadToFTP_MissingFileOrSoundAndNoServerAreErrors()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            // No server is running, so ERR_INVALID_FILE shows the local file is checked before any
            // connection is tried.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, editor.UploadFileToFTP(Path.Combine(strFolder, "missing.wav"), "127.0.0.1", "u", "p", FreePort(), true, "", "x.wav"));
            // With nothing loaded, the session upload fails with ERR_SOUND_NOT_LOADED before
            // reaching the network.
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_LOADED, editor.UploadSessionToFTP("127.0.0.1", "u", "p", FreePort(), true, "", "x.wav"));
            // A valid file sent to a port with no listener gives ERR_FTP_CONNECTION_FAILED.
            Assert.Equal(enumErrorCodes.ERR_FTP_CONNECTION_FAILED, editor.UploadFileToFTP(Sounds.Tone(strFolder, 100), "127.0.0.1", "u", "p", FreePort(), true, "", "x.wav"));
        }

        [Fact]
        public void Downloader_FetchesTheFileAndReportsItsEvents()
        {
            string strFolder = Sounds.NewFolder();
            string strRoot = Directory.CreateDirectory(Path.Combine(strFolder, "www")).FullName;
            // Random bytes from seed 7 make a 300000-byte payload. It is large enough to span
            // several progress events and is compared byte for byte afterwards.
            var data = new byte[300000];
            new Random(7).NextBytes(data);
            File.WriteAllBytes(Path.Combine(strRoot, "data.bin"), data);
            int nPort = FreePort();
            // Python's http.server serves strRoot, so data.bin exists and missing.bin returns a
            // not-found response.
            using (Process server = StartServer($"-m http.server --bind 127.0.0.1 --directory {strRoot} {nPort}", nPort))
            {
                try
                {
                    using var editor = Sounds.NewEditor();
                    var events = new List<Tuple<enumDownloaderEvents, int, int>>();
                    var done = new ManualResetEvent(false);
                    // Events are stored under a lock and completion is signalled through done. The
                    // test thread waits on done and reads the list, so access to the list must be
                    // guarded.
                    editor.OnDownloaderEvents += (nEvent, nSession, nParam1, nParam2, nParam3) =>
                    {
                        lock (events) events.Add(Tuple.Create(nEvent, nSession, nParam1));
                        if (nEvent == enumDownloaderEvents.EV_DOWNLOADER_SESSION_COMPLETED || nEvent == enumDownloaderEvents.EV_DOWNLOADER_SESSION_FAILED) done.Set();
                    };
                    DownloaderEd downloader = editor.DownloaderGet();
                    downloader.Create(2000, 5000);
                    string strDest = Path.Combine(strFolder, "got.bin");
                    int nSession = downloader.SessionStartToFile($"http://127.0.0.1:{nPort}/data.bin", "", "", strDest, false);
                    Assert.True(nSession > 0);
                    Assert.True(done.WaitOne(10000));
                    Assert.Equal(data, File.ReadAllBytes(strDest));
                    lock (events)
                    {
                        Assert.Equal(enumDownloaderEvents.EV_DOWNLOADER_SESSION_STARTED, events.First().Item1);
                        // The last event must be completion for this session, with its first
                        // parameter equal to the full byte count.
                        Assert.Equal(Tuple.Create(enumDownloaderEvents.EV_DOWNLOADER_SESSION_COMPLETED, nSession, data.Length), events.Last());
                        // At least one progress event must report 100 in its first parameter.
                        Assert.Contains(events, ev => ev.Item1 == enumDownloaderEvents.EV_DOWNLOADER_SESSION_PROGRESS && ev.Item3 == 100);
                        Assert.All(events, ev => Assert.Equal(nSession, ev.Item2));
                        // Clearing the list and resetting done keep the second session's events
                        // and signal separate from the first's.
                        events.Clear();
                    }

                    done.Reset();
                    nSession = downloader.SessionStartToFile($"http://127.0.0.1:{nPort}/missing.bin", "", "", Path.Combine(strFolder, "none.bin"), false);
                    Assert.True(done.WaitOne(10000));
                    lock (events)
                        Assert.Equal(Tuple.Create(enumDownloaderEvents.EV_DOWNLOADER_SESSION_FAILED, nSession, (int)enumErrorCodes.ERR_DOWNLOADER_URL_NOT_FOUND), events.Last());

                    int nSize = 0, nSdkError = 0;
                    string strMessage = "";
                    // Queries the remote size without downloading. It must match the served 300000
                    // bytes.
                    Assert.Equal(enumErrorCodes.ERR_NOERROR, downloader.SessionDataSizeGet($"http://127.0.0.1:{nPort}/data.bin", "", "", ref nSize, ref nSdkError, ref strMessage));
                    Assert.Equal(data.Length, nSize);
                    downloader.Destroy();
                }
                finally { server.Kill(); server.WaitForExit(); }
            }
        }

        [Fact]
        public void Downloader_BadUrlOrDestinationFailToStart()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            DownloaderEd downloader = editor.DownloaderGet();
            // An empty URL is rejected at once with ERR_DOWNLOADER_INVALID_PARAM, returned as the
            // session result.
            Assert.Equal((int)enumErrorCodes.ERR_DOWNLOADER_INVALID_PARAM, downloader.SessionStartToFile("", "", "", Path.Combine(strFolder, "x.bin"), false));
            // The destination folder does not exist, and the start fails with
            // ERR_DOWNLOADER_LOCAL_FILE_FAILURE rather than a connection error.
            Assert.Equal((int)enumErrorCodes.ERR_DOWNLOADER_LOCAL_FILE_FAILURE,
                downloader.SessionStartToFile("http://127.0.0.1:1/x", "", "", Path.Combine(strFolder, "no", "such", "x.bin"), false));
        }

        [Fact]
        public void ExtractAudioFromVideoFile_WritesTheSoundTrack()
        {
            string strFolder = Sounds.NewFolder();
            string strVideo = Path.Combine(strFolder, "clip.mp4");
            // Builds a 1-second clip from ffmpeg test sources: a 64x48 video at 10 frames per
            // second with a 440 Hz sine, MPEG-4 video and AAC audio. -shortest stops at the
            // shorter stream.
            Sounds.Run("ffmpeg", "-nostdin -loglevel error -y -f lavfi -i testsrc=duration=1:size=64x48:rate=10 -f lavfi -i sine=frequency=440:duration=1 " +
                "-shortest -c:v mpeg4 -c:a aac " + strVideo);
            using var editor = Sounds.NewEditor();
            string strOut = Path.Combine(strFolder, "audio.wav");
            // Extracts the sound track resampled to 22050 Hz mono WAV.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ExtractAudioFromVideoFile(22050, 1, strOut, strVideo));
            double[] samples = Sounds.ReadWav(strOut, out int nRate, out int nChannels);
            Assert.Equal(22050, nRate);
            Assert.Equal(1, nChannels);
            // Allows 10% either way around one second, which is 19845 to 24255 samples.
            Assert.InRange(samples.Length, 22050 * 9 / 10, 22050 * 11 / 10);
            // A peak above 0.1 shows the tone was decoded rather than silence.
            Assert.True(samples.Max() > 0.1);
        }

        [Fact]
        public void ExtractAudioFromVideoFile_MissingFileOrNoSoundTrackAreErrors()
        {
            string strFolder = Sounds.NewFolder();
            string strVideo = Path.Combine(strFolder, "silent.mp4");
            // Video only with no audio stream. This is the input for the ERR_INVALID_FORMAT case.
            Sounds.Run("ffmpeg", "-nostdin -loglevel error -y -f lavfi -i testsrc=duration=1:size=64x48:rate=10 -c:v mpeg4 " + strVideo);
            using var editor = Sounds.NewEditor();
            string strOut = Path.Combine(strFolder, "audio.wav");
            // A missing input file gives ERR_INVALID_FILE, while an existing file with no sound
            // track gives ERR_INVALID_FORMAT.
            Assert.Equal(enumErrorCodes.ERR_INVALID_FILE, editor.ExtractAudioFromVideoFile(22050, 1, strOut, Path.Combine(strFolder, "missing.mp4")));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, editor.ExtractAudioFromVideoFile(22050, 1, strOut, strVideo));
        }
    }
}
