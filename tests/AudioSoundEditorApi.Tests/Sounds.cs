using System;
using System.IO;
using System.Text;
using Xunit;

// The engine stand-in keeps engine-wide state (clipboard, temp folder): run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Sound files the tests make, and the folder they go in.</summary>
    internal static class Sounds
    {
        internal static string NewFolder()
        {
            string strPath = Path.Combine(Path.GetTempPath(), "asea-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strPath);
            return strPath;
        }

        /// <summary>Writes a 16-bit PCM WAV file whose interleaved samples come from fnSample(frame, channel) in -1..1.</summary>
        internal static string Wav(string strPathname, int nFrequency, int nChannels, int nFrames, Func<int, int, double> fnSample)
        {
            using (var writer = new BinaryWriter(File.Create(strPathname)))
            {
                int nDataBytes = nFrames * nChannels * 2;
                writer.Write(Encoding.ASCII.GetBytes("RIFF")); writer.Write(36 + nDataBytes);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); writer.Write(16);
                writer.Write((short)1); writer.Write((short)nChannels); writer.Write(nFrequency);
                writer.Write(nFrequency * nChannels * 2); writer.Write((short)(nChannels * 2)); writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("data")); writer.Write(nDataBytes);
                for (int nFrame = 0; nFrame < nFrames; nFrame++)
                    for (int nChannel = 0; nChannel < nChannels; nChannel++)
                        writer.Write((short)Math.Round(Math.Max(-1.0, Math.Min(1.0, fnSample(nFrame, nChannel))) * 32767));
            }
            return strPathname;
        }

        /// <summary>A stereo 44100 Hz sine of the given length.</summary>
        internal static string Tone(string strFolder, int nDurationMs, double fFrequency = 440)
        {
            return Wav(Path.Combine(strFolder, "tone" + nDurationMs + ".wav"), 44100, 2, 44100 * nDurationMs / 1000,
                (nFrame, nChannel) => 0.5 * Math.Sin(2 * Math.PI * fFrequency * nFrame / 44100));
        }

        /// <summary>Reads back the samples of a 16-bit PCM WAV file written by the engine (channel-interleaved, -1..1).</summary>
        internal static double[] ReadWav(string strPathname, out int nFrequency, out int nChannels)
        {
            byte[] buffer = File.ReadAllBytes(strPathname);
            nFrequency = 0; nChannels = 0; int nBits = 16;
            int nPos = 12;
            while (nPos + 8 <= buffer.Length)
            {
                string strId = Encoding.ASCII.GetString(buffer, nPos, 4);
                int nSize = BitConverter.ToInt32(buffer, nPos + 4);
                if (strId == "fmt ")
                {
                    nChannels = BitConverter.ToInt16(buffer, nPos + 10);
                    nFrequency = BitConverter.ToInt32(buffer, nPos + 12);
                    nBits = BitConverter.ToInt16(buffer, nPos + 22);
                }
                else if (strId == "data")
                {
                    Assert.Equal(16, nBits);
                    int nCount = Math.Min(nSize, buffer.Length - nPos - 8) / 2;
                    var samples = new double[nCount];
                    for (int i = 0; i < nCount; i++)
                        samples[i] = BitConverter.ToInt16(buffer, nPos + 8 + 2 * i) / 32768.0;
                    return samples;
                }
                nPos += 8 + nSize + (nSize & 1);
            }
            throw new InvalidDataException("no data chunk in " + strPathname);
        }

        /// <summary>Runs a program to its end and hands back what it printed.</summary>
        internal static string Run(string strExe, string strArguments)
        {
            using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(strExe, strArguments)
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string strOutput = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return strOutput;
            }
        }

        /// <summary>A new editor, initialised without playback.</summary>
        internal static AudioSoundEditorApiObj NewEditor()
        {
            var editor = new AudioSoundEditorApiObj();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditorNoPlayback());
            return editor;
        }
    }
}
