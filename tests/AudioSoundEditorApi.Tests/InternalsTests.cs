using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Job 26: the engine internals a caller may reach (BASS handles, features, temp files, memory).</summary>
    public class InternalsTests
    {
        [Fact]
        public void BassHandles_AreStableAndDistinctPerModuleAndEditor()
        {
            string strFolder = Sounds.NewFolder();
            using var first = Sounds.NewEditor();
            using var second = Sounds.NewEditor();
            int hFx = 0, hFxAgain = 0, hMix = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, first.BassModuleGet(enumBassModules.MODULE_BASS_FX, ref hFx));
            first.BassModuleGet(enumBassModules.MODULE_BASS_FX, ref hFxAgain);
            first.BassModuleGet(enumBassModules.MODULE_BASS_MIX, ref hMix);
            Assert.NotEqual(0, hFx);
            Assert.Equal(hFx, hFxAgain);
            Assert.NotEqual(hFx, hMix);

            string strTone = Sounds.Tone(strFolder, 100);
            first.LoadSound(strTone);
            second.LoadSound(strTone);
            int hFirst = 0, hFirstAgain = 0, hSecond = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, first.BassStreamGet(ref hFirst));
            first.BassStreamGet(ref hFirstAgain);
            second.BassStreamGet(ref hSecond);
            Assert.NotEqual(0, hFirst);
            Assert.Equal(hFirst, hFirstAgain);
            Assert.NotEqual(hFirst, hSecond);
        }

        [Fact]
        public void BassHandlesAndFeatures_UnknownModuleFeatureOrNoSoundAreErrors()
        {
            using var editor = Sounds.NewEditor();
            int hHandle = 0;
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.BassModuleGet((enumBassModules)16, ref hHandle));
            Assert.Equal(enumErrorCodes.ERR_SOUND_NOT_LOADED, editor.BassStreamGet(ref hHandle));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.EnableFeature(3, 1234));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, editor.EnableFeature(-1, 1234));
        }

        [Fact]
        public void TempFiles_AreRealFilesInTheFolderSet()
        {
            string strFolder = Sounds.NewFolder();
            string strTemp = Directory.CreateDirectory(Path.Combine(strFolder, "temp")).FullName;
            using var editor = Sounds.NewEditor();
            try
            {
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.SetFolderForTempFiles(strTemp));
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(strFolder, 200)));

                string strTempFile = editor.GetTempFilePathname();
                Assert.Equal(strTemp, Path.GetDirectoryName(strTempFile));
                Assert.True(File.Exists(strTempFile));
                Assert.Equal(new FileInfo(strTempFile).Length, editor.GetTempFileSize());

                string strStored = Path.Combine(strFolder, "stored.wav");
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.StoreMemoryOnTempFile(strStored));
                Assert.Equal(44100 * 200 / 1000 * 2, Sounds.ReadWav(strStored, out _, out _).Length);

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
            Assert.True(nSize >= 44100 * 200 / 1000 * 2 * 2);
            var buffer = new byte[nSize];
            Marshal.Copy(new IntPtr(nPtr), buffer, 0, (int)nSize);
            Assert.Contains(buffer, b => b != 0);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.DeleteRange(0, 100));
            long nSizeAfter = editor.GetMemorySize();
            Assert.Equal(nSize - 44100 * 100 / 1000 * 2 * 2, nSizeAfter);
            Marshal.Copy(new IntPtr(editor.GetMemoryPtr()), buffer, 0, 8);
            Assert.Equal(nSizeAfter - 8, BitConverter.ToInt32(buffer, 4));
        }
    }
}
