/*
 * Holds one COM-visible settings object per output format; each stores encoder options and asks
 * the editor which encode modes that format offers. An object is built with its defaults and then
 * bound to an AudioSoundEditorApiObj through Init. Init must come before any query method, because
 * every query reaches through m_editor. Options are plain fields behind pass-through properties,
 * marked internal so code in the same assembly can read them directly. Every query writes its
 * outcome to the editor's m_errorLast: cleared on success, set to the failing result otherwise, so
 * it reflects only the latest query on that editor.
 */
namespace AudioSoundEditorApi {
    /// <summary>
    /// ComVisible exposes the class to COM. ClassInterfaceType.None stops a class interface from
    /// being generated, so COM clients reach the object only through IEncodeSVX. The Guid attribute
    /// pins its CLSID, and ProgId gives the name used for late-bound creation. Every encoder class
    /// below repeats this pattern with its own interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("F8D3F927-3D4C-4DA5-BF6F-F6B10DCD5969")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeSVX")]
    public class EncodeSVX  : IEncodeSVX {
        /// <summary>
        /// Editor that supplies the query object and receives last-error codes. It stays null until
        /// Init runs, so query methods must not be called before that.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// Internal, so other code in the assembly can read the chosen mode without going through
        /// the property; starts at SVX_ENCODE_PCM_S16.
        /// </summary>
        internal enumSVXEncodeModes m_nEncodeMode;
        public EncodeSVX() {
            m_nEncodeMode = enumSVXEncodeModes.SVX_ENCODE_PCM_S16;
        }
        /// <summary>
        /// Binds this settings object to its owning editor after construction; calling it again
        /// simply rebinds to the new sender.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        /// <summary>
        /// Stores whatever is assigned, with no check that the value is a defined
        /// enumSVXEncodeModes member.
        /// </summary>
        public enumSVXEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Asks for the number of SVX encode modes. A positive value is a real count: m_errorLast
        /// is cleared and the count returned. Anything else, zero included, takes the error path.
        /// For example, a result of -5 is stored as (enumErrorCodes)-5 and -5 comes back, so
        /// callers must test for a value above zero before using it as a count.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_SVX);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Fills a fixed buffer with the description of the mode at nEncodeModeIndex; the index is
        /// passed on without being checked against GetEncodeModesCount. A non-zero result is saved
        /// in m_errorLast and an empty string is returned, so only m_errorLast tells a failure from
        /// an empty description.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            // A fresh buffer is made on every call. The 1024 passed as its length must match the
            // array size, so both numbers have to change together.
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_SVX, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // The string spans the whole 1024-char array, not just the written text, and Trim then
            // removes surrounding white space.
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeOGG.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("F4E9D482-3138-4239-9516-3DCC7AC57AD8")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeOGG")]
    public class EncodeOGG  : IEncodeOGG {
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// The six option fields are internal for direct reads inside the assembly; the properties
        /// below only forward to them.
        /// </summary>
        internal enumOggEncodeModes m_nEncodeMode;
        internal System.Single m_fQuality;
        internal System.Int32 m_nBitrate;
        internal System.String m_strCustomString;
        internal System.Boolean m_bDownmix;
        internal System.Int32 m_nResampleFrequency;
        /// <summary>
        /// Defaults are bitrate mode, quality 3, Bitrate and ResampleFrequency of -1, an empty
        /// custom string and no downmix.
        /// </summary>
        public EncodeOGG() {
            m_nEncodeMode = enumOggEncodeModes.OGG_ENCODE_BITRATE;
            m_fQuality = 3f;
            m_nBitrate = -1;
            m_strCustomString = "";
            m_bDownmix = false;
            m_nResampleFrequency = -1;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumOggEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Like every settings property in this file, a direct pass-through with no validation, so
        /// a negative or fractional quality is stored unchanged.
        /// </summary>
        public System.Single Quality {
            get { return m_fQuality; }
            set { m_fQuality = value; }
        }
        public System.Int32 Bitrate {
            get { return m_nBitrate; }
            set { m_nBitrate = value; }
        }
        /// <summary>
        /// Assigning null stores null; the constructor's empty string holds only until then.
        /// </summary>
        public System.String CustomString {
            get { return m_strCustomString; }
            set { m_strCustomString = value; }
        }
        public System.Boolean Downmix {
            get { return m_bDownmix; }
            set { m_bDownmix = value; }
        }
        public System.Int32 ResampleFrequency {
            get { return m_nResampleFrequency; }
            set { m_nResampleFrequency = value; }
        }
        /// <summary>
        /// Same count logic as EncodeSVX, keyed to ENCODING_FORMAT_OGG: a positive count clears
        /// m_errorLast, and any other result is stored and returned as the error code.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_OGG);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_OGG, with the same
        /// 1024-char buffer and empty-string-on-error rule.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_OGG, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeOPUS.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("9BB9B827-71E1-4203-9496-4479CEF16683")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeOPUS")]
    public class EncodeOPUS  : IEncodeOPUS {
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// No constructor sets these fields, so they start at the language defaults. Both enums
        /// hold the value 0, m_nBitrate is 0, and m_strCustomString is null rather than the empty
        /// string that EncodeOGG and EncodeMP3 start with.
        /// </summary>
        internal enumOpusEncodeModes m_nEncodeMode;
        internal enumOpusDownmixModes m_nDownmixMode;
        internal System.Int32 m_nBitrate;
        internal System.String m_strCustomString;
        /// <summary>
        /// Leaves every field at its default value; see the field comment above.
        /// </summary>
        public EncodeOPUS() {
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumOpusEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        public System.Int32 Bitrate {
            get { return m_nBitrate; }
            set { m_nBitrate = value; }
        }
        /// <summary>
        /// Returns null until a value is assigned, so readers of this property must allow for null.
        /// </summary>
        public System.String CustomString {
            get { return m_strCustomString; }
            set { m_strCustomString = value; }
        }
        public enumOpusDownmixModes DownmixMode {
            get { return m_nDownmixMode; }
            set { m_nDownmixMode = value; }
        }
        /// <summary>
        /// A positive result is the OPUS mode count and clears m_errorLast; zero or a negative
        /// result becomes m_errorLast and is returned unchanged.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_OPUS);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_OPUS.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_OPUS, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodePVF.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("382C1D6E-E47C-4017-9A86-CD5FB2CA3697")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodePVF")]
    public class EncodePVF  : IEncodePVF {
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// Starts at PVF_ENCODE_PCM_S16 and changes only through EncodeMode or a direct internal
        /// write.
        /// </summary>
        internal enumPVFEncodeModes m_nEncodeMode;
        public EncodePVF() {
            m_nEncodeMode = enumPVFEncodeModes.PVF_ENCODE_PCM_S16;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumPVFEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Positive results are the PVF mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_PVF);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_PVF.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_PVF, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodePAF.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("6CCB09FF-A7B0-496B-B2B3-772DED8A6444")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodePAF")]
    public class EncodePAF  : IEncodePAF {
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// Starts at PAF_ENCODE_PCM_S16.
        /// </summary>
        internal enumPAFEncodeModes m_nEncodeMode;
        public EncodePAF() {
            m_nEncodeMode = enumPAFEncodeModes.PAF_ENCODE_PCM_S16;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumPAFEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Positive results are the PAF mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_PAF);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_PAF.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_PAF, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeRAW.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("3AC1F6BB-4BF5-4657-9D01-D7EB46B21952")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeRAW")]
    public class EncodeRAW  : IEncodeRAW {
        private AudioSoundEditorApiObj m_editor;
        internal enumRAWEncodeModes m_nEncodeMode;
        /// <summary>
        /// Byte-order flag, false by default. Within this class it is only stored and returned.
        /// </summary>
        internal System.Boolean m_bUseBigEndian;
        /// <summary>
        /// Defaults are RAW_ENCODE_PCM_S16 and little-endian, meaning UseBigEndian is false.
        /// </summary>
        public EncodeRAW() {
            m_nEncodeMode = enumRAWEncodeModes.RAW_ENCODE_PCM_S16;
            m_bUseBigEndian = false;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumRAWEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        public System.Boolean UseBigEndian {
            get { return m_bUseBigEndian; }
            set { m_bUseBigEndian = value; }
        }
        /// <summary>
        /// Positive results are the RAW mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_RAW);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_RAW.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_RAW, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeW64.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("9316D76A-2189-4A06-B611-D9FC0294698F")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeW64")]
    public class EncodeW64  : IEncodeW64 {
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// The constructor leaves this unset, so it holds the enum value 0 rather than an
        /// explicitly chosen member as most sibling classes use.
        /// </summary>
        internal enumW64EncodeModes m_nEncodeMode;
        public EncodeW64() {
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumW64EncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Positive results are the W64 mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_W64);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_W64.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_W64, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeVOC.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("DB2CC9CA-A070-455E-AB5B-91E4E9346F6C")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeVOC")]
    public class EncodeVOC  : IEncodeVOC {
        private AudioSoundEditorApiObj m_editor;
        internal enumVOCEncodeModes m_nEncodeMode;
        public EncodeVOC() {
            // Default mode is VOC_ENCODE_PCM_S16.
            m_nEncodeMode = enumVOCEncodeModes.VOC_ENCODE_PCM_S16;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumVOCEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Positive results are the VOC mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_VOC);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_VOC.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_VOC, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeWAV.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("723BF89E-0A62-4B9F-A9CF-FB456384EBA7")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeWAV")]
    public class EncodeWAV  : IEncodeWAV {
        private AudioSoundEditorApiObj m_editor;
        internal enumWavEncodeModes m_nEncodeMode;
        public EncodeWAV() {
            // Default mode is WAV_ENCODE_PCM_S16.
            m_nEncodeMode = enumWavEncodeModes.WAV_ENCODE_PCM_S16;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumWavEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Positive results are the WAV mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_WAV);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_WAV.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_WAV, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeNIST.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("528A67E0-4297-41CA-B7E6-5E5C0F2181A3")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeNIST")]
    public class EncodeNIST  : IEncodeNIST {
        private AudioSoundEditorApiObj m_editor;
        internal enumNISTEncodeModes m_nEncodeMode;
        public EncodeNIST() {
            // Default mode is NIST_ENCODE_PCM_S16.
            m_nEncodeMode = enumNISTEncodeModes.NIST_ENCODE_PCM_S16;
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumNISTEncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Positive results are the NIST mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_NIST);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_NIST.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_NIST, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
    }
    /// <summary>
    /// Same COM exposure as EncodeSVX, reached through IEncodeMP3. Beyond the shared mode queries,
    /// this class also lists available bitrates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("8E47F4A4-2370-4DCD-80A5-AA42C22D87E4")]
    [System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EncodeMP3")]
    public class EncodeMP3  : IEncodeMP3 {
        private AudioSoundEditorApiObj m_editor;
        internal enumMp3EncodeModes m_nEncodeMode;
        /// <summary>
        /// Preset, CBR and ABR are kept side by side. Nothing in this class picks one of them based
        /// on EncodeMode; each is stored independently.
        /// </summary>
        internal enumMp3EncodePresets m_nPreset;
        internal System.Int32 m_nCBR;
        internal System.Int32 m_nABR;
        internal System.String m_strCustomString;
        internal System.Boolean m_bDownmix;
        /// <summary>
        /// Defaults are preset mode with MP3_PRESET_STANDARD, CBR and ABR of -1, no downmix and an
        /// empty custom string.
        /// </summary>
        public EncodeMP3() {
            m_nEncodeMode = enumMp3EncodeModes.MP3_ENCODE_PRESETS;
            m_nPreset = enumMp3EncodePresets.MP3_PRESET_STANDARD;
            m_nABR = -1;
            m_nCBR = -1;
            m_bDownmix = false;
            m_strCustomString = "";
        }
        internal void Init(AudioSoundEditorApiObj sender) {
            m_editor = sender;
        }
        public enumMp3EncodeModes EncodeMode {
            get { return m_nEncodeMode; }
            set { m_nEncodeMode = value; }
        }
        /// <summary>
        /// Pass-through with no range check, so any integer, including the -1 default, is stored as
        /// given.
        /// </summary>
        public System.Int32 CBR {
            get { return m_nCBR; }
            set { m_nCBR = value; }
        }
        public enumMp3EncodePresets Preset {
            get { return m_nPreset; }
            set { m_nPreset = value; }
        }
        public System.Int32 ABR {
            get { return m_nABR; }
            set { m_nABR = value; }
        }
        public System.String CustomString {
            get { return m_strCustomString; }
            set { m_strCustomString = value; }
        }
        public System.Boolean Downmix {
            get { return m_bDownmix; }
            set { m_bDownmix = value; }
        }
        /// <summary>
        /// Positive results are the MP3 mode count; any other value is recorded in m_errorLast and
        /// returned.
        /// </summary>
        public System.Int16 GetEncodeModesCount() {
            System.Int16 nCount = m_editor.DJ.GetEncodeModesCount((short)enumEncodingFormats.ENCODING_FORMAT_MP3);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Same description lookup as EncodeSVX, keyed to ENCODING_FORMAT_MP3.
        /// </summary>
        public System.String GetEncodeModeDesc(System.Int16 nEncodeModeIndex) {
            System.Char[] buffer = new System.Char[1024];
            System.Int32 nResult = m_editor.DJ.GetEncodeModeDescDotNet((short)enumEncodingFormats.ENCODING_FORMAT_MP3, nEncodeModeIndex, buffer, 1024);
            if (nResult != 0) {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return new System.String(buffer).Trim();
        }
        /// <summary>
        /// Bitrate count for a given input device and format index, both passed through unchecked.
        /// A positive value is the count and clears m_errorLast; zero or a negative value is stored
        /// as the error and returned as a short.
        /// </summary>
        public System.Int16 GetLameEncodingBitratesCount(System.Int16 nInputDevice, System.Int16 nFormatIndex) {
            System.Int16 nCount = m_editor.DJ.GetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Looks up one bitrate by index for the same device and format pair used with
        /// GetLameEncodingBitratesCount. The result is an Int32, so error codes come back widened
        /// rather than as a short.
        /// </summary>
        public System.Int32 GetLameEncodingBitrate(System.Int16 nInputDevice, System.Int16 nFormatIndex, System.Int16 nBitrateIndex) {
            System.Int32 nBitrate = m_editor.DJ.GetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
            // Only a value above zero counts as a bitrate; for example, 128 is returned with
            // m_errorLast cleared, while -2 is stored as (enumErrorCodes)-2 and returned as -2.
            if (nBitrate > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nBitrate;
            }
            m_editor.m_errorLast = (enumErrorCodes)nBitrate;
            return (System.Int32)m_editor.m_errorLast;
        }
        /// <summary>
        /// Variant keyed by a sample frequency instead of a device and format pair, with the same
        /// rule: positive means a count, anything else an error code.
        /// </summary>
        public System.Int16 GetLameEncodingBitratesCountEx(System.Int32 nFrequency) {
            System.Int16 nCount = m_editor.DJ.GetEncodingMp3BitratesCountEx(nFrequency);
            if (nCount > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            m_editor.m_errorLast = (enumErrorCodes)nCount;
            return (System.Int16)m_editor.m_errorLast;
        }
        /// <summary>
        /// Frequency-keyed counterpart of GetLameEncodingBitrate. nBitrateIndex is forwarded
        /// unchecked, so callers should keep it below the count from GetLameEncodingBitratesCountEx
        /// for the same frequency.
        /// </summary>
        public System.Int32 GetLameEncodingBitrateEx(System.Int32 nFrequency, System.Int16 nBitrateIndex) {
            System.Int32 nBitrate = m_editor.DJ.GetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);
            if (nBitrate > 0) {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nBitrate;
            }
            m_editor.m_errorLast = (enumErrorCodes)nBitrate;
            return (System.Int32)m_editor.m_errorLast;
        }
    }
}
