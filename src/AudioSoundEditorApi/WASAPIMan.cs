/*
 * Exposes the editor's WASAPI render-device calls on its DJ object through COM. Every method casts
 * the caller's device index to short and passes a fixed 0 as the second argument. Each native
 * result is stored in the editor's shared m_errorLast and that same value is returned. Init must
 * supply the owning editor before any other call, because every method dereferences m_editor.
 * Calls that return a count or a flag treat non-negative results as data and negative results as
 * error codes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this object only through the IWASAPIMan
    /// members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1E110EA5-FF7C-4D5E-B9DA-76F6BA15A5CA")]
    [ProgId("AudioSoundEditorApiObj.WASAPIMan")]
    [ComVisible(true)]
    public class WASAPIMan : IWASAPIMan
    {
        /// <summary>
        /// Owning editor: it holds the shared last-error field and the DJ engine. It stays null
        /// until Init runs.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// COM activation by ProgId needs this public parameterless constructor. The object is not
        /// usable until Init is called.
        /// </summary>
        public WASAPIMan()
        {
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            this.m_editor = sender;
        }
        public enumErrorCodes RenderDeviceGetCount(ref int nDevicesCount)
        {
            // If the result is 3, nDevicesCount becomes 3 and the error is ERR_NOERROR. A negative
            // result is cast to an error code and the count is set to 0.
            int l_res = m_editor.DJ.WasapiGetDevicesCount(0);
            if (l_res >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nDevicesCount = l_res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)l_res;
                nDevicesCount = 0;
            }
            return m_editor.m_errorLast;
        }
        public String RenderDeviceGetDesc(int nDeviceIndex)
        {
            // The native call fills this fixed 1024-char buffer. Unused slots stay '\0', and
            // TrimEnd strips them before the whitespace Trim.
            char[] l_desc = new char[1024];
            int l_res = m_editor.DJ.WasapiGetDeviceDescDotNet((short)nDeviceIndex, 0, l_desc, 1024);
            // Here only exactly 0 counts as success, unlike the count calls, which accept any
            // non-negative value.
            if ((long)l_res == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String l_strDesc = new String(l_desc);
                return l_strDesc.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)l_res;
                // An empty string means failure here too, so callers must check the last error to
                // tell failure apart from a blank description.
                return "";
            }
        }

        public enumErrorCodes RenderDeviceStartShared(int nDeviceIndex, int nReserved, int nBufferLengthMs, int nBufferUpdateTimeMs)
        {
            int l_res;
            // Shared mode always asks for 2 channels and sample rate 0, and nReserved is never
            // used.
            short nChannels = 2;
            // Compared with RenderDeviceStartExclusive, this call differs only in the sample rate
            // and the false mode flag.
            l_res = m_editor.DJ.WasapiDeviceStart((short)nDeviceIndex, 0, 0, nChannels, false, nBufferLengthMs, nBufferUpdateTimeMs);
            m_editor.m_errorLast = (enumErrorCodes)l_res;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceStartExclusive(int nDeviceIndex, int nSampleRate, short nChannels, int nBufferLengthMs, int nBufferUpdateTimeMs)
        {
            int l_res;
            // The caller's sample rate and channel count are passed with the flag set to true.
            l_res = m_editor.DJ.WasapiDeviceStart((short)nDeviceIndex, 0, nSampleRate, nChannels, true, nBufferLengthMs, nBufferUpdateTimeMs);
            m_editor.m_errorLast = (enumErrorCodes)l_res;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceStop(int nDeviceIndex, bool bReset)
        {
            int l_res;
            l_res = m_editor.DJ.WasapiDeviceStop((short)nDeviceIndex, 0, bReset);
            m_editor.m_errorLast = (enumErrorCodes)l_res;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceChannelsGet(int nDeviceIndex, ref int nChannelsCount)
        {
            int l_res;
            l_res = m_editor.DJ.WasapiGetDeviceChannelsCount((short)nDeviceIndex, 0);
            if (l_res >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                nChannelsCount = l_res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)l_res;
                nChannelsCount = 0;
            }
            return m_editor.m_errorLast;
        }

        public bool RenderDeviceIsStarted(int nDeviceIndex)
        {
            short l_res;
            // Any positive value means started. A negative value records the error and also
            // returns false, so false alone does not tell a stopped device from a failed query.
            l_res = m_editor.DJ.WasapiDeviceIsStarted((short)nDeviceIndex, 0);
            if (l_res >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (l_res == 0) return false;
                else return true;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)l_res;
                return false;
            }
        }

        public enumErrorCodes RenderDeviceVolumeGet(int nDeviceIndex, enumVolumeScales nScaleType, ref float fVolumeLevel)
        {
            int l_res;
            // The enum scale is cast to short. The native result is stored as-is, so any non-zero
            // value is reported as an error code.
            l_res = m_editor.DJ.WasapiDeviceVolumeGet((short)nDeviceIndex, 0, (short)nScaleType, ref fVolumeLevel);
            m_editor.m_errorLast = (enumErrorCodes)l_res;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceVolumeSet(int nDeviceIndex, enumVolumeScales nScaleType, float fVolumeLevel)
        {
            int l_res;
            l_res = m_editor.DJ.WasapiDeviceVolumeSet((short)nDeviceIndex, 0, (short)nScaleType, fVolumeLevel);
            m_editor.m_errorLast = (enumErrorCodes)l_res;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceMuteGet(int nDeviceIndex, ref bool bMute)
        {
            // iMute starts at 0, so bMute reads false if the native call leaves it unchanged.
            int iMute = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceMuteGet((short)nDeviceIndex, 0, ref iMute);
            if (iMute == 0) bMute = false;
            else bMute = true;
            return m_editor.m_errorLast;
        }

        public enumErrorCodes RenderDeviceMuteSet(int nDeviceIndex, bool bMute)
        {
            short sMute = 0;
            // The bool is sent to the native side as a short, 1 or 0.
            if (bMute) sMute = 1;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceMuteSet((short)nDeviceIndex, 0, sMute);
            return m_editor.m_errorLast;
        }
        public bool RenderDeviceIsFormatSupported(int nDeviceIndex, int nFrequency, short nChannels)
        {
            short l_res;
            // Support is always checked in exclusive mode, never in shared mode.
            short isExclusive = 1;
            l_res = m_editor.DJ.WasapiDeviceIsFormatSupported((short)nDeviceIndex, 0, nFrequency, nChannels, isExclusive);
            if (l_res >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if (l_res == 0) return false;
                else return true;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)l_res;
                return false;
            }        
        }
        public enumErrorCodes RenderDeviceSharedFormatGet(int nDeviceIndex, ref int nFrequency, ref short nChannels)
        {
            // The native call also reports bits per sample, which is received here and then
            // discarded.
            int nBitsPerSample = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceSharedFormatGet((short)nDeviceIndex, 0, ref nFrequency, ref nChannels, ref nBitsPerSample);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes RenderDeviceLatencyGet(int nDeviceIndex, ref int nLatencyMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WasapiDeviceLatencyGet((short)nDeviceIndex, 0, ref nLatencyMs);
            return m_editor.m_errorLast;
        }
    }
}
