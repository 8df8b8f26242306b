/*
 * Declares a public COM-visible interface for render devices chosen by index: counting and
 * describing them, querying formats, starting in shared or exclusive mode, stopping, and mute and
 * volume. Most members return enumErrorCodes and pass results back through ref parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    // -----------------------------------------------------------------------------
    // IWASAPIMan COM (Component Object Model) interface definition
    // -----------------------------------------------------------------------------
    [ComVisible(true)]
    [Guid("624331BC-4F80-4778-AC83-2739D0A9F791")]
    public interface IWASAPIMan
    {
        enumErrorCodes RenderDeviceChannelsGet(Int32 nDeviceIndex, ref Int32 nChannelsCount);
        enumErrorCodes RenderDeviceGetCount(ref Int32 nDevicesCount);
        String RenderDeviceGetDesc(Int32 nDeviceIndex);
        /// <summary>
        /// This returns a bool rather than a status, and takes the channel count as Int16, while
        /// RenderDeviceChannelsGet reports it as Int32.
        /// </summary>
        bool RenderDeviceIsFormatSupported(Int32 nDeviceIndex, Int32 nFrequency, Int16 nChannels);
        bool RenderDeviceIsStarted(Int32 nDeviceIndex);
        enumErrorCodes RenderDeviceLatencyGet(Int32 nDeviceIndex, ref Int32 nLatencyMs);
        enumErrorCodes RenderDeviceMuteGet(Int32 nDeviceIndex, ref bool bMute);
        enumErrorCodes RenderDeviceMuteSet(Int32 nDeviceIndex, bool bMute);
        enumErrorCodes RenderDeviceSharedFormatGet(Int32 nDeviceIndex, ref Int32 nFrequency, ref Int16 nChannels);
        /// <summary>
        /// Exclusive start takes a sample rate and channel count; shared start does not, and
        /// RenderDeviceSharedFormatGet reports the shared format.
        /// </summary>
        enumErrorCodes RenderDeviceStartExclusive(Int32 nDeviceIndex, Int32 nSampleRate, Int16 nChannels,
            Int32 nBufferLengthMs, Int32 nBufferUpdateTimeMs);
        enumErrorCodes RenderDeviceStartShared(Int32 nDeviceIndex, Int32 nReserved, Int32 nBufferLengthMs, Int32 nBufferUpdateTimeMs);
        enumErrorCodes RenderDeviceStop(Int32 nDeviceIndex, bool bReset);
        enumErrorCodes RenderDeviceVolumeGet(Int32 nDeviceIndex, enumVolumeScales nScaleType, ref Single fVolumeLevel);
        enumErrorCodes RenderDeviceVolumeSet(Int32 nDeviceIndex, enumVolumeScales nScaleType, Single fVolumeLevel);
    }
}
