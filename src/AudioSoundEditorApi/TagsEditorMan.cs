/*
 * Exposes reading and writing of tag data in many formats, each public method making one call on
 * m_editor.DJ. Most methods store that call's result in the editor's m_errorLast and return it;
 * text getters instead return a string built by StringGet, which runs its lambda twice, first to
 * learn the length and then with a sized buffer, and returns "" on any failure. Indices and enum
 * values are narrowed to short before each call. Every method reads m_editor, so Init must run
 * first; the ALL_Analyze methods return the tag formats found as enumTagAvailable flags, and each
 * format has its own SaveChanges method.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Tags editor manager: reads and writes ID3v1, ID3v2, Lyrics3, APE, MP4, OGG, WMA, FLAC and WAV tags.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("024F3A2D-329F-4929-87E6-AF678A908EAD"), ProgId("AudioSoundEditorApi.TagsEditorMan")]
    public class TagsEditorMan : ITagsEditorMan
    {
        //
        //Member variables.
        //============================================================
        //
        //Objects.
        //
        //Reference to our main object.
        private AudioSoundEditorApiObj m_editor = null;

        //
        //Size of the buffer receiving a unique frame identifier.
        private const int UNIQUE_FRAME_ID_BUFFER_SIZE = 1024;

        //
        //Wrapper call filling a text buffer (a null buffer asks the needed size).
        private delegate short StringGetCallback(char[] pBuffer, ref int lenBuffer);

        //
        //Methods.
        //============================================================
        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        public TagsEditorMan()
        {
        }
        /// <summary>
        /// Stores the owning editor; every method dereferences m_editor, so calling any of them
        /// before this throws a NullReferenceException.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //
        //Helpers.
        //------------------------------------------------------------
        //
        /// <summary>Asks the size of a text, then fetches it.</summary>
        private string StringGet(StringGetCallback callback)
        {
            // First pass: a null buffer with length 0; whatever length the call leaves in
            // lenBuffer decides the size of the real buffer.
            int lenBuffer = 0;
            m_editor.m_errorLast = (enumErrorCodes)callback(null, ref lenBuffer);
            // A failed size query returns "" with the code kept in m_errorLast, so only
            // m_errorLast tells a failure apart from an empty text.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            // One char more than reported: for a reported length of 10 the array holds 11 chars,
            // and the last one stays zero if the call writes only 10.
            char[] pBuffer = new char[lenBuffer + 1];
            // The second call is told the real capacity, 11 in that example, not the reported 10.
            lenBuffer = pBuffer.Length;
            // The same lambda runs again, so every value it captures is read a second time and any
            // ref variable it captures is passed on both passes.
            m_editor.m_errorLast = (enumErrorCodes)callback(pBuffer, ref lenBuffer);
            // A failure here also returns "" and leaves the code in m_errorLast.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            // BufferToString builds the result from the filled array.
            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>Identifier of the unique frame at the given index in the given tag format.</summary>
        private string UniqueFrameIdGet(enumTagAvailable nTagFormat, int nFrameIndex)
        {
            // Fixed buffer of UNIQUE_FRAME_ID_BUFFER_SIZE chars with no size query; its capacity
            // goes by value, so no larger needed size can come back.
            char[] pBuffer = new char[UNIQUE_FRAME_ID_BUFFER_SIZE];
            // The format flag and the index are narrowed to short, so an index above 32767 does
            // not fit.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.TagsGetUniqueFrame((short)nTagFormat, (short)nFrameIndex, pBuffer, pBuffer.Length);
            // Failure returns "" with the code in m_errorLast, as StringGet does.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // INITIALIZATION
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Analyzes the tags of a sound file.</summary>
        public enumTagAvailable ALL_AnalyzeSoundFile(string strPathname)
        {
            // The short result has two meanings: negative values are error codes, zero or above
            // are the flags of the tag formats found.
            short nResult = m_editor.DJ.TagsAnalyzeFile(strPathname);
            if (nResult < 0)
            {
                // On error the code is stored and TAG_FLAG_NONE comes back, so the caller sees no
                // formats.
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return enumTagAvailable.TAG_FLAG_NONE;
            }
            // Success is set here because the result carries flags, not an error code, and
            // m_errorLast would otherwise keep the code of an earlier call.
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // The non-negative result is cast directly to the flag enum.
            return (enumTagAvailable)nResult;
        }

        /// <summary>Analyzes the tags of the sound loaded in the editor.</summary>
        public enumTagAvailable ALL_AnalyzeSoundOnEditor()
        {
            // Same split of the result as ALL_AnalyzeSoundFile, but the source is the sound held
            // by the editor at m_nEditorIndex rather than a pathname.
            short nResult = m_editor.DJ.TagsAnalyzeFromEditor(m_editor.m_nEditorIndex);
            if (nResult < 0)
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return enumTagAvailable.TAG_FLAG_NONE;
            }
            m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return (enumTagAvailable)nResult;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // GLOBAL
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the changes of all tags.</summary>
        public enumErrorCodes ALL_SaveChanges()
        {
            // One call with no format argument, unlike the per-format SaveChanges methods below.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TagsAllSaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a field common to APE, ID3v1 and Lyrics3.</summary>
        public string ALL_CommonFrameGet(enumTagFields nField)
        {
            // StringGet runs this lambda twice, and the field enum is narrowed to short on each
            // pass.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.TagsGetCommonField((short)nField, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a field common to APE, ID3v1 and Lyrics3.</summary>
        public enumErrorCodes ALL_CommonFrameSet(enumTagFields nField, string strText)
        {
            // The field enum is narrowed to short and the text passed as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TagsSetCommonField((short)nField, strText);
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // FLAC
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the FLAC tag changes.</summary>
        public enumErrorCodes FLAC_SaveChanges()
        {
            // Result kept in m_errorLast and returned, as with every setter here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACSaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes all FLAC frames.</summary>
        public enumErrorCodes FLAC_RemoveAllFrames()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACAllFramesRemove();
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique FLAC frames.</summary>
        public short FLAC_UniqueFramesCountGet()
        {
            // The count is the raw short from the call; m_errorLast is not updated, so it still
            // holds the code of whatever call came before.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_FLAC);
        }

        /// <summary>Identifier of a unique FLAC frame.</summary>
        public string FLAC_UniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the FLAC flag, so the index selects among FLAC frames only.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_FLAC, nFrameIndex);
        }

        /// <summary>Gets a FLAC text frame.</summary>
        public string FLAC_TextFrameGet(string strFrameId)
        {
            // FLAC text frames are read by identifier through FLACGetUserField, with StringGet
            // making the call twice.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.FLACGetUserField(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a FLAC text frame.</summary>
        public enumErrorCodes FLAC_TextFrameSet(string strFrameId, string strText)
        {
            // Writes through FLACSetUserField, the counterpart of the getter's call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACSetUserField(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a FLAC picture frame from a file.</summary>
        public enumErrorCodes FLAC_PictureFrameAddFromFile(string strPathname, string strDescription, enumId3v2PictureType nPictureType)
        {
            // The trailing false is what separates this from FLAC_PictureFrameAddURL, which calls
            // the same method with a URL and true.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameFileSet(strPathname, strDescription, (short)nPictureType, false);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a FLAC picture frame from a file in memory.</summary>
        public enumErrorCodes FLAC_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strDescription, enumId3v2PictureType nPictureType)
        {
            // The caller supplies the memory as an IntPtr with its length; this class neither
            // copies nor checks it.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a FLAC picture frame from a bitmap.</summary>
        public enumErrorCodes FLAC_PictureFrameAddFromBitmap(IntPtr hBitmap, string strDescription, enumId3v2PictureType nPictureType, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // The bitmap handle is narrowed to int, and the picture type and format to short,
            // before the call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameBitmapSet((int)hBitmap, strDescription, (short)nPictureType, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a FLAC picture frame as a link to a URL.</summary>
        public enumErrorCodes FLAC_PictureFrameAddURL(string strURL, string strDescription, enumId3v2PictureType nPictureType)
        {
            // Same call as FLAC_PictureFrameAddFromFile, but the first argument is a URL and the
            // flag is true.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameFileSet(strURL, strDescription, (short)nPictureType, true);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a FLAC picture frame.</summary>
        public enumErrorCodes FLAC_PictureFrameRemove(int nIndex)
        {
            // The picture index is narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACPictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>Number of FLAC picture frames.</summary>
        public short FLAC_PictureFrameCountGet()
        {
            // Raw count from the call; m_errorLast is left as it was.
            return m_editor.DJ.FLACPictureFrameCount();
        }

        /// <summary>Size of a FLAC picture frame.</summary>
        public enumErrorCodes FLAC_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            // nSize is handed straight through by ref, so it changes only as the call writes it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACPictureFrameSizeGet((short)nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Type of a FLAC picture frame.</summary>
        public enumErrorCodes FLAC_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            // The enum is copied into an int for the ref call and cast back afterwards even if the
            // call fails, so on failure nPictureType receives whatever the int then holds.
            int nType = (int)nPictureType;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.FLACPictureFrameTypeGet((short)nIndex, ref nType);
            nPictureType = (enumId3v2PictureType)nType;
            return m_editor.m_errorLast;
        }

        /// <summary>Information about a FLAC picture frame.</summary>
        public string FLAC_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // The index and info selector are captured by the lambda and narrowed to short on both
            // StringGet passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.FLACPictureFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Saves a FLAC picture frame into a file.</summary>
        public enumErrorCodes FLAC_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // The output format and its parameter go with the pathname; the index and format are
            // narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies a FLAC picture frame into memory.</summary>
        public enumErrorCodes FLAC_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // The caller's buffer and length go through unchanged; the memory stays the caller's.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a FLAC picture frame as a bitmap.</summary>
        public enumErrorCodes FLAC_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            // The handle travels through an int for the ref call and is written back to hBitmap
            // afterwards whatever the result; the original size comes back by ref, while the
            // resize values go by value.
            int nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.FLACPictureFrameBitmapGet((short)nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)nBitmap;
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // WAV
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the WAV chunks changes.</summary>
        public enumErrorCodes WAV_SaveChanges()
        {
            // One save call for the WAV section; the BEXT, CART, LIST/INFO and DISP methods below
            // have no save of their own.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVSaveChanges();
            return m_editor.m_errorLast;
        }

        //
        // BEXT CHUNK
        //

        /// <summary>Removes the BEXT chunk.</summary>
        public enumErrorCodes WAV_BextChunkRemove()
        {
            // The fixed false argument is the same one the CART and LIST/INFO removals pass.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVBextChunkRemove(false);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a BEXT chunk text field.</summary>
        public string WAV_BextChunkTextFieldGet(enumBextChunkField nFieldId)
        {
            // The BEXT field enum is narrowed to short on both StringGet passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WAVBextChunkGetTextField((short)nFieldId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a BEXT chunk text field.</summary>
        public enumErrorCodes WAV_BextChunkTextFieldSet(enumBextChunkField nFieldId, string strText)
        {
            // Text fields take the field enum as short and the text as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVBextChunkSetTextField((short)nFieldId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a BEXT chunk binary field.</summary>
        public enumErrorCodes WAV_BextChunkBinaryFieldGet(enumBextChunkBinaryField nFieldId, IntPtr buffer, ref int nBufferLength)
        {
            // nBufferLength goes by ref, so any length the call writes reaches the caller, while
            // the memory at buffer belongs to the caller.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WAVBextChunkGetBinaryField((short)nFieldId, buffer, ref nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Sets a BEXT chunk binary field.</summary>
        public enumErrorCodes WAV_BextChunkBinaryFieldSet(enumBextChunkBinaryField nFieldId, IntPtr buffer, int nBufferLength)
        {
            // Here the length goes by value, unlike in WAV_BextChunkBinaryFieldGet.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WAVBextChunkSetBinaryField((short)nFieldId, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        //
        // CART CHUNK
        //

        /// <summary>Removes the CART chunk.</summary>
        public enumErrorCodes WAV_CartChunkRemove()
        {
            // Fixed false argument, as in WAV_BextChunkRemove.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVCartChunkRemove(false);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a CART chunk text field.</summary>
        public string WAV_CartChunkTextFieldGet(enumCartChunkTextField nFieldId)
        {
            // CART text fields are selected by enum, narrowed to short on both StringGet passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WAVCartChunkGetTextField((short)nFieldId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a CART chunk text field.</summary>
        public enumErrorCodes WAV_CartChunkTextFieldSet(enumCartChunkTextField nFieldId, string strText)
        {
            // The enum goes as short and the text as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVCartChunkSetTextField((short)nFieldId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a CART chunk time marker (FOURCC identifier and position).</summary>
        public string WAV_CartChunkTimeMarkerFieldGet(enumCartChunkTimeMarkerField nFieldId, ref int nPositionInSamples)
        {
            // A lambda cannot capture a ref parameter, so the position is copied into a local
            // first and copied back once StringGet returns.
            int nPosition = nPositionInSamples;
            // StringGet runs the call twice, so the position is passed by ref on both passes; the
            // value left after the last pass, or after the failing one, is what the caller
            // receives, and the returned text is the FOURCC identifier.
            string strFourccId = StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WAVCartChunkGetTimerField((short)nFieldId, ref nPosition, pBuffer, ref lenBuffer));
            // Copied back even on failure, so the caller's position can change while "" is
            // returned.
            nPositionInSamples = nPosition;
            return strFourccId;
        }

        /// <summary>Sets a CART chunk time marker.</summary>
        public enumErrorCodes WAV_CartChunkTimeMarkerFieldSet(enumCartChunkTimeMarkerField nFieldId, string strFourccId, int nPositionInSamples)
        {
            // The identifier and position are set together in one call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WAVCartChunkSetTimerField((short)nFieldId, strFourccId, nPositionInSamples);
            return m_editor.m_errorLast;
        }

        //
        // LIST/INFO CHUNK
        //

        /// <summary>Removes the LIST/INFO chunk.</summary>
        public enumErrorCodes WAV_ListInfoChunkRemove()
        {
            // Fixed false argument, as in the BEXT and CART removals.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVListInfoChunkRemove(false);
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique LIST/INFO frames.</summary>
        public short WAV_ListInfoChunkUniqueFramesCountGet()
        {
            // Raw count of LIST/INFO frames; m_errorLast is not updated.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_WAV_LIST_INFO);
        }

        /// <summary>Identifier of a unique LIST/INFO frame.</summary>
        public string WAV_ListInfoChunkUniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the LIST/INFO flag, so the index selects among those frames
            // only.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_WAV_LIST_INFO, nFrameIndex);
        }

        /// <summary>Gets a LIST/INFO frame.</summary>
        public string WAV_ListInfoChunkFrameGet(string strFrameId)
        {
            // LIST/INFO frames are addressed by identifier string, not by enum.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a LIST/INFO frame.</summary>
        public enumErrorCodes WAV_ListInfoChunkFrameSet(string strFrameId, string strText)
        {
            // Identifier and text both go as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVListInfoChunkSetTextField(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        //
        // DISP CHUNK
        //

        /// <summary>Gets the DISP chunk text.</summary>
        public string WAV_DisplayChunkTextGet()
        {
            // The DISP chunk holds one text, so the lambda takes no identifier.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WAVDisplayChunkGetText(pBuffer, ref lenBuffer));
        }

        /// <summary>Sets the DISP chunk text.</summary>
        public enumErrorCodes WAV_DisplayChunkTextSet(string strText)
        {
            // Single text argument, matching the getter's lack of an identifier.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WAVDisplayChunkSetText(strText);
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // WMA
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the WMA tag changes.</summary>
        public enumErrorCodes WMA_SaveChanges()
        {
            // Result kept in m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMASaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes all WMA frames.</summary>
        public enumErrorCodes WMA_RemoveAllFrames()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMAAllFramesRemove();
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique WMA frames.</summary>
        public short WMA_UniqueFramesCountGet()
        {
            // Raw count of WMA frames; m_errorLast is left as it was.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_WMA);
        }

        /// <summary>Identifier of a unique WMA frame.</summary>
        public string WMA_UniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the WMA flag.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_WMA, nFrameIndex);
        }

        /// <summary>Gets a WMA text frame.</summary>
        public string WMA_TextFrameGet(string strFrameId)
        {
            // WMA text frames are read by identifier through WMAGetTextField, where FLAC uses its
            // user-field call.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WMAGetTextField(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a WMA text frame.</summary>
        public enumErrorCodes WMA_TextFrameSet(string strFrameId, string strText)
        {
            // Identifier and text go as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMASetTextField(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a WMA picture frame from a file.</summary>
        public enumErrorCodes WMA_PictureFrameAddFromFile(string strPathname, string strDescription, enumId3v2PictureType nPictureType)
        {
            // false marks the pathname form; there is no WMA URL method calling this with true.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WMAPictureFrameFileSet(strPathname, strDescription, (short)nPictureType, false);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a WMA picture frame from a file in memory.</summary>
        public enumErrorCodes WMA_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strDescription, enumId3v2PictureType nPictureType)
        {
            // The caller's memory and its length go through unchanged; the picture type is
            // narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WMAPictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a WMA picture frame from a bitmap.</summary>
        public enumErrorCodes WMA_PictureFrameAddFromBitmap(IntPtr hBitmap, string strDescription, enumId3v2PictureType nPictureType, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // The handle is narrowed to int, and the picture type and format to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WMAPictureFrameBitmapSet((int)hBitmap, strDescription, (short)nPictureType, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a WMA picture frame.</summary>
        public enumErrorCodes WMA_PictureFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMAPictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>Number of WMA picture frames.</summary>
        public short WMA_PictureFrameCountGet()
        {
            // Raw count; m_errorLast is not updated.
            return m_editor.DJ.WMAPictureFrameCount();
        }

        /// <summary>Size of a WMA picture frame.</summary>
        public enumErrorCodes WMA_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            // nSize passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMAPictureFrameSizeGet((short)nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Type of a WMA picture frame.</summary>
        public enumErrorCodes WMA_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            // Int copy for the ref call, cast back to the enum afterwards even when the call
            // fails.
            int nType = (int)nPictureType;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.WMAPictureFrameTypeGet((short)nIndex, ref nType);
            nPictureType = (enumId3v2PictureType)nType;
            return m_editor.m_errorLast;
        }

        /// <summary>Information about a WMA picture frame.</summary>
        public string WMA_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // Index and selector are narrowed to short on both StringGet passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.WMAPictureFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Saves a WMA picture frame into a file.</summary>
        public enumErrorCodes WMA_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // Format and parameter go with the pathname; index and format are narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WMAPictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies a WMA picture frame into memory.</summary>
        public enumErrorCodes WMA_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // Caller-owned buffer and length go through unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WMAPictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a WMA picture frame as a bitmap.</summary>
        public enumErrorCodes WMA_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            // Handle goes through an int for the ref call and is written back whatever the result.
            int nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.WMAPictureFrameBitmapGet((short)nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)nBitmap;
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // MP4
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the MP4 tag changes.</summary>
        public enumErrorCodes MP4_SaveChanges()
        {
            // Result kept in m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4SaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes all MP4 frames.</summary>
        public enumErrorCodes MP4_RemoveAllFrames()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4AllFramesRemove();
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique MP4 frames.</summary>
        public short MP4_UniqueFramesCountGet()
        {
            // Raw count of MP4 frames; m_errorLast is not updated.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_MP4);
        }

        /// <summary>Identifier of a unique MP4 frame.</summary>
        public string MP4_UniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the MP4 flag.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_MP4, nFrameIndex);
        }

        /// <summary>Gets an MP4 text frame.</summary>
        public string MP4_TextFrameGet(enumMp4Frames nFrameId)
        {
            // An empty string fills the second argument, so the frame is chosen by the enum alone,
            // narrowed to short.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.MP4GetTextField((short)nFrameId, "", pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an MP4 text frame.</summary>
        public enumErrorCodes MP4_TextFrameSet(enumMp4Frames nFrameId, string strText)
        {
            // Same empty second argument as the getter.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4SetTextField((short)nFrameId, "", strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds an MP4 picture frame from a file.</summary>
        public enumErrorCodes MP4_PictureFrameAddFromFile(string strPathname)
        {
            // MP4 pictures take only the source: no description or picture type, unlike the FLAC,
            // WMA and ID3v2 versions.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4PictureFrameFileSet(strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds an MP4 picture frame from a file in memory.</summary>
        public enumErrorCodes MP4_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength)
        {
            // Only the caller's memory and its length are passed.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4PictureFrameMemoryFileSet(buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds an MP4 picture frame from a bitmap.</summary>
        public enumErrorCodes MP4_PictureFrameAddFromBitmap(IntPtr hBitmap, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // Only the format and its parameter go with the handle, which is narrowed to int.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.MP4PictureFrameBitmapSet((int)hBitmap, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes an MP4 picture frame.</summary>
        public enumErrorCodes MP4_PictureFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4PictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>Number of MP4 picture frames.</summary>
        public short MP4_PictureFrameCountGet()
        {
            // Raw count; m_errorLast is left as it was.
            return m_editor.DJ.MP4PictureFrameCount();
        }

        /// <summary>Size of an MP4 picture frame.</summary>
        public enumErrorCodes MP4_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            // nSize passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.MP4PictureFrameSizeGet((short)nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>MIME type of an MP4 picture frame.</summary>
        public string MP4_PictureFrameMimeGet(int nIndex)
        {
            // MP4 pictures expose their MIME type through StringGet, where FLAC and WMA use an
            // info selector.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.MP4PictureFrameMimeGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Saves an MP4 picture frame into a file.</summary>
        public enumErrorCodes MP4_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // Index and format are narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.MP4PictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies an MP4 picture frame into memory.</summary>
        public enumErrorCodes MP4_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // Caller-owned buffer and length go through unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.MP4PictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets an MP4 picture frame as a bitmap.</summary>
        public enumErrorCodes MP4_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            // Handle goes through an int for the ref call and is written back whatever the result.
            int nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.MP4PictureFrameBitmapGet((short)nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)nBitmap;
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // OGG
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the OGG tag changes.</summary>
        public enumErrorCodes OGG_SaveChanges()
        {
            // Result kept in m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.OGGSaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the OGG tag.</summary>
        public enumErrorCodes OGG_RemoveTag()
        {
            // Removes the whole OGG tag, where FLAC, WMA and MP4 offer RemoveAllFrames instead.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.OGGRemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique OGG frames.</summary>
        public short OGG_UniqueFramesCountGet()
        {
            // Raw count of OGG frames; m_errorLast is not updated.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_OGG);
        }

        /// <summary>Identifier of a unique OGG frame.</summary>
        public string OGG_UniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the OGG flag.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_OGG, nFrameIndex);
        }

        /// <summary>Gets an OGG text frame.</summary>
        public string OGG_TextFrameGet(enumOggFrames nFrameId)
        {
            // Predefined OGG fields are chosen by enum, narrowed to short.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.OGGGetTextField((short)nFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an OGG text frame.</summary>
        public enumErrorCodes OGG_TextFrameSet(enumOggFrames nFrameId, string strText)
        {
            // Enum as short, text as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.OGGSetTextField((short)nFrameId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets an OGG user frame.</summary>
        public string OGG_UserFrameGet(string strFrameId)
        {
            // User fields are named by string rather than enum.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.OGGGetUserField(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an OGG user frame.</summary>
        public enumErrorCodes OGG_UserFrameSet(string strFrameId, string strText)
        {
            // Both the field name and text go as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.OGGSetUserField(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // APE
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the APE tag changes.</summary>
        public enumErrorCodes APE_SaveChanges()
        {
            // Result kept in m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.APESaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the APE tag.</summary>
        public enumErrorCodes APE_RemoveTag()
        {
            // Removes the whole APE tag in one call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.APERemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique APE frames.</summary>
        public short APE_UniqueFramesCountGet()
        {
            // Raw count of APE frames; m_errorLast is not updated.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_APE);
        }

        /// <summary>Identifier of a unique APE frame.</summary>
        public string APE_UniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the APE flag.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_APE, nFrameIndex);
        }

        /// <summary>Gets an APE text field.</summary>
        public string APE_TextFieldGet(enumTagFields nField)
        {
            // Standard APE fields use enumTagFields, the same enum as the common-field, ID3v1 and
            // Lyrics3 methods.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.APEGetTextField((short)nField, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an APE text field.</summary>
        public enumErrorCodes APE_TextFieldSet(enumTagFields nField, string strText)
        {
            // Field enum narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.APESetTextField((short)nField, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets an APE user field.</summary>
        public string APE_UserFieldGet(string strFrameId)
        {
            // APE user fields are named by string.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.APEGetUserField(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an APE user field.</summary>
        public enumErrorCodes APE_UserFieldSet(string strFrameId, string strText)
        {
            // Name and text go as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.APESetUserField(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // ID3 v1
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the ID3v1 tag changes.</summary>
        public enumErrorCodes ID3V1_SaveChanges()
        {
            // Result kept in m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V1SaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the ID3v1 tag.</summary>
        public enumErrorCodes ID3V1_RemoveTag()
        {
            // Removes the whole ID3v1 tag.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V1RemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>Gets an ID3v1 field.</summary>
        public string ID3V1_FieldGet(enumTagFields nField)
        {
            // ID3v1 fields are selected by enumTagFields and read through ID3V1GetTextFrame.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V1GetTextFrame((short)nField, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an ID3v1 field.</summary>
        public enumErrorCodes ID3V1_FieldSet(enumTagFields nField, string strText)
        {
            // Field enum narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V1SetTextFrame((short)nField, strText);
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // ID3 v2
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the ID3v2 tag changes.</summary>
        public enumErrorCodes ID3V2_SaveChanges(enumId3v2Formats nFormat, enumId3v2Encodings nEncoding)
        {
            // Unlike the other SaveChanges methods, this one takes the ID3v2 format and text
            // encoding, both narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2SaveChanges((short)nFormat, (short)nEncoding);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the ID3v2 tag.</summary>
        public enumErrorCodes ID3V2_RemoveTag()
        {
            // Removes the whole ID3v2 tag.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2RemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>Number of unique ID3v2 frames.</summary>
        public short ID3V2_UniqueFramesCountGet()
        {
            // Raw count of ID3v2 frames; m_errorLast is not updated.
            return m_editor.DJ.TagsGetAllFramesCount((short)enumTagAvailable.TAG_FLAG_ID3V2);
        }

        /// <summary>Identifier of a unique ID3v2 frame.</summary>
        public string ID3V2_UniqueFramesIdGet(int nFrameIndex)
        {
            // UniqueFrameIdGet with the ID3v2 flag.
            return UniqueFrameIdGet(enumTagAvailable.TAG_FLAG_ID3V2, nFrameIndex);
        }

        /// <summary>Gets an ID3v2 text frame.</summary>
        public String ID3V2_TextFrameGet(string strFrameId)
        {
            // Text frames are addressed by identifier string.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2GetTextFrame(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an ID3v2 text frame.</summary>
        public enumErrorCodes ID3V2_TextFrameSet(string strFrameId, string strText)
        {
            // Identifier and text go as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2SetTextFrame(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets an ID3v2 URL frame.</summary>
        public String ID3V2_URLFrameGet(string strFrameId)
        {
            // URL frames use their own read call, though still addressed by identifier.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2GetUrlFrame(strFrameId, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets an ID3v2 URL frame.</summary>
        public enumErrorCodes ID3V2_URLFrameSet(string strFrameId, string strText)
        {
            // Identifier and URL go as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2SetUrlFrame(strFrameId, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Number of ID3v2 frames with the given identifier.</summary>
        public short ID3V2_FrameCountGet(string strFrameId)
        {
            // Raw count of frames with this identifier; m_errorLast is not touched.
            return m_editor.DJ.ID3V2GetSpecificFrameCount(strFrameId);
        }

        //
        // user-defined: text
        //

        /// <summary>Adds a user-defined text frame.</summary>
        public enumErrorCodes ID3V2_UserTextFrameAdd(string strDescription, string strText)
        {
            // Adds a frame pairing description and text; reading and removal go by index.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2UserTextFrameAdd(strDescription, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Description of a user-defined text frame.</summary>
        public string ID3V2_UserTextFrameDescriptionGet(int nIndex)
        {
            // The description and the text of an indexed frame come through separate calls.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2UserTextFrameDescriptionGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Text of a user-defined text frame.</summary>
        public string ID3V2_UserTextFrameGet(int nIndex)
        {
            // Index narrowed to short on both StringGet passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2UserTextFrameGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes a user-defined text frame.</summary>
        public enumErrorCodes ID3V2_UserTextFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2UserTextFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // user-defined: url links
        //

        /// <summary>Adds a user-defined URL frame.</summary>
        public enumErrorCodes ID3V2_UserURLFrameAdd(string strDescription, string strText)
        {
            // Description and URL are added together.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2UserURLFrameAdd(strDescription, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Description of a user-defined URL frame.</summary>
        public string ID3V2_UserURLFrameDescriptionGet(int nIndex)
        {
            // Description read by index.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2UserURLFrameDescriptionGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>URL of a user-defined URL frame.</summary>
        public string ID3V2_UserURLFrameGet(int nIndex)
        {
            // URL read by index through a separate call.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2UserURLFrameGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes a user-defined URL frame.</summary>
        public enumErrorCodes ID3V2_UserURLFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2UserURLFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // unsynchronized lyrics
        //

        /// <summary>Adds an unsynchronized lyrics frame.</summary>
        public enumErrorCodes ID3V2_UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText)
        {
            // Language, description and lyrics go in one call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2UnsynchLyricsFrameAdd(strLanguage, strDescription, strLyricsText);
            return m_editor.m_errorLast;
        }

        /// <summary>Text of an unsynchronized lyrics frame.</summary>
        public string ID3V2_UnsynchLyricsFrameGet(int nIndex)
        {
            // Lyrics text read by index.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2UnsynchLyricsFrameGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Information about an unsynchronized lyrics frame.</summary>
        public string ID3V2_UnsynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // The info selector picks which detail of the frame comes back as text.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2UnsynchLyricsFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes an unsynchronized lyrics frame.</summary>
        public enumErrorCodes ID3V2_UnsynchLyricsFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2UnsynchLyricsFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // synchronized lyrics
        //

        /// <summary>Adds a synchronized lyrics frame.</summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText, enumId3v2SyncLyricsType nLyricsType, enumId3v2TimeStampFormats nTimeStampFormat)
        {
            // The lyrics type and time stamp format are narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2SynchLyricsFrameAdd(strLanguage, strDescription, strLyricsText, (short)nLyricsType, (short)nTimeStampFormat);
            return m_editor.m_errorLast;
        }

        /// <summary>Text of a synchronized lyrics frame.</summary>
        public string ID3V2_SynchLyricsFrameGet(int nIndex)
        {
            // Lyrics text read by index.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2SynchLyricsFrameGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Information about a synchronized lyrics frame.</summary>
        public string ID3V2_SynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // Selector and index narrowed to short on both passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2SynchLyricsFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Content type and time stamp format of a synchronized lyrics frame.</summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameInfoNumGet(int nIndex, ref enumId3v2SyncLyricsType nLyricsType, ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            // Both enums are copied into ints for the ref call and cast back afterwards, even when
            // the call fails.
            int nContentType = (int)nLyricsType;
            int nTimeFormat = (int)nTimeStampFormat;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2SynchLyricsFrameInfoNumGet((short)nIndex, ref nContentType, ref nTimeFormat);
            nLyricsType = (enumId3v2SyncLyricsType)nContentType;
            nTimeStampFormat = (enumId3v2TimeStampFormats)nTimeFormat;
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a synchronized lyrics frame.</summary>
        public enumErrorCodes ID3V2_SynchLyricsFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2SynchLyricsFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // play counter
        //

        /// <summary>Gets the play counter.</summary>
        public enumErrorCodes ID3V2_PlayCounterFrameCountGet(ref int nCount)
        {
            // nCount passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PlayCounterFrameCountGet(ref nCount);
            return m_editor.m_errorLast;
        }

        /// <summary>Sets the play counter.</summary>
        public enumErrorCodes ID3V2_PlayCounterFrameCountSet(int nCount)
        {
            // The count goes by value.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PlayCounterFrameCountSet(nCount);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the play counter frame.</summary>
        public enumErrorCodes ID3V2_PlayCounterFrameRemove()
        {
            // Removes the play counter frame in one call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PlayCounterFrameRemove();
            return m_editor.m_errorLast;
        }

        //
        // popularimeter
        //

        /// <summary>Adds a popularimeter frame.</summary>
        public enumErrorCodes ID3V2_PopularimeterFrameAdd(string strEmail, short nRating, int nCounter)
        {
            // nRating is already a short and passes unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PopularimeterFrameAdd(strEmail, nRating, nCounter);
            return m_editor.m_errorLast;
        }

        /// <summary>E-mail of a popularimeter frame.</summary>
        public string ID3V2_PopularimeterFrameEmailGet(int nIndex)
        {
            // E-mail read by index.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2PopularimeterFrameEmailGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Rating of a popularimeter frame.</summary>
        public enumErrorCodes ID3V2_PopularimeterFrameRatingGet(int nIndex, ref short nRating)
        {
            // nRating passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PopularimeterFrameRatingGet((short)nIndex, ref nRating);
            return m_editor.m_errorLast;
        }

        /// <summary>Counter of a popularimeter frame.</summary>
        public enumErrorCodes ID3V2_PopularimeterFrameCounterGet(int nIndex, ref int nCounter)
        {
            // nCounter passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PopularimeterFrameCounterGet((short)nIndex, ref nCounter);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a popularimeter frame.</summary>
        public enumErrorCodes ID3V2_PopularimeterFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PopularimeterFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // audio event timings codes
        //

        /// <summary>Adds an event to the event timing codes frame.</summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventAdd(enumId3v2EventTimingTypes nEventTimingType, int nPositionInMs)
        {
            // The event type is narrowed to short; the position in milliseconds goes as int.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2EventTimingsFrameEventAdd((short)nEventTimingType, nPositionInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>Number of events and time stamp format of the event timing codes frame.</summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventCountGet(ref int nCount, ref enumId3v2TimeStampFormats nTimeStampFormat)
        {
            // The count is copied into a short for the ref call and widened back, so the value
            // returned never exceeds 32767; the time stamp format travels through an int.
            short nEvents = (short)nCount;
            int nTimeFormat = (int)nTimeStampFormat;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2EventTimingsFrameEventCountGet(ref nEvents, ref nTimeFormat);
            // Both values are written back even if the call fails.
            nCount = nEvents;
            nTimeStampFormat = (enumId3v2TimeStampFormats)nTimeFormat;
            return m_editor.m_errorLast;
        }

        /// <summary>Type and position of an event.</summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventInfoGet(int nIndex, ref enumId3v2EventTimingTypes nEventTimingType, ref int nPositionInMs)
        {
            // Only the type needs an int copy; the position goes by ref directly.
            int nType = (int)nEventTimingType;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2EventTimingsFrameEventInfoGet((short)nIndex, ref nType, ref nPositionInMs);
            nEventTimingType = (enumId3v2EventTimingTypes)nType;
            return m_editor.m_errorLast;
        }

        /// <summary>Removes an event.</summary>
        public enumErrorCodes ID3V2_EventTimingsFrameEventRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2EventTimingsFrameEventRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the event timing codes frame.</summary>
        public enumErrorCodes ID3V2_EventTimingsFrameRemove()
        {
            // Removes the whole event timing codes frame, not one event.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2EventTimingsFrameRemove();
            return m_editor.m_errorLast;
        }

        //
        // pictures
        //

        /// <summary>Adds a picture frame from a file.</summary>
        public enumErrorCodes ID3V2_PictureFrameAddFromFile(string strPathname, string strDescription, enumId3v2PictureType nPictureType)
        {
            // false here and true in ID3V2_PictureFrameAddURL are the only difference between the
            // two, which call the same method.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameFileSet(strPathname, strDescription, (short)nPictureType, false);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a picture frame from a file in memory.</summary>
        public enumErrorCodes ID3V2_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strDescription, enumId3v2PictureType nPictureType)
        {
            // Caller's memory and length pass unchanged; the picture type is narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameMemoryFileSet(buffer, nBufferLength, strDescription, (short)nPictureType);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a picture frame from a bitmap.</summary>
        public enumErrorCodes ID3V2_PictureFrameAddFromBitmap(IntPtr hBitmap, string strDescription, enumId3v2PictureType nPictureType, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // The handle is narrowed to int, the picture type and format to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameBitmapSet((int)hBitmap, strDescription, (short)nPictureType, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a picture frame as a link to a URL.</summary>
        public enumErrorCodes ID3V2_PictureFrameAddURL(string strURL, string strDescription, enumId3v2PictureType nPictureType)
        {
            // URL form of the same call, flagged with true.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameFileSet(strURL, strDescription, (short)nPictureType, true);
            return m_editor.m_errorLast;
        }

        /// <summary>Size of a picture frame.</summary>
        public enumErrorCodes ID3V2_PictureFrameSizeGet(int nIndex, ref int nSize)
        {
            // nSize passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PictureFrameSizeGet((short)nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Type of a picture frame.</summary>
        public enumErrorCodes ID3V2_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType)
        {
            // Int copy for the ref call, cast back even on failure.
            int nType = (int)nPictureType;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PictureFrameTypeGet((short)nIndex, ref nType);
            nPictureType = (enumId3v2PictureType)nType;
            return m_editor.m_errorLast;
        }

        /// <summary>Information about a picture frame.</summary>
        public string ID3V2_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // Index and selector narrowed to short on both passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2PictureFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes a picture frame.</summary>
        public enumErrorCodes ID3V2_PictureFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PictureFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>Saves a picture frame into a file.</summary>
        public enumErrorCodes ID3V2_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // Index and format narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies a picture frame into memory.</summary>
        public enumErrorCodes ID3V2_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // Caller-owned buffer and length pass unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a picture frame as a bitmap.</summary>
        public enumErrorCodes ID3V2_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            // Handle goes through an int for the ref call and is written back whatever the result.
            int nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PictureFrameBitmapGet((short)nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)nBitmap;
            return m_editor.m_errorLast;
        }

        //
        // terms of use
        //

        /// <summary>Adds a terms of use frame.</summary>
        public enumErrorCodes ID3V2_TermsOfUseFrameAdd(string strLanguage, string strText)
        {
            // Language and text are added together.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2TermsOfUseFrameAdd(strLanguage, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Language of a terms of use frame.</summary>
        public string ID3V2_TermsOfUseFrameLanguageGet(int nIndex)
        {
            // Language read by index.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2TermsOfUseFrameLanguageGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Text of a terms of use frame.</summary>
        public string ID3V2_TermsOfUseFrameGet(int nIndex)
        {
            // Text read by index through a separate call.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2TermsOfUseFrameGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes a terms of use frame.</summary>
        public enumErrorCodes ID3V2_TermsOfUseFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2TermsOfUseFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // music cd identifier
        //

        /// <summary>Size of the music CD identifier frame.</summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameSizeGet(ref int nSize)
        {
            // nSize passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds the music CD identifier frame.</summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameAdd(IntPtr buffer, int nBufferLength)
        {
            // The caller's memory and its length are passed unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2MusicCdIdentifierFrameAdd(buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies the music CD identifier frame into memory.</summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameGet(IntPtr buffer, int nBufferLength)
        {
            // The length goes by value, so no size comes back; ID3V2_MusicCdIdentifierFrameSizeGet
            // is the call that reports one.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2MusicCdIdentifierFrameGet(buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the music CD identifier frame.</summary>
        public enumErrorCodes ID3V2_MusicCdIdentifierFrameRemove()
        {
            // Removes the single music CD identifier frame.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2MusicCdIdentifierFrameRemove();
            return m_editor.m_errorLast;
        }

        //
        // ownership
        //

        /// <summary>Sets the ownership frame.</summary>
        public enumErrorCodes ID3V2_OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller)
        {
            // Price, date of purchase and seller are set in one call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2OwnershipFrameSet(strPrice, strDateOfPurchase, strSeller);
            return m_editor.m_errorLast;
        }

        /// <summary>Information of the ownership frame.</summary>
        public string ID3V2_OwnershipFrameInfoGet(enumId3v2OwnershipInfo nInfo)
        {
            // The info selector picks which ownership detail comes back as text.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2OwnershipFrameInfoGet((short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes the ownership frame.</summary>
        public enumErrorCodes ID3V2_OwnershipFrameRemove()
        {
            // Removes the single ownership frame.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2OwnershipFrameRemove();
            return m_editor.m_errorLast;
        }

        //
        // general encapsulated objects
        //

        /// <summary>Size of a general encapsulated object frame.</summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameSizeGet(int nIndex, ref int nSize)
        {
            // nSize passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2GeneralObjectFrameSizeGet((short)nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Information about a general encapsulated object frame.</summary>
        public string ID3V2_GeneralObjectFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // Index and selector narrowed to short on both passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2GeneralObjectFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Adds a general encapsulated object frame from a file.</summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameAddFromFile(string strPathname, string strDescription, string strMimeType)
        {
            // The stored filename is derived from the pathname by Path.GetFileName, so
            // C:\data\manual.pdf gives manual.pdf; the memory variant takes the filename from the
            // caller instead.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2GeneralObjectFrameAddFromFile(strPathname, System.IO.Path.GetFileName(strPathname), strDescription, strMimeType);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a general encapsulated object frame from a file in memory.</summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strFilename, string strDescription, string strMimeType)
        {
            // The filename here comes from the caller, since there is no pathname to take it from.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2GeneralObjectFrameAddFromMemoryFile(buffer, nBufferLength, strFilename, strDescription, strMimeType);
            return m_editor.m_errorLast;
        }

        /// <summary>Saves a general encapsulated object frame into a file.</summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameFileGet(int nIndex, string strPathname)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2GeneralObjectFrameFileGet((short)nIndex, strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies a general encapsulated object frame into memory.</summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // Caller-owned buffer and length pass unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2GeneralObjectFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a general encapsulated object frame.</summary>
        public enumErrorCodes ID3V2_GeneralObjectFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2GeneralObjectFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // comments
        //

        /// <summary>Adds a comment frame.</summary>
        public enumErrorCodes ID3V2_CommentFrameAdd(string strLanguage, string strDescription, string strComment)
        {
            // Language, description and comment go in one call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommentFrameAdd(strLanguage, strDescription, strComment);
            return m_editor.m_errorLast;
        }

        /// <summary>Information about a comment frame.</summary>
        public string ID3V2_CommentFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo)
        {
            // Index and selector narrowed to short on both passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2CommentFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>Text of a comment frame.</summary>
        public string ID3V2_CommentFrameGet(int nIndex)
        {
            // Comment text read by index.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2CommentFrameGet((short)nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Removes a comment frame.</summary>
        public enumErrorCodes ID3V2_CommentFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2CommentFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        //
        // commercial
        //

        /// <summary>Adds a commercial frame with a picture from a file.</summary>
        public enumErrorCodes ID3V2_CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, enumId3v2ReceivedAsType nReceivedAs, string strSeller, string strDescription)
        {
            // All text parts go as given; only the received-as enum is narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommercialFrameAddWithFile(strPicturePathname, strPrice, strValidUntil, strContactUrl, (short)nReceivedAs, strSeller, strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a commercial frame with a picture from a file in memory.</summary>
        public enumErrorCodes ID3V2_CommercialFrameAddWithMemoryFile(IntPtr buffer, int nBufferLength, string strPrice, string strValidUntil, string strContactUrl, enumId3v2ReceivedAsType nReceivedAs, string strSeller, string strDescription)
        {
            // Same arguments as the file variant, with caller memory and its length in place of
            // the pathname.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommercialFrameAddWithMemoryFile(buffer, nBufferLength, strPrice, strValidUntil, strContactUrl, (short)nReceivedAs, strSeller, strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a commercial frame with a picture from a bitmap.</summary>
        public enumErrorCodes ID3V2_CommercialFrameAddWithBitmap(IntPtr hPictureBitmap, enumGraphicFormats nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, enumId3v2ReceivedAsType nReceivedAs, string strSeller, string strDescription)
        {
            // The picture handle is narrowed to int and the format to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommercialFrameAddWithBitmap((int)hPictureBitmap, (short)nFormat, nFormatParameter, strPrice, strValidUntil, strContactUrl, (short)nReceivedAs, strSeller, strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>Information about a commercial frame.</summary>
        public string ID3V2_CommercialFrameInfoGet(int nIndex, enumId3v2CommercialInfo nInfo)
        {
            // Index and selector narrowed to short on both passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2CommercialFrameInfoGet((short)nIndex, (short)nInfo, pBuffer, ref lenBuffer));
        }

        /// <summary>How the item of a commercial frame is received.</summary>
        public enumErrorCodes ID3V2_CommercialFrameReceivedAsGet(int nIndex, ref enumId3v2ReceivedAsType nReceivedAs)
        {
            // Int copy for the ref call, cast back to the enum even on failure.
            int nReceived = (int)nReceivedAs;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2CommercialFrameReceivedAsGet((short)nIndex, ref nReceived);
            nReceivedAs = (enumId3v2ReceivedAsType)nReceived;
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a commercial frame.</summary>
        public enumErrorCodes ID3V2_CommercialFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2CommercialFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>Size of the picture of a commercial frame.</summary>
        public enumErrorCodes ID3V2_CommercialFramePictureSizeGet(int nIndex, ref int nSize)
        {
            // nSize passes straight through by ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2CommercialFramePictureSizeGet((short)nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Saves the picture of a commercial frame into a file.</summary>
        public enumErrorCodes ID3V2_CommercialFramePictureFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // Index and format narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommercialFramePictureFileGet((short)nIndex, strPathname, (short)nFormat, nFormatParameter);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies the picture of a commercial frame into memory.</summary>
        public enumErrorCodes ID3V2_CommercialFramePictureMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // Caller-owned buffer and length pass unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommercialFramePictureMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets the picture of a commercial frame as a bitmap.</summary>
        public enumErrorCodes ID3V2_CommercialFramePictureBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            // Handle goes through an int for the ref call and is written back whatever the result.
            int nBitmap = (int)hBitmap;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2CommercialFramePictureBitmapGet((short)nIndex, ref nBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            hBitmap = (IntPtr)nBitmap;
            return m_editor.m_errorLast;
        }

        //
        // private
        //

        /// <summary>Size of a private frame.</summary>
        public enumErrorCodes ID3V2_PrivateFrameSizeGet(Int16 nIndex, ref int nSize)
        {
            // The index arrives as Int16 and goes through with no cast, unlike the private-frame
            // methods below, which take int.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PrivateFrameSizeGet(nIndex, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>Owner of a private frame.</summary>
        public string ID3V2_PrivateFrameOwnerGet(Int16 nIndex)
        {
            // The owner text is read through ID3V2PrivateFrameUrlGet, passed the Int16 index as it
            // is.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.ID3V2PrivateFrameUrlGet(nIndex, pBuffer, ref lenBuffer));
        }

        /// <summary>Saves the data of a private frame into a file.</summary>
        public enumErrorCodes ID3V2_PrivateFrameFileGet(int nIndex, string strPathname)
        {
            // The data is written to strPathname by ID3V2PrivateFrameDataGet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PrivateFrameDataGet((short)nIndex, strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>Copies the data of a private frame into memory.</summary>
        public enumErrorCodes ID3V2_PrivateFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength)
        {
            // Caller-owned buffer and length pass unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PrivateFrameMemoryFileGet((short)nIndex, buffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a private frame from a file.</summary>
        public enumErrorCodes ID3V2_PrivateFrameAddFromFile(string strPathname, string strOwner)
        {
            // Source pathname and owner are added together.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PrivateFrameAddFromFile(strPathname, strOwner);
            return m_editor.m_errorLast;
        }

        /// <summary>Adds a private frame from a file in memory.</summary>
        public enumErrorCodes ID3V2_PrivateFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strOwner)
        {
            // Caller's memory, its length and the owner go in one call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ID3V2PrivateFrameAddFromMemoryFile(buffer, nBufferLength, strOwner);
            return m_editor.m_errorLast;
        }

        /// <summary>Removes a private frame.</summary>
        public enumErrorCodes ID3V2_PrivateFrameRemove(int nIndex)
        {
            // Index narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.ID3V2PrivateFrameRemove((short)nIndex);
            return m_editor.m_errorLast;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // LYRICS3
        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>Saves the Lyrics3 tag changes.</summary>
        public enumErrorCodes LYRICS3_SaveChanges()
        {
            // Result kept in m_errorLast and returned.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3SaveChanges();
            return m_editor.m_errorLast;
        }

        /// <summary>Removes the Lyrics3 tag.</summary>
        public enumErrorCodes LYRICS3_RemoveTag()
        {
            // Removes the whole Lyrics3 tag.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3RemoveTag();
            return m_editor.m_errorLast;
        }

        /// <summary>Gets a Lyrics3 text field.</summary>
        public string LYRICS3_TextFieldGet(enumTagFields nField)
        {
            // Lyrics3 fields use enumTagFields, narrowed to short on both passes.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.LYRICS3GetTextField((short)nField, pBuffer, ref lenBuffer));
        }

        /// <summary>Sets a Lyrics3 text field.</summary>
        public enumErrorCodes LYRICS3_TextFieldSet(enumTagFields nField, string strText)
        {
            // Field enum narrowed to short.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3SetTextField((short)nField, strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets the Lyrics3 lyrics.</summary>
        public string LYRICS3_LyricsGet()
        {
            // No StringGet here: the length comes from the separate LYRICS3GetLyricsSize call
            // instead of a null-buffer pass.
            int lenBuffer = 0;
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3GetLyricsSize(ref lenBuffer);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            // Sized one char larger than reported, as in StringGet: a reported 200 gives 201
            // chars, and that full capacity is what the next call is told.
            char[] pBuffer = new char[lenBuffer + 1];
            lenBuffer = pBuffer.Length;
            // A failure here returns "" with the code in m_errorLast.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3GetLyrics(pBuffer, ref lenBuffer);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            // BufferToString builds the result from the filled array.
            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>Sets the Lyrics3 lyrics.</summary>
        public enumErrorCodes LYRICS3_LyricsSet(string strText)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3SetLyrics(strText);
            return m_editor.m_errorLast;
        }

        /// <summary>Gets the Lyrics3 image link.</summary>
        public string LYRICS3_ImageLinkGet()
        {
            // The image link has no identifier, so the lambda passes only the buffer and length.
            return StringGet((char[] pBuffer, ref int lenBuffer) =>
                m_editor.DJ.LYRICS3GetImageLink(pBuffer, ref lenBuffer));
        }

        /// <summary>Sets the Lyrics3 image link.</summary>
        public enumErrorCodes LYRICS3_ImageLinkSet(string strText)
        {
            // The link text goes as given.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.LYRICS3SetImageLink(strText);
            return m_editor.m_errorLast;
        }
    }
}
