/*
 * Wraps a native multitrack board as a COM-visible class. Each public method converts its managed
 * arguments and forwards them to a matching TrackBoard call on m_editor.DJ: colors become ints,
 * enums and counts become Int16 or Int32, bools become 0/1 flags, and pathnames pass through
 * CheckUnicodePathname. Every call addresses the board by the owning editor's index plus 2000.
 * Most methods store the native result in the editor's shared m_errorLast and also return it, so
 * the last outcome can be read later from the owner. Init must run before any other method,
 * because all of them go through m_editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// TracksBoard: multitrack editor made of sound file and speech items placed on tracks.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3F8A6D21-C5B4-4E07-9A93-71D2E0B5C468"), ProgId("AudioSoundEditorApiObj.TracksBoard")]
    public class TracksBoard : ITracksBoard
    {
        //
        //Member variables.
        //============================================================
        //
        //Reference to our main object.
        private AudioSoundEditorApiObj m_editor = null;

        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        public TracksBoard()
        {
        }
        /// <summary>
        /// Links this wrapper to its owning editor. It is internal, so only code in this assembly
        /// can call it, while COM clients can only use the public parameterless constructor. Every
        /// other method reads m_editor for the DJ calls, the editor index and m_errorLast. A method
        /// called before Init therefore dereferences null and throws NullReferenceException.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            // The sender is stored without checks. Calling Init again rebinds the wrapper to
            // another editor, which changes the board id that later calls compute and the
            // m_errorLast they write to.
            m_editor = sender;
        }

        //
        //Methods.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Creates the TracksBoard inside a parent window.
        /// </summary>
        public enumErrorCodes Create(IntPtr hWndParent, Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight, Int32 nInitialDurationMs, Int32 nTracks, Color colorParentBackColor)
        {
            // The parent's back color is turned into the integer form by ColorToInt, the same
            // conversion every color setter in this class uses.
            int colRef = m_editor.ColorToInt(colorParentBackColor);

            // The board id is the editor index offset by 2000 and narrowed to Int16: editor index
            // 0 gives 2000 and index 5 gives 2005. Every method repeats this expression, so
            // changing the offset in one place only would make calls target different boards. The
            // track count is narrowed to Int16 as well, while the geometry and initial duration
            // stay Int32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardCreateDotNet((Int16)(m_editor.m_nEditorIndex + 2000), hWndParent,
                nLeft, nTop, nWidth, nHeight, colRef, nInitialDurationMs, (Int16)nTracks);
            // The result is cached in the owner's m_errorLast and also returned. Nearly every
            // method below follows this pattern.
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Exports the mix of the whole session into a sound file.
        /// </summary>
        public enumErrorCodes ExportToFile(Int32 nFrequency, Int32 nChannels, String strPathname)
        {
            // The true flag is passed for pathnames this class writes (export, session save,
            // settings save), and false for pathnames it reads from. The checked string replaces
            // the caller's argument before the native call sees it.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);

            // EncodingParametersSet runs on every export, immediately before the native export
            // call, so whatever it configures on the owning editor is in place when the mix is
            // written. Calling the native export on its own would skip that step.
            m_editor.EncodingParametersSet();
            // nFrequency and nChannels go through unchanged as Int32, unlike the track and index
            // arguments elsewhere in this class, which are narrowed to Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardExportToFile((Int16)(m_editor.m_nEditorIndex + 2000), nFrequency, nChannels, strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the current duration of the session.
        /// </summary>
        public enumErrorCodes CurrentDurationGet(ref Int32 nDurationMs)
        {
            // The duration is written by the native side into the caller's variable through ref.
            // The wrapper does not reset it on failure, so check the returned code before using
            // the value.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardCurrentDurationGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nDurationMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Destroys the TracksBoard.
        /// </summary>
        public enumErrorCodes Destroy()
        {
            // This wrapper holds no state besides m_editor, so nothing is cleared here. Later
            // calls still compute the same board id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardDestroy((Int16)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the displayed range.
        /// </summary>
        public enumErrorCodes DisplayRangeGet(ref Int32 nBeginPosInMs, ref Int32 nEndPosInMs)
        {
            // Both ends are milliseconds written through ref. The same pair can be handed to
            // DisplayRangeSet later to restore this view.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetDisplayRange((Int16)(m_editor.m_nEditorIndex + 2000), ref nBeginPosInMs, ref nEndPosInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the displayed range.
        /// </summary>
        public enumErrorCodes DisplayRangeSet(Int32 nBeginPosInMs, Int32 nEndPosInMs)
        {
            // Begin and end are forwarded as given, with no ordering check in the wrapper. Any
            // rule about their order is applied on the native side.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetDisplayRange((Int16)(m_editor.m_nEditorIndex + 2000), nBeginPosInMs, nEndPosInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the displayed width in milliseconds and pixels.
        /// </summary>
        public enumErrorCodes DisplayWidthGet(ref Int32 nWidthInMs, ref Int32 nWidthInPixels)
        {
            // Two widths of the same visible area come back together. Dividing them gives the time
            // per pixel: 10000 ms over 500 pixels is 20 ms per pixel, which helps map mouse x
            // positions to timeline positions.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetDisplayWidth((Int16)(m_editor.m_nEditorIndex + 2000), ref nWidthInMs, ref nWidthInPixels);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Frees the memory allocated by the TracksBoard.
        /// </summary>
        public enumErrorCodes FreeMemory()
        {
            // Like Destroy, this takes only the board id and leaves this wrapper's single field
            // untouched.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardFreeMemory((Int16)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the position and size of a rectangle of the TracksBoard.
        /// </summary>
        public enumErrorCodes RectangleGet(enumTracksBoardRectangles nIdRectangle, Int32 nFirstId, Int32 nSecondId, ref Int32 nLeft,
            ref Int32 nTop, ref Int32 nWidth, ref Int32 nHeight)
        {
            // The rectangle kind is narrowed from the enum to Int16. nFirstId and nSecondId are
            // forwarded unchanged as Int32. The four geometry values come back through ref in one
            // call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetRectangle((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nIdRectangle, nFirstId, nSecondId, ref nLeft, ref nTop, ref nWidth, ref nHeight);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the amplitude of an item.
        /// </summary>
        public enumErrorCodes ItemAmplitudeGet(Int32 nUniqueId, ref Single fAmplitude)
        {
            // The amplitude is a Single read through ref. It pairs with ItemAmplitudeSet for
            // read-modify-write: read 0.5, double it, and set 1.0.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAmplitudeGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref fAmplitude);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the amplitude of an item.
        /// </summary>
        public enumErrorCodes ItemAmplitudeSet(Int32 nUniqueId, Single fAmplitude, bool bAutoRefresh)
        {
            // bAutoRefresh is passed straight through as the last native argument, as in the other
            // setters here that take the same flag.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAmplitudeSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, fAmplitude, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Attaches all the items of a track one to the other.
        /// </summary>
        public enumErrorCodes ItemAttachAllInTrack(Int32 nTrack)
        {
            // The track index is narrowed to Int16, as for most track arguments in this class. The
            // track mute methods are the exception: they pass the track as Int32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAttachAll((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nTrack);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Attaches an item to the previous one.
        /// </summary>
        public enumErrorCodes ItemAttachToPrevious(Int32 nUniqueId)
        {
            // Attach operations take the item's unique id, not its index. ItemUniqueIdGet turns an
            // index into that id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAttachToPrevious((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Attaches an item to the next one.
        /// </summary>
        public enumErrorCodes ItemAttachToNext(Int32 nUniqueId)
        {
            // Same id-based call shape as ItemAttachToPrevious, routed to a different native
            // function.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemAttachToNext((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Clones an item.
        /// </summary>
        public enumErrorCodes ItemClone(Int32 nUniqueId, Int32 nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading)
        {
            // The clone count and the three bool options go through unchanged. The clones' unique
            // ids are not returned, so a caller that needs them has to enumerate items again with
            // ItemsCountGet and ItemUniqueIdGet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemClone((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nTotalClones, bSameVolumePoints, bSameAmplitude, bSameFading);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Composes an item.
        /// </summary>
        public enumErrorCodes ItemCompose(Int32 nUniqueId)
        {
            // Only the board id and the item id are sent; no other state is converted or read
            // back.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemCompose((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Stretches the duration of an item.
        /// </summary>
        public enumErrorCodes ItemDurationStretch(Int32 nUniqueId, Int32 nNewDurationMs)
        {
            // The target duration is an absolute value in milliseconds, not a delta. For example,
            // an item of 4000 ms read via ItemDurationGet and stretched by half again needs 6000
            // passed here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemStretchDuration((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nNewDurationMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the loaded and original duration of an item.
        /// </summary>
        public enumErrorCodes ItemDurationGet(Int32 nUniqueId, ref Int32 nLoadedDurationMs, ref Int32 nOriginalDurationMs)
        {
            // Both durations come back through ref from a single native call, so they describe the
            // item at the same moment.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemDurationGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nLoadedDurationMs, ref nOriginalDurationMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the friendly name of an item.
        /// </summary>
        public String ItemFriendlyNameGet(Int32 nUniqueId)
        {
            // The name is read into a fixed 1024-character buffer, and its capacity is passed by
            // ref so the native side knows how much it may fill.
            int nBufferLength = 1024;
            char[] pBuffer = new char[nBufferLength];

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemFriendlyNameGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, ref nBufferLength);
            // On any failure the result is the empty string. This cannot be told apart from an
            // item whose name really is empty, so check the owner's m_errorLast to distinguish the
            // two.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            // The whole buffer is handed to BufferToString; the length written back into
            // nBufferLength is not used here.
            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>
        /// Sets the friendly name of an item.
        /// </summary>
        public enumErrorCodes ItemFriendlyNameSet(Int32 nUniqueId, String strFriendlyName)
        {
            // The name is a plain string, not a pathname, so no CheckUnicodePathname step applies.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemFriendlyNameSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the zero-based index of an item.
        /// </summary>
        public enumErrorCodes ItemIndexGet(Int32 nUniqueId, ref Int32 nIndex)
        {
            // The returned value is the item's zero-based position. ItemUniqueIdGet goes the
            // opposite way, from an index to a unique id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemIndexGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the offset of an item.
        /// </summary>
        public enumErrorCodes ItemOffsetGet(Int32 nUniqueId, ref Int32 nOffsetMs)
        {
            // The offset is in milliseconds and comes back through ref. ItemOffsetSet writes the
            // same value, and ItemOffsetMove calls a different native function with the same
            // argument shapes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemOffsetGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nOffsetMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the offset of an item.
        /// </summary>
        public enumErrorCodes ItemOffsetSet(Int32 nUniqueId, Int32 nOffsetMs)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemOffsetSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nOffsetMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes an item.
        /// </summary>
        public enumErrorCodes ItemRemove(Int32 nUniqueId)
        {
            // Only the unique id is sent. Ids the caller cached for this item are not cleared by
            // the wrapper.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemRemove((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the number of items.
        /// </summary>
        public enumErrorCodes ItemsCountGet(ref Int32 nItems)
        {
            // The count bounds enumeration: with 3 items, the zero-based indexes 0, 1 and 2 can be
            // passed to ItemUniqueIdGet to collect every unique id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemsCountGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nItems);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Selects an item.
        /// </summary>
        public enumErrorCodes ItemSelect(Int32 nUniqueId)
        {
            // The item is chosen by unique id. ItemSelectedGet reads back which item is selected.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSelect((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a sound file item.
        /// </summary>
        public enumErrorCodes ItemSoundFileAdd(String strFriendlyName, Int32 nTrack, String strPathname, Int32 nOffsetMs,
            Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            // The sound file is read, so its path is checked with false. The friendly name is
            // passed as is.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            // The track is narrowed to Int16, while the offset and the start and end positions
            // stay Int32 milliseconds. The new item's id is written into nUniqueId, and the
            // wrapper always passes false as the final native argument.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddFile((Int16)(m_editor.m_nEditorIndex + 2000), strFriendlyName, (Int16)nTrack, strPathname,
                nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the loading range of a sound file item.
        /// </summary>
        public enumErrorCodes ItemSoundFileLoadRangeGet(Int32 nUniqueId, ref Int32 nStartPositionMs, ref Int32 nEndPositionMs)
        {
            // Start and end come back through ref from one call, in the same millisecond units
            // ItemSoundFileAdd takes.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSoundFileLoadRangeGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the loading range of a sound file item.
        /// </summary>
        public enumErrorCodes ItemSoundFileLoadRangeSet(Int32 nUniqueId, Int32 nStartPositionMs, Int32 nEndPositionMs, bool bAutoRefresh)
        {
            // The new range is sent together with bAutoRefresh. The getter above can supply the
            // current range to adjust only one end.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSoundFileLoadRangeSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nStartPositionMs, nEndPositionMs, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a sound file item from a raw (headerless) file.
        /// </summary>
        public enumErrorCodes ItemSoundFileRawAdd(String strFriendlyName, Int32 nTrack, String strPathname,
            enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels,
            Int32 nOffsetMs, Int32 nStartPositionMs, Int32 nEndPositionMs, ref Int32 nUniqueId)
        {
            // The raw file is read, so its path is checked with false, as in ItemSoundFileAdd.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            // The file has no header, so the encode mode, byte order, frequency and channel count
            // must describe the data. The encode mode is narrowed to Int16, and the final argument
            // is again always false.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddFileRaw((Int16)(m_editor.m_nEditorIndex + 2000), strFriendlyName, (Int16)nTrack, strPathname,
                (Int16)nEncodeMode, bIsBigEndian, nFrequency, nChannels, nOffsetMs, nStartPositionMs, nEndPositionMs, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the pathname of the temporary file of a sound file item.
        /// </summary>
        public String ItemSoundFileTempPathGet(Int32 nUniqueId)
        {
            // Uses the same fixed 1024-character buffer as ItemFriendlyNameGet, and likewise
            // returns the empty string on failure.
            int nBufferLength = 1024;
            char[] pBuffer = new char[nBufferLength];

            // The buffer capacity goes in by ref before the native side fills the path.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSoundFileTempPathGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, ref nBufferLength);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>
        /// Sets the text file of a speech item.
        /// </summary>
        public enumErrorCodes ItemSpeechFileSet(Int32 nUniqueId, String strPathname)
        {
            // The text file is read, so its path is checked with false before it is attached to
            // the speech item.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechFileSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a speech item from a text file.
        /// </summary>
        public enumErrorCodes ItemSpeechFromFileAdd(String strFriendlyName, Int32 nTrack, String strPathname,
            Int32 nVoice, bool bRemoveFinalSilence, Int32 nOffsetMs, ref Int32 nUniqueId)
        {
            // The text file is read, so it is checked with false. The friendly name is not a path
            // and is left alone.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            // The argument order differs from the public signature: nOffsetMs comes before
            // bRemoveFinalSilence in the native call, so keep them swapped when editing. The track
            // is narrowed to Int16 and the last argument is always false.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddSpeechFromFile((Int16)(m_editor.m_nEditorIndex + 2000), strFriendlyName, (Int16)nTrack, strPathname,
                nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a speech item from a string.
        /// </summary>
        public enumErrorCodes ItemSpeechFromStringAdd(String strFriendlyName, Int32 nTrack, String strTextToSpeech,
            Int32 nVoice, bool bRemoveFinalSilence, Int32 nOffsetMs, ref Int32 nUniqueId)
        {
            // The text itself is sent, so no pathname check applies. It keeps the same swapped
            // order of offset and silence flag as the file variant, with false as the last
            // argument.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddSpeechFromString((Int16)(m_editor.m_nEditorIndex + 2000), strFriendlyName, (Int16)nTrack, strTextToSpeech, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, false);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the text of a speech item.
        /// </summary>
        public enumErrorCodes ItemSpeechStringSet(Int32 nUniqueId, String strTextToSpeech)
        {
            // The text replaces the item's speech content through a direct call; no pathname check
            // is made, because this is text rather than a file.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechStringSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, strTextToSpeech);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the text (or the text file pathname) of a speech item.
        /// </summary>
        public String ItemSpeechTextGet(Int32 nUniqueId, ref bool bIsFile)
        {
            // Unlike the other string getters, this one first asks the native side for the exact
            // length instead of using a fixed 1024-character buffer, so texts of any length fit.
            int nLength = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechTextGetLength((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nLength);
            // If the length query fails, the empty string is returned before bIsFile is touched,
            // so the caller's flag keeps its previous value.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            // One slot more than the reported length is allocated: a text of 11 characters gets a
            // 12-character buffer.
            int nBufferLength = nLength + 1;
            char[] pBuffer = new char[nBufferLength];

            // The second call fills both the buffer and bIsFile. bIsFile tells whether the
            // returned string is a text file pathname rather than the text itself.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechTextGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref bIsFile, pBuffer, ref nBufferLength);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>
        /// Gets the voice of a speech item.
        /// </summary>
        public enumErrorCodes ItemSpeechVoiceGet(Int32 nUniqueId, ref Int32 nVoice)
        {
            // The voice is a plain Int32 number read through ref, with no enum conversion.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechVoiceGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nVoice);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the voice of a speech item.
        /// </summary>
        public enumErrorCodes ItemSpeechVoiceSet(Int32 nUniqueId, Int32 nVoice)
        {
            // The voice number is forwarded unchanged as Int32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeechVoiceSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nVoice);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Splits an item in two at the given position.
        /// </summary>
        public enumErrorCodes ItemSplit(Int32 nUniqueId, Int32 nPositionMs)
        {
            // The split point is in milliseconds. No id for the newly created part is returned
            // here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSplit((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPositionMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the track of an item.
        /// </summary>
        public enumErrorCodes ItemTrackGet(Int32 nUniqueId, ref Int32 nTrack)
        {
            // The native side reports the track as Int16, so a temporary of that width is needed
            // for the ref argument.
            Int16 nTrackDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemTrackGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nTrackDll);
            // The value is widened into the caller's Int32 even when the call failed. In that case
            // the caller gets whatever the temporary holds, which starts at 0.
            nTrack = nTrackDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Moves an item to another track.
        /// </summary>
        public enumErrorCodes ItemTrackSet(Int32 nUniqueId, Int32 nTrack)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemTrackSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, (Int16)nTrack);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the type of an item.
        /// </summary>
        public enumErrorCodes ItemTypeGet(Int32 nUniqueId, ref enumTracksBoardItemTypes nType)
        {
            // The type arrives as a raw Int32, which is why a temporary is used instead of passing
            // the enum by ref.
            Int32 nTypeDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemTypeGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nTypeDll);
            // C# allows an enum cast of any integer, so an unexpected native value becomes an
            // unnamed enum value instead of failing. This cast also runs after a failed call.
            nType = (enumTracksBoardItemTypes)nTypeDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the unique identifier of an item from its index.
        /// </summary>
        public enumErrorCodes ItemUniqueIdGet(Int32 nItem, ref Int32 nUniqueId)
        {
            // nItem is the zero-based index and stays Int32 here, whereas VerticalLineUniqueIdGet
            // narrows its index to Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemUniqueIdGet((Int16)(m_editor.m_nEditorIndex + 2000), nItem, ref nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the fade-in or fade-out of an item.
        /// </summary>
        public enumErrorCodes ItemVolumeFadingGet(Int32 nUniqueId, bool bFadeIn, ref Int32 nFadeLengthMs, ref enumVolumeCurves nCurveType,
            ref Int32 nLeftX, ref Int32 nLeftY, ref Int32 nRightX, ref Int32 nRightY)
        {
            // The curve type comes back as an Int32 temporary. The four control coordinates are
            // written straight into the caller's Int32 variables, unlike ItemVolumePointCurveGet,
            // which uses Int16 ones.
            Int32 nCurveTypeDll = 0;

            // bFadeIn selects whether the fade-in or the fade-out is read; the length and the
            // points come back through ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, ref nFadeLengthMs,
                ref nCurveTypeDll, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
            // The enum cast runs regardless of the result, so on failure the caller sees the
            // temporary's starting value of 0 cast to the enum.
            nCurveType = (enumVolumeCurves)nCurveTypeDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes a fade-in or fade-out from an item.
        /// </summary>
        public enumErrorCodes ItemVolumeFadingRemove(Int32 nUniqueId, bool bFadeIn, bool bAutoRefresh)
        {
            // Uses the same bFadeIn selector as the getter, plus bAutoRefresh.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingRemove((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets a fade-in or fade-out on an item.
        /// </summary>
        public enumErrorCodes ItemVolumeFadingSet(Int32 nUniqueId, bool bFadeIn, Int32 nFadeLengthMs, enumVolumeCurves nCurveType,
            Int32 nDesignerUniqueId, bool bAutoRefresh)
        {
            // The curve type is narrowed to Int16, and nDesignerUniqueId is forwarded as Int32.
            // ItemVolumeFadingSetEx takes explicit control points instead of this id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, nFadeLengthMs, (Int16)nCurveType, nDesignerUniqueId, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets a fade-in or fade-out on an item with a custom curve.
        /// </summary>
        public enumErrorCodes ItemVolumeFadingSetEx(Int32 nUniqueId, bool bFadeIn, Int32 nFadeLengthMs, enumVolumeCurves nCurveType,
            Int32 nLeftX, Int32 nLeftY, Int32 nRightX, Int32 nRightY, bool bAutoRefresh)
        {
            // The four control coordinates are sent as Int32 here, whereas
            // ItemVolumePointCurveSetEx takes them as Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumeFadingSetEx((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, bFadeIn, nFadeLengthMs, (Int16)nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a volume point to an item.
        /// </summary>
        public enumErrorCodes ItemVolumePointAdd(Int32 nUniqueId, Int32 nPositionMs, Single fAmplitude, String strFriendlyName)
        {
            // Every new point is created with a linear curve and a final 0 argument. Any other
            // curve must be applied afterwards with ItemVolumePointCurveSet or
            // ItemVolumePointCurveSetEx, using the point's index.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointAdd((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nPositionMs, fAmplitude, strFriendlyName, (Int16)enumVolumeCurves.VOLUME_CURVE_LINEAR, 0);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the amplitude of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointAmplitudeGet(Int32 nUniqueId, Int32 nIndex, ref Single fAmplitude)
        {
            // Points are addressed by the item's unique id plus a point index, the same pair used
            // by every volume point method below.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointAmplitudeGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, ref fAmplitude);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the amplitude of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointAmplitudeSet(Int32 nUniqueId, Int32 nIndex, Single fAmplitude, bool bAutoRefresh)
        {
            // The amplitude is a Single, like the item-wide amplitude, and bAutoRefresh is
            // forwarded unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointAmplitudeSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, fAmplitude, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the number of volume points of an item.
        /// </summary>
        public enumErrorCodes ItemVolumePointCountGet(Int32 nUniqueId, ref Int32 nCount)
        {
            // The count bounds the nIndex values that the other volume point methods accept for
            // this item.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCountGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nCount);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the friendly name of a volume point.
        /// </summary>
        public String ItemVolumePointFriendlyNameGet(Int32 nUniqueId, Int32 nIndex)
        {
            // Same fixed 1024-character buffer pattern as the item name getter, with the point
            // index added to the native call.
            int nBufferLength = 1024;
            char[] pBuffer = new char[nBufferLength];

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointFriendlyNameGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, pBuffer, ref nBufferLength);
            // A failed read returns the empty string, just as a point with an empty name would.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>
        /// Sets the friendly name of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointFriendlyNameSet(Int32 nUniqueId, Int32 nIndex, String strFriendlyName)
        {
            // The point name is a plain string, so no pathname check is made.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointFriendlyNameSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, strFriendlyName);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the position of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointPositionGet(Int32 nUniqueId, Int32 nIndex, ref Int32 nPositionMs)
        {
            // The position comes back in milliseconds through ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointPositionGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, ref nPositionMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the position of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointPositionSet(Int32 nUniqueId, Int32 nIndex, Int32 nPositionMs, bool bAutoRefresh)
        {
            // The new position is in milliseconds, and bAutoRefresh is forwarded as in the other
            // point setters.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointPositionSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, nPositionMs, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointRemove(Int32 nUniqueId, Int32 nIndex)
        {
            // Only the item id and point index are sent. Point indexes the caller kept for this
            // item are not adjusted here.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointRemove((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies the volume points of an item.
        /// </summary>
        public enumErrorCodes ItemVolumePointsApply(Int32 nUniqueId)
        {
            // Takes only the item id, so it acts on that item's volume points as a whole rather
            // than on one index.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointApply((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the index of the selected volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointSelectedGet(Int32 nUniqueId, ref Int32 nIndex)
        {
            // The result is a point index within the item, not a unique id, and can be passed to
            // the other volume point methods.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointSelectedGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads a session from a file.
        /// </summary>
        public enumErrorCodes Load(String strPathname)
        {
            // A session file is read, so its path is checked with false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSessionLoad((Int16)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the rectangle, track, item and volume point under the given mouse position.
        /// </summary>
        public enumErrorCodes MouseActionRectangleGet(Int32 xPos, Int32 yPos, ref enumTracksBoardRectangles nRectangle,
            ref Int32 nTrack, ref Int32 nItemUniqueId, ref Int32 nItemVolumePointIndex)
        {
            // The rectangle kind and the track come back as Int16 temporaries, while the item id
            // and volume point index are written straight into the caller's Int32 variables.
            Int16 nRectangleDll = 0;
            Int16 nTrackDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardMouseActionRectangleGet((Int16)(m_editor.m_nEditorIndex + 2000), xPos, yPos, ref nRectangleDll,
                ref nTrackDll, ref nItemUniqueId, ref nItemVolumePointIndex);
            // The enum cast and the widening run even after a failed call, just as in
            // ItemTrackGet, leaving 0-based defaults in the caller's rectangle and track.
            nRectangle = (enumTracksBoardRectangles)nRectangleDll;
            nTrack = nTrackDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Moves and resizes the TracksBoard.
        /// </summary>
        public enumErrorCodes Move(Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight)
        {
            // Takes the same four geometry values as Create, without the color, initial duration
            // or track count.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardMove((Int16)(m_editor.m_nEditorIndex + 2000), nLeft, nTop, nWidth, nHeight);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the width of the play head line.
        /// </summary>
        public enumErrorCodes PlayHeadLineWidthSet(Int32 nWidthInPixels)
        {
            // The width is narrowed to Int16. SettingsGeneralSet can also change
            // nPlayHeadLineWidth, together with the other general settings.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetPlayHeadLineWidth((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nWidthInPixels);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the play head position.
        /// </summary>
        public enumErrorCodes PlayHeadPositionGet(ref bool bPlayHeadAvailable, ref Int32 nPosInMs)
        {
            // The availability flag and the position are read together, mirroring
            // PlayHeadPositionSet, which takes the same pair.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetPlayHeadPosition((Int16)(m_editor.m_nEditorIndex + 2000), ref bPlayHeadAvailable, ref nPosInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the play head position.
        /// </summary>
        public enumErrorCodes PlayHeadPositionSet(bool bPlayHeadAvailable, Int32 nPosInMs)
        {
            // Both values are forwarded unchanged; the position stays Int32 milliseconds.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetPlayHeadPosition((Int16)(m_editor.m_nEditorIndex + 2000), bPlayHeadAvailable, nPosInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Refreshes the TracksBoard.
        /// </summary>
        public enumErrorCodes Refresh()
        {
            // Only the board id is sent, so a board-wide redraw can follow setters called with
            // bAutoRefresh false.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardRefresh((Int16)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes the empty space at the beginning of the session.
        /// </summary>
        public void RemoveInitialEmptySpace()
        {
            // Unlike most methods, the native result is discarded. m_errorLast is not updated, so
            // reading it afterwards gives the outcome of an earlier call.
            m_editor.DJ.TrackBoardRemoveInitialUnusedSpace((Int16)(m_editor.m_nEditorIndex + 2000));
        }

        /// <summary>
        /// Removes the unused space at the end of the session.
        /// </summary>
        public void RemoveFinalUnusedSpace()
        {
            // Same shape as RemoveInitialEmptySpace: nothing is returned and m_errorLast is left
            // as it was.
            m_editor.DJ.TrackBoardRemoveFinalUnusedSpace((Int16)(m_editor.m_nEditorIndex + 2000));
        }

        /// <summary>
        /// Saves the session into a file.
        /// </summary>
        public enumErrorCodes Save(String strPathname)
        {
            // A session file is written, so its path is checked with true.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSessionSave((Int16)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Scrolls the TracksBoard.
        /// </summary>
        public enumErrorCodes Scroll(bool bHorizontal, Int32 nAmount)
        {
            // bHorizontal picks the direction, and nAmount is forwarded as Int32 without
            // conversion.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardScroll((Int16)(m_editor.m_nEditorIndex + 2000), bHorizontal, nAmount);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the background bitmap from a file.
        /// </summary>
        public enumErrorCodes SetBackPictureFromFile(String strPathname, enumBitmapModes nMode)
        {
            // The picture file is read, so its path is checked with false. The mode is narrowed to
            // Int16 below.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetBackPictureFromFile((Int16)(m_editor.m_nEditorIndex + 2000), strPathname, (Int16)nMode);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the background bitmap from a bitmap handle.
        /// </summary>
        public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap, enumBitmapModes nMode)
        {
            // The bitmap handle is passed unchanged as IntPtr. The wrapper itself does not free
            // it.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetBackPictureFromHandle((Int16)(m_editor.m_nEditorIndex + 2000), hBitmap, (Int16)nMode);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the general settings.
        /// </summary>
        public enumErrorCodes SettingsGeneralGet(ref TRACKSBOARD_GENERAL_SETTINGS settings)
        {
            // Values are read into a native-layout struct and then copied field by field into the
            // caller's managed struct. The native side uses Int16 flags and integer colors, while
            // the managed side uses bool and Color.
            JalteBex.TRACKSBOARD_GENERAL_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_GENERAL_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetGeneralSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            // On failure the method returns before copying, so every field of the caller's
            // settings keeps its previous value.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // A flag is true only when the native value equals 1. Any other value, such as 2 or
            // -1, reads as false.
            settings.bAppearance3d = (s.bAppearance3d == 1);
            settings.fHorizontalZoomFactor = s.fHorizontalZoomFactor;
            settings.fVerticalZoomFactor = s.fVerticalZoomFactor;
            settings.nPlayHeadLineWidth = s.nPlayHeadLineWidth;
            // Dash style and cap values are cast from Int32 to their enums without range checks.
            settings.nPlayHeadLineDashStyle = (enumWaveformLineDashStyles)s.nPlayHeadLineDashStyle;
            // IntToColor writes into the struct field by ref, so the caller's color is replaced in
            // place.
            m_editor.IntToColor(s.colorPlayHeadLine, ref settings.colorPlayHeadLine);
            settings.nPlayHeadLineHighCap = (enumLineCaps)s.nPlayHeadLineHighCap;
            settings.nPlayHeadLineLowCap = (enumLineCaps)s.nPlayHeadLineLowCap;
            settings.nPlayHeadLineDashCap = (enumLineDashCaps)s.nPlayHeadLineDashCap;
            settings.nPlayHeadLineTranspFactor = s.nPlayHeadLineTranspFactor;
            settings.bItemAutoRefresh = (s.bItemAutoRefresh == 1);
            settings.bItemsMoveEnabled = (s.bItemsMoveEnabled == 1);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the general settings.
        /// </summary>
        public enumErrorCodes SettingsGeneralSet(TRACKSBOARD_GENERAL_SETTINGS settings)
        {
            // A new native struct is filled from the managed settings. To change one value, read
            // all settings with SettingsGeneralGet, edit that field and pass the whole struct
            // back, because every listed field is sent.
            JalteBex.TRACKSBOARD_GENERAL_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_GENERAL_SETTINGS_DLL();

            // Bools become Int16 1 or 0. Flags the getter reported as 0 or 1 therefore survive a
            // get followed by a set unchanged.
            s.bAppearance3d = (Int16)(settings.bAppearance3d ? 1 : 0);
            s.fHorizontalZoomFactor = settings.fHorizontalZoomFactor;
            s.fVerticalZoomFactor = settings.fVerticalZoomFactor;
            s.nPlayHeadLineWidth = settings.nPlayHeadLineWidth;
            s.nPlayHeadLineDashStyle = (Int32)settings.nPlayHeadLineDashStyle;
            // ColorToInt produces the same integer form IntToColor reads in the getter.
            s.colorPlayHeadLine = m_editor.ColorToInt(settings.colorPlayHeadLine);
            s.nPlayHeadLineHighCap = (Int32)settings.nPlayHeadLineHighCap;
            s.nPlayHeadLineLowCap = (Int32)settings.nPlayHeadLineLowCap;
            s.nPlayHeadLineDashCap = (Int32)settings.nPlayHeadLineDashCap;
            s.nPlayHeadLineTranspFactor = settings.nPlayHeadLineTranspFactor;
            s.bItemAutoRefresh = (Int16)(settings.bItemAutoRefresh ? 1 : 0);
            s.bItemsMoveEnabled = (Int16)(settings.bItemsMoveEnabled ? 1 : 0);

            // The struct goes by ref so the native side reads its layout directly.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetGeneralSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the graphic settings from a file.
        /// </summary>
        public enumErrorCodes SettingsLoad(String strPathname)
        {
            // The graphic settings file is read, so its path is checked with false.
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardLoadSettings((Int16)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Loads the graphic settings from a memory stream.
        /// </summary>
        public enumErrorCodes SettingsLoadFromMemory(MemoryStream ms)
        {
            // ToArray copies the stream's entire contents regardless of its current Position, so a
            // stream that was just written need not be rewound. A null stream throws before any
            // native call.
            byte[] pBuffer = ms.ToArray();

            // The copy's length is passed explicitly alongside the array.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardLoadSettingsFromBuffer((Int16)(m_editor.m_nEditorIndex + 2000), pBuffer, pBuffer.Length);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the rulers settings and font.
        /// </summary>
        public enumErrorCodes SettingsRulersGet(ref TRACKSBOARD_RULERS_SETTINGS settings, ref Font fontText)
        {
            // The font face name comes back in its own 256-character buffer next to the font info
            // struct, with its capacity passed by ref.
            int nFontNameBufLen = 256;
            char[] pFontName = new char[nFontNameBufLen];
            JalteBex.TRACKSBOARD_RULERS_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_RULERS_SETTINGS_DLL();
            JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetRulersSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s, ref fontInfo, pFontName, ref nFontNameBufLen);
            // On failure both the settings and fontText are left as the caller passed them.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // The scale is cast to its enum, and the eight visibility and tick flags below follow
            // the == 1 rule.
            settings.nAmplitudeScale = (enumVolumeScales)s.nAmplitudeScale;
            settings.bVisibleLeft = (s.bVisibleLeft == 1);
            settings.bTicksLeft = (s.bTicksLeft == 1);
            settings.bVisibleRight = (s.bVisibleRight == 1);
            settings.bTicksRight = (s.bTicksRight == 1);
            settings.bVisibleTop = (s.bVisibleTop == 1);
            settings.bTicksTop = (s.bTicksTop == 1);
            settings.bVisibleBottom = (s.bVisibleBottom == 1);
            settings.bTicksBottom = (s.bTicksBottom == 1);
            // The three ruler colors are converted in place by IntToColor.
            m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(s.colorTicks, ref settings.colorTicks);
            m_editor.IntToColor(s.colorText, ref settings.colorText);
            // Ruler sizes are copied unchanged in pixels, and the tick spacing stays a float.
            settings.nTopRulerHeightInPix = s.nTopRulerHeightInPix;
            settings.nBottomRulerHeightInPix = s.nBottomRulerHeightInPix;
            settings.nVertRulerWidthInPix = s.nVertRulerWidthInPix;
            settings.fTimeTicksFrequencyInPix = s.fTimeTicksFrequencyInPix;

            // A new Font object is built from the returned info and face name through
            // LogfontFromDll and Font.FromLogFont, and it replaces the caller's reference.
            fontText = Font.FromLogFont(AudioSoundEditorApiObj.LogfontFromDll(fontInfo, pFontName));

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the rulers settings and font.
        /// </summary>
        public enumErrorCodes SettingsRulersSet(TRACKSBOARD_RULERS_SETTINGS settings, Font fontText)
        {
            // Every ruler field listed is sent, so read with SettingsRulersGet first to change
            // only part of it.
            JalteBex.TRACKSBOARD_RULERS_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_RULERS_SETTINGS_DLL();

            // The scale enum becomes Int32, and the bool flags become Int16 0 or 1.
            s.nAmplitudeScale = (Int32)settings.nAmplitudeScale;
            s.bVisibleLeft = (Int16)(settings.bVisibleLeft ? 1 : 0);
            s.bTicksLeft = (Int16)(settings.bTicksLeft ? 1 : 0);
            s.bVisibleRight = (Int16)(settings.bVisibleRight ? 1 : 0);
            s.bTicksRight = (Int16)(settings.bTicksRight ? 1 : 0);
            s.bVisibleTop = (Int16)(settings.bVisibleTop ? 1 : 0);
            s.bTicksTop = (Int16)(settings.bTicksTop ? 1 : 0);
            s.bVisibleBottom = (Int16)(settings.bVisibleBottom ? 1 : 0);
            s.bTicksBottom = (Int16)(settings.bTicksBottom ? 1 : 0);
            // Colors use ColorToInt, the inverse of the IntToColor calls in the getter.
            s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            s.colorTicks = m_editor.ColorToInt(settings.colorTicks);
            s.colorText = m_editor.ColorToInt(settings.colorText);
            s.nTopRulerHeightInPix = settings.nTopRulerHeightInPix;
            s.nBottomRulerHeightInPix = settings.nBottomRulerHeightInPix;
            s.nVertRulerWidthInPix = settings.nVertRulerWidthInPix;
            s.fTimeTicksFrequencyInPix = settings.fTimeTicksFrequencyInPix;

            // Font.ToHfont creates a new GDI font handle on each call, and it is cast to int for
            // the native call. A null fontText throws here, after the struct is built but before
            // anything reaches the board.
            int hFontText = (int)fontText.ToHfont();

            // The settings and the font handle are applied in one call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetRulersSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s, hFontText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the format of the times displayed on the rulers.
        /// </summary>
        public enumErrorCodes SettingsRulersTimeFormatSet(bool bShowHour, Int32 nNumberOfMsDigits, String strHourSeparator,
            String strMsSeparator, bool bRemoveZeroes)
        {
            // The native order differs from the public one: both separators come before the
            // millisecond digit count, which is narrowed to Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardFormattedTimeSettings((Int16)(m_editor.m_nEditorIndex + 2000), bShowHour, strHourSeparator,
                strMsSeparator, (Int16)nNumberOfMsDigits, bRemoveZeroes);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Saves the graphic settings into a file.
        /// </summary>
        public enumErrorCodes SettingsSave(String strPathname)
        {
            // A settings file is written, so its path is checked with true.
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the scrollbars settings.
        /// </summary>
        public enumErrorCodes SettingsScrollbarsGet(ref TRACKSBOARD_SCROLLBARS_SETTINGS settings)
        {
            // Same read-then-copy pattern as the other settings getters, with an early return that
            // leaves the caller's struct untouched on failure.
            JalteBex.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetScrollbarsSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // The size is in pixels. Visibility exists only for the top, bottom and right
            // scrollbars.
            settings.nSizeInPixels = s.nSizeInPixels;
            settings.bVisibleTop = (s.bVisibleTop == 1);
            settings.bVisibleBottom = (s.bVisibleBottom == 1);
            settings.bVisibleRight = (s.bVisibleRight == 1);
            // Background and thumb colors are converted in place.
            m_editor.IntToColor(s.colorBackground, ref settings.colorBackground);
            m_editor.IntToColor(s.colorThumb, ref settings.colorThumb);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the scrollbars settings.
        /// </summary>
        public enumErrorCodes SettingsScrollbarsSet(TRACKSBOARD_SCROLLBARS_SETTINGS settings)
        {
            // All listed scrollbar fields are sent, so start from SettingsScrollbarsGet to change
            // a single value.
            JalteBex.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_SCROLLBARS_SETTINGS_DLL();

            s.nSizeInPixels = settings.nSizeInPixels;
            // Visibility bools become Int16 1 or 0.
            s.bVisibleTop = (Int16)(settings.bVisibleTop ? 1 : 0);
            s.bVisibleBottom = (Int16)(settings.bVisibleBottom ? 1 : 0);
            s.bVisibleRight = (Int16)(settings.bVisibleRight ? 1 : 0);
            s.colorBackground = m_editor.ColorToInt(settings.colorBackground);
            s.colorThumb = m_editor.ColorToInt(settings.colorThumb);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetScrollbarsSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the waveform settings.
        /// </summary>
        public enumErrorCodes SettingsWaveGet(ref TRACKSBOARD_WAVEFORM_SETTINGS settings)
        {
            // Same read-then-copy pattern, including the early return on failure.
            JalteBex.TRACKSBOARD_WAVEFORM_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_WAVEFORM_SETTINGS_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetWaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // Eight colors are converted in place, covering the waveform lines, the muted wave and
            // the locked-track colors.
            m_editor.IntToColor(s.colorWaveBackground, ref settings.colorWaveBackground);
            m_editor.IntToColor(s.colorWaveLinePeak, ref settings.colorWaveLinePeak);
            m_editor.IntToColor(s.colorWaveLineCenter, ref settings.colorWaveLineCenter);
            m_editor.IntToColor(s.colorWaveMuted, ref settings.colorWaveMuted);
            m_editor.IntToColor(s.colorVolumeLine, ref settings.colorVolumeLine);
            m_editor.IntToColor(s.colorTimeLine, ref settings.colorTimeLine);
            m_editor.IntToColor(s.colorLockedTrackForeground, ref settings.colorLockedTrackForeground);
            m_editor.IntToColor(s.colorLockedTrackBackground, ref settings.colorLockedTrackBackground);
            // Transparency and intensity factors are copied unchanged, without range checks here.
            settings.nLockedColorTranspFactor = s.nLockedColorTranspFactor;
            settings.nWaveLineIntensityFactor = s.nWaveLineIntensityFactor;
            settings.bUseHalfColorsForPeaks = (s.bUseHalfColorsForPeaks == 1);
            settings.bDrawLinesOverWave = (s.bDrawLinesOverWave == 1);
            // The view mode is read as part of this struct; ViewModeGet reads a view mode through
            // its own native call.
            settings.nViewMode = (enumTracksBoardViewModes)s.nViewMode;

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the waveform settings.
        /// </summary>
        public enumErrorCodes SettingsWaveSet(TRACKSBOARD_WAVEFORM_SETTINGS settings)
        {
            // Every listed waveform field is sent in one struct, so read with SettingsWaveGet
            // first to keep the values you do not change.
            JalteBex.TRACKSBOARD_WAVEFORM_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_WAVEFORM_SETTINGS_DLL();

            s.colorWaveBackground = m_editor.ColorToInt(settings.colorWaveBackground);
            s.colorWaveLinePeak = m_editor.ColorToInt(settings.colorWaveLinePeak);
            s.colorWaveLineCenter = m_editor.ColorToInt(settings.colorWaveLineCenter);
            s.colorWaveMuted = m_editor.ColorToInt(settings.colorWaveMuted);
            s.colorVolumeLine = m_editor.ColorToInt(settings.colorVolumeLine);
            s.colorTimeLine = m_editor.ColorToInt(settings.colorTimeLine);
            s.colorLockedTrackForeground = m_editor.ColorToInt(settings.colorLockedTrackForeground);
            s.colorLockedTrackBackground = m_editor.ColorToInt(settings.colorLockedTrackBackground);
            s.nLockedColorTranspFactor = settings.nLockedColorTranspFactor;
            s.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;
            // Bools become Int16 1 or 0, matching the getter's == 1 rule.
            s.bUseHalfColorsForPeaks = (Int16)(settings.bUseHalfColorsForPeaks ? 1 : 0);
            s.bDrawLinesOverWave = (Int16)(settings.bDrawLinesOverWave ? 1 : 0);
            // The view mode is written here as Int32, whereas ViewModeSet narrows it to Int16.
            s.nViewMode = (Int32)settings.nViewMode;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetWaveSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the items settings and font.
        /// </summary>
        public enumErrorCodes SettingsItemGet(ref TRACKSBOARD_ITEM_SETTINGS settings, ref Font fontText)
        {
            // As in the rulers getter, the face name comes back in a separate 256-character buffer
            // whose capacity is passed by ref.
            int nFontNameBufLen = 256;
            char[] pFontName = new char[nFontNameBufLen];
            JalteBex.TRACKSBOARD_ITEM_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_ITEM_SETTINGS_DLL();
            JalteBex.QUAVONIX_LOGFONT_DLL fontInfo = new JalteBex.QUAVONIX_LOGFONT_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardGetItemSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s, ref fontInfo, pFontName, ref nFontNameBufLen);
            // On failure both the caller's settings and font stay as they were.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // Item rectangle colors for the normal and selected states are converted in place.
            m_editor.IntToColor(s.colorRect, ref settings.colorRect);
            m_editor.IntToColor(s.colorRectBorder, ref settings.colorRectBorder);
            m_editor.IntToColor(s.colorRectSelected, ref settings.colorRectSelected);
            m_editor.IntToColor(s.colorRectSelectedBorder, ref settings.colorRectSelectedBorder);
            // Volume point display and auto-apply are flags that use the == 1 rule.
            settings.bDisplayVolumePoints = (s.bDisplayVolumePoints == 1);
            m_editor.IntToColor(s.colorVolumePointsLine, ref settings.colorVolumePointsLine);
            m_editor.IntToColor(s.colorVolumePoints, ref settings.colorVolumePoints);
            m_editor.IntToColor(s.colorVolumePointsSelected, ref settings.colorVolumePointsSelected);
            settings.bAutoApplyVolumeAutomation = (s.bAutoApplyVolumeAutomation == 1);
            settings.bDisplayAmplitudeLine = (s.bDisplayAmplitudeLine == 1);
            m_editor.IntToColor(s.colorAmplitudeLine, ref settings.colorAmplitudeLine);
            m_editor.IntToColor(s.colorTrackerPosition, ref settings.colorTrackerPosition);
            m_editor.IntToColor(s.colorTrackerVolumePointPos, ref settings.colorTrackerVolumePointPos);
            // The title mode is cast to its enum; the four title colors follow it.
            settings.nShowTitleText = (enumTracksBoardTitleModes)s.nShowTitleText;
            m_editor.IntToColor(s.colorTitleText, ref settings.colorTitleText);
            m_editor.IntToColor(s.colorTitleTextSel, ref settings.colorTitleTextSel);
            m_editor.IntToColor(s.colorTitleTextBackground, ref settings.colorTitleTextBackground);
            m_editor.IntToColor(s.colorTitleTextBackgroundSel, ref settings.colorTitleTextBackgroundSel);

            // A new Font is built from the returned info, replacing the caller's reference.
            fontText = Font.FromLogFont(AudioSoundEditorApiObj.LogfontFromDll(fontInfo, pFontName));

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the items settings and font.
        /// </summary>
        public enumErrorCodes SettingsItemSet(TRACKSBOARD_ITEM_SETTINGS settings, Font fontText)
        {
            // Every listed item field is sent, so start from SettingsItemGet to change only some
            // values.
            JalteBex.TRACKSBOARD_ITEM_SETTINGS_DLL s = new JalteBex.TRACKSBOARD_ITEM_SETTINGS_DLL();

            s.colorRect = m_editor.ColorToInt(settings.colorRect);
            s.colorRectBorder = m_editor.ColorToInt(settings.colorRectBorder);
            s.colorRectSelected = m_editor.ColorToInt(settings.colorRectSelected);
            s.colorRectSelectedBorder = m_editor.ColorToInt(settings.colorRectSelectedBorder);
            // Display and auto-apply bools become Int16 1 or 0.
            s.bDisplayVolumePoints = (Int16)(settings.bDisplayVolumePoints ? 1 : 0);
            s.colorVolumePointsLine = m_editor.ColorToInt(settings.colorVolumePointsLine);
            s.colorVolumePoints = m_editor.ColorToInt(settings.colorVolumePoints);
            s.colorVolumePointsSelected = m_editor.ColorToInt(settings.colorVolumePointsSelected);
            s.bAutoApplyVolumeAutomation = (Int16)(settings.bAutoApplyVolumeAutomation ? 1 : 0);
            s.bDisplayAmplitudeLine = (Int16)(settings.bDisplayAmplitudeLine ? 1 : 0);
            s.colorAmplitudeLine = m_editor.ColorToInt(settings.colorAmplitudeLine);
            s.colorTrackerPosition = m_editor.ColorToInt(settings.colorTrackerPosition);
            s.colorTrackerVolumePointPos = m_editor.ColorToInt(settings.colorTrackerVolumePointPos);
            // The title mode enum is sent as Int32.
            s.nShowTitleText = (Int32)settings.nShowTitleText;
            s.colorTitleText = m_editor.ColorToInt(settings.colorTitleText);
            s.colorTitleTextSel = m_editor.ColorToInt(settings.colorTitleTextSel);
            s.colorTitleTextBackground = m_editor.ColorToInt(settings.colorTitleTextBackground);
            s.colorTitleTextBackgroundSel = m_editor.ColorToInt(settings.colorTitleTextBackgroundSel);

            // A fresh GDI font handle is created by ToHfont and cast to int. A null fontText
            // throws before the native call.
            int hFontText = (int)fontText.ToHfont();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetItemSettings((Int16)(m_editor.m_nEditorIndex + 2000), ref s, hFontText);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the mouse cursors.
        /// </summary>
        public enumErrorCodes SetTrackerCursors(enumTrackerCursorModes nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            // The cursor mode is narrowed to Int16. Both cursor handles are forwarded unchanged as
            // IntPtr.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSetCursors((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nCursorMode, hCursorResize, hCursorPan);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Displays or hides the TracksBoard.
        /// </summary>
        public enumErrorCodes Show(bool bShow)
        {
            // Visibility is forwarded as a bool, with no conversion.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardShow((Int16)(m_editor.m_nEditorIndex + 2000), bShow);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a track at the given index.
        /// </summary>
        public enumErrorCodes TrackAdd(Int32 nIndex)
        {
            // The position for the new track is narrowed to Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackAdd((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the duration of a track.
        /// </summary>
        public enumErrorCodes TrackDurationGet(Int32 nTrack, ref Int32 nDurationMs)
        {
            // The track is narrowed to Int16, and the duration comes back as Int32 milliseconds.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackDurationGet((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nTrack, ref nDurationMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes a track.
        /// </summary>
        public enumErrorCodes TrackRemove(Int32 nIndex)
        {
            // The track index is narrowed to Int16, as in TrackAdd.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackRemove((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nIndex);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the number of tracks.
        /// </summary>
        public enumErrorCodes TracksCountGet(ref Int32 nTracks)
        {
            // The native count is Int16, so a temporary of that width receives it.
            Int16 nTracksDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTracksCountGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nTracksDll);
            // The value is widened into the caller's Int32 even on failure, giving 0 in that case
            // unless the native side wrote a value.
            nTracks = nTracksDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the view mode.
        /// </summary>
        public enumErrorCodes ViewModeGet(ref enumTracksBoardViewModes nMode)
        {
            // The mode arrives as Int32 here, while ViewModeSet sends it as Int16.
            Int32 nModeDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardViewModeGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nModeDll);
            // The enum cast runs regardless of the result and accepts any integer.
            nMode = (enumTracksBoardViewModes)nModeDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the view mode.
        /// </summary>
        public enumErrorCodes ViewModeSet(enumTracksBoardViewModes nMode)
        {
            // The mode is narrowed to Int16 before the call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardViewModeSet((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nMode);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Zooms in.
        /// </summary>
        public enumErrorCodes ZoomIn(bool bHorizontal)
        {
            // ZoomIn and ZoomOut share one native call and differ only in its last argument: 0
            // here and 1 in ZoomOut.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardZoom((Int16)(m_editor.m_nEditorIndex + 2000), bHorizontal, 0);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Zooms out.
        /// </summary>
        public enumErrorCodes ZoomOut(bool bHorizontal)
        {
            // The same call as ZoomIn, with 1 as the last argument.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardZoom((Int16)(m_editor.m_nEditorIndex + 2000), bHorizontal, 1);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Zooms to display the full session.
        /// </summary>
        public enumErrorCodes ZoomToFullSound()
        {
            // Takes only the board id and has no direction argument, unlike ZoomIn and ZoomOut.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardZoomToFullSound((Int16)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the mute state of an item.
        /// </summary>
        public enumErrorCodes ItemMuteStateGet(Int32 nUniqueId, ref bool bIsMuted)
        {
            // Items and tracks share one native mute pair. The bool picks the kind: false here
            // means the third argument is an item unique id, while the track methods pass true and
            // a track index.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteGet((Int16)(m_editor.m_nEditorIndex + 2000), false, nUniqueId, ref bIsMuted);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Mutes or unmutes an item.
        /// </summary>
        public enumErrorCodes ItemMuteStateSet(Int32 nUniqueId, bool bMuted)
        {
            // false marks the third argument as an item unique id, as in ItemMuteStateGet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteSet((Int16)(m_editor.m_nEditorIndex + 2000), false, nUniqueId, bMuted);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the mute state of a track.
        /// </summary>
        public enumErrorCodes TrackMuteStateGet(Int32 nTrack, ref bool bIsMuted)
        {
            // true marks the third argument as a track index. The index stays Int32 here, unlike
            // the Int16 track arguments elsewhere.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteGet((Int16)(m_editor.m_nEditorIndex + 2000), true, nTrack, ref bIsMuted);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Mutes or unmutes a track.
        /// </summary>
        public enumErrorCodes TrackMuteStateSet(Int32 nTrack, bool bMuted)
        {
            // Same shared native call as ItemMuteStateSet, with true and the track passed as
            // Int32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemMuteSet((Int16)(m_editor.m_nEditorIndex + 2000), true, nTrack, bMuted);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the lock state of a track.
        /// </summary>
        public enumErrorCodes TrackLockStateGet(Int32 nTrack, ref bool bIsLocked)
        {
            // Track locking uses its own native pair and narrows the track to Int16, unlike
            // muting.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackLockGet((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nTrack, ref bIsLocked);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Locks or unlocks a track.
        /// </summary>
        public enumErrorCodes TrackLockStateSet(Int32 nTrack, bool bLocked)
        {
            // The track is narrowed to Int16, mirroring TrackLockStateGet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardTrackLockSet((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nTrack, bLocked);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the lock state of an item.
        /// </summary>
        public enumErrorCodes ItemLockStateGet(Int32 nUniqueId, ref bool bIsLocked)
        {
            // Item locking uses a native pair separate from the position lock methods further
            // down.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemLockedStateGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref bIsLocked);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Locks or unlocks an item.
        /// </summary>
        public enumErrorCodes ItemLockStateSet(Int32 nUniqueId, bool bLocked)
        {
            // The lock flag is forwarded as a bool for the given item id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemLockedStateSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, bLocked);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the output speaker of an item.
        /// </summary>
        public enumErrorCodes ItemSpeakerGet(Int32 nUniqueId, ref enumSpeakers nSpeaker)
        {
            // The speaker arrives as a raw Int32 and is cast to the enum afterwards, even on
            // failure.
            Int32 nSpeakerDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeakerGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nSpeakerDll);
            nSpeaker = (enumSpeakers)nSpeakerDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the output speaker of an item.
        /// </summary>
        public enumErrorCodes ItemSpeakerSet(Int32 nUniqueId, enumSpeakers nSpeaker)
        {
            // The speaker enum is sent as Int32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSpeakerSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, (Int32)nSpeaker);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the number of output speakers.
        /// </summary>
        public enumErrorCodes SpeakersNumGet(ref Int32 nSpeakers)
        {
            // The native count is Int16 and is widened after the call, also when the call failed.
            Int16 nSpeakersDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSpeakersNumGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nSpeakersDll);
            nSpeakers = nSpeakersDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the number of output speakers.
        /// </summary>
        public enumErrorCodes SpeakersNumSet(Int32 nSpeakers)
        {
            // The count is narrowed to Int16 before the call.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardSpeakersNumSet((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nSpeakers);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the curve of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointCurveGet(Int32 nUniqueId, Int32 nIndex, ref enumVolumeCurves nCurveType, ref Int16 nLeftX,
            ref Int16 nLeftY, ref Int16 nRightX, ref Int16 nRightY)
        {
            // Only the curve type needs a temporary for the enum cast. The Int16 control points
            // are written straight into the caller's variables.
            Int32 nCurveTypeDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCurveGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, ref nCurveTypeDll,
                ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
            // The cast runs even after a failure and accepts any integer value.
            nCurveType = (enumVolumeCurves)nCurveTypeDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the curve of a volume point.
        /// </summary>
        public enumErrorCodes ItemVolumePointCurveSet(Int32 nUniqueId, Int32 nIndex, enumVolumeCurves nCurveType,
            Int32 nDesignerUniqueId, bool bAutoRefresh)
        {
            // The curve type is narrowed to Int16, and the designer id stays Int32, as in
            // ItemVolumeFadingSet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCurveSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, (Int16)nCurveType, nDesignerUniqueId, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the curve of a volume point with custom Bezier points.
        /// </summary>
        public enumErrorCodes ItemVolumePointCurveSetEx(Int32 nUniqueId, Int32 nIndex, enumVolumeCurves nCurveType,
            Int16 nLeftX, Int16 nLeftY, Int16 nRightX, Int16 nRightY, bool bAutoRefresh)
        {
            // The control points are already Int16 and pass through as given; only the curve type
            // is narrowed.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemVolumePointCurveSetEx((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nIndex, (Int16)nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the waveform colors of an item.
        /// </summary>
        public enumErrorCodes ItemWaveColorsGet(Int32 nUniqueId, ref Color colorWaveLineCenter, ref Color colorWaveLinePeak,
            ref Color colorVolumePointsLine, ref Color colorVolumePoints, ref Color colorVolumePointsSelected, ref Color colorAmplitudeLine)
        {
            // Six int temporaries start at 0 and receive the native colors.
            int nWaveLineCenter = 0;
            int nWaveLinePeak = 0;
            int nVolumePointsLine = 0;
            int nVolumePoints = 0;
            int nVolumePointsSelected = 0;
            int nAmplitudeLine = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemGetWaveColors((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref nWaveLineCenter, ref nWaveLinePeak,
                ref nVolumePointsLine, ref nVolumePoints, ref nVolumePointsSelected, ref nAmplitudeLine);
            // Conversion to Color happens only on success, so on failure the caller's six colors
            // keep their old values.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // Each color is converted by IntToColor into the matching ref parameter, in the same
            // order the native call filled them.
            m_editor.IntToColor(nWaveLineCenter, ref colorWaveLineCenter);
            m_editor.IntToColor(nWaveLinePeak, ref colorWaveLinePeak);
            m_editor.IntToColor(nVolumePointsLine, ref colorVolumePointsLine);
            m_editor.IntToColor(nVolumePoints, ref colorVolumePoints);
            m_editor.IntToColor(nVolumePointsSelected, ref colorVolumePointsSelected);
            m_editor.IntToColor(nAmplitudeLine, ref colorAmplitudeLine);

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the waveform colors of an item.
        /// </summary>
        public enumErrorCodes ItemWaveColorsSet(Int32 nUniqueId, Color colorWaveLineCenter, Color colorWaveLinePeak,
            Color colorVolumePointsLine, Color colorVolumePoints, Color colorVolumePointsSelected, Color colorAmplitudeLine)
        {
            // All six colors are converted inline with ColorToInt, in parameter order.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSetWaveColors((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId,
                m_editor.ColorToInt(colorWaveLineCenter), m_editor.ColorToInt(colorWaveLinePeak),
                m_editor.ColorToInt(colorVolumePointsLine), m_editor.ColorToInt(colorVolumePoints),
                m_editor.ColorToInt(colorVolumePointsSelected), m_editor.ColorToInt(colorAmplitudeLine));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Checks if the clipboard contains data that can be pasted as a new item.
        /// </summary>
        public void ClipboardDataAvailable(ref bool bDataAvailable)
        {
            // No board id is sent, and the answer comes back only through bDataAvailable.
            // m_errorLast is not touched.
            m_editor.DJ.TrackBoardClipboardDataAvailable(ref bDataAvailable);
        }

        /// <summary>
        /// Pastes the clipboard contents as a new item.
        /// </summary>
        public enumErrorCodes ItemSoundFileFromClipboardPaste(Int32 nTrack, Int32 nOffsetMs)
        {
            // The native order is offset first and then track, the reverse of the public
            // parameters. The track is narrowed to Int16.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardPasteFromClipboard((Int16)(m_editor.m_nEditorIndex + 2000), nOffsetMs, (Int16)nTrack);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the position lock state of an item.
        /// </summary>
        public enumErrorCodes ItemPositionLockStateGet(Int32 nUniqueId, ref bool bIsLocked)
        {
            // Position locking has its own native pair, separate from ItemLockStateGet and
            // ItemLockStateSet.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemPositionLockedStateGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, ref bIsLocked);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Locks or unlocks the position of an item.
        /// </summary>
        public enumErrorCodes ItemPositionLockStateSet(Int32 nUniqueId, bool bLocked)
        {
            // The flag is forwarded as a bool for the given item id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemPositionLockedStateSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, bLocked);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a control icon from icon handles.
        /// </summary>
        public enumErrorCodes ControlIconAdd(ref Int32 nUniqueId, IntPtr hIconStatus1, String strTextStatus1,
            IntPtr hIconStatus2, String strTextStatus2, Int32 nReserved)
        {
            // Both icon handles and both texts are forwarded unchanged. nReserved is narrowed to
            // Int16, and the new icon's id comes back in nUniqueId.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddControlIcon((Int16)(m_editor.m_nEditorIndex + 2000), ref nUniqueId, hIconStatus1, strTextStatus1, hIconStatus2, strTextStatus2, (Int16)nReserved);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a control icon from memory buffers.
        /// </summary>
        public enumErrorCodes ControlIconAddFromMemory(ref Int32 nUniqueId, Byte[] pBufferStatus1, Int32 nBufferLenStatus1,
            String strTextStatus1, Byte[] pBufferStatus2, Int32 nBufferLenStatus2, String strTextStatus2, Int32 nReserved)
        {
            // The buffers and their lengths are forwarded as given and are not compared in the
            // wrapper, so each length must match its array.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddControlIconFromMemory((Int16)(m_editor.m_nEditorIndex + 2000), ref nUniqueId, pBufferStatus1, nBufferLenStatus1, strTextStatus1, pBufferStatus2, nBufferLenStatus2, strTextStatus2, (Int16)nReserved);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a control icon from files.
        /// </summary>
        public enumErrorCodes ControlIconAddFromFile(ref Int32 nUniqueId, String strFileStatus1, String strTextStatus1,
            String strFileStatus2, String strTextStatus2, Int32 nReserved)
        {
            // Both icon files are read, so each path is checked with false before the call.
            strFileStatus1 = m_editor.CheckUnicodePathname(strFileStatus1, false);
            strFileStatus2 = m_editor.CheckUnicodePathname(strFileStatus2, false);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardAddControlIconFromFile((Int16)(m_editor.m_nEditorIndex + 2000), ref nUniqueId, strFileStatus1, strTextStatus1,
                strFileStatus2, strTextStatus2, (Int16)nReserved);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the alignment of the control icons.
        /// </summary>
        public enumErrorCodes ControlIconsAlignmentSet(bool bCenterHorizontally, bool bCenterVertically)
        {
            // The two centering flags are forwarded as bools.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardControlIconsAlignSet((Int16)(m_editor.m_nEditorIndex + 2000), bCenterHorizontally, bCenterVertically);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Adds a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLineAdd(String strFriendlyName, String strDescription, Int32 nPositionInMs, WANALYZER_VERTICAL_LINE settings, ref Int32 nUniqueID)
        {
            // The graphic settings go through VerticalLineToDll, which is shared with
            // VerticalLineParamsSet so both build the native struct the same way.
            JalteBex.WANALYZER_VERTICAL_LINE_DLL s = VerticalLineToDll(settings);

            // The struct goes by ref, and the new line's id comes back in nUniqueID.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineAdd((Int16)(m_editor.m_nEditorIndex + 2000), strFriendlyName, strDescription, nPositionInMs, ref s, ref nUniqueID);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the graphic parameters of a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLineParamsSet(Int32 nUniqueID, WANALYZER_VERTICAL_LINE settings)
        {
            // The conversion is the same as in VerticalLineAdd, with the line chosen by id instead
            // of created.
            JalteBex.WANALYZER_VERTICAL_LINE_DLL s = VerticalLineToDll(settings);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineSetParams((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the graphic parameters of a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLineParamsGet(Int32 nUniqueID, ref WANALYZER_VERTICAL_LINE settings)
        {
            // A new native struct is filled by the call and then copied back, mirroring
            // VerticalLineToDll field by field.
            JalteBex.WANALYZER_VERTICAL_LINE_DLL s = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineGetParams((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref s);
            // On failure the caller's settings keep their previous values.
            if (m_editor.m_errorLast != 0)
                return m_editor.m_errorLast;

            // The color is converted in place, and the style and cap values are cast to their
            // enums.
            m_editor.IntToColor(s.color, ref settings.color);
            settings.nDashStyle = (enumWaveformLineDashStyles)s.nDashStyle;
            settings.nWidth = s.nWidth;
            settings.nTranspFactor = s.nTranspFactor;
            settings.nHighCap = (enumLineCaps)s.nHighCap;
            settings.nLowCap = (enumLineCaps)s.nLowCap;
            settings.nDashCap = (enumLineDashCaps)s.nDashCap;

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLineRemove(Int32 nUniqueID)
        {
            // Only the line id is sent. Ids the caller cached for this line are not cleared by the
            // wrapper.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineRemove((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueID);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Sets the position of a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLinePositionSet(Int32 nUniqueID, Int32 nPosInMs)
        {
            // The position is in milliseconds and is forwarded as Int32.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLinePositionSet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueID, nPosInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the position of a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLinePositionGet(Int32 nUniqueID, ref Int32 nPosInMs)
        {
            // The position comes back through ref in milliseconds.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLinePositionGet((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueID, ref nPosInMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Enables or disables moving vertical lines with the mouse.
        /// </summary>
        public enumErrorCodes VerticalLinesMouseMoveEnable(bool bEnable)
        {
            // The enable flag is forwarded as a bool.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineEnableMouseMove((Int16)(m_editor.m_nEditorIndex + 2000), bEnable);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the number of vertical lines.
        /// </summary>
        public enumErrorCodes VerticalLinesCountGet(ref Int32 nCount)
        {
            // The native count is Int16 and is widened into the caller's Int32 after the call,
            // even on failure.
            Int16 nCountDll = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineCountGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nCountDll);
            nCount = nCountDll;
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the unique identifier of a vertical line from its index.
        /// </summary>
        public enumErrorCodes VerticalLineUniqueIdGet(Int32 nIndex, ref Int32 nUniqueId)
        {
            // The index is narrowed to Int16, unlike ItemUniqueIdGet. Together with
            // VerticalLinesCountGet it lets a caller enumerate every line's id.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineUniqueIdGet((Int16)(m_editor.m_nEditorIndex + 2000), (Int16)nIndex, ref nUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Displays or hides the vertical lines.
        /// </summary>
        public enumErrorCodes VerticalLinesShow(bool bShow)
        {
            // The show flag is forwarded for all lines at once.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLinesShow((Int16)(m_editor.m_nEditorIndex + 2000), bShow);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the description of a vertical line.
        /// </summary>
        public String VerticalLineDescriptionGet(Int32 nUniqueId)
        {
            // Uses the same fixed 1024-character buffer pattern as the item name getters.
            int nBufferLength = 1024;
            char[] pBuffer = new char[nBufferLength];

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineGetDescription((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, ref nBufferLength);
            // An empty description and a failed read both return the empty string.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>
        /// Sets the description of a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLineDescriptionSet(Int32 nUniqueId, String strDescription)
        {
            // The description is a plain string, with no pathname check.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineSetDescription((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, strDescription);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the friendly name of a vertical line.
        /// </summary>
        public String VerticalLineNameGet(Int32 nUniqueId)
        {
            // The same buffer pattern, used for the line's name.
            int nBufferLength = 1024;
            char[] pBuffer = new char[nBufferLength];

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineGetName((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, pBuffer, ref nBufferLength);
            // Check m_errorLast to tell a failure from an empty name.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }

        /// <summary>
        /// Sets the friendly name of a vertical line.
        /// </summary>
        public enumErrorCodes VerticalLineNameSet(Int32 nUniqueId, String strFriendlyName)
        {
            // The name is forwarded unchanged.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardVerticalLineSetName((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, strFriendlyName);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Moves an item by the given offset.
        /// </summary>
        public enumErrorCodes ItemOffsetMove(Int32 nUniqueId, Int32 nOffsetMs)
        {
            // Uses a native call separate from ItemOffsetSet, with the same item id and Int32
            // millisecond argument.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemOffsetMove((Int16)(m_editor.m_nEditorIndex + 2000), nUniqueId, nOffsetMs);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Gets the unique identifier of the selected item.
        /// </summary>
        public enumErrorCodes ItemSelectedGet(ref Int32 nUniqueId)
        {
            // The selected item's unique id comes back through ref.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.TrackBoardItemSelectedGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nUniqueId);
            return m_editor.m_errorLast;
        }

        //
        //Helpers.
        //------------------------------------------------------------
        //
        private JalteBex.WANALYZER_VERTICAL_LINE_DLL VerticalLineToDll(WANALYZER_VERTICAL_LINE settings)
        {
            // A new native struct is built from the managed line settings, so VerticalLineAdd and
            // VerticalLineParamsSet share one conversion.
            JalteBex.WANALYZER_VERTICAL_LINE_DLL s = new JalteBex.WANALYZER_VERTICAL_LINE_DLL();

            // The color uses ColorToInt, and the enums become Int32, which the getter reverses
            // with casts.
            s.color = m_editor.ColorToInt(settings.color);
            s.nDashStyle = (Int32)settings.nDashStyle;
            s.nWidth = settings.nWidth;
            s.nTranspFactor = settings.nTranspFactor;
            s.nHighCap = (Int32)settings.nHighCap;
            s.nLowCap = (Int32)settings.nLowCap;
            s.nDashCap = (Int32)settings.nDashCap;

            return s;
        }
    }
}
