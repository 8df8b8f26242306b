/*
 * Describes an audio format; for PCM, nBlockAlign is nChannels × wBitsPerSample / 8 and
 * nAvgBytesPerSec is nSamplesPerSec × nBlockAlign, so 8000 Hz mono 16-bit gives 2 and 16000.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct WAVEFORMATEX_DLL
    {
        public Int16 wFormatTag;
        public Int16 nChannels;
        public Int32 nSamplesPerSec;
        public Int32 nAvgBytesPerSec;
        public Int16 nBlockAlign;
        public Int16 wBitsPerSample;
        public Int16 cbSize;
    };
}
