/*
 * Tests playback through the WASAPI driver and how the render device rejects bad requests.
 * Playback only succeeds after the device is started in shared mode.
 */
using System;
using System.Threading;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>The WASAPI render device (WASAPIMan).</summary>
    public class WasapiTests
    {
        [Fact]
        public void PlaybackGoesThroughTheStartedRenderDevice()
        {
            var editor = new AudioSoundEditorApiObj();
            // The driver type is chosen before InitEditor.
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitDriversType(enumDriverTypes.DRIVER_TYPE_WASAPI));
            try
            {
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
                WASAPIMan wasapi = editor.WASAPIGet();
                // The result is ignored: stopping a device that is not started returns
                // ERR_WASAPI_DEVICE_NOT_STARTED, as the next test shows.
                wasapi.RenderDeviceStop(0, true);
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.LoadSound(Sounds.Tone(Sounds.NewFolder(), 300)));
                // Under WASAPI, playback needs a started render device.
                Assert.Equal(enumErrorCodes.ERR_WASAPI_DEVICE_NOT_STARTED, editor.PlaySound());

                Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceStartShared(0, 0, 200, 10));
                Assert.True(wasapi.RenderDeviceIsStarted(0));
                Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceVolumeSet(0, enumVolumeScales.SCALE_LINEAR, 50));
                var done = new ManualResetEventSlim(false);
                editor.OnSoundPlaybackDone += () => done.Set();
                Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.PlaySound());
                Assert.True(done.Wait(3000));

                Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceStop(0, true));
                Assert.False(wasapi.RenderDeviceIsStarted(0));
                editor.Dispose();
            }
            finally
            {
                // This switch back to DirectSound runs even when an assertion throws.
                editor.InitDriversType(enumDriverTypes.DRIVER_TYPE_DIRECT_SOUND);
            }
        }

        [Fact]
        public void RefusesUnknownOrStoppedDevices()
        {
            var editor = Sounds.NewEditor();
            WASAPIMan wasapi = editor.WASAPIGet();
            wasapi.RenderDeviceStop(0, true);
            // Device 1 is rejected as unknown. Its description getter returns an empty string and
            // sets LastError.
            Assert.Equal(enumErrorCodes.ERR_INVALID_DEVICE, wasapi.RenderDeviceStartShared(1, 0, 100, 10));
            Assert.Equal("", wasapi.RenderDeviceGetDesc(1));
            Assert.Equal(enumErrorCodes.ERR_INVALID_DEVICE, editor.LastError);
            Assert.Equal(enumErrorCodes.ERR_WASAPI_DEVICE_NOT_STARTED, wasapi.RenderDeviceStop(0, false));
            int nLatency = 0;
            Assert.Equal(enumErrorCodes.ERR_WASAPI_DEVICE_NOT_STARTED, wasapi.RenderDeviceLatencyGet(0, ref nLatency));
            // The linear volume accepts 50 but rejects 101.
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, wasapi.RenderDeviceVolumeSet(0, enumVolumeScales.SCALE_LINEAR, 101));
            editor.Dispose();
        }
    }
}
