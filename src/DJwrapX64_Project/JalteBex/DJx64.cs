/*
 * Exposes functions of the native NorbeLor64.dll to managed code: each member pairs a DllImport
 * declaration with a public method that passes its arguments through in the same order and returns
 * the native result unchanged. The calls are named for track-board lines and items, editor
 * encoding and export, a callback manager, recognition requests and their results, Windows audio
 * session and device-part volume and mute, waveform scroller wheel settings, rate-controlled
 * ranged playback, editor rate, tempo and direction, recording from a player, and per-editor event
 * callbacks. The class declares no fields, so all state lives in the native library and is
 * addressed by the player, editor, recorder, device or unique id numbers the caller supplies.
 * Members marked override fulfil the djWrapper contract, while the others can only be reached
 * through a DJx64 reference. No wrapper checks arguments or status codes, so ranges, nulls and
 * call order are whatever the native library accepts.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    partial class DJx64: djWrapper
    {
        /// <summary>
        /// With no EntryPoint given, the runtime binds to the export whose name matches this
        /// extern, and the short it returns is the library's own status code, which the wrapper
        /// below hands back without interpreting it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLinePositionSet(short nPlayer, int nUniqueId, int nPositionMs);
        /// <summary>
        /// Overrides the djWrapper member, so code holding only a djWrapper reference reaches this
        /// native call; nPositionMs is a signed 32-bit int, so positions up to 2,147,483,647 ms,
        /// roughly 24.8 days, fit without overflow.
        /// </summary>
        public override short TrackBoardVerticalLinePositionSet(     short   nPlayer,
                                                            int     nUniqueId,
                                                            int     nPositionMs)
        {
            return djTrackBoardVerticalLinePositionSet(nPlayer, nUniqueId, nPositionMs);
        }
        /// <summary>
        /// The line is identified only by the nPlayer and nUniqueId pair; nothing on the managed
        /// side checks that the id exists, so an unknown id yields whatever status the native side
        /// reports.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLineRemove(short nPlayer, int nUniqueId);
        public override short TrackBoardVerticalLineRemove(          short   nPlayer,
                                                            int     nUniqueId)
        {
            return djTrackBoardVerticalLineRemove(nPlayer, nUniqueId);
        }
        /// <summary>
        /// A bool parameter without a MarshalAs attribute is marshalled as a 4-byte Win32 BOOL, so
        /// true arrives as 1 and false as 0.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLineEnableMouseMove(short nPlayer, bool bEnable);
        /// <summary>
        /// The flag is forwarded as given; no managed state records whether mouse moving is
        /// currently enabled.
        /// </summary>
        public override short TrackBoardVerticalLineEnableMouseMove( short   nPlayer,
                                                            bool    bEnable)
        {
            return djTrackBoardVerticalLineEnableMouseMove(nPlayer, bEnable);
        }
        /// <summary>
        /// ref short hands native code a pointer to a 2-byte slot; C# requires nCount to be
        /// assigned before the call, and native code can see that prior value as well as overwrite
        /// it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLineCountGet(short nPlayer, ref short nCount);
        public override short TrackBoardVerticalLineCountGet(        short   nPlayer, 
                                                            ref short nCount)
        {
            return djTrackBoardVerticalLineCountGet(nPlayer, ref nCount);
        }
        /// <summary>
        /// nIndex is a short, so the largest index a caller can express is 32,767, while the id
        /// written back through nUniqueId is a full 32-bit int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLineUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId);
        /// <summary>
        /// The id arrives through the ref parameter rather than the return value, which stays
        /// reserved for the status code.
        /// </summary>
        public override short TrackBoardVerticalLineUniqueIdGet(     short   nPlayer,
                                                            short   nIndex, 
                                                            ref int nUniqueId)
        {
            return djTrackBoardVerticalLineUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }
        /// <summary>
        /// Takes one player-wide show flag, marshalled as a 4-byte BOOL like the other bool
        /// parameters here.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLinesShow(short nPlayer, bool bShow);
        public override short TrackBoardVerticalLinesShow(           short   nPlayer,
                                                            bool    bShow)
        {
            return djTrackBoardVerticalLinesShow(nPlayer, bShow);
        }
        /// <summary>
        /// CharSet.Unicode makes the char[] travel as UTF-16 code units of 2 bytes each, so a
        /// char[64] buffer spans 128 bytes natively; [In, Out] makes whatever the native side
        /// writes visible in the managed array after the call, and lenBuffer travels by reference
        /// so native code can both read it and change it.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineGetDescription(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The caller allocates and sizes pBuffer and turns its contents into a string afterwards;
        /// a null array reaches native code as a null pointer.
        /// </summary>
        public override short TrackBoardVerticalLineGetDescription(  short   nPlayer,
                                                            int     nUniqueId,
                                                            char[]  pBuffer,
                                                            ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// The description string is marshalled as a null-terminated UTF-16 copy or pinned buffer
        /// that is only valid for the duration of the call, so native code cannot keep the pointer
        /// afterwards.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineSetDescription(short nPlayer, int nUniqueId, string strDescription);
        /// <summary>
        /// Override of the djWrapper setter; the string goes through exactly as given, with no
        /// trimming or length limit on the managed side.
        /// </summary>
        public override short TrackBoardVerticalLineSetDescription(  short   nPlayer, 
                                                            int     nUniqueId, 
                                                            string  strDescription)
        {
            return djTrackBoardVerticalLineSetDescription(nPlayer, nUniqueId, strDescription);
        }
        /// <summary>
        /// Uses the same caller-supplied buffer and by-reference length scheme as the description
        /// getter, only for the name text.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineGetName(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short TrackBoardVerticalLineGetName(         short   nPlayer,
                                                            int     nUniqueId,
                                                            char[]  pBuffer,
                                                            ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// The parameter strFriedlyName is marshalled like any other Unicode string argument; a
        /// null string reaches native code as a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineSetName(short nPlayer, int nUniqueId, string strFriedlyName);
        public override short TrackBoardVerticalLineSetName(         short   nPlayer,
                                                            int     nUniqueId,
                                                            string  strFriedlyName)
        {
            return djTrackBoardVerticalLineSetName(nPlayer, nUniqueId, strFriedlyName);
        }
        /// <summary>
        /// nOffsetMs is signed, so a negative value such as -500 is passed through unchanged;
        /// whether it moves the item backwards is up to the native side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemOffsetMove(short nPlayer, int nUniqueId, int nOffsetMs);
        public override short TrackBoardItemOffsetMove(              short   nPlayer,
                                                            int     nUniqueId,
                                                            int     nOffsetMs)
        {
            return djTrackBoardItemOffsetMove(nPlayer, nUniqueId, nOffsetMs);
        }
        /// <summary>
        /// The selected item's id is written into the caller's int through the ref parameter; the
        /// status code comes back separately.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSelectedGet(short nPlayer, ref int nUniqueId);
        /// <summary>
        /// Override of the djWrapper member; it forwards the ref so the caller's own variable
        /// receives the id.
        /// </summary>
        public override short TrackBoardItemSelectedGet(             short   nPlayer,
                                                            ref int nUniqueId)
        {
            return djTrackBoardItemSelectedGet(nPlayer, ref nUniqueId);
        }
        /// <summary>
        /// The descriptor is passed without ref, and nEditor selects which editor instance the
        /// parameters apply to.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc);
        /// <summary>
        /// Not an override, so only callers holding a DJx64 reference can use it; the descriptor
        /// goes through exactly as the caller filled it.
        /// </summary>
        public short SetPlayerEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {
            return djSetPlayerEncodingParameters(nEditor, EncodingDesc);
        }
        /// <summary>
        /// Same shape as the generic encoding setter but bound to a separate export that takes an
        /// EDITOR_ENCODING_OPUS_DESC, so each descriptor type has its own entry point rather than
        /// an overload.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding);
        public short SetPlayerEncodingParametersOpus(short nEditor, EDITOR_ENCODING_OPUS_DESC descEncoding)
        {
            return djSetPlayerEncodingParametersOpus(nEditor, descEncoding);
        }
        /// <summary>
        /// Bound to its own export taking an EDITOR_ENCODING_AACP_DESC; choosing between the three
        /// encoding setters is done by the caller picking the method, not by inspecting the
        /// descriptor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding);
        public short SetPlayerEncodingParametersAacPlus(short nEditor, EDITOR_ENCODING_AACP_DESC descEncoding)
        {
            return djSetPlayerEncodingParametersAacPlus(nEditor, descEncoding);
        }
        /// <summary>
        /// Unlike most imports here, this one returns a 32-bit int rather than a short, and the
        /// path is marshalled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djPlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname);
        /// <summary>
        /// All seven arguments are forwarded positionally, so swapping nStartPosition and
        /// nEndPosition, or nFrequency and nChannels, still compiles because they share the int
        /// type; the int result is returned untouched.
        /// </summary>
        public int PlayerRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djPlayerRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
        }
        /// <summary>
        /// Returns void, so the managed caller has no status code and cannot learn from this call
        /// whether creation succeeded.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djCallbackManagerCreate(IntPtr hCtrlHandle);
        /// <summary>
        /// The wrapper keeps no record of which handles have a manager, so pairing this with
        /// CallbackManagerDestroy for the same handle is left to the caller.
        /// </summary>
        public void CallbackManagerCreate(IntPtr hCtrlHandle)
        {
            djCallbackManagerCreate(hCtrlHandle);
        }
        /// <summary>
        /// Also void; the handle is forwarded as a pointer-sized value, and destroying a handle
        /// that was never created is not detected on the managed side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djCallbackManagerDestroy(IntPtr hCtrlHandle);
        public void CallbackManagerDestroy(IntPtr hCtrlHandle)
        { 
            djCallbackManagerDestroy(hCtrlHandle);
        }
        /// <summary>
        /// Because CharSet is Unicode and ExactSpelling is left at its C# default of false, the
        /// runtime looks for an export with a W suffix before falling back to the plain name.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSetFolderForTempFiles(string strPath);
        /// <summary>
        /// Overrides the djWrapper member; the folder path goes through as a UTF-16 string with no
        /// managed check that it exists.
        /// </summary>
        public override short SetFolderForTempFiles(string strPath)
        {
            return djSetFolderForTempFiles(strPath);
        }
        /// <summary>
        /// Takes a full path name as a UTF-16 string and returns the native status unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorStoreMemoryOnTempFile(string strPathname);
        public override short EditorStoreMemoryOnTempFile(string strPathname)
        {
            return djEditorStoreMemoryOnTempFile(strPathname);
        }
        /// <summary>
        /// Both key strings are marshalled as UTF-16, and nSecondsStart and nSecondsStop are
        /// shorts, so each is limited to 32,767 seconds; the void return means no status comes
        /// back.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern void djRecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop);
        /// <summary>
        /// Not an override; the credentials are forwarded as given and are not stored anywhere in
        /// this class.
        /// </summary>
        public void RecognizeInitInfo(string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
        {
            djRecognizeInitInfo(strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
        }
        /// <summary>
        /// Differs from RecognizeInitInfo only by a leading host string; the argument order host,
        /// access key, secret key must be kept, because all three are strings and a swap would
        /// compile silently.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern void djRecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop);
        public void RecognizeInitInfoWithHost(string strHost, string strAccessKey, string strSecretKey, short nSecondsStart, short nSecondsStop)
        {
            djRecognizeInitInfoWithHost(strHost, strAccessKey, strSecretKey, nSecondsStart, nSecondsStop);
        }
        /// <summary>
        /// The request id is written back through ref int nUniqueId, the same type and name the
        /// RecognizeResult methods below take, while bWaitCompletion goes over as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecognizeByFileW(IntPtr hWndTarget, string strPathname, bool bWaitCompletion, ref int nUniqueId);
        public short RecognizeByFileW(IntPtr hWndTarget, string strPathname, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByFileW(hWndTarget, strPathname, bWaitCompletion, ref nUniqueId);
        }
        /// <summary>
        /// Under CharSet.Unicode the char[] travels as 2-byte units, and nBufferLength is passed
        /// separately without being tied to pBuffer.Length, so any mismatch between the two reaches
        /// native code unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecognizeByFileInMemory(IntPtr hWndTarget, [In, Out] char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId);
        /// <summary>
        /// The caller owns the buffer for the whole call; with [In, Out] on the import, anything
        /// native code writes into it is visible afterwards.
        /// </summary>
        public short RecognizeByFileInMemory(IntPtr hWndTarget, char[] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByFileInMemory(hWndTarget, pBuffer, nBufferLength, bWaitCompletion, ref nUniqueId);
        }
        /// <summary>
        /// Identifies the source by player number instead of a path, otherwise matching the
        /// file-based request in its wait flag and ref id output.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeByPlayer(IntPtr hWndTarget, short nPlayer, bool bWaitCompletion, ref int nUniqueId);
        public short RecognizeByPlayer(IntPtr hWndTarget, short nPlayer, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByPlayer(hWndTarget, nPlayer, bWaitCompletion, ref nUniqueId);
        }
        /// <summary>
        /// This variant has no bWaitCompletion parameter, and it takes both a device index and a
        /// device type as shorts.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeByWasapiDevice(IntPtr hWndTarget, short nDevice, short nDeviceType, ref int nUniqueId);
        public short RecognizeByWasapiDevice(IntPtr hWndTarget, short nDevice, short nDeviceType, ref int nUniqueId)
        {
            return djRecognizeByWasapiDevice(hWndTarget, nDevice, nDeviceType, ref nUniqueId);
        }
        /// <summary>
        /// hStream is a plain 32-bit int rather than an IntPtr, and nStreamLengthInBytes is an int,
        /// so the largest length expressible is 2,147,483,647 bytes.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, bool bWaitCompletion, ref int nUniqueId);
        public short RecognizeByStream(IntPtr hWndTarget, int hStream, int nStreamLengthInBytes, bool bWaitCompletion, ref int nUniqueId)
        {
            return djRecognizeByStream(hWndTarget, hStream, nStreamLengthInBytes, bWaitCompletion, ref nUniqueId);
        }
        /// <summary>
        /// Takes only the request id; no managed bookkeeping marks the id as deleted, so later
        /// result queries with it go straight to native code.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeResultsDelete(int nUniqueId);
        public short RecognizeResultsDelete(int nUniqueId)
        {
            return djRecognizeResultsDelete(nUniqueId);
        }
        /// <summary>
        /// The count is written into a short through a pointer, so at most 32,767 results can be
        /// reported this way.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeResultsCountGet(int nUniqueId, ref short nCount);
        public short RecognizeResultsCountGet(int nUniqueId, ref short nCount)
        {
            return djRecognizeResultsCountGet(nUniqueId, ref nCount);
        }
        /// <summary>
        /// nResultIndex picks a result and nInfo picks which field to copy into pBuffer; both are
        /// shorts, and the text comes back as UTF-16 in the caller's array with its length
        /// exchanged through lenBuffer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        public short RecognizeResultInfoGet(int nUniqueId, short nResultIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultInfoGet(nUniqueId, nResultIndex, nInfo, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// Genre counting is per result, so it takes the result index in addition to the request
        /// id.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount);
        public short RecognizeResultGenresCountGet(int nUniqueId, short nResultIndex, ref short nCount)
        {
            return djRecognizeResultGenresCountGet(nUniqueId, nResultIndex, ref nCount);
        }
        /// <summary>
        /// Adds a genre index after the result index; the index arguments nest from result to genre
        /// and must be given in that order.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public short RecognizeResultGenreGet(int nUniqueId, short nResultIndex, short nGenreIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultGenreGet(nUniqueId, nResultIndex, nGenreIndex, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// Artist counting is per result, mirroring the genre count call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nCount);
        public short RecognizeResultArtistsCountGet(int nUniqueId, short nResultIndex, ref short nCount)
        {
            return djRecognizeResultArtistsCountGet(nUniqueId, nResultIndex, ref nCount);
        }
        /// <summary>
        /// Takes result index, artist index and an info selector in that order, all shorts, then
        /// the same Unicode buffer and ref length pair as the other text getters.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        public short RecognizeResultArtistInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultArtistInfoGet(nUniqueId, nResultIndex, nArtistIndex, nInfo, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// Roles are counted per artist within a result, so both indices are required.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nCount);
        public short RecognizeResultArtistRolesCountGet(int nUniqueId, short nResultIndex, short nArtistIndex, ref short nCount)
        {
            return djRecognizeResultArtistRolesCountGet(nUniqueId, nResultIndex, nArtistIndex, ref nCount);
        }
        /// <summary>
        /// The deepest query here: request id, result index, artist index and role index, followed
        /// by the caller's buffer and its by-reference length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public short RecognizeResultArtistRoleInfoGet(int nUniqueId, short nResultIndex, short nArtistIndex, short nRoleIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djRecognizeResultArtistRoleInfoGet(nUniqueId, nResultIndex, nArtistIndex, nRoleIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// A single flag marshalled as a 4-byte BOOL; the void return gives the caller no
        /// confirmation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djYoutubeWorksSync(bool bSync);
        public void YoutubeWorksSync(bool bSync)
        {
            djYoutubeWorksSync(bSync);
        }
        /// <summary>
        /// Two outputs come back through pointers: a 32-bit device type and a 4-byte BOOL loopback
        /// flag, both of which must be assigned before the call because they are ref.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetInputDeviceType(short nInputDevice, ref int nDeviceType, ref bool bLoopbackDevice);
        public short GetInputDeviceType(short nInputDevice, ref int nDeviceType, ref bool bLoopbackDevice)
        {
            return djGetInputDeviceType(nInputDevice, ref nDeviceType, ref bLoopbackDevice);
        }
        /// <summary>
        /// The native export name carries a djv prefix that the wrapper name drops; it takes no
        /// device index and returns void, so only the two ref outputs carry information.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djvGetSessionVolumeAndMuteLast(ref float fLevel, ref bool bMute);
        public void GetSessionVolumeAndMuteLast(ref float fLevel, ref bool bMute)
        {
            djvGetSessionVolumeAndMuteLast(ref fLevel, ref bMute);
        }
        /// <summary>
        /// The level is a 4-byte float written through a pointer, and nDeviceIndex is a short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetSessionVolume(short nDeviceIndex, ref float pfLevel);
        public short GetSessionVolume(short nDeviceIndex, ref float pfLevel)
        {
            return djvGetSessionVolume(nDeviceIndex, ref pfLevel);
        }
        /// <summary>
        /// The new volume goes over by value as a 4-byte float; the wrapper does not clamp it, so
        /// out-of-range values reach native code as given.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetSessionVolume(short nDeviceIndex, float fNewVolume);
        public short SetSessionVolume(short nDeviceIndex, float fNewVolume)
        {
            return djvSetSessionVolume(nDeviceIndex, fNewVolume);
        }
        /// <summary>
        /// The mute state comes back through a pointer to a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetSessionMute(short nDeviceIndex, ref bool bMute);
        public short GetSessionMute(short nDeviceIndex, ref bool bMute)
        { 
            return djvGetSessionMute(nDeviceIndex, ref bMute);
        }
        /// <summary>
        /// Mute is set with a plain bool, marshalled as 1 or 0 in a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetSessionMute(short nDeviceIndex, bool bMute);
        public short SetSessionMute(short nDeviceIndex, bool bMute)
        {
            return djvSetSessionMute(nDeviceIndex, bMute);
        }
        /// <summary>
        /// All three URLs are marshalled as UTF-16 strings, and a null fallback reaches native code
        /// as a null pointer; nRetries and nRetryDelay are shorts, capping each at 32,767.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadInternetStreamWithFallback(short nPlayer, string szURLMain, string szURLFallback1, string szURLFallback2, short nRetries, short nRetryDelay);
        /// <summary>
        /// Not an override; the arguments are forwarded in order, and since all three URLs share
        /// the string type, their order is not checked by the compiler.
        /// </summary>
        public short LoadInternetStreamWithFallback(short nPlayer, string  szURLMain, string szURLFallback1, string szURLFallback2, short nRetries, short nRetryDelay)
        { 
            return djLoadInternetStreamWithFallback(nPlayer, szURLMain, szURLFallback1, szURLFallback2, nRetries, nRetryDelay);
        }
        /// <summary>
        /// dwUniqueId is a signed int despite its prefix; the curve type comes back as a short and
        /// the modified flag as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref bool bPointsModified);
        public short VolumeCurveDesignerDisplayCurveTypeGet(int dwUniqueId, ref short nCurveType, ref bool bPointsModified)
        {
            return djVolumeCurveDesignerDisplayCurveTypeGet(dwUniqueId, ref nCurveType, ref bPointsModified);
        }
        /// <summary>
        /// Takes only the designer's id and returns the native status unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerResetBezierPoints(int dwUniqueId);
        public short VolumeCurveDesignerResetBezierPoints(int dwUniqueId)
        {
            return djVolumeCurveDesignerResetBezierPoints(dwUniqueId);
        }
        /// <summary>
        /// The wrapper is named VistaPartsCountGet while the native export is djvPartsCountGet;
        /// nDataFlow is a short but nDeviceIndex is a full int here, unlike the short device
        /// indices of the session volume calls.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsCountGet(short nDataFlow, int nDeviceIndex, ref int nCount);
        public short VistaPartsCountGet(short nDataFlow, int nDeviceIndex, ref int nCount)
        { 
            return djvPartsCountGet(nDataFlow, nDeviceIndex, ref nCount);
        }
        /// <summary>
        /// Unlike the other text getters, lenBuffer here is an unsigned int passed by value, so the
        /// native side can read the size but cannot report a length back through it.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djvPartsNameGetDotNet(short nDataFlow, int nDeviceIndex, int nPartIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The caller must preallocate pBuffer; because lenBuffer is a uint, a negative int length
        /// cannot be passed without an explicit cast.
        /// </summary>
        public short VistaPartsNameGetDotNet(short nDataFlow, int nDeviceIndex, int nPartIndex, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djvPartsNameGetDotNet(nDataFlow, nDeviceIndex, nPartIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// The channel count is written through a pointer to a 32-bit int, addressed by data flow,
        /// device index and part index.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsChannelsCountGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref int nCount);
        public short VistaPartsChannelsCountGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref int nCount)
        {
            return djvPartsChannelsCountGet(nDataFlow, nDeviceIndex, nPartIndex, ref nCount);
        }
        /// <summary>
        /// Three float outputs come back through pointers in the order minimum, maximum and step;
        /// swapping the ref arguments at a call site would compile, since all three are float.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsVolumeRangeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB);
        public short VistaPartsVolumeRangeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref float pMinDB, ref float pMaxDB, ref float pStepDB)
        {
            return djvPartsVolumeRangeGet(nDataFlow, nDeviceIndex, nPartIndex, ref pMinDB, ref pMaxDB, ref pStepDB);
        }
        /// <summary>
        /// nScaleUnit selects the unit of fVolume and nChannel the channel; the value returns
        /// through a pointer to a 4-byte float.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsVolumeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, ref float fVolume);
        public short VistaPartsVolumeGet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, ref float fVolume)
        {
            return djvPartsVolumeGet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, ref fVolume);
        }
        /// <summary>
        /// Mirrors the getter with the volume passed by value, so the same scale unit must be used
        /// when setting as when reading for values to match.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsVolumeSet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, float fVolume);
        public short VistaPartsVolumeSet(short nDataFlow, int nDeviceIndex, int nPartIndex, short nScaleUnit, int nChannel, float fVolume)
        {
            return djvPartsVolumeSet(nDataFlow, nDeviceIndex, nPartIndex, nScaleUnit, nChannel, fVolume);
        }
        /// <summary>
        /// Two 4-byte BOOL outputs: whether the part has a mute control at all, and its current
        /// state.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsMuteGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bHasMute, ref bool bMute);
        public short VistaPartsMuteGet(short nDataFlow, int nDeviceIndex, int nPartIndex, ref bool bHasMute, ref bool bMute)
        {
            return djvPartsMuteGet(nDataFlow, nDeviceIndex, nPartIndex, ref bHasMute, ref bMute);
        }
        /// <summary>
        /// Sets mute by data flow, device and part, with the flag marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvPartsMuteSet(short nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute);
        public short VistaPartsMuteSet(short nDataFlow, int nDeviceIndex, int nPartIndex, bool bMute)
        {
            return djvPartsMuteSet(nDataFlow, nDeviceIndex, nPartIndex, bMute);
        }
        /// <summary>
        /// The scroller is addressed by a pointer-sized handle rather than an editor number;
        /// milliseconds and pixels per wheel move are ints, and the multiplier is a 4-byte float.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier);
        public override short WaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivitySet(hWndScroller, nMsPerWheelMove, nPixelsPerWheelMove, fSampleRateMultiplier);
        }
        /// <summary>
        /// Returns the three settings through pointers in the same order the setter takes them, so
        /// read values can be fed straight back into the setter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier);
        public override short WaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivityGet(hWndScroller, ref nMsPerWheelMove, ref nPixelsPerWheelMove, ref fSampleRateMultiplier);
        }
        /// <summary>
        /// Positions are floats here rather than ints, and the multiplier parameter keeps its n
        /// prefix even though it is a float; the bool flag goes over as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);
        public short PlaySoundRangeWithRate(short nPlayer, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        { 
            return djPlaySoundRangeWithRate(nPlayer, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }
        /// <summary>
        /// Same argument layout as the player variant, but the first argument is a recorder number
        /// instead of a player number.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);
        public short RecordedSoundPlaySoundRangeWithRate(short nRecorder, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        { 
            return djRecordedSoundPlaySoundRangeWithRate(nRecorder, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }
        /// <summary>
        /// Editor counterpart of the two ranged playback calls above, and unlike them an override
        /// of djWrapper.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);
        public override short EditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        {
            return djEditorPlaySoundRangeWithRate(nEditor, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }
        /// <summary>
        /// The rate percentage comes back through a pointer to a 4-byte float.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaybackRateGet(short nEditor, ref float fRatePerc);
        public override short EditorPlaybackRateGet(short nEditor, ref float fRatePerc)
        { 
            return djEditorPlaybackRateGet(nEditor, ref fRatePerc);
        }
        /// <summary>
        /// The rate is passed by value and forwarded unclamped.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaybackRateSet(short nEditor, float fRatePerc);
        public override short EditorPlaybackRateSet(short nEditor, float fRatePerc)
        { 
            return djEditorPlaybackRateSet(nEditor, fRatePerc);
        }
        /// <summary>
        /// Tempo has its own getter distinct from rate, with the value returned through a float
        /// pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaybackTempoGet(short nEditor, ref float fTempoPerc);
        public override short EditorPlaybackTempoGet(short nEditor, ref float fTempoPerc)
        { 
            return djEditorPlaybackTempoGet(nEditor, ref fTempoPerc);
        }
        /// <summary>
        /// Tempo setter; like the rate setter it does no range checking.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaybackTempoSet(short nEditor, float fTempoPerc);
        public override short EditorPlaybackTempoSet(short nEditor, float fTempoPerc)
        {
            return djEditorPlaybackTempoSet(nEditor, fTempoPerc);
        }
        /// <summary>
        /// Returns a ratio rather than a percentage, through its own float pointer, so it is read
        /// separately from EditorPlaybackRateGet.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaybackRateRatioGet(short nEditor, ref float fRatio);
        public override short EditorPlaybackRateRatioGet(short nEditor, ref float fRatio)
        { 
            return djEditorPlaybackRateRatioGet(nEditor, ref fRatio);
        }
        /// <summary>
        /// Toggles direction support per editor with a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDirectionEnable(short nEditor, bool bEnable);
        public override short EditorDirectionEnable(short nEditor, bool bEnable)
        { 
            return djEditorDirectionEnable(nEditor, bEnable);
        }
        /// <summary>
        /// The enabled state comes back through a pointer to a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDirectionIsEnabled(short nEditor, ref bool bEnabled);
        public override short EditorDirectionIsEnabled(short nEditor, ref bool bEnabled)
        { 
            return djEditorDirectionIsEnabled(nEditor, ref bEnabled);
        }
        /// <summary>
        /// The direction is read into a 32-bit int, while EditorDirectionSet takes a short, so a
        /// value read here must be cast to short before being passed back.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDirectionGet(short nEditor, ref int nDirection);
        public override short EditorDirectionGet(short nEditor, ref int nDirection)
        { 
            return djEditorDirectionGet(nEditor, ref nDirection);
        }
        /// <summary>
        /// Takes the direction as a short; a value outside -32,768 to 32,767 cannot be expressed
        /// without truncation at the call site.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDirectionSet(short nEditor, short nDirection);
        public override short EditorDirectionSet(short nEditor, short nDirection)
        { 
            return djEditorDirectionSet(nEditor, nDirection);
        }
        /// <summary>
        /// nPlayerHandle is a 32-bit int rather than a player number short, and the output path is
        /// marshalled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname);
        public short RecorderStartFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
        { 
            return djRecorderStartFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// Same signature as the W form; with CharSet.Unicode and ExactSpelling false, the runtime
        /// probes for a W-suffixed export first before binding the plain name.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname);
        public short RecorderStartFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int nInputFormatIndex, string szOutputPathname)
        { 
            return djRecorderStartFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, nInputFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// Replaces the format index with explicit frequency, channel count and bit depth, all ints
        /// forwarded in that order.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname);
        public short RecorderStartParamFromPlayerW(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname)
        { 
            return djRecorderStartParamFromPlayerW(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szOutputPathname);
        }
        /// <summary>
        /// Same parameter layout as the W form, with the last string named szInputPathname; it is
        /// marshalled as UTF-16 like the others.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname);
        public short RecorderStartParamFromPlayer(short nRecorder, int nPlayerHandle, bool bApplyBeforeEffects, int dwFrequency, int dwChannels, int dwBits, string szInputPathname)
        { 
            return djRecorderStartParamFromPlayer(nRecorder, nPlayerHandle, bApplyBeforeEffects, dwFrequency, dwChannels, dwBits, szInputPathname);
        }
        /// <summary>
        /// The callback is marshalled as a delegate into a native function pointer; the marshaller
        /// keeps the delegate alive only during this call, so the caller must keep its own
        /// reference for as long as native code may invoke it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function);
        /// <summary>
        /// Override of the djWrapper member; passing null sends a null function pointer for this
        /// editor.
        /// </summary>
        public override short CallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function)
        {
            return djCallbackSetLastErrorSet(nEditor, function);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function);
        public override short CallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function)
        {
            return djCallbackSoundDoneSet(nEditor, function);
        }
        /// <summary>
        /// The Ptr form takes a raw 64-bit address instead of a delegate; the runtime does nothing
        /// to keep its target alive, so if it came from Marshal.GetFunctionPointerForDelegate the
        /// source delegate must stay referenced.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSoundDoneSetPtr(short nEditor, long function);
        /// <summary>
        /// The long is forwarded unchanged, so any pointer-to-long conversion is the caller's job.
        /// </summary>
        public override short CallbackSoundDoneSetPtr(short nEditor, long function)
        {
            return djCallbackSoundDoneSetPtr(nEditor, function);
        }
        /// <summary>
        /// Delegate form for status-change events, subject to the same lifetime rule as the other
        /// delegate registrations.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function);
        public override short CallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function)
        {
            return djCallbackSoundStatusChangedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the status-change registration, for callers that already hold a native
        /// function pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSoundStatusChangedSetPtr(short nEditor, long function);
        public override short CallbackSoundStatusChangedSetPtr(short nEditor, long function)
        {
            return djCallbackSoundStatusChangedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Registers a percentage callback per editor; nEditor picks the instance it is attached
        /// to.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function);
        public override short CallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function)
        {
            return djCallbackPercentageSet(nEditor, function);
        }
        /// <summary>
        /// Raw address counterpart of the percentage registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackPercentageSetPtr(short nEditor, long function);
        public override short CallbackPercentageSetPtr(short nEditor, long function)
        {
            return djCallbackPercentageSetPtr(nEditor, function);
        }
        /// <summary>
        /// Delegate registration for edit progress on the given editor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function);
        public override short CallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function)
        {
            return djCallbackEditPercSet(nEditor, function);
        }
        /// <summary>
        /// Address counterpart; the value must be a valid function address in this 64-bit process.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackEditPercSetPtr(short nEditor, long function);
        public override short CallbackEditPercSetPtr(short nEditor, long function)
        {
            return djCallbackEditPercSetPtr(nEditor, function);
        }
        /// <summary>
        /// Delegate registration for automation-file append progress.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function);
        public override short CallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function)
        {
            return djCallbackAppendAutomationFilePercSet(nEditor, function);
        }
        /// <summary>
        /// Raw address form of the automation-file progress registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackAppendAutomationFilePercSetPtr(short nEditor, long function);
        public override short CallbackAppendAutomationFilePercSetPtr(short nEditor, long function)
        {
            return djCallbackAppendAutomationFilePercSetPtr(nEditor, function);
        }
        /// <summary>
        /// Conversion progress callback, passed as a delegate and turned into a function pointer
        /// for the native side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function);
        public override short CallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function)
        {
            return djCallbackConvertFilePercSet(nEditor, function);
        }
        /// <summary>
        /// Address form for conversion progress.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackConvertFilePercSetPtr(short nEditor, long function);
        public override short CallbackConvertFilePercSetPtr(short nEditor, long function)
        {
            return djCallbackConvertFilePercSetPtr(nEditor, function);
        }
        /// <summary>
        /// Completion callback for file conversion, separate from the progress callback above so
        /// each can be registered independently.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function);
        public override short CallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function)
        {
            return djCallbackConvertFileDoneSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the conversion-done registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackConvertFileDoneSetPtr(short nEditor, long function);
        public override short CallbackConvertFileDoneSetPtr(short nEditor, long function)
        {
            return djCallbackConvertFileDoneSetPtr(nEditor, function);
        }
        /// <summary>
        /// Selection-change callback for the waveform analyzer, registered per editor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function);
        public override short CallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function)
        {
            return djCallbackWaveformAnalyzerSelectionSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the selection registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerSelectionSetPtr(nEditor, function);
        }
        /// <summary>
        /// Range callback for the waveform analyzer, delegate form.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function);
        public override short CallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function)
        {
            return djCallbackWaveformAnalyzerRangeSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the range registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerRangeSetPtr(nEditor, function);
        }
        /// <summary>
        /// Width-change callback for the waveform analyzer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function);
        public override short CallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function)
        {
            return djCallbackWaveformAnalyzerWidthSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the width registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWidthSetPtr(nEditor, function);
        }
        /// <summary>
        /// Mouse notification callback for the waveform analyzer, delegate form.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function);
        public override short CallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function)
        {
            return djCallbackWaveformAnalyzerMouseNotifSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the analyzer mouse registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerMouseNotifSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback for a moved vertical line in the analyzer; the delegate must outlive the
        /// registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function);
        public override short CallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function)
        {
            return djCallbackWaveformAnalyzerLineMovedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the line-moved registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerLineMovedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback for a line being reached during playback in the analyzer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function);
        public override short CallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function)
        {
            return djCallbackWaveformAnalyzerLineReachedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the line-reached registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerLineReachedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Paint-completion callback for the analyzer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function);
        public override short CallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function)
        {
            return djCallbackWaveformAnalyzerPaintDoneSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the paint-done registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerPaintDoneSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback fired for curve designer point changes, registered per editor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function);
        public override short CallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function)
        {
            return djCallbackCurveDesignerPointsChangeSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the curve designer registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function);
        public override short CallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function)
        {
            return djCallbackCurveDesignerPointsChangeSetPtr(nEditor, function);
        }
        /// <summary>
        /// Mouse notification callback for the waveform scroller, distinct from the analyzer's own
        /// mouse callback.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function);
        public override short CallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function)
        {
            return djCallbackWaveformScrollerMouseNotifSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the scroller mouse registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function);
        public override short CallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformScrollerMouseNotifSetPtr(nEditor, function);
        }
        /// <summary>
        /// Manual scroll callback for the waveform scroller.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function);
        public override short CallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function)
        {
            return djCallbackWaveformScrollerManualScrollSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the manual scroll registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function);
        public override short CallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformScrollerManualScrollSetPtr(nEditor, function);
        }
        /// <summary>
        /// Horizontal line moved callback, the horizontal counterpart of the vertical line
        /// registrations above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function);
        public override short CallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function)
        {
            return djCallbackWaveformAnalyzerHorzLineMovedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the horizontal line moved registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineMovedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Horizontal line reached callback.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function);
        public override short CallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function)
        {
            return djCallbackWaveformAnalyzerHorzLineReachedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the horizontal line reached registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineReachedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Horizontal line left callback; the Leaved spelling is part of both the export and
        /// delegate names, so it must stay as is for binding to succeed.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function);
        public override short CallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function)
        {
            return djCallbackWaveformAnalyzerHorzLineLeavedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the horizontal line left registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback for a wave range being reached.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function);
        public override short CallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function)
        {
            return djCallbackWaveformAnalyzerWaveRangeReachedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the wave range reached registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback for a wave range being left; the Leaved spelling is part of the export name the
        /// runtime looks up.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function);
        public override short CallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function)
        {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the wave range left registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(nEditor, function);
        }
        /// <summary>
        /// The wrapper says GraphItem while the delegate type says GraphicItem; the export name
        /// follows the extern, so renaming either would break binding or compilation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function);
        public override short CallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function)
        {
            return djCallbackWaveformAnalyzerGraphItemClickSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the graphic item click registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerGraphItemClickSetPtr(nEditor, function);
        }
        /// <summary>
        /// Double-click counterpart of the click registration, with the same GraphItem and
        /// GraphicItem naming split.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function);
        public override short CallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function)
        {
            return djCallbackWaveformAnalyzerGraphItemDblClickSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the double-click registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(nEditor, function);
        }
        /// <summary>
        /// Sound composer progress callback, delegate form.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSoundComposerPercSet(short nEditor, AudioSoundEditorApi.CallbackSoundComposerPerc function);
        /// <summary>
        /// Not an override, unlike most callback setters here, so it is reachable only through a
        /// DJx64 reference.
        /// </summary>
        public short CallbackSoundComposerPercSet(short nEditor, AudioSoundEditorApi.CallbackSoundComposerPerc function)
        {
            return djCallbackSoundComposerPercSet(nEditor, function);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackSoundComposerPercSetPtr(short nEditor, long function);
        /// <summary>
        /// Address form of the composer registration, also not an override.
        /// </summary>
        public short CallbackSoundComposerPercSetPtr(short nEditor, long function)
        {
            return djCallbackSoundComposerPercSetPtr(nEditor, function);
        }
        /// <summary>
        /// VU meter value change callback for an editor, delegate form.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function);
        public override short CallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function)
        {
            return djCallbackEditorVuMeterValueChangeSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the VU meter registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function);
        public override short CallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function)
        {
            return djCallbackEditorVuMeterValueChangeSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback for VST parameter change events; the delegate form is an override.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function);
        public override short CallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function)
        {
            return djCallbackForVstParamChangedEventsSet(nEditor, function);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForVstParamChangedEventsSetPtr(short nEditor, long function);
        /// <summary>
        /// The address form of the VST parameter registration is not an override, so djWrapper
        /// callers can only use the delegate form.
        /// </summary>
        public short CallbackForVstParamChangedEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForVstParamChangedEventsSetPtr(nEditor, function);
        }
        /// <summary>
        /// Callback for VST editor resize events, delegate form and an override.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function);
        public override short CallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function)
        {
            return djCallbackForVstEditorResizedEventsSet(nEditor, function);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForVstEditorResizedEventsSetPtr(short nEditor, long function);
        /// <summary>
        /// Address form of the VST resize registration, again not an override.
        /// </summary>
        public short CallbackForVstEditorResizedEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForVstEditorResizedEventsSetPtr(nEditor, function);
        }
        /// <summary>
        /// Spectral view start callback for the waveform analyzer; the export uses the WAnalyzer
        /// abbreviation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function);
        public override short CallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function)
        {
            return djCallbackForWAnalyzerSpectralViewStartEventsSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the spectral view start registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function);
        public override short CallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(nEditor, function);
        }
        /// <summary>
        /// Spectral view stop registration, taking a delegate type named for the view being done.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function);
        public override short CallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function)
        {
            return djCallbackForWAnalyzerSpectralViewStopEventsSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the spectral view stop registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function);
        public override short CallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(nEditor, function);
        }
        /// <summary>
        /// Play-head position callback for the tracks board, registered per editor.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function);
        public override short CallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function)
        {
            return djCallbackTracksBoardPlayHeadPositionSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the play-head registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardPlayHeadPositionSetPtr(nEditor, function);
        }
        /// <summary>
        /// Range callback for the tracks board.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function);
        public override short CallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function)
        {
            return djCallbackTracksBoardRangeSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the tracks board range registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardRangeSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardRangeSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardRangeSetPtr(nEditor, function);
        }
        /// <summary>
        /// Width callback for the tracks board.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function);
        public override short CallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function)
        {
            return djCallbackTracksBoardWidthSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the tracks board width registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardWidthSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardWidthSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardWidthSetPtr(nEditor, function);
        }
        /// <summary>
        /// Mouse notification callback for the tracks board.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function);
        public override short CallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function)
        {
            return djCallbackTracksBoardMouseNotifSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the tracks board mouse registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardMouseNotifSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardMouseNotifSetPtr(nEditor, function);
        }
        /// <summary>
        /// Item-moved callback for the tracks board, the event side of TrackBoardItemOffsetMove
        /// above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function);
        public override short CallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function)
        {
            return djCallbackTracksBoardItemMovedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the item-moved registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardItemMovedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemMovedSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardItemMovedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Item-selected callback for the tracks board; TrackBoardItemSelectedGet above polls the
        /// same selection.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function);
        public override short CallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function)
        {
            return djCallbackTracksBoardItemSelectedSet(nEditor, function);
        }
        /// <summary>
        /// Address form of the item-selected registration.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardItemSelectedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemSelectedSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardItemSelectedSetPtr(nEditor, function);
        }
        /// <summary>
        /// Volume change callback for tracks board items; unlike the other tracks board events it
        /// has only this delegate form, with no raw address counterpart.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function);
        public override short CallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function)
        {
            return djCallbackTracksBoardItemVolumeChangedSet(nEditor, function);
        }
    }//end class DJx64
}//end namespace
