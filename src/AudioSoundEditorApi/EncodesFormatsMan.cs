/*
 * Holds per-format audio encoder settings for COM and .NET callers, plus a container that owns one
 * settings object per output format. Each settings class keeps its options in internal fields that
 * get defaults in the constructor and are changed through plain properties. Its query methods call
 * m_editor.DJ with that format's enumEncodingFormats code, store the outcome in the shared
 * m_editor.m_errorLast, and return a count, a description or an error code. EncodeFormatsMan
 * builds every settings object and then passes them the editor in Init. Until Init runs, m_editor
 * is null and any query method throws NullReferenceException.
 */
using System;

namespace AudioSoundEditorApi
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through IEncodeAAC. The
    /// settings live in internal fields, so other code in the assembly can read them directly
    /// without going through the properties.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0FD4013E-D824-42DC-805B-03CC62A3943F")]
    [ProgId("AudioSoundEditorApiObj.EncodeAAC")]
    [ComVisible(true)]
    public class EncodeAAC : IEncodeAAC
	{
		// Data members...
		private AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// Starts in VBR-quality mode. The setter stores any enum value without checking it.
        /// </summary>
        internal enumAacEncodeModes m_nEncodeMode;
        internal string m_strCustomString;
        /// <summary>
        /// Defaults to 100.0f. Neither the constructor nor the Quality setter clamps it, so
        /// out-of-range values are kept as given.
        /// </summary>
        internal float m_fQuality;
        /// <summary>
        /// Starts false, so MP4 wrapping is off unless a caller turns it on.
        /// </summary>
        internal bool m_bWrapInMP4;

        /// <summary>
        /// Sets only the option defaults. m_editor stays null here, so this object cannot answer
        /// queries until Init supplies the editor.
        /// </summary>
        public EncodeAAC()
		{
            m_nEncodeMode = enumAacEncodeModes.AAC_ENCODE_VBR_QUALITY;
            m_fQuality = 100.0f;
            m_strCustomString = "";
		    m_bWrapInMP4 = false;
		}

		/// <summary>
		/// EncodeFormatsMan.Init calls this. Every query method below uses the stored editor, both
		/// for DJ and for recording m_errorLast.
		/// </summary>
		internal void Init(AudioSoundEditorApiObj sender)
		{
			m_editor = sender;
		}

		//-------------------------------------------------------------------------------------
		// Properties...
        //-------------------------------------------------------------------------------------
		public enumAacEncodeModes EncodeMode
		{
			get
			{
				return m_nEncodeMode;
			}

			set
			{
				m_nEncodeMode = value;
			}
		}

        public float Quality
        {
            get
            {
                return m_fQuality;
            }

            set
            {
                m_fQuality = value;
            }
        }

        public string CustomString
        {
            get
            {
                return m_strCustomString;
            }

            set
            {
                m_strCustomString = value;
            }
        }

        public bool WrapInMP4
        {
            get
            {
                return m_bWrapInMP4;
            }

            set
            {
                m_bWrapInMP4 = value;
            }
        }

		//-------------------------------------------------------------------------------------
		// Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
	    {
		    short nCount;

		    // Only a positive result counts as success. A result of zero or below is treated as an
		    // error code, so zero also lands in the error branch.
		    nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_AAC);
		    if (nCount > 0)
		    {
			    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			    return nCount;
		    }

		    // The non-positive native value is cast straight to enumErrorCodes and then cast back
		    // for the return. For example, a native result of -3 sets m_errorLast to
		    // (enumErrorCodes)(-3) and the method returns -3.
		    m_editor.m_errorLast = (enumErrorCodes)nCount;
		    return (short)m_editor.m_errorLast;
	    }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
	    {
            // The 1024-char buffer is passed together with its capacity, 1024. The string is built
            // from the whole array, so the unused tail after the text is still in it at that
            // point.
            char[] sDescription = new char[1024];
		    int nRet = m_editor.DJ.GetEncodeModeDescDotNet(
			    (short)enumEncodingFormats.ENCODING_FORMAT_AAC, nEncodeModeIndex, sDescription, (1024));
		    // Zero means success. Any other value is stored as the last error and "" is returned,
		    // so an empty result alone does not show whether the call failed; check m_errorLast.
		    if (nRet == 0)
		    {
                string strRetStr = new string(sDescription);
			    m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
			    // TrimEnd('\0') must come first, because Trim() does not remove NUL characters.
			    // For a buffer holding " HE-AAC \0\0…", TrimEnd gives " HE-AAC " and Trim gives
			    // "HE-AAC".
			    return strRetStr.TrimEnd('\0').Trim();
		    }

		    m_editor.m_errorLast = (enumErrorCodes)nRet;
		    return "";
	    }
	}


    /// <summary>
    /// AAC+ settings follow the same pattern as EncodeAAC, but with a fixed CBR bitrate field
    /// instead of a quality value and no MP4 wrapping flag.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E0C38CDA-A64D-48e6-BF2D-982B6830CE92")]
    [ProgId("AudioSoundEditorApiObj.EncodeAACPlus")]
    [ComVisible(true)]
    public class EncodeAACPlus : IEncodeAACPlus
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumAacPlusEncodeModes m_nEncodeMode;
        internal int m_nEncodeCBR;
        internal string m_strCustomString;

        public EncodeAACPlus()
        {
            // Defaults to the MPEG-4 HE mode, with CBR at 64000 and an empty custom string.
            m_nEncodeMode = enumAacPlusEncodeModes.AACPLUS_ENCODE_MPEG4_HE;
            m_nEncodeCBR = 64000;
            m_strCustomString = "";
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumAacPlusEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        /// <summary>
        /// Stores any int without range checks. Whether a bitrate is accepted is not checked by
        /// this class.
        /// </summary>
        public int CBR
        {
            get
            {
                return m_nEncodeCBR;
            }

            set
            {
                m_nEncodeCBR = value;
            }
        }

        public string CustomString
        {
            get
            {
                return m_strCustomString;
            }

            set
            {
                m_strCustomString = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // Same as the AAC count query, but with the AAC_PLUS format code: a positive result is
            // the count, and anything else becomes both m_errorLast and the return value.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_AAC_PLUS);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // The buffer and its 1024 capacity go to the native call. On success, trailing NULs
            // are trimmed before whitespace, because Trim() alone leaves '\0' in place.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_AAC_PLUS, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }
    }


    /// <summary>
    /// ACM settings pick a codec and one of its formats by index. The methods let a caller list the
    /// installed codecs and formats and read or set a format's raw WAV format data.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B5AE4563-CAAE-4061-85D6-6290E3F83AB9")]
    [ProgId("AudioSoundEditorApiObj.EncodeACM")]
    [ComVisible(true)]
    public class EncodeACM : IEncodeACM
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumAcmEncodeModes m_nEncodeMode;
        internal short m_nCodecIndex;
        internal short m_nCodecFormatIndex;

        public EncodeACM()
        {
            // Defaults to selecting by codec index, with codec 0 and format 0.
            m_nEncodeMode = enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX;
            m_nCodecIndex = 0;
            m_nCodecFormatIndex = 0;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumAcmEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        public short CodecIndex
        {
            get
            {
                return m_nCodecIndex;
            }

            set
            {
                m_nCodecIndex = value;
            }
        }

        public short CodecFormatIndex
        {
            get
            {
                return m_nCodecFormatIndex;
            }

            set
            {
                m_nCodecFormatIndex = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------
        public enumErrorCodes InitCodecs()
        {
            // The native ACMCreate result is stored as the last error and also returned, so
            // callers can check it either way.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMCreate();
            return m_editor.m_errorLast;
        }

        public int GetCodecsCount()
        {
            // Unlike the other queries, this returns the native value as-is and never touches
            // m_errorLast, so m_errorLast keeps whatever an earlier call left there.
            return m_editor.DJ.ACMGetCodecsCount();
        }

        public string GetCodecDesc(short nCodecIndex)
        {
            char[] sDesc = new char[1024];
            // This call takes its capacity as the unsigned 1024u, unlike the signed 1024 used by
            // the encode-mode description calls. Success (0) and failure follow the same pattern
            // as those calls.
            int nRet = m_editor.DJ.ACMGetCodecDescDotNet(nCodecIndex, sDesc, 1024u);
            if (nRet == 0)
            {
                string strRetStr = new string(sDesc);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Trailing NULs are trimmed before Trim(), because Trim() does not treat '\0' as
                // whitespace.
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)nRet;
            return "";
        }

        public int GetCodecFormatsCount(short nCodecIndex)
        {
            // Like GetCodecsCount, this passes the native count through without updating
            // m_errorLast.
            return m_editor.DJ.ACMGetCodecFormatsCount(nCodecIndex);
        }

        public string GetCodecFormatDesc(short nCodecIndex, short nCodecFormatIndex)
        {
            char[] sDesc = new char[1024];
            // Both indices go to the native layer unchecked. The result is built from the buffer
            // only when the return value is 0; otherwise "" is returned and the code is stored.
            int nRet = m_editor.DJ.ACMGetCodecFormatDescDotNet(nCodecIndex, nCodecFormatIndex, sDesc, 1024u);
            if (nRet == 0)
            {
                string strRetStr = new string(sDesc);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)nRet;
            return "";
        }

        public enumErrorCodes GetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData)
        {
            // The size is written back to the caller through the ref parameter. The byte[]
            // overload below takes a buffer plus its size, so a caller can first get the length
            // here and then allocate an array of that many bytes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMGetCodecFormatWavDataLength(nCodecIndex, nFormatIndex, ref sizeWavData);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes GetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData)
        {
            // The array and its stated size go to the native call unchanged. This wrapper does not
            // check that sizeWavData matches pWavData.Length.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsableState.Never. This overload passes a raw
        /// pointer, and the memory behind it must stay valid for the whole call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData)
	    {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
            return m_editor.m_errorLast;
	    }

        public enumErrorCodes SetCodecFormatWavData(byte[] pWavData, int sizeWavData)
        {
            // Unlike the Get methods, no codec index is passed. The target is m_nEditorIndex +
            // 2000, narrowed to short; for example, editor index 3 gives 2003. The cast to short
            // wraps if the sum goes above 32767.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetCodecFormatWavData((short)(m_editor.m_nEditorIndex + 2000), pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetCodecFormatWavData(IntPtr pWavData, int sizeWavData)
        {
            // Pointer variant of the setter above, hidden from IntelliSense. It uses the same
            // m_nEditorIndex + 2000 target and records the result in m_errorLast.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SetCodecFormatWavData((short)(m_editor.m_nEditorIndex + 2000), pWavData, sizeWavData);
            return m_editor.m_errorLast;
        }
    }


    /// <summary>
    /// AIFF has only an encode mode to configure. The two query methods use the AIFF format code
    /// and follow the shared success and error conventions.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("48713860-D219-4367-9BFA-EC31EBB0D8C1")]
    [ProgId("AudioSoundEditorApiObj.EncodeAIFF")]
    [ComVisible(true)]
    public class EncodeAIFF : IEncodeAIFF
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumAIFFEncodeModes m_nEncodeMode;

        public EncodeAIFF()
        {
            // Defaults to signed 16-bit PCM.
            m_nEncodeMode = enumAIFFEncodeModes.AIFF_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumAIFFEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // A positive count clears the last error. Zero or a negative value is stored as the
            // error and returned.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_AIFF);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // The capacity passed, 1024, matches the buffer length. A nonzero return leaves the
            // description empty and sets m_errorLast.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_AIFF, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }
    }


    /// <summary>
    /// AU settings mirror EncodeAIFF: one encode mode and the two mode queries, tied to the AU
    /// format code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AA85F2E7-9316-411E-A549-77A3C04D4FDF")]
    [ProgId("AudioSoundEditorApiObj.EncodeAU")]
    [ComVisible(true)]
    public class EncodeAU : IEncodeAU
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumAUEncodeModes m_nEncodeMode;

        public EncodeAU()
        {
            // Defaults to signed 16-bit PCM.
            m_nEncodeMode = enumAUEncodeModes.AU_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumAUEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // Only a result above zero is treated as a count. Other values come back as error
            // codes, and the same value goes into m_errorLast.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_AU);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // On a 0 return, the text is cut at the trailing NULs and then whitespace-trimmed.
            // Otherwise "" is returned.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_AU, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }
    }


    /// <summary>
    /// CAF settings have the same shape as AIFF and AU, keyed by the CAF format code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B5F0269C-5BE6-4055-9A6F-E3B9AEA5C1B1")]
    [ProgId("AudioSoundEditorApiObj.EncodeCAF")]
    [ComVisible(true)]
    public class EncodeCAF : IEncodeCAF
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumCAFEncodeModes m_nEncodeMode;

        public EncodeCAF()
        {
            // Defaults to signed 16-bit PCM.
            m_nEncodeMode = enumCAFEncodeModes.CAF_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumCAFEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // Positive means a count. Zero or below is recorded as the last error and returned.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_CAF);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // Uses the CAF format code. The description buffer is handled the same way as in the
            // other formats.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_CAF, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }
    }


    /// <summary>
    /// FLAC settings have one encode mode and the standard mode queries for the FLAC format code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5FEE03AB-AEE6-47D6-9BEE-653AD264DC5F")]
    [ProgId("AudioSoundEditorApiObj.EncodeFLAC")]
    [ComVisible(true)]
    public class EncodeFLAC : IEncodeFLAC
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumFLACEncodeModes m_nEncodeMode;

        public EncodeFLAC()
        {
            // Defaults to the 16-bit PCM mode.
            m_nEncodeMode = enumFLACEncodeModes.FLAC_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumFLACEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // Zero and negative results both take the error path, so callers should treat any
            // value ≤ 0 as failure.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_FLAC);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // Uses the FLAC format code. A nonzero return sets m_errorLast and yields an empty
            // string.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_FLAC, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }
    }


    //================================================
    // COM OBJECT CLASSES
    //================================================

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("80C03697-5EEA-4321-88B9-23B0AF9CC71C")]
    [ProgId("AudioSoundEditorApiObj.EncodeFormatsMan")]
    [ComVisible(true)]
    public class EncodeFormatsMan : IEncodeFormatsMan
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        // Members
        internal enumEncodingFormats m_nFormatToUse;

        /// <summary>
        /// Each XxxGet method returns the same object held in the matching public field, so changes
        /// made through either path affect one shared instance. EditorBrowsableState.Never hides
        /// these methods from IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeWAV WAVGet()
        {
            return WAV;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeWMA WMAGet()
        {
            return WMA;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeMP3 MP3Get()
        {
            return MP3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeOGG OGGGet()
        {
            return OGG;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeAAC AACGet()
        {
            return AAC;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeACM ACMGet()
        {
            return ACM;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeW64 W64Get()
        {
            return W64;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeAIFF AIFFGet()
        {
            return AIFF;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeAU AUGet()
        {
            return AU;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodePAF PAFGet()
        {
            return PAF;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeSVX SVXGet()
        {
            return SVX;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeNIST NISTGet()
        {
            return NIST;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeVOC VOCGet()
        {
            return VOC;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeIRCAM IRCAMGet()
        {
            return IRCAM;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodePVF PVFGet()
        {
            return PVF;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeCAF CAFGet()
        {
            return CAF;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeRAW RAWGet()
        {
            return RAW;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeFLAC FLACGet()
        {
            return FLAC;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeMP2 MP2Get()
        {
            return MP2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeOPUS OPUSGet()
        {
            return OPUS;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public EncodeAACPlus AACPlusGet()
        {
            return AACPlus;
        }

        /// <summary>
        /// One settings object per format, 21 in all, each created in the constructor. They are
        /// public writable fields, so a caller can read or replace them directly.
        /// </summary>
        public EncodeWAV WAV;
        public EncodeWMA WMA;
        public EncodeMP3 MP3;
        public EncodeOGG OGG;
        public EncodeAAC AAC;
        public EncodeACM ACM;
        public EncodeW64 W64;
        public EncodeAIFF AIFF;
        public EncodeAU AU;
        public EncodePAF PAF;
        public EncodeSVX SVX;
        public EncodeNIST NIST;
        public EncodeVOC VOC;
        public EncodeIRCAM IRCAM;
        public EncodePVF PVF;
        public EncodeCAF CAF;
        public EncodeRAW RAW;
        public EncodeFLAC FLAC;
        public EncodeMP2 MP2;
        public EncodeOPUS OPUS;
        public EncodeAACPlus AACPlus;

        /// <summary>
        /// Starts with WAV as the format in use and creates every settings object with its own
        /// defaults. None of them has an editor until Init runs.
        /// </summary>
        public EncodeFormatsMan()
        {
            m_nFormatToUse = enumEncodingFormats.ENCODING_FORMAT_WAV;

            WAV = new EncodeWAV();
            WMA = new EncodeWMA();
            MP3 = new EncodeMP3();
            OGG = new EncodeOGG();
            AAC = new EncodeAAC();
            ACM = new EncodeACM();
            W64 = new EncodeW64();
            AIFF = new EncodeAIFF();
            AU = new EncodeAU();
            PAF = new EncodePAF();
            SVX = new EncodeSVX();
            NIST = new EncodeNIST();
            VOC = new EncodeVOC();
            IRCAM = new EncodeIRCAM();
            PVF = new EncodePVF();
            CAF = new EncodeCAF();
            RAW = new EncodeRAW();
            FLAC = new EncodeFLAC();
            MP2 = new EncodeMP2();
            OPUS = new EncodeOPUS();
            AACPlus = new EncodeAACPlus();
        }

        /// <summary>
        /// Passes the same editor to every settings object. As a result, all of them write the same
        /// m_errorLast, and the last query made through any format decides its value.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;

            WAV.Init(m_editor);
            WMA.Init(m_editor);
            MP3.Init(m_editor);
            OGG.Init(m_editor);
            AAC.Init(m_editor);
            ACM.Init(m_editor);
            W64.Init(m_editor);
            AIFF.Init(m_editor);
            AU.Init(m_editor);
            PAF.Init(m_editor);
            SVX.Init(m_editor);
            NIST.Init(m_editor);
            VOC.Init(m_editor);
            IRCAM.Init(m_editor);
            PVF.Init(m_editor);
            CAF.Init(m_editor);
            RAW.Init(m_editor);
            FLAC.Init(m_editor);
            MP2.Init(m_editor);
            OPUS.Init(m_editor);
            AACPlus.Init(m_editor);
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumEncodingFormats FormatToUse
        {
            get
            {
                return m_nFormatToUse;
            }

            // Stores the chosen format without checking it. The setting is independent of which
            // per-format objects have been configured.
            set
            {
                m_nFormatToUse = value;
            }
        }
	}


    /// <summary>
    /// IRCAM settings have the same one-mode shape as the other PCM-style formats, keyed by the
    /// IRCAM format code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1D6DA749-8254-47DA-9A81-B429D0ECB1D9")]
    [ProgId("AudioSoundEditorApiObj.EncodeIRCAM")]
    [ComVisible(true)]
    public class EncodeIRCAM : IEncodeIRCAM
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumIRCAMEncodeModes m_nEncodeMode;

        public EncodeIRCAM()
        {
            // Defaults to signed 16-bit PCM.
            m_nEncodeMode = enumIRCAMEncodeModes.IRCAM_ENCODE_PCM_S16;
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumIRCAMEncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // A positive result is returned as the count. Anything else becomes both m_errorLast
            // and the return value.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_IRCAM);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // Uses the IRCAM format code. The description buffer handling matches the other
            // formats.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_IRCAM, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }
    }


    /// <summary>
    /// MP2 settings add a CBR value and a downmix flag to the usual mode and custom string. There
    /// are also two extra bitrate queries that take a sample frequency.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("96EEE19A-092E-441A-9215-92874C9865A2")]
    [ProgId("AudioSoundEditorApiObj.EncodeMP2")]
    [ComVisible(true)]
    public class EncodeMP2 : IEncodeMP2
    {
        // Data members...
        private AudioSoundEditorApiObj m_editor;

        internal enumMp2EncodeModes m_nEncodeMode;
        internal int m_nCBR;
        internal string m_strCustomString;
        internal bool m_bDownmix;

        public EncodeMP2()
        {
            // Defaults to CBR mode, with m_nCBR at -1 and downmix off.
            m_nEncodeMode = enumMp2EncodeModes.MP2_ENCODE_CBR;
            m_nCBR = -1;
            m_bDownmix = false;
            m_strCustomString = "";
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //-------------------------------------------------------------------------------------
        // Properties...
        //-------------------------------------------------------------------------------------
        public enumMp2EncodeModes EncodeMode
        {
            get
            {
                return m_nEncodeMode;
            }

            set
            {
                m_nEncodeMode = value;
            }
        }

        /// <summary>
        /// Stores any int, including the -1 default, without validation.
        /// </summary>
        public int CBR
        {
            get
            {
                return m_nCBR;
            }

            set
            {
                m_nCBR = value;
            }
        }

        public string CustomString
        {
            get
            {
                return m_strCustomString;
            }

            set
            {
                m_strCustomString = value;
            }
        }

        /// <summary>
        /// Starts false. The setter stores the flag unchanged.
        /// </summary>
        public bool Downmix
        {
            get
            {
                return m_bDownmix;
            }

            set
            {
                m_bDownmix = value;
            }
        }

        //-------------------------------------------------------------------------------------
        // Public Methods
        //-------------------------------------------------------------------------------------

        public short GetEncodeModesCount()
        {
            // Zero or a negative result is treated as an error code and returned as the short
            // value of that code.
            short ret = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_MP2);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }

        public string GetEncodeModeDesc(short nEncodeModeIndex)
        {
            char[] sDescription = new char[1024];
            // Uses the MP2 format code. A 0 return means success, and the NUL padding is removed
            // before whitespace.
            int ret = m_editor.DJ.GetEncodeModeDescDotNet(
                (short)enumEncodingFormats.ENCODING_FORMAT_MP2, nEncodeModeIndex, sDescription, (1024));
            if (ret == 0)
            {
                string strRetStr = new string(sDescription);
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return strRetStr.TrimEnd('\0').Trim();
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return "";
        }

        //-------------------------------------------------------------------------------------
        // Extensions
        //-------------------------------------------------------------------------------------

        public short GetTwoLameEncodingBitratesCountEx(int nFrequency)
        {
            // The bitrate count depends on the frequency passed in. As with the mode count, only a
            // positive value counts as success, and anything else is stored as the error and
            // returned.
            short ret = m_editor.DJ.GetEncodingMp2BitratesCountEx(nFrequency);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (short)m_editor.m_errorLast;
        }


        public int GetTwoLameEncodingBitrateEx(int nFrequency, short nBitrateIndex)
        {
            // Returns int rather than short. A positive result is the bitrate at that index for
            // the frequency. Zero or a negative value is cast to enumErrorCodes, stored, and
            // returned as its int value, so a caller iterating indices 0 to count-1 should stop on
            // any value ≤ 0.
            int ret = m_editor.DJ.GetEncodingMp2BitrateEx(nFrequency, nBitrateIndex);
            if (ret > 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ret;
            }

            m_editor.m_errorLast = (enumErrorCodes)ret;
            return (int)m_editor.m_errorLast;
        }
    }
}
