using System;
using Xunit;

namespace AudioSoundEditorApi.Tests
{
    /// <summary>Job 12: the WASAPI render device (WASAPIMan).</summary>
    public class WasapiTests
    {
        [Fact]
        public void RenderDeviceKeepsWhatItIsGiven()
        {
            var editor = Sounds.NewEditor();
            WASAPIMan wasapi = editor.WASAPIGet();
            wasapi.RenderDeviceStop(0, true);
            int nCount = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceGetCount(ref nCount));
            Assert.Equal(1, nCount);
            Assert.Equal("Stand-in WASAPI render device", wasapi.RenderDeviceGetDesc(0));

            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceStartShared(0, 0, 200, 10));
            Assert.True(wasapi.RenderDeviceIsStarted(0));
            int nFrequency = 0, nChannels = 0, nLatency = 0; short nSharedChannels = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceSharedFormatGet(0, ref nFrequency, ref nSharedChannels));
            Assert.Equal(48000, nFrequency);
            Assert.Equal(2, nSharedChannels);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceChannelsGet(0, ref nChannels));
            Assert.Equal(2, nChannels);
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceLatencyGet(0, ref nLatency));
            Assert.Equal(200, nLatency);

            float fVolume = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceVolumeSet(0, enumVolumeScales.SCALE_LINEAR, 0.5f));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceVolumeGet(0, enumVolumeScales.SCALE_LINEAR, ref fVolume));
            Assert.Equal(0.5f, fVolume);
            bool bMute = false;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceMuteSet(0, true));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceMuteGet(0, ref bMute));
            Assert.True(bMute);
            wasapi.RenderDeviceMuteSet(0, false);

            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceStop(0, true));
            Assert.False(wasapi.RenderDeviceIsStarted(0));
            editor.Dispose();
        }

        [Fact]
        public void ExclusiveModeTakesTheFormatAsked()
        {
            var editor = Sounds.NewEditor();
            WASAPIMan wasapi = editor.WASAPIGet();
            wasapi.RenderDeviceStop(0, true);
            Assert.True(wasapi.RenderDeviceIsFormatSupported(0, 44100, 1));
            Assert.False(wasapi.RenderDeviceIsFormatSupported(0, 1000, 1));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceStartExclusive(0, 44100, 1, 100, 10));
            int nChannels = 0;
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceChannelsGet(0, ref nChannels));
            Assert.Equal(1, nChannels);
            Assert.Equal(enumErrorCodes.ERR_WASAPI_DEVICE_ALREADY_STARTED, wasapi.RenderDeviceStartShared(0, 0, 100, 10));
            Assert.Equal(enumErrorCodes.ERR_NOERROR, wasapi.RenderDeviceStop(0, true));
            Assert.Equal(enumErrorCodes.ERR_INVALID_FORMAT, wasapi.RenderDeviceStartExclusive(0, 1000, 2, 100, 10));
            editor.Dispose();
        }

        [Fact]
        public void RefusesUnknownOrStoppedDevices()
        {
            var editor = Sounds.NewEditor();
            WASAPIMan wasapi = editor.WASAPIGet();
            wasapi.RenderDeviceStop(0, true);
            Assert.Equal(enumErrorCodes.ERR_INVALID_DEVICE, wasapi.RenderDeviceStartShared(1, 0, 100, 10));
            Assert.Equal("", wasapi.RenderDeviceGetDesc(1));
            Assert.Equal(enumErrorCodes.ERR_INVALID_DEVICE, editor.LastError);
            Assert.Equal(enumErrorCodes.ERR_WASAPI_DEVICE_NOT_STARTED, wasapi.RenderDeviceStop(0, false));
            int nLatency = 0;
            Assert.Equal(enumErrorCodes.ERR_WASAPI_DEVICE_NOT_STARTED, wasapi.RenderDeviceLatencyGet(0, ref nLatency));
            Assert.Equal(enumErrorCodes.ERR_VALUE_OUT_OF_RANGE, wasapi.RenderDeviceVolumeSet(0, enumVolumeScales.SCALE_LINEAR, 2f));
            editor.Dispose();
        }
    }
}
