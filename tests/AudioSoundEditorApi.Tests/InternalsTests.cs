/*
 * Checks the engine internals a caller can reach: the folder for temporary files, and the raw
 * memory holding the sound. The first test sets a temp folder, loads a tone, stores memory to a
 * file and reads the sample count back. The second copies the memory block out through its pointer
 * and checks its size before and after deleting a range.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>The engine internals a caller may reach (temp files, memory).</summary>
    public class InternalsTests
    {
        [Fact]
        public void TempFolderIsCheckedAndTheStoredFileHoldsTheSound()
        {
            string strFolder = Sounds.NewFolder();
            string strTemp = Directory.CreateDirectory(Path.Combine(strFolder, "temp")).FullName;
            using var editor = Sounds.NewEditor();
            try
            {
                // The finally block calls SetFolderForTempFiles again even when an assert throws.
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SetFolderForTempFiles(strTemp));
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(strFolder, 200)));

                string strStored = Path.Combine(strFolder, "stored.wav");
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.StoreMemoryOnTempFile(strStored));
                // 200 ms at 44100 Hz is 8820 frames, or 17640 samples in two channels.
                Assert.Equal(44100 * 200 / 1000 * 2, Sounds.ReadWav(strStored, out _, out _).Length);

                // A folder that does not exist is refused.
                Assert.NotEqual(enumErrorCodes.ERR_NOERROR, editor.SetFolderForTempFiles(Path.Combine(strFolder, "missing")));
            }
            finally { editor.SetFolderForTempFiles(""); }
        }

        [Fact]
        public void MemoryPointer_HoldsTheSoundOfTheEditor()
        {
            string strFolder = Sounds.NewFolder();
            using var editor = Sounds.NewEditor();
            editor.LoadSound(Sounds.Tone(strFolder, 200));
            long nPtr = editor.GetMemoryPtr();
            long nSize = editor.GetMemorySize();
            Assert.NotEqual(0, nPtr);
            // 8820 frames × 2 channels × 2 bytes = 35280 bytes of samples; the block may hold more
            // than that.
            Assert.True(nSize >= 44100 * 200 / 1000 * 2 * 2);
            var buffer = new byte[nSize];
            // The whole block is copied into managed memory, so its bytes can be checked for
            // non-zero sound.
            Marshal.Copy(new IntPtr(nPtr), buffer, 0, (int)nSize);
            Assert.Contains(buffer, b => b != 0);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.DeleteRange(0, 100));
            long nSizeAfter = editor.GetMemorySize();
            // Deleting 100 ms removes 4410 frames × 2 channels × 2 bytes = 17640 bytes.
            Assert.Equal(nSize - 44100 * 100 / 1000 * 2 * 2, nSizeAfter);
            Marshal.Copy(new IntPtr(editor.GetMemoryPtr()), buffer, 0, 8);
            // The pointer is read again after the delete. The Int32 at offset 4 must equal the
            // size minus 8, matching the RIFF size field, which counts every byte after the first
            // 8.
            Assert.Equal(nSizeAfter - 8, BitConverter.ToInt32(buffer, 4));
        }
    }
}
