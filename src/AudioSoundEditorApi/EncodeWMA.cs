/*
 * Holds WMA encoding settings and answers queries about WMA encode modes, bitrates, VBR qualities,
 * profiles and CBR values by forwarding each query to m_editor.DJ. Init must hand in the owning
 * AudioSoundEditorApiObj before any query runs, since every query method dereferences m_editor.
 * Most count and value queries treat a positive native result as success; otherwise they copy the
 * raw result into the shared m_editor.m_errorLast and return it unchanged. String queries treat
 * zero as success and return an empty string on failure. The four settings properties store values
 * with no validation and no native call.
 */
using System;
using System.Runtime.InteropServices;
using AudioSoundEditorApi;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the IEncodeWMA interface to COM clients, and the ProgId
    /// and Guid give the class its COM registration identity.
    /// </summary>
    [ComVisibleAttribute(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("AudioSoundEditorApiObj.EncodeWMA")]
    [GuidAttribute("541617E6-AEA1-4D64-A19F-E6921590C5A0")]
    public class EncodeWMA : IEncodeWMA
    {
        /// <summary>
        /// Owner set by Init and null until then, so every query method throws
        /// NullReferenceException if it is called before Init.
        /// </summary>
        AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// These settings fields are internal, so other classes in the assembly can read them
        /// directly; the properties below only wrap them.
        /// </summary>
        internal enumWmaEncodeModes m_nEncodeMode;
        internal int m_nCBR;
        internal int m_nQuality;
        internal int m_nProfile;

        /// <summary>
        /// The defaults select VBR quality mode with quality 100 and profile index 0, and CBR
        /// starts at -1.
        /// </summary>
        public EncodeWMA()
        {
            m_nEncodeMode = enumWmaEncodeModes.WMA_ENCODE_VBR_QUALITY;
            m_nCBR = -1;
            m_nQuality = 100;
            m_nProfile = 0;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        public enumWmaEncodeModes EncodeMode
        {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        public int CBR
        {
            get { return m_nCBR; }
            set { m_nCBR = value; }
        }
        public int Quality
        {
            get { return m_nQuality; }
            set { m_nQuality = value; }
        }
        public int Profile
        {
            get { return m_nProfile; }
            set { m_nProfile = value; }
        }
        
        /// <summary>
        /// A positive result is the number of WMA encode modes. A zero or negative result is stored
        /// as the last error and returned as is: a result of -2 sets m_errorLast to
        /// (enumErrorCodes)-2 and returns -2. A count of 0 therefore also lands in m_errorLast, as
        /// code 0.
        /// </summary>
        public short GetEncodeModesCount()
        {
            short res = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_WMA);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (short)m_editor.m_errorLast;
            }
        }
        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            // The native call fills this 1024-char buffer, and the same length is passed so it
            // knows the capacity.
            char[] chInfo = new char[1024];
            int res = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_WMA, nEncodeModeIndex, chInfo, 1024);
            // Unlike the count queries, zero means success here and any nonzero result is the
            // error code.
            if (res == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string spans the whole buffer, so TrimEnd strips the unused trailing NUL
                // chars before Trim removes surrounding whitespace.
                string str = new string(chInfo);
                return str.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return "";
            }
        }
        
        /// <summary>
        /// Follows the same positive-is-success pattern as GetEncodeModesCount, keyed by input
        /// device and format index. Pair it with GetEncodingBitrate, which takes the same device
        /// and format plus a bitrate index.
        /// </summary>
        public short GetEncodingBitratesCount(short nInputDevice, short nFormatIndex)
        {
            short res = m_editor.DJ.GetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (short)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// The bitrate comes back as an int, and a non-positive value doubles as the error code, so
        /// callers must test for a value above 0 before using it as a rate.
        /// </summary>
        public int GetEncodingBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            int res = m_editor.DJ.GetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (int)m_editor.m_errorLast;
            }
        }
        
        /// <summary>
        /// VBR qualities mirror the bitrate pair above: a count query, then a per-index lookup,
        /// both keyed by device and format.
        /// </summary>
        public short GetEncodingVBRQualitiesCount(short nInputDevice, short nFormatIndex)
        {
            short res = m_editor.DJ.GetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (short)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// A result of 0 or below is reported as an error, so this wrapper treats only strictly
        /// positive values as qualities.
        /// </summary>
        public int GetEncodingVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            int res = m_editor.DJ.GetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (int)m_editor.m_errorLast;
            }
        }
        

		/// <summary>
		/// EditorBrowsableState.Never hides this method from IntelliSense. It is keyed by sample
		/// frequency and channel count instead of device and format, with the same
		/// positive-is-success handling.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public short GetEncodingBitratesCountEx(int nFrequency, short nChannels)
        {
            short res = m_editor.DJ.GetEncodingWmaBitratesCountEx(nFrequency, nChannels);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (short)m_editor.m_errorLast;
            }
        }
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetEncodingBitrateEx(int nFrequency, short nChannels, short nBitrateIndex)
        {
            int res = m_editor.DJ.GetEncodingWmaBitrateEx(nFrequency, nChannels, nBitrateIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (int)m_editor.m_errorLast;
            }
        }
		
        /// <summary>
        /// Unlike the two bitrate Ex methods above, the VBR Ex variants are not hidden. They use
        /// the same frequency and channel keying and the same error handling.
        /// </summary>
        public short GetEncodingVBRQualitiesCountEx(int nFrequency, short nChannels)
        {
            short res = m_editor.DJ.GetEncodingWmaVBRQualitiesCountEx(nFrequency, nChannels);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (short)m_editor.m_errorLast;
            }
        }
        public int GetEncodingVBRQualityEx(int nFrequency, short nChannels, short nBitrateIndex)
        {
            int res = m_editor.DJ.GetEncodingWmaVBRQualityEx(nFrequency, nChannels, nBitrateIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (int)m_editor.m_errorLast;
            }
        }
        
            
        /// <summary>
        /// Returns the native count directly and leaves m_errorLast untouched, so after this call
        /// m_errorLast still holds whatever the previous call left there.
        /// </summary>
        public short GetEncodingProfileCount()
        {
            return m_editor.DJ.GetEncodingWmaProfileCount();
        }

        /// <summary>
        /// The native call fills the ref frequency, channels and info values plus a temporary int
        /// mode. nEncodeMode is converted and assigned only on success, so on failure the caller's
        /// value stays as it was. Failure returns an empty string.
        /// </summary>
        public string GetEncodingProfileInfo(
            short nIndexProfile,
            ref int nFrequency,
            ref short nChannels,
            ref int nInfo,
            ref enumWmaEncodeModes nEncodeMode
        )
        {
            char[] chDesc = new char[1024];
            // A ref enum cannot be passed where the native signature takes ref int, so this int
            // temporary receives the mode.
            int nEncodeModeTemp = 0;
            int res = m_editor.DJ.GetEncodingWmaProfileInfo(
                nIndexProfile,
                ref nFrequency,
                ref nChannels,
                ref nInfo, ref nEncodeModeTemp, chDesc, 1024);
            if (res == 0)
            {
                nEncodeMode = (enumWmaEncodeModes)nEncodeModeTemp;
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string str = new string(chDesc);
                return str.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return "";
            }
        }
        

		
        /// <summary>
        /// Works like GetEncodingProfileCount for the Pro profile list: it returns the raw result
        /// and leaves m_errorLast untouched.
        /// </summary>
        public short GetEncodingProfileProCount()
        {
            return m_editor.DJ.GetEncodingWmaProfileProCount();
        }
        
        /// <summary>
        /// The Pro variant adds bits per sample to the ref outputs and is otherwise identical to
        /// GetEncodingProfileInfo.
        /// </summary>
        public string GetEncodingProfileProInfo(
            short nIndexProfile,
            ref int nFrequency,
            ref short nChannels,
            ref short nBitsPerSample,
            ref int nInfo,
            ref enumWmaEncodeModes nEncodeMode
        )
        {
            char[] chDesc = new char[1024];
            int nEncodeModeTemp = 0;
            int res = m_editor.DJ.GetEncodingWmaProfileProInfo(
                nIndexProfile,
                ref nFrequency,
                ref nChannels,
                ref nBitsPerSample,
                ref nInfo, ref nEncodeModeTemp, chDesc, 1024);
            if (res == 0)
            {
                nEncodeMode = (enumWmaEncodeModes)nEncodeModeTemp;
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string str = new string(chDesc);
                return str.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return "";
            }
        }
        


        /// <summary>
        /// The enum mode is narrowed to short for the native call. A positive count is success;
        /// anything else becomes m_errorLast and is returned.
        /// </summary>
        public short GetEncodingCBRCount(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode)
        {
            short res = m_editor.DJ.GetEncodingWmaCBRCount(nFrequency, nChannels, (short)nEncodeMode);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (short)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Looks up one CBR value by index for the given frequency, channels and mode. Non-positive
        /// results are error codes, not rates.
        /// </summary>
        public int GetEncodingCBR(int nFrequency, short nChannels, enumWmaEncodeModes nEncodeMode, short nBitrateIndex)
        {
            int res = m_editor.DJ.GetEncodingWmaCBR(nFrequency, nChannels, (short)nEncodeMode, nBitrateIndex);
            if (res > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return res;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)res;
                return (int)m_editor.m_errorLast;
            }
        }
        


    }
}
