/*
 * Exposes the exports of the native library NorbeLor64.dll to managed code through DJx64, which
 * derives from djWrapper. Each public method passes its arguments unchanged to the static extern
 * declared just above it and returns the native result as it is. None of the wrappers adds checks,
 * state or exception handling. The runtime loads the library and resolves each export on the first
 * call to that extern, so a missing library or export shows up only then, as DllNotFoundException
 * or EntryPointNotFoundException. Methods marked override implement djWrapper members; the others
 * exist only on DJx64.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    /// <summary>
    /// C# wrapper for NorbeLor runtime library x64 version
    /// What you see below is just a wrapper for interop to the low level 
    /// routines and other features that are part of the QuavoNix.RENVATECEng.dll.
    /// Just create an instance of the DJx64 class to expose all the methods you need.
    /// </summary>
    partial class DJx64 : djWrapper
    {
        /// <summary>
        /// No CharSet is given, which does not matter here because only numbers cross the boundary.
        /// The four ref shorts are passed as pointers to the caller's own variables, so whatever
        /// the export stores in them is visible to the caller after the call returns.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerGetBezierPoints(int dwUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);
        /// <summary>
        /// This overrides the djWrapper member, so callers holding a base-class reference reach
        /// this code. C# requires ref arguments to be definitely assigned, so callers must
        /// initialise all four shorts, for example to 0, even when they only want the values
        /// written back.
        /// </summary>
        public override short VolumeCurveDesignerGetBezierPoints(int dwUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY) {
            return djVolumeCurveDesignerGetBezierPoints(dwUniqueId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }

        /// <summary>
        /// The unit selector and the three float positions go through by value, in declaration
        /// order. Nothing here checks that fStartPos, fMixPos and fEndPos are ordered, or that the
        /// player and item indexes are in range. That is left entirely to the export.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListItemVolAutomSetMixPos(short nPlayerIndex, short nIndex, short nPositionUnit, float fStartPos, float fMixPos, float fEndPos);
        /// <summary>
        /// This is not an override, so it can only be called through a reference typed as DJx64,
        /// not through djWrapper.
        /// </summary>
        public short PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nIndex, short nPositionUnit, float fStartPos, float fMixPos, float fEndPos) {
            return djPlayListItemVolAutomSetMixPos(nPlayerIndex, nIndex, nPositionUnit, fStartPos, fMixPos, fEndPos);
        }

        /// <summary>
        /// CharSet.Unicode marshals strVolumePointName as a UTF-16 copy for the length of the call.
        /// A null string reaches the export as a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemVolAutomPointAdd(short nPlayerIndex, short nIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nCurveEditorUniqueId);
        /// <summary>
        /// All nine arguments pass through in the extern's order. A change to the native signature
        /// must therefore be made in this method and in the extern together, or the arguments will
        /// shift position.
        /// </summary>
        public short PlayListItemVolAutomPointAdd(short nPlayerIndex, short nIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nCurveEditorUniqueId) {
            return djPlayListItemVolAutomPointAdd(nPlayerIndex, nIndex, strVolumePointName, nPositionUnit, fPosition, nVolumeScaleType, fVolumeLevel, nCurveType, nCurveEditorUniqueId);
        }

        /// <summary>
        /// The parameter list is identical to the Add import above, so the two declarations have to
        /// be kept in step whenever either native signature changes.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemVolAutomPointModify(short nPlayerIndex, short nIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nCurveEditorUniqueId);
        /// <summary>
        /// The point-modify wrapper forwards all nine values, including the curve editor id,
        /// exactly as the caller supplies them.
        /// </summary>
        public short PlayListItemVolAutomPointModify(short nPlayerIndex, short nIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nCurveEditorUniqueId) {
            return djPlayListItemVolAutomPointModify(nPlayerIndex, nIndex, strVolumePointName, nPositionUnit, fPosition, nVolumeScaleType, fVolumeLevel, nCurveType, nCurveEditorUniqueId);
        }

        /// <summary>
        /// The volume point is picked by its UTF-16 name string alone, together with the player and
        /// item indexes. No position or level values are passed.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemVolAutomPointRemove(short nPlayerIndex, short nIndex, string strVolumePointName);
        public short PlayListItemVolAutomPointRemove(short nPlayerIndex, short nIndex, string strVolumePointName) {
            return djPlayListItemVolAutomPointRemove(nPlayerIndex, nIndex, strVolumePointName);
        }

        /// <summary>
        /// Unlike the volume point imports above, this one passes only a name, a position unit and
        /// a single float position, with no level or curve values.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemCuePointAdd(short nPlayerIndex, short nIndex, string strCuePointName, short nPositionUnit, float fPosition);
        public short PlayListItemCuePointAdd(short nPlayerIndex, short nIndex, string strCuePointName, short nPositionUnit, float fPosition) {
            return djPlayListItemCuePointAdd(nPlayerIndex, nIndex, strCuePointName, nPositionUnit, fPosition);
        }

        /// <summary>
        /// The cue point is identified by its name string, which is marshaled as UTF-16 exactly as
        /// in the Add call.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListItemCuePointRemove(short nPlayerIndex, short nIndex, string strCuePointName);
        public short PlayListItemCuePointRemove(short nPlayerIndex, short nIndex, string strCuePointName) {
            return djPlayListItemCuePointRemove(nPlayerIndex, nIndex, strCuePointName);
        }

        /// <summary>
        /// The export takes a single short, and its short result is returned without
        /// interpretation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djInitDriverType(short nDriverType);
        /// <summary>
        /// This overrides djWrapper, so a base-class caller selecting a driver type ends up in this
        /// export.
        /// </summary>
        public override short InitDriverType(short nDriverType) {
            return djInitDriverType(nDriverType);
        }

        /// <summary>
        /// The export takes only an output index and returns a short, with no buffers or strings
        /// involved.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetOutputDeviceDriverType(short nOutput);
        public short GetOutputDeviceDriverType(short nOutput) {
            return djGetOutputDeviceDriverType(nOutput);
        }

        /// <summary>
        /// The export maps an output index to a short that the caller receives as it is.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamMixerGetIdFromOutput(short nOutput);
        public short StreamMixerGetIdFromOutput(short nOutput) {
            return djStreamMixerGetIdFromOutput(nOutput);
        }

        /// <summary>
        /// This returns int rather than short, unlike most of its neighbours. strChunkId is sent as
        /// a UTF-16 string, and null becomes a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djIsWavChunkAvailable(short nPlayerIndex, string strChunkId);
        public int IsWavChunkAvailable(short nPlayerIndex, string strChunkId) {
            return djIsWavChunkAvailable(nPlayerIndex, strChunkId);
        }

        /// <summary>
        /// [In, Out] tells the marshaler to copy pBuffer to the export and to copy back into
        /// pBuffer whatever the export wrote, once it returns. lenBuffer is passed separately, and
        /// nothing here compares it with pBuffer.Length, so the caller must keep the two
        /// consistent.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djGetWavChunkStringInfoDotNet(short nPlayerIndex, short nInfoCode, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The caller allocates pBuffer and owns it. After the call it holds whatever text the
        /// export wrote back.
        /// </summary>
        public int GetWavChunkStringInfoDotNet(short nPlayerIndex, short nInfoCode, char[] pBuffer, uint lenBuffer) {
            return djGetWavChunkStringInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This is a purely numeric query: the info code selects what the export reports, and the
        /// int is returned as it is.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetWavChunkNumericInfo(short nPlayerIndex, short nInfoCode);
        public int GetWavChunkNumericInfo(short nPlayerIndex, short nInfoCode) {
            return djGetWavChunkNumericInfo(nPlayerIndex, nInfoCode);
        }

        /// <summary>
        /// byte is blittable, so the marshaler pins pBuffer and the export writes straight into the
        /// managed array even without [In, Out]. The pin lasts only for the duration of the call.
        /// lenBuffer is again not checked against pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoCode, byte[] pBuffer, uint lenBuffer);
        public int GetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoCode, byte[] pBuffer, uint lenBuffer) {
            return djGetWavChunkBinaryInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This overload binds to the same export but takes an IntPtr, so the caller can pass
        /// memory it allocated outside the managed heap, for example with Marshal.AllocHGlobal.
        /// Allocating and freeing that memory remains the caller's job. C# tells the two overloads
        /// apart by the type of pBuffer.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoCode, IntPtr pBuffer, uint lenBuffer);
        public int GetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoCode, IntPtr pBuffer, uint lenBuffer) {
            return djGetWavChunkBinaryInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Same buffer convention as the other DotNet-style getters: a caller-owned char array
        /// copied back through [In, Out], with the length supplied separately and not checked here.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djGetFileTagField(short nPlayerIndex, short nTagField, [In, Out] char[] pBuffer, uint lenBuffer);
        public int GetFileTagField(short nPlayerIndex, short nTagField, char[] pBuffer, uint lenBuffer) {
            return djGetFileTagField(nPlayerIndex, nTagField, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The export takes no arguments and returns a short, so the call depends only on the
        /// library's own state.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCdNavigateToPurchasePage();
        public short CdNavigateToPurchasePage() {
            return djCdNavigateToPurchasePage();
        }

        /// <summary>
        /// Both strAuthor and strTitle are marshaled as UTF-16 strings in the order given. Passing
        /// null for either one sends a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRequestSoundLyrics(short nPlayerIndex, string strAuthor, string strTitle);
        public short RequestSoundLyrics(short nPlayerIndex, string strAuthor, string strTitle) {
            return djRequestSoundLyrics(nPlayerIndex, strAuthor, strTitle);
        }

        /// <summary>
        /// This returns short, whereas most other char-buffer getters in this class return int.
        /// Callers should keep that result type in mind.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetSoundLyrics(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short GetSoundLyrics(short nPlayerIndex, char[] pBuffer, uint lenBuffer) {
            return djGetSoundLyrics(nPlayerIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// nPeakLeft and nPeakRight are passed as pointers to the caller's ints. They must be
        /// assigned before the call, and they carry the export's values afterwards.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetSoundWaveformMaxPeaks(short nPlayerIndex, ref int nPeakLeft, ref int nPeakRight);
        public short GetSoundWaveformMaxPeaks(short nPlayerIndex, ref int nPeakLeft, ref int nPeakRight) {
            return djGetSoundWaveformMaxPeaks(nPlayerIndex, ref nPeakLeft, ref nPeakRight);
        }

        /// <summary>
        /// The frequency is an int, while channels and bits per sample are shorts. All of them go
        /// through without validation of their ranges.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamQueueCreate(short nPlayerIndex, int nFrequency, short nChannels, short nBitsPerSample);
        public short StreamQueueCreate(short nPlayerIndex, int nFrequency, short nChannels, short nBitsPerSample) {
            return djStreamQueueCreate(nPlayerIndex, nFrequency, nChannels, nBitsPerSample);
        }

        /// <summary>
        /// pBuffer is pinned for the duration of the call only. lenBuffer is an int here, unlike
        /// the uint lengths of the getters, and nothing checks it against pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamQueuePushData(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public short StreamQueuePushData(short nPlayerIndex, byte[] pBuffer, int lenBuffer) {
            return djStreamQueuePushData(nPlayerIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This IntPtr overload of the same export lets callers push data from unmanaged memory
        /// they allocated and will free themselves. The overload is chosen by the static type of
        /// the second argument.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djStreamQueuePushData(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public short StreamQueuePushData(short nPlayerIndex, IntPtr pBuffer, int lenBuffer) {
            return djStreamQueuePushData(nPlayerIndex, pBuffer, lenBuffer);
        }
        
        /// <summary>
        /// The path and the tag are both UTF-16 strings. nIndex sits between them to match the
        /// native parameter order, so reordering the parameters here would misroute the values.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag);
        public short PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag) {
            return djPlayListAddItemWithTag(nPlayerIndex, strPathname, nIndex, strTag);
        }

        /// <summary>
        /// The playlist item's text comes back through the caller's char array, which [In, Out]
        /// copies back after the call. The return type is short.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlaylistItemGetTagDotNet(short nPlayerIndex, short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short PlaylistItemGetTagDotNet(short nPlayerIndex, short nIndex, char[] pBuffer, uint lenBuffer) {
            return djPlaylistItemGetTagDotNet(nPlayerIndex, nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Seven values pass by value. The two frequencies, the gain and the transition time are
        /// floats, and their order must match the export exactly because they share one type.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterApply(short nPlayer, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);
        public short FilterApply(short nPlayer, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime) {
            return djFilterApply(nPlayer, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        /// <summary>
        /// The only argument is the player index, and the export's short result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFilterReset(short nPlayer);
        public short FilterReset(short nPlayer) {
            return djFilterReset(nPlayer);
        }

        /// <summary>
        /// The encoding queries from here to GetEncodingWmaCBR are overrides of djWrapper, take a
        /// frequency and channel count, and call no other method in this class.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetEncodingWmaBitratesCountEx(int nFrequency, short nChannels);
        public override short GetEncodingWmaBitratesCountEx(int nFrequency, short nChannels) {
            return djGetEncodingWmaBitratesCountEx(nFrequency, nChannels);
        }
        
        /// <summary>
        /// nBitrateIndex selects one entry. This wrapper does not check it against the count
        /// returned by GetEncodingWmaBitratesCountEx.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nBitrateIndex);
        public override int GetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nBitrateIndex) {
            return djGetEncodingWmaBitrateEx(nFrequency, nChannels, nBitrateIndex);
        }
        
        /// <summary>
        /// The count variant adds nEncodeMode to the frequency and channel arguments of the
        /// bitrate-count query.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode);
        public override short GetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode) {
            return djGetEncodingWmaCBRCount(nFrequency, nChannels, nEncodeMode);
        }
        
        /// <summary>
        /// The result is an int, and the index is not checked against GetEncodingWmaCBRCount here.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex);
        public override int GetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex) {
            return djGetEncodingWmaCBR(nFrequency, nChannels, nEncodeMode, nBitrateIndex);
        }

        /// <summary>
        /// The URL, username and password are each marshaled as UTF-16 copies like any other
        /// string. The int result is returned to the caller as it is.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingWmaPubOpenForStreamMixer(short nPlayer, short nStreamMixerID, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate);
        public int CastingWmaPubOpenForStreamMixer(short nPlayer, short nStreamMixerID, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate) {
            return djCastingWmaPubOpenForStreamMixer(nPlayer, nStreamMixerID, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
        }

        /// <summary>
        /// This is the same as the stream-mixer variant above, minus the nStreamMixerID argument.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingWmaPubOpenForPlayer(short nPlayer, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate);
        public int CastingWmaPubOpenForPlayer(short nPlayer, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate) {
            return djCastingWmaPubOpenForPlayer(nPlayer, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
        }

        /// <summary>
        /// strOutputPort is sent as a string rather than a number, and nMaxClients and nBitrate
        /// follow it as ints.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingWmaNetOpenForStreamMixer(short nPlayer, short nStreamMixerID, string strOutputPort, int nMaxClients, int nBitrate);
        public int CastingWmaNetOpenForStreamMixer(short nPlayer, short nStreamMixerID, string strOutputPort, int nMaxClients, int nBitrate) {
            return djCastingWmaNetOpenForStreamMixer(nPlayer, nStreamMixerID, strOutputPort, nMaxClients, nBitrate);
        }

        /// <summary>
        /// This is the player-only counterpart of the stream-mixer call above, with the same string
        /// port and int limits.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingWmaNetOpenForPlayer(short nPlayer, string strOutputPort, int nMaxClients, int nBitrate);
        public int CastingWmaNetOpenForPlayer(short nPlayer, string strOutputPort, int nMaxClients, int nBitrate) {
            return djCastingWmaNetOpenForPlayer(nPlayer, strOutputPort, nMaxClients, nBitrate);
        }

        /// <summary>
        /// Both the tag name and the tag text are UTF-16 strings. The casting session is named by
        /// the int id alone.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingWmaSetTag(int nCastingUniqueId, string strTagName, string strTagText);
        public short CastingWmaSetTag(int nCastingUniqueId, string strTagName, string strTagText) {
            return djCastingWmaSetTag(nCastingUniqueId, strTagName, strTagText);
        }
        /// <summary>
        /// nConnectedClients and nOutputPort are filled through pointers to the caller's ints,
        /// which must be assigned before the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCastingWmaGetInfo(int nCastingUniqueId, ref int nConnectedClients, ref int nOutputPort);
        public short CastingWmaGetInfo(int nCastingUniqueId, ref int nConnectedClients, ref int nOutputPort) {
            return djCastingWmaGetInfo(nCastingUniqueId, ref nConnectedClients, ref nOutputPort);
        }

        /// <summary>
        /// A bool return without MarshalAs uses the default 4-byte Win32 BOOL mapping: a native 0
        /// becomes false, and any other value, such as 1 or 255, becomes true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djCastingIsActive(int nCastingUniqueId);
        public bool CastingIsActive(int nCastingUniqueId) {
            return djCastingIsActive(nCastingUniqueId);
        }
        /// <summary>
        /// bConnected is marshaled as a 4-byte BOOL, 1 for true and 0 for false. The result text
        /// comes back through the [In, Out] char buffer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingWmaLastIP(int nCastingUniqueId, bool bConnected, [In, Out] char[] pBuffer, uint lenBuffer);
        public short CastingWmaLastIP(int nCastingUniqueId, bool bConnected, char[] pBuffer, uint lenBuffer) {
            return djCastingWmaLastIP(nCastingUniqueId, bConnected, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The int returned here is what callers would loop over with CastingWmaConnectedIPGetDesc.
        /// This wrapper does not tie the two calls together.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCastingWmaConnectedIPGetCount(int nCastingUniqueId);
        public int CastingWmaConnectedIPGetCount(int nCastingUniqueId) {
            return djCastingWmaConnectedIPGetCount(nCastingUniqueId);
        }

        /// <summary>
        /// nIndexIP is passed unchecked. The description is copied back into the caller's char
        /// array, with lenBuffer supplied separately.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingWmaConnectedIPGetDesc(int nCastingUniqueId, int nIndexIP, [In, Out] char[] pBuffer, uint lenBuffer);
        public short CastingWmaConnectedIPGetDesc(int nCastingUniqueId, int nIndexIP, char[] pBuffer, uint lenBuffer) {
            return djCastingWmaConnectedIPGetDesc(nCastingUniqueId, nIndexIP, pBuffer, lenBuffer);
        }

        /// <summary>
        /// bEnable goes out as a 4-byte BOOL, and the three float percentages follow it in order
        /// without range checks.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEnableNormalizationOnPlayer(short nPlayer, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);
        public short EnableNormalizationOnPlayer(short nPlayer, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc) {
            return djEnableNormalizationOnPlayer(nPlayer, bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
        }

        /// <summary>
        /// The export returns nothing, so this wrapper gives the caller no result at all. The
        /// extension is passed as a UTF-16 string.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern void djAudioExtensionAdd(string strExtension);
        public void AudioExtensionAdd(string strExtension) {
            djAudioExtensionAdd(strExtension);
        }
        
        /// <summary>
        /// The int result of loading a VST path is returned to djWrapper callers as it is.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVSTLoad(short nPlayer, string strPathname);
        public override int VSTLoad(short nPlayer, string strPathname) {
            return djVSTLoad(nPlayer, strPathname);
        }
        
        /// <summary>
        /// Compared with VSTLoad, this adds a bEnable flag, marshaled as a 4-byte BOOL, and is not
        /// an override.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVSTEffectLoad(short nPlayer, string strPathname, bool bEnable);
        public int VSTEffectLoad(short nPlayer, string strPathname, bool bEnable) {
            return djVSTEffectLoad(nPlayer, strPathname, bEnable);
        }
        
        /// <summary>
        /// The only argument is the int id, and the export's int result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTFree(int nIdVST);
        public override int VSTFree(int nIdVST) {
            return djVSTFree(nIdVST);
        }

        /// <summary>
        /// The struct is passed by reference, as a pointer to a marshaled copy that is copied back
        /// after the call. Its managed layout must match what the export reads and writes, or the
        /// fields will be misaligned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTGetInfo(short nPlayer, int nIdVST, ref VstEffectInfo_DLL info);
        public override int VSTGetInfo(short nPlayer, int nIdVST, ref VstEffectInfo_DLL info) {
            return djVSTGetInfo(nPlayer, nIdVST, ref info);
        }
        
        /// <summary>
        /// nInfo selects which string the export writes into the caller's char array. The copy back
        /// is done by [In, Out].
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVSTGetInfoStringDotNet(short nPlayer, int nIdVST, short nInfo, [In, Out] char[] pBuffer, uint lenBuffer);
        public override int VSTGetInfoStringDotNet(short nPlayer, int nIdVST, short nInfo, char[] pBuffer, uint lenBuffer) {
            return djVSTGetInfoStringDotNet(nPlayer, nIdVST, nInfo, pBuffer, lenBuffer);
        }
        
        /// <summary>
        /// bEnable becomes a 4-byte BOOL, and dwPriority is passed as a plain int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTEnable(short nPlayer, int nIdVST, bool bEnable, int dwPriority);
        public int VSTEnable(short nPlayer, int nIdVST, bool bEnable, int dwPriority) {
            return djVSTEnable(nPlayer, nIdVST, bEnable, dwPriority);
        }
        
        /// <summary>
        /// hWndContainer is an IntPtr, which is pointer-sized, so a window handle such as a
        /// Control.Handle can be passed unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTEditorShowForEditing(short nPlayer, int nIdVST, bool bShow, IntPtr hWndContainer, int left, int top);
        public override int VSTEditorShowForEditing(short nPlayer, int nIdVST, bool bShow, IntPtr hWndContainer, int left, int top) {
            return djVSTEditorShowForEditing(nPlayer, nIdVST, bShow, hWndContainer, left, top);
        }

        /// <summary>
        /// Unlike VSTEditorShowForEditing, this takes the parent window as an int. A caller holding
        /// an IntPtr must convert it, and IntPtr.ToInt32 throws OverflowException on a 64-bit
        /// process if the value does not fit in 32 bits.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTEditorShow(short nPlayer, int nIdVST, bool bShow, int hWndParent, int left, int top);
        public int VSTEditorShow(short nPlayer, int nIdVST, bool bShow, int hWndParent, int left, int top) {
            return djVSTEditorShow(nPlayer, nIdVST, bShow, hWndParent, left, top);
        }

        /// <summary>
        /// The coordinates are passed as ints exactly as given.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTEditorMove(short nPlayer, int nIdVST, int left, int top);
        public override int VSTEditorMove(short nPlayer, int nIdVST, int left, int top) {
            return djVSTEditorMove(nPlayer, nIdVST, left, top);
        }

        /// <summary>
        /// The editor struct goes by reference, with the same layout requirement as
        /// VstEffectInfo_DLL in VSTGetInfo.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTEditorGetInfo(short nPlayer, int nIdVST, ref VstEditorInfo_DLL info);
        public override int VSTEditorGetInfo(short nPlayer, int nIdVST, ref VstEditorInfo_DLL info) {
            return djVSTEditorGetInfo(nPlayer, nIdVST, ref info);
        }
        
        /// <summary>
        /// The program-related overrides below take the same player and id pair as the other VST
        /// calls.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramsGetCount(short nPlayer, int nIdVST);
        public override int VSTProgramsGetCount(short nPlayer, int nIdVST) {
            return djVSTProgramsGetCount(nPlayer, nIdVST);
        }
        
        /// <summary>
        /// The returned int is passed back with no interpretation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramGetCurrent(short nPlayer, int nIdVST);
        public override int VSTProgramGetCurrent(short nPlayer, int nIdVST) {
            return djVSTProgramGetCurrent(nPlayer, nIdVST);
        }
        
        /// <summary>
        /// nProgramIndex is a short and is not checked against VSTProgramsGetCount here.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramSetCurrent(short nPlayer, int nIdVST, short nProgramIndex);
        public override int VSTProgramSetCurrent(short nPlayer, int nIdVST, short nProgramIndex) {
            return djVSTProgramSetCurrent(nPlayer, nIdVST, nProgramIndex);
        }
        
        /// <summary>
        /// The count is per program index, which is passed unchecked.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramParamsGetCount(short nPlayer, int nIdVST, short nProgramIndex);
        public override int VSTProgramParamsGetCount(short nPlayer, int nIdVST, short nProgramIndex) {
            return djVSTProgramParamsGetCount(nPlayer, nIdVST, nProgramIndex);
        }
        
        /// <summary>
        /// pValue points at the caller's float, which must be assigned first and receives the
        /// default value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramParamGetDefaultValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, ref float pValue);
        public override int VSTProgramParamGetDefaultValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, ref float pValue) {
            return djVSTProgramParamGetDefaultValue(nPlayer, nIdVST, nProgramIndex, nParamIndex, ref pValue);
        }
        
        /// <summary>
        /// This uses the same ref float convention as the default-value getter above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramParamGetValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, ref float pValue);
        public override int VSTProgramParamGetValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, ref float pValue) {
            return djVSTProgramParamGetValue(nPlayer, nIdVST, nProgramIndex, nParamIndex, ref pValue);
        }
        
        /// <summary>
        /// fValue goes by value. The program and parameter indexes are short and unchecked.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTProgramParamSetValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, float fValue);
        public override int VSTProgramParamSetValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, float fValue) {
            return djVSTProgramParamSetValue(nPlayer, nIdVST, nProgramIndex, nParamIndex, fValue);
        }
        
        /// <summary>
        /// nInfo selects the text written into the caller's char array. [In, Out] copies it back.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVSTProgramParamGetInfoDotNet(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, [In, Out] char[] pBuffer, uint lenBuffer);
        public override int VSTProgramParamGetInfoDotNet(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, char[] pBuffer, uint lenBuffer) {
            return djVSTProgramParamGetInfoDotNet(nPlayer, nIdVST, nProgramIndex, nParamIndex, nInfo, pBuffer, lenBuffer);
        }
        
        /// <summary>
        /// The program name is copied back into the caller-owned char buffer, whose length is
        /// supplied separately.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVSTProgramNameGetDotNet(short nPlayer, int nIdVST, short nProgramIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public override int VSTProgramNameGetDotNet(short nPlayer, int nIdVST, short nProgramIndex, char[] pBuffer, uint lenBuffer) {
            return djVSTProgramNameGetDotNet(nPlayer, nIdVST, nProgramIndex, pBuffer, lenBuffer);
        }
        
        /// <summary>
        /// strName is sent as a UTF-16 string, and null becomes a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVSTProgramNameSet(short nPlayer, int nIdVST, short nProgramIndex, string strName);
        public override int VSTProgramNameSet(short nPlayer, int nIdVST, short nProgramIndex, string strName) {
            return djVSTProgramNameSet(nPlayer, nIdVST, nProgramIndex, strName);
        }
        
        /// <summary>
        /// This takes the same player and id pair as the other VST calls and is not part of
        /// djWrapper.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVSTFlush(short nPlayer, int nIdVST);
        public int VSTFlush(short nPlayer, int nIdVST) {
            return djVSTFlush(nPlayer, nIdVST);
        }

        /// <summary>
        /// The window handles are passed as ints. The four geometry values follow in left, top,
        /// width, height order.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeCurveDesignerCreate(int hWndParent, int hWndCtrl, int nLeft, int nTop, int nWidth, int nHeight);
        public int VolumeCurveDesignerCreate(int hWndParent, int hWndCtrl, int nLeft, int nTop, int nWidth, int nHeight) {
            return djVolumeCurveDesignerCreate(hWndParent, hWndCtrl, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// This is the same as VolumeCurveDesignerCreate plus colorParentBackground, passed as an
        /// int, and this one is the djWrapper override.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeCurveDesignerCreateDotNet(int hWndParent, int hWndCtrl, int nLeft, int nTop, int nWidth, int nHeight, int colorParentBackground);
        public override int VolumeCurveDesignerCreateDotNet(int hWndParent, int hWndCtrl, int nLeft, int nTop, int nWidth, int nHeight, int colorParentBackground) {
            return djVolumeCurveDesignerCreateDotNet(hWndParent, hWndCtrl, nLeft, nTop, nWidth, nHeight, colorParentBackground);
        }

        /// <summary>
        /// The curve designer methods from here to SetBezierPoints all address the designer by the
        /// int dwUniqueId and override djWrapper.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerMove(int dwUniqueId, int nLeft, int nTop, int nWidth, int nHeight);
        public override short VolumeCurveDesignerMove(int dwUniqueId, int nLeft, int nTop, int nWidth, int nHeight) {
            return djVolumeCurveDesignerMove(dwUniqueId, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// bShow is marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerShow(int dwUniqueId, bool bShow);
        public override short VolumeCurveDesignerShow(int dwUniqueId, bool bShow) {
            return djVolumeCurveDesignerShow(dwUniqueId, bShow);
        }

        /// <summary>
        /// After this call, the wrapper does nothing else with dwUniqueId. Any further calls with
        /// the same id are sent to the export as they are.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerDestroy(int dwUniqueId);
        public override short VolumeCurveDesignerDestroy(int dwUniqueId) {
            return djVolumeCurveDesignerDestroy(dwUniqueId);
        }

        /// <summary>
        /// The only argument is the id, and the export's short result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerRefresh(int dwUniqueId);
        public override short VolumeCurveDesignerRefresh(int dwUniqueId) {
            return djVolumeCurveDesignerRefresh(dwUniqueId);
        }

        /// <summary>
        /// The settings struct goes by reference and is filled in place. Its layout must match the
        /// native definition.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerGetSettings(int dwUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL config);
        public override short VolumeCurveDesignerGetSettings(int dwUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL config) {
            return djVolumeCurveDesignerGetSettings(dwUniqueId, ref config);
        }

        /// <summary>
        /// Set uses the same by-reference struct as Get, so a caller can read, change fields and
        /// write back with the same variable.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerSetSettings(int dwUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL config);
        public override short VolumeCurveDesignerSetSettings(int dwUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL config) {
            return djVolumeCurveDesignerSetSettings(dwUniqueId, ref config);
        }

        /// <summary>
        /// strPathname is a UTF-16 string. nMode is passed as a short without interpretation.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVolumeCurveDesignerSetBackPictureFromFile(int dwUniqueId, string strPathname, short nMode);
        public override short VolumeCurveDesignerSetBackPictureFromFile(int dwUniqueId, string strPathname, short nMode) {
            return djVolumeCurveDesignerSetBackPictureFromFile(dwUniqueId, strPathname, nMode);
        }

        /// <summary>
        /// hBitmap is passed as an int, so a caller holding an IntPtr handle has to convert it
        /// first.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerSetBackPictureFromHandle(int dwUniqueId, int hBitmap, short nMode);
        public override short VolumeCurveDesignerSetBackPictureFromHandle(int dwUniqueId, int hBitmap, short nMode) {
            return djVolumeCurveDesignerSetBackPictureFromHandle(dwUniqueId, hBitmap, nMode);
        }

        /// <summary>
        /// nCurveType is passed as a short without interpretation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerDisplayCurveType(int dwUniqueId, short nCurveType);
        public override short VolumeCurveDesignerDisplayCurveType(int dwUniqueId, short nCurveType) {
            return djVolumeCurveDesignerDisplayCurveType(dwUniqueId, nCurveType);
        }

        /// <summary>
        /// Here the four points are passed by value as shorts, mirroring the ref getter at the top
        /// of the class.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeCurveDesignerSetBezierPoints(int dwUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY);
        public override short VolumeCurveDesignerSetBezierPoints(int dwUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY) {
            return djVolumeCurveDesignerSetBezierPoints(dwUniqueId, nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// The volume-automation overrides below take the player index first.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationReset(short nPlayerIndex);
        public override int VolumeAutomationReset(short nPlayerIndex) {
            return djVolumeAutomationReset(nPlayerIndex);
        }

        /// <summary>
        /// The path is sent as a UTF-16 string and the int result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationLoad(short nPlayerIndex, string strPathname);
        public override int VolumeAutomationLoad(short nPlayerIndex, string strPathname) {
            return djVolumeAutomationLoad(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// This has the same arguments as VolumeAutomationLoad but returns short and is not an
        /// override.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVolumeAutomationLoadFromFile(short nPlayerIndex, string strPathname);
        public short VolumeAutomationLoadFromFile(short nPlayerIndex, string strPathname) {
            return djVolumeAutomationLoadFromFile(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// The path is marshaled as UTF-16, and null becomes a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationSave(short nPlayerIndex, string strPathname);
        public override int VolumeAutomationSave(short nPlayerIndex, string strPathname) {
            return djVolumeAutomationSave(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// Only the player index is passed, and the int result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationGetPoints(short nPlayerIndex);
        public override int VolumeAutomationGetPoints(short nPlayerIndex) {
            return djVolumeAutomationGetPoints(nPlayerIndex);
        }

        /// <summary>
        /// The position percentage and the level are floats. nScaleType is a short that comes last.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationAddPoint(short nPlayerIndex, float fPositionPerc, float fVolumeLevel, short nScaleType);
        public override int VolumeAutomationAddPoint(short nPlayerIndex, float fPositionPerc, float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationAddPoint(nPlayerIndex, fPositionPerc, fVolumeLevel, nScaleType);
        }

        /// <summary>
        /// The Ex form names the point and adds a position unit, a curve type and a curve designer
        /// id.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationAddPointEx(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveDesignerId);
        public override int VolumeAutomationAddPointEx(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel,
            short nScaleType, short nCurveType, int nCurveDesignerId) {
            return djVolumeAutomationAddPointEx(nPlayerIndex, strVolumePointName, nPositionUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, nCurveDesignerId);
        }

        /// <summary>
        /// The four Bezier values are ints here, while VolumeCurveDesignerSetBezierPoints takes
        /// shorts.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationAddPointCustom(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel, short nScaleType, int nLeftX, int nLeftY, int nRightX, int nRightY);
        public override int VolumeAutomationAddPointCustom(short nPlayerIndex, string strVolumePointName, short nPositionUnit,
            float fPosition, float fVolumeLevel, short nScaleType, int nLeftX, int nLeftY, int nRightX, int nRightY) {
            return djVolumeAutomationAddPointCustom(nPlayerIndex, strVolumePointName, nPositionUnit, fPosition, fVolumeLevel,
                nScaleType, nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// EntryPoint binds this extern to the export named in the attribute rather than to one
        /// matching its own name. Because its parameters are (short, int), C# treats it as a
        /// separate overload from the four-argument djVolumeAutomationAddPoint above.
        /// </summary>
        [DllImport("NorbeLor64.dll", EntryPoint = "djVolumeAutomationRemovePoint")]
        internal static extern int djVolumeAutomationAddPoint(short nPlayerIndex, int nIndexVolumePoint);
        /// <summary>
        /// This overrides the djWrapper member with the (short, int) signature and calls whatever
        /// export the attribute above names.
        /// </summary>
        public override int VolumeAutomationAddPoint(short nPlayerIndex, int nIndexVolumePoint) {
            return djVolumeAutomationAddPoint(nPlayerIndex, nIndexVolumePoint);
        }

        /// <summary>
        /// The point is chosen by its UTF-16 name instead of by index.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationRemovePointEx(short nPlayerIndex, string strVolumePointName);
        public int VolumeAutomationRemovePointEx(short nPlayerIndex, string strVolumePointName) {
            return djVolumeAutomationRemovePointEx(nPlayerIndex, strVolumePointName);
        }

        /// <summary>
        /// The position and the level come back through ref floats, which must be assigned before
        /// the call, while nScaleType goes in by value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationGetPointParams(short nPlayerIndex, int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, short nScaleType);
        public override int VolumeAutomationGetPointParams(short nPlayerIndex, int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationGetPointParams(nPlayerIndex, nIndexVolumePoint, ref fPositionPerc, ref fVolumeLevel, nScaleType);
        }

        /// <summary>
        /// The index-based setter passes all values by value, mirroring the getter above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationSetPointParams(short nPlayerIndex, int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, short nScaleType);
        public override int VolumeAutomationSetPointParams(short nPlayerIndex, int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationSetPointParams(nPlayerIndex, nIndexVolumePoint, fPositionPerc, fVolumeLevel, nScaleType);
        }

        /// <summary>
        /// This is the named setter, with the same argument order as VolumeAutomationAddPointEx.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationSetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int dwCurveDesignerId);
        public override int VolumeAutomationSetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel,
            short nScaleType, short nCurveType, int dwCurveDesignerId) {
            return djVolumeAutomationSetPointParamsEx(nPlayerIndex, strVolumePointName, nPositionUnit, fPosition, fVolumeLevel, 
                nScaleType, nCurveType, dwCurveDesignerId);
        }

        /// <summary>
        /// bEnable is marshaled as a 4-byte BOOL next to the UTF-16 point name.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVolumeAutomationPointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable);
        public short VolumeAutomationPointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable) {
            return djVolumeAutomationPointEnable(nPlayerIndex, strVolumePointName, bEnable);
        }

        /// <summary>
        /// This returns a short, not a bool, so the caller gets the export's raw value.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVolumeAutomationPointIsEnabled(short nPlayerIndex, string strVolumePointName);
        public short VolumeAutomationPointIsEnabled(short nPlayerIndex, string strVolumePointName) {
            return djVolumeAutomationPointIsEnabled(nPlayerIndex, strVolumePointName);
        }

        /// <summary>
        /// The name is copied back into the caller's char array, with lenBuffer supplied separately
        /// and not checked.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVolumePointsGetNameByPosNoSubPoints(short nPlayerIndex, int nPos, [In, Out] char[] pBuffer, uint lenBuffer);
        public short VolumePointsGetNameByPosNoSubPoints(short nPlayerIndex, int nPos, char[] pBuffer, uint lenBuffer) {
            return djVolumePointsGetNameByPosNoSubPoints(nPlayerIndex, nPos, pBuffer, lenBuffer);
        }

        /// <summary>
        /// nIndexVolumePoint is both input and output. The export reads it and may overwrite it, so
        /// the caller sees the updated value after the call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationGetNextPoint(short nPlayerIndex, ref int nIndexVolumePoint);
        public int VolumeAutomationGetNextPoint(short nPlayerIndex, ref int nIndexVolumePoint) {
            return djVolumeAutomationGetNextPoint(nPlayerIndex, ref nIndexVolumePoint);
        }
        
        /// <summary>
        /// Only the player index is passed, and the short result is returned as it is.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeAutomationIsSliding(short nPlayerIndex);
        public short VolumeAutomationIsSliding(short nPlayerIndex) {
            return djVolumeAutomationIsSliding(nPlayerIndex);
        }
        
        /// <summary>
        /// The device, rate, channel mode and first output channel go through unchecked. The rate
        /// is an int and the rest are shorts.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceStart(short nDevice, int dwRate, short nChannelMode, short nOutputChannelFirst);
        public short AsioDeviceStart(short nDevice, int dwRate, short nChannelMode, short nOutputChannelFirst) {
            return djAsioDeviceStart(nDevice, dwRate, nChannelMode, nOutputChannelFirst);
        }
        
        /// <summary>
        /// Stopping needs only the device index.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceStop(short nDevice);
        public short AsioDeviceStop(short nDevice) {
            return djAsioDeviceStop(nDevice);
        }
        
        /// <summary>
        /// This takes no arguments. The short it returns is not checked by the other ASIO wrappers
        /// here.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioGetDevicesCount();
        public short AsioGetDevicesCount() {
            return djAsioGetDevicesCount();
        }
        
        /// <summary>
        /// The device description is copied back into the caller's char buffer through [In, Out].
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djAsioGetDeviceDescDotNet(short nDevice, [In, Out] char[] pBuffer, uint lenBuffer);
        public int AsioGetDeviceDescDotNet(short nDevice, char[] pBuffer, uint lenBuffer) {
            return djAsioGetDeviceDescDotNet(nDevice, pBuffer, lenBuffer);
        }
        
        /// <summary>
        /// Takes and returns shorts, with no index checks.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioGetDeviceOutputIndex(short nDevice);
        public short AsioGetDeviceOutputIndex(short nDevice) {
            return djAsioGetDeviceOutputIndex(nDevice);
        }
        
        /// <summary>
        /// The parameter is named nInput, unlike the nDevice of its neighbours. It is passed as it
        /// is.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioGetDeviceInputIndex(short nInput);
        public short AsioGetDeviceInputIndex(short nInput) {
            return djAsioGetDeviceInputIndex(nInput);
        }
        
        /// <summary>
        /// bInput, marshaled as a 4-byte BOOL, chooses between input and output channels.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioGetDeviceChannelsCount(short nDevice, bool bInput);
        public short AsioGetDeviceChannelsCount(short nDevice, bool bInput) {
            return djAsioGetDeviceChannelsCount(nDevice, bInput);
        }
        
        /// <summary>
        /// The channel index and the input flag precede the [In, Out] char buffer and its separate
        /// length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djAsioGetDeviceChannelDescDotNet(short nDevice, short nChannel, bool bInput, [In, Out] char[] pBuffer, uint lenBuffer);
        public int AsioGetDeviceChannelDescDotNet(short nDevice, short nChannel, bool bInput, char[] pBuffer, uint lenBuffer) {
            return djAsioGetDeviceChannelDescDotNet(nDevice, nChannel, bInput, pBuffer, lenBuffer);
        }
        
        /// <summary>
        /// The int result is returned, and no window handle is passed.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioShowControlPanel(short nDevice);
        public int AsioShowControlPanel(short nDevice) {
            return djAsioShowControlPanel(nDevice);
        }
        
        /// <summary>
        /// The first channel and the total channel count are shorts, passed without checks.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioAttachInputOnPlayer(short nPlayer, short nDevice, short nFirstChannel, short nTotalChannels);
        public int AsioAttachInputOnPlayer(short nPlayer, short nDevice, short nFirstChannel, short nTotalChannels) {
            return djAsioAttachInputOnPlayer(nPlayer, nDevice, nFirstChannel, nTotalChannels);
        }
        
        /// <summary>
        /// This returns a float directly, with nScaleType choosing the scale.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern float djAsioGetDeviceMasterVolume(short nDevice, bool bInput, short nScaleType);
        public float AsioGetDeviceMasterVolume(short nDevice, bool bInput, short nScaleType) {
            return djAsioGetDeviceMasterVolume(nDevice, bInput, nScaleType);
        }
        
        /// <summary>
        /// fVolume and nScaleType go by value. The short result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioSetDeviceMasterVolume(short nDevice, bool bInput, float fVolume, short nScaleType);
        public short AsioSetDeviceMasterVolume(short nDevice, bool bInput, float fVolume, short nScaleType) {
            return djAsioSetDeviceMasterVolume(nDevice, bInput, fVolume, nScaleType);
        }
        
        /// <summary>
        /// This is the per-channel form of the master volume getter, and it also returns a float.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern float djAsioGetDeviceChannelVolume(short nDevice, short nChannel, bool bInput, short nScaleType);
        public float AsioGetDeviceChannelVolume(short nDevice, short nChannel, bool bInput, short nScaleType) {
            return djAsioGetDeviceChannelVolume(nDevice, nChannel, bInput, nScaleType);
        }
        
        /// <summary>
        /// This is the per-channel setter, with the same argument pattern as the master setter plus
        /// nChannel.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioSetDeviceChannelVolume(short nDevice, short nChannel, bool bInput, float fVolume, short nScaleType);
        public short AsioSetDeviceChannelVolume(short nDevice, short nChannel, bool bInput, float fVolume, short nScaleType) {
            return djAsioSetDeviceChannelVolume(nDevice, nChannel, bInput, fVolume, nScaleType);
        }
        
        /// <summary>
        /// Maps an output index to a device index as the export reports it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceGetIndexFromOutput(short nOutput);
        public short AsioDeviceGetIndexFromOutput(short nOutput) {
            return djAsioDeviceGetIndexFromOutput(nOutput);
        }
        
        /// <summary>
        /// This is the input-side counterpart of the method above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceGetIndexFromInput(short nInput);
        public short AsioDeviceGetIndexFromInput(short nInput) {
            return djAsioDeviceGetIndexFromInput(nInput);
        }
        
        /// <summary>
        /// bInput goes out as a 4-byte BOOL, and the int result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAsioGetDeviceLatency(short nDevice, bool bInput);
        public int AsioGetDeviceLatency(short nDevice, bool bInput) {
            return djAsioGetDeviceLatency(nDevice, bInput);
        }
        
        /// <summary>
        /// nChannel is a short, passed unchecked.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioChangePlayerOutputChannel(short nPlayer, short nChannel);
        public short AsioChangePlayerOutputChannel(short nPlayer, short nChannel) {
            return djAsioChangePlayerOutputChannel(nPlayer, nChannel);
        }
        
        /// <summary>
        /// The player's channel comes back as a short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioGetPlayerOutputChannel(short nPlayer);
        public short AsioGetPlayerOutputChannel(short nPlayer) {
            return djAsioGetPlayerOutputChannel(nPlayer);
        }
        
        /// <summary>
        /// This returns a short, not a bool.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAsioDeviceIsStarted(short nDevice);
        public short AsioDeviceIsStarted(short nDevice) {
            return djAsioDeviceIsStarted(nDevice);
        }

        /// <summary>
        /// The driver name is copied back into the caller-owned char array.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djAsioGetDeviceDriverNameDotNet(short nDevice, [In, Out] char[] pBuffer, uint lenBuffer);
        public int AsioGetDeviceDriverNameDotNet(short nDevice, char[] pBuffer, uint lenBuffer) {
            return djAsioGetDeviceDriverNameDotNet(nDevice, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The DSP path is a UTF-16 string, and the int result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCustomDSPExternalLoad(short nPlayer, string strPathname);
        public override int CustomDSPExternalLoad(short nPlayer, string strPathname) {
            return djCustomDSPExternalLoad(nPlayer, strPathname);
        }
        
        /// <summary>
        /// Only the player index is passed.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPInternalLoad(short nPlayer);
        public override int CustomDSPInternalLoad(short nPlayer) {
            return djCustomDSPInternalLoad(nPlayer);
        }
        
        /// <summary>
        /// The DSP is addressed by its int id alone, with no player index.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPFree(int nIdDsp);
        public override int CustomDSPFree(int nIdDsp) {
            return djCustomDSPFree(nIdDsp);
        }
        
        /// <summary>
        /// nFunctionType and the UTF-16 strFunctionName are passed unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCustomDSPExternalInitFunc(short nPlayer, int nIdDsp, short nFunctionType, string strFunctionName);
        public override int CustomDSPExternalInitFunc(short nPlayer, int nIdDsp, short nFunctionType, string strFunctionName) {
            return djCustomDSPExternalInitFunc(nPlayer, nIdDsp, nFunctionType, strFunctionName);
        }
        
        /// <summary>
        /// The marshaler turns the delegate into a native function pointer. It does not keep the
        /// delegate alive after this call returns, so the caller must hold a reference to it for as
        /// long as the export may invoke it, or the garbage collector can reclaim it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPInternalInitFunc(short nPlayer, int nIdDsp, AudioSoundEditorApi.DSPCallbackFunction function);
        public override int CustomDSPInternalInitFunc(short nPlayer, int nIdDsp, AudioSoundEditorApi.DSPCallbackFunction function) {
            return djCustomDSPInternalInitFunc(nPlayer, nIdDsp, function);
        }
        
        /// <summary>
        /// This overload takes an already-made function pointer, for example one from
        /// Marshal.GetFunctionPointerForDelegate. The same lifetime rule applies to the delegate
        /// behind it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPInternalInitFunc(short nPlayer, int nIdDsp, IntPtr function);
        public override int CustomDSPInternalInitFunc(short nPlayer, int nIdDsp, IntPtr function) {
            return djCustomDSPInternalInitFunc(nPlayer, nIdDsp, function);
        }
        
        /// <summary>
        /// bEnable becomes a 4-byte BOOL. dwUserData and dwPriority are plain ints.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPEnable(short nPlayer, int nIdDsp, bool bEnable, int dwUserData, int dwPriority);
        public int CustomDSPEnable(short nPlayer, int nIdDsp, bool bEnable, int dwUserData, int dwPriority) {
            return djCustomDSPEnable(nPlayer, nIdDsp, bEnable, dwUserData, dwPriority);
        }
        
        /// <summary>
        /// pParameters is passed by value as an int, exactly as the caller supplies it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPExternalGetParams(short nPlayer, int nIdDsp, int pParameters);
        public override int CustomDSPExternalGetParams(short nPlayer, int nIdDsp, int pParameters) {
            return djCustomDSPExternalGetParams(nPlayer, nIdDsp, pParameters);
        }
        
        /// <summary>
        /// This uses the same int argument convention as the getter above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPExternalSetParams(short nPlayer, int nIdDsp, int pParameters);
        public override int CustomDSPExternalSetParams(short nPlayer, int nIdDsp, int pParameters) {
            return djCustomDSPExternalSetParams(nPlayer, nIdDsp, pParameters);
        }
        
        /// <summary>
        /// hWndContainer is an int, and strCommand is a UTF-16 string.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCustomDSPExternalSendCmd(short nPlayer, int nIdDsp, int hWndContainer, string strCommand);
        public override int CustomDSPExternalSendCmd(short nPlayer, int nIdDsp, int hWndContainer, string strCommand) {
            return djCustomDSPExternalSendCmd(nPlayer, nIdDsp, hWndContainer, strCommand);
        }
        
        /// <summary>
        /// bShow is a 4-byte BOOL. The container handle and the coordinates are ints.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPExternalEditorShow(short nPlayer, int nIdDsp, bool bShow, int hWndContainer, int left, int top);
        public override int CustomDSPExternalEditorShow(short nPlayer, int nIdDsp, bool bShow, int hWndContainer, int left, int top) {
            return djCustomDSPExternalEditorShow(nPlayer, nIdDsp, bShow, hWndContainer, left, top);
        }
        
        /// <summary>
        /// pInfoUI is forwarded as an int without conversion.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPExternalEditorGetInfo(short nPlayer, int nIdDsp, int pInfoUI);
        public override int CustomDSPExternalEditorGetInfo(short nPlayer, int nIdDsp, int pInfoUI) {
            return djCustomDSPExternalEditorGetInfo(nPlayer, nIdDsp, pInfoUI);
        }
        
        /// <summary>
        /// This takes only the flag, with no player index or DSP id.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djCustomDSPUseFloatSamples(bool bUseFloatSamples);
        public override int CustomDSPUseFloatSamples(bool bUseFloatSamples) {
            return djCustomDSPUseFloatSamples(bUseFloatSamples);
        }

        /// <summary>
        /// The export returns nothing, and the flag is marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djDelayedPlaybackAllowOverlapping(bool bAllowOverlapping);
        public void DelayedPlaybackAllowOverlapping(bool bAllowOverlapping) {
            djDelayedPlaybackAllowOverlapping(bAllowOverlapping);
        }

        /// <summary>
        /// The delay is in an int parameter named in milliseconds. The path is a UTF-16 string, and
        /// bForMixing is a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djDelayedPlaybackFileAddToList(short nPlayerIndex, string strPathname, int dwDelayInMs, bool bForMixing);
        public int DelayedPlaybackFileAddToList(short nPlayerIndex, string strPathname, int dwDelayInMs, bool bForMixing) {
            return djDelayedPlaybackFileAddToList(nPlayerIndex, strPathname, dwDelayInMs, bForMixing);
        }

        /// <summary>
        /// This is the same as the method above without a path or mixing flag.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackAddToList(short nPlayerIndex, int dwDelayInMs);
        public int DelayedPlaybackAddToList(short nPlayerIndex, int dwDelayInMs) {
            return djDelayedPlaybackAddToList(nPlayerIndex, dwDelayInMs);
        }

        /// <summary>
        /// The date parts are separate ints passed with no validation. For example, a month of 13
        /// reaches the export as it is.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djDelayedPlaybackFileAddToListByDate(short nPlayerIndex, string strPathname, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond, bool bForMixing);
        public int DelayedPlaybackFileAddToListByDate(short nPlayerIndex, string strPathname,
            int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond, bool bForMixing)
        {
            return djDelayedPlaybackFileAddToListByDate(nPlayerIndex, strPathname,
                nYear, nMonth, nDay, nHour, nMinute, nSecond, bForMixing);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackAddToListByDate(short nPlayerIndex, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond);
        /// <summary>
        /// This is the path-less form of the by-date call, with the same unchecked date parts.
        /// </summary>
        public int DelayedPlaybackAddToListByDate(short nPlayerIndex, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond) {
            return djDelayedPlaybackAddToListByDate(nPlayerIndex, nYear, nMonth, nDay, nHour, nMinute, nSecond);
        }

        /// <summary>
        /// The entry is addressed by dwID only, and the int result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackFileGetDuration(int dwID);
        public int DelayedPlaybackFileGetDuration(int dwID) {
            return djDelayedPlaybackFileGetDuration(dwID);
        }

        /// <summary>
        /// This takes no arguments and returns an int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackFileGetCount();
        public int DelayedPlaybackFileGetCount() {
            return djDelayedPlaybackFileGetCount();
        }

        /// <summary>
        /// The entry to remove is named by dwID.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackFileRemoveFromList(int dwID);
        public int DelayedPlaybackFileRemoveFromList(int dwID) {
            return djDelayedPlaybackFileRemoveFromList(dwID);
        }

        /// <summary>
        /// The export returns nothing and takes no arguments.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djDelayedPlaybackFileRemoveAllFromList();
        public void DelayedPlaybackFileRemoveAllFromList() {
            djDelayedPlaybackFileRemoveAllFromList();
        }

        /// <summary>
        /// bRemoveFromList is marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackPlayNow(int dwID, bool bRemoveFromList);
        public int DelayedPlaybackPlayNow(int dwID, bool bRemoveFromList) {
            return djDelayedPlaybackPlayNow(dwID, bRemoveFromList);
        }

        /// <summary>
        /// The new delay is given as an int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackResetDelay(int dwID, int dwDelayInMs);
        public int DelayedPlaybackResetDelay(int dwID, int dwDelayInMs) {
            return djDelayedPlaybackResetDelay(dwID, dwDelayInMs);
        }

        /// <summary>
        /// Both positions come back through the caller's ints, which must be assigned first.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackGetRange(int dwID, ref int nStartPosInMs, ref int nEndPosInMs);
        public int DelayedPlaybackGetRange(int dwID, ref int nStartPosInMs, ref int nEndPosInMs) {
            return djDelayedPlaybackGetRange(dwID, ref nStartPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// The range goes in by value as two ints.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackSetRange(int dwID, int nStartPosInMs, int nEndPosInMs);
        public int DelayedPlaybackSetRange(int dwID, int nStartPosInMs, int nEndPosInMs) {
            return djDelayedPlaybackSetRange(dwID, nStartPosInMs, nEndPosInMs);
        }

        /// <summary>
        /// nLoopCount is filled through a pointer to the caller's int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackGetLoopCount(int dwID, ref int nLoopCount);
        public int DelayedPlaybackGetLoopCount(int dwID, ref int nLoopCount) {
            return djDelayedPlaybackGetLoopCount(dwID, ref nLoopCount);
        }

        /// <summary>
        /// This is the by-value counterpart of the getter above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackSetLoopCount(int dwID, int nLoopCount);
        public int DelayedPlaybackSetLoopCount(int dwID, int nLoopCount) {
            return djDelayedPlaybackSetLoopCount(dwID, nLoopCount);
        }

        /// <summary>
        /// Both fade lengths come back through ref ints.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackGetFadeTime(int dwID, ref int nFadeInLengthInMs, ref int nFadeOutLengthInMs);
        public int DelayedPlaybackGetFadeTime(int dwID, ref int nFadeInLengthInMs, ref int nFadeOutLengthInMs) {
            return djDelayedPlaybackGetFadeTime(dwID, ref nFadeInLengthInMs, ref nFadeOutLengthInMs);
        }

        /// <summary>
        /// The fade lengths go in by value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djDelayedPlaybackSetFadeTime(int dwID, int nFadeInLengthInMs, int nFadeOutLengthInMs);
        public int DelayedPlaybackSetFadeTime(int dwID, int nFadeInLengthInMs, int nFadeOutLengthInMs) {
            return djDelayedPlaybackSetFadeTime(dwID, nFadeInLengthInMs, nFadeOutLengthInMs);
        }

        /// <summary>
        /// Two player indexes are given in A, B order, along with the fader id and the fade type.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFaderInit(short nFaderID, short nFadeType, short nIndexPlayerA, short nIndexPlayerB);
        public short FaderInit(short nFaderID, short nFadeType, short nIndexPlayerA, short nIndexPlayerB) {
            return djFaderInit(nFaderID, nFadeType, nIndexPlayerA, nIndexPlayerB);
        }

        /// <summary>
        /// The fader is addressed by its short id.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFaderStop(short nFaderID);
        public short FaderStop(short nFaderID) {
            return djFaderStop(nFaderID);
        }

        /// <summary>
        /// The only argument is the fader id.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFaderExit(short nFaderID);
        public short FaderExit(short nFaderID) {
            return djFaderExit(nFaderID);
        }

        /// <summary>
        /// The only argument is the fader id, and the short result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djStartManualFading(short nFaderID);
        public short StartManualFading(short nFaderID) {
            return djStartManualFading(nFaderID);
        }

        /// <summary>
        /// This returns an int, unlike the short results of the other fader calls.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetTotalMixingTime(short nFaderID);
        public int GetTotalMixingTime(short nFaderID) {
            return djGetTotalMixingTime(nFaderID);
        }

        /// <summary>
        /// A single player index is given for the playlist.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFaderPlayListUseSingle(short nFaderID, short nIndexPlayer);
        public short FaderPlayListUseSingle(short nFaderID, short nIndexPlayer) {
            return djFaderPlayListUseSingle(nFaderID, nIndexPlayer);
        }

        /// <summary>
        /// This returns a float, with nScaleType choosing the scale.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern float djGetFaderTargetVolume(short nFaderID, short nScaleType);
        public float GetFaderTargetVolume(short nFaderID, short nScaleType) {
            return djGetFaderTargetVolume(nFaderID, nScaleType);
        }

        /// <summary>
        /// fTargetVolume and nScaleType go by value, and the short result is returned.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetFaderTargetVolume(short nFaderID, float fTargetVolume, short nScaleType);
        public short SetFaderTargetVolume(short nFaderID, float fTargetVolume, short nScaleType) {
            return djSetFaderTargetVolume(nFaderID, fTargetVolume, nScaleType);
        }

    }
}
