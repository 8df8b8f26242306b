/*
 * Exposes functions of the native NorbeLor.dll library to managed callers as instance methods of
 * the partial DJx86 class. Each function is declared once as an internal static extern with
 * DllImport. A public method of matching shape calls it with the same arguments and hands the
 * native result back unchanged. No fields are read or written, so every DJx86 instance reaches the
 * same native functions. Text comes back through caller-allocated char arrays with a separate
 * length, and numeric outputs come back through ref parameters. Four wrappers are overrides of
 * djWrapper members.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;

namespace JalteBex
{
    partial class DJx86 : djWrapper
    {
        /// <summary>
        /// This overload family takes the trigger ID as a 16-bit short, while TriggersRemove
        /// further down takes an Int32 ID. The two bind to different native exports, so a
        /// maintainer cannot assume they share an ID range. The runtime loads NorbeLor.dll on the
        /// first call to any extern here, not when DJx86 is constructed. A missing DLL therefore
        /// surfaces as DllNotFoundException, and a missing export as EntryPointNotFoundException,
        /// from whichever wrapper is called first.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djRemoveTrigger(short nPlayerIndex, short nTriggerID);
        public UInt32 RemoveTrigger(Int16 nPlayerIndex, Int16 nTriggerID)
        {
            return djRemoveTrigger(nPlayerIndex, nTriggerID);
        }

        /// <summary>
        /// The player index and drive index pass through as 16-bit values. Nothing here checks
        /// nDrive against the count from GetCdDrivesCount, so any range check belongs to the caller
        /// or to the native side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListLoadFromCd(short nPlayerIndex, short nDrive);
        public Int16 PlayListLoadFromCd(Int16 nPlayerIndex, Int16 nDrive)
        {
            return djPlayListLoadFromCd(nPlayerIndex, nDrive);
        }

        /// <summary>
        /// The signature carries no player or drive argument, so the flag is not tied to one
        /// player. With default marshalling the C# bool crosses as a 4-byte Win32 BOOL: true
        /// becomes 1 and false becomes 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEnableCdMonitor(bool bEnable);
        public void EnableCdMonitor(Boolean bEnable)
        {
            djEnableCdMonitor(bEnable);
        }

        /// <summary>
        /// The short this returns matches the Int16 nDrive taken by the CD methods below, so a loop
        /// over drives can use the count without a cast.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetCdDrivesCount();
        public Int16 GetCdDrivesCount()
        {
            return djGetCdDrivesCount();
        }

        /// <summary>
        /// This is the first of many text getters built the same way. CharSet.Unicode marshals
        /// pBuffer as UTF-16 code units, and [In, Out] makes the native writes visible in the
        /// caller's array after return. lenBuffer is not derived from pBuffer.Length here, so the
        /// caller keeps the two consistent. For example, new char[64] with lenBuffer 64 gives the
        /// native side 128 bytes, because each element is two bytes. The uint result passes through
        /// unchanged, and its meaning is set by the native side.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCdDriveDescDotNet(short nDrive, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetCdDriveDescDotNet(Int16 nDrive, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetCdDriveDescDotNet(nDrive, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This getter uses the same pattern as the drive description above: a caller-sized UTF-16
        /// array plus an explicit length, selected by the drive index.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCdDriveLetterDotNet(short nDrive, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetCdDriveLetterDotNet(Int16 nDrive, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetCdDriveLetterDotNet(nDrive, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This variant takes a player index, a drive and a track. LoadCdTrack, further down, takes
        /// a pathname string instead. Both return a short that is passed through untouched.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djLoadTrackFromCdForMixing(short nPlayerIndex, short nDrive, short nTrack);
        public Int16 LoadTrackFromCdForMixing(Int16 nPlayerIndex, Int16 nDrive, Int16 nTrack)
        {
            return djLoadTrackFromCdForMixing(nPlayerIndex, nDrive, nTrack);
        }

        /// <summary>
        /// nAction is a plain 16-bit code with no enum or validation on the managed side. Whatever
        /// value the caller passes reaches the native function as is.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPerformActionOnCd(short nDrive, short nAction);
        public Int16 PerformActionOnCd(Int16 nDrive, Int16 nAction)
        {
            return djPerformActionOnCd(nDrive, nAction);
        }

        /// <summary>
        /// The status comes back as a raw short; this class defines no constants to interpret it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetCdStatus(short nDrive);
        public Int16 GetCdStatus(Int16 nDrive)
        {
            return djGetCdStatus(nDrive);
        }

        /// <summary>
        /// nIdentType chooses which identification text the native side writes. The buffer rules
        /// match the other char[] getters: the caller allocates the array and passes its length in
        /// lenBuffer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCdIdentificationDotNet(short nDrive, short nIdentType, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetCdIdentificationDotNet(Int16 nDrive, Int16 nIdentType, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetCdIdentificationDotNet(nDrive, nIdentType, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The track count is a short, the same type as the nTrack parameter of the per-track CD
        /// methods. A count read here can therefore drive a loop over GetCdTrackDuration or
        /// GetCdTrackPathnameDotNet without conversion.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetCdNumTracks(short nDrive);
        public Int16 GetCdNumTracks(Int16 nDrive)
        {
            return djGetCdNumTracks(nDrive);
        }

        /// <summary>
        /// Unlike most CD queries, the duration comes back as a 32-bit int rather than a short, so
        /// its range is not limited to 32767.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetCdTrackDuration(short nDrive, short nTrack);
        public Int32 GetCdTrackDuration(Int16 nDrive, Int16 nTrack)
        {
            return djGetCdTrackDuration(nDrive, nTrack);
        }

        /// <summary>
        /// The pathname is written into the caller's char array. A caller wanting to feed it to
        /// LoadCdTrack must first turn the filled part of the array into a String, since that
        /// method takes a string rather than a buffer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCdTrackPathnameDotNet(short nDrive, short nTrack, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetCdTrackPathnameDotNet(Int16 nDrive, Int16 nTrack, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetCdTrackPathnameDotNet(nDrive, nTrack, pBuffer, lenBuffer);
        }

        /// <summary>
        /// With CharSet.Unicode, strPathname is passed as a zero-terminated UTF-16 string built
        /// from the managed string. Changes made on the native side are not reflected back into it.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadCdTrack(short nPlayerIndex, string strPathname);
        public Int16 LoadCdTrack(Int16 nPlayerIndex, String strPathname)
        {
            return djLoadCdTrack(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// The get and set wrappers for EAX parameters have identical signatures. descEax is passed
        /// without ref or out in both, so it is marshalled in whatever way the default rules give
        /// its type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetEAXEffectParameters(EAX_PARAMS_DESC descEax);
        public UInt32 GetEAXEffectParameters(EAX_PARAMS_DESC descEax)
        {
            return djGetEAXEffectParameters(descEax);
        }

        /// <summary>
        /// This setter returns the native uint status unchanged. No managed state records which
        /// parameters were last applied.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetEAXEffectParameters(EAX_PARAMS_DESC descEax);
        public UInt32 SetEAXEffectParameters(EAX_PARAMS_DESC descEax)
        {
            return djSetEAXEffectParameters(descEax);
        }

        /// <summary>
        /// The mix ratio is an output. The runtime passes the address of the caller's float, so the
        /// value written by the native side is in the variable after the call. C# requires the
        /// variable to be assigned before it is passed by ref, so a caller typically writes float
        /// mix = 0f; followed by GetEAXEffectWetDryMix(0, ref mix).
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetEAXEffectWetDryMix(short nPlayerIndex, ref float fWetDryMixRatio);
        public UInt32 GetEAXEffectWetDryMix(Int16 nPlayerIndex, ref float fWetDryMixRatio)
        {
            return djGetEAXEffectWetDryMix(nPlayerIndex, ref fWetDryMixRatio);
        }

        /// <summary>
        /// This setter passes the ratio by value, the counterpart of the ref getter above. The
        /// managed side does not clamp or check the float.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetEAXEffectWetDryMix(short nPlayerIndex, float fWetDryMixRatio);
        public UInt32 SetEAXEffectWetDryMix(Int16 nPlayerIndex, float fWetDryMixRatio)
        {
            return djSetEAXEffectWetDryMix(nPlayerIndex, fWetDryMixRatio);
        }

        /// <summary>
        /// This method is keyed by an output index rather than a player index, like the speaker
        /// configuration methods further down. nEffect is a raw 16-bit preset code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetEAXEffectPresets(short nOutputIndex, short nEffect);
        public UInt32 SetEAXEffectPresets(Int16 nOutputIndex, Int16 nEffect)
        {
            return djSetEAXEffectPresets(nOutputIndex, nEffect);
        }

        /// <summary>
        /// This getter follows the same ref-float output pattern as GetEAXEffectWetDryMix. The
        /// caller's variable receives the granularity.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetForwRewGranularity(short nPlayerIndex, ref float fGranularity);
        public UInt32 GetForwRewGranularity(Int16 nPlayerIndex, ref float fGranularity)
        {
            return djGetForwRewGranularity(nPlayerIndex, ref fGranularity);
        }

        /// <summary>
        /// This setter is the by-value counterpart of GetForwRewGranularity. The float reaches the
        /// native side unchecked.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetForwRewGranularity(short nPlayerIndex, float fGranularity);
        public UInt32 SetForwRewGranularity(Int16 nPlayerIndex, float fGranularity)
        {
            return djSetForwRewGranularity(nPlayerIndex, fGranularity);
        }

        /// <summary>
        /// bAutomatic is declared as a 16-bit short, not a bool. It is therefore marshalled as two
        /// bytes, unlike the 4-byte BOOL used for the Boolean flags elsewhere in this class. The
        /// call returns void, so no status reaches the caller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetAutomaticSilenceDetection(short bAutomatic, int nThresholdInitial, int nThresholdFinal);
        public void SetAutomaticSilenceDetection(Int16 bAutomatic, Int32 nThresholdInitial, Int32 nThresholdFinal)
        {
            djSetAutomaticSilenceDetection(bAutomatic, nThresholdInitial, nThresholdFinal);
        }

        /// <summary>
        /// This call has no output parameters, only a uint status. GetSoundSilencePos below is the
        /// shown method that reads back a position per player, chosen by its bFinal flag.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djAnalyseSoundSilence(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal);
        public UInt32 AnalyseSoundSilence(Int16 nPlayerIndex, Int32 nThresholdInitial, Int32 nThresholdFinal)
        {
            return djAnalyseSoundSilence(nPlayerIndex, nThresholdInitial, nThresholdFinal);
        }

        /// <summary>
        /// This Sync form returns both positions in one call through two ref ints. Both must be
        /// assigned before the call, and both hold the native values afterwards. The thresholds are
        /// passed by value exactly as in AnalyseSoundSilence.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djAnalyseSoundSilenceSync(short nPlayerIndex, int thresholdInitial, int thresholdFinal, ref int nInitialPos, ref int nFinalPos);
        public UInt32 AnalyseSoundSilenceSync(Int16 nPlayerIndex, Int32 thresholdInitial, Int32 thresholdFinal, ref Int32 nInitialPos, ref Int32 nFinalPos)
        {
            return djAnalyseSoundSilenceSync(nPlayerIndex, thresholdInitial, thresholdFinal, ref nInitialPos, ref nFinalPos);
        }

        /// <summary>
        /// The bFinal flag, marshalled as a 4-byte BOOL, selects which of the two positions is
        /// returned as a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetSoundSilencePos(short nPlayerIndex, bool bFinal);
        public Int32 GetSoundSilencePos(Int16 nPlayerIndex, Boolean bFinal)
        {
            return djGetSoundSilencePos(nPlayerIndex, bFinal);
        }

        /// <summary>
        /// This takes no player or output index. Like EnableCdMonitor, it passes a single
        /// process-wide flag to the native side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEnableSpeakers(bool bEnable);
        public void EnableSpeakers(Boolean bEnable)
        {
            djEnableSpeakers(bEnable);
        }

        /// <summary>
        /// The current speaker for a player comes back as a raw short code, in the same code space
        /// that ChangeOutputSpeaker accepts as nSpeaker.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputSpeaker(short nPlayerIndex);
        public Int16 GetOutputSpeaker(Int16 nPlayerIndex)
        {
            return djGetOutputSpeaker(nPlayerIndex);
        }

        /// <summary>
        /// This passes the player index and target speaker code straight through. The managed side
        /// keeps no record of the assignment.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djChangeOutputSpeaker(short nPlayerIndex, short nSpeaker);
        public Int16 ChangeOutputSpeaker(Int16 nPlayerIndex, Int16 nSpeaker)
        {
            return djChangeOutputSpeaker(nPlayerIndex, nSpeaker);
        }

        /// <summary>
        /// This takes two player indices. The managed code does not check that they differ or that
        /// they are in range.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSwapOutputSpeakers(short nPlayerIndex1, short nPlayerIndex2);
        public Int16 SwapOutputSpeakers(Int16 nPlayerIndex1, Int16 nPlayerIndex2)
        {
            return djSwapOutputSpeakers(nPlayerIndex1, nPlayerIndex2);
        }

        /// <summary>
        /// Two count queries sit side by side. This one is per player, and GetOutputSpeakersCount
        /// below is per output index. The two index spaces are separate parameters and are not
        /// interchangeable in these signatures.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetPlayerSpeakersCount(short nPlayerIndex);
        public Int16 GetPlayerSpeakersCount(Int16 nPlayerIndex)
        {
            return djGetPlayerSpeakersCount(nPlayerIndex);
        }

        /// <summary>
        /// This counts speakers per output, keyed by nOutputIndex like the configuration getter and
        /// setter that follow.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputSpeakersCount(short nOutputIndex);
        public Int16 GetOutputSpeakersCount(Int16 nOutputIndex)
        {
            return djGetOutputSpeakersCount(nOutputIndex);
        }

        /// <summary>
        /// The configuration is a raw short code. Reading it here and passing it back through
        /// SetOutputSpeakersConfig round-trips the same value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputSpeakersConfig(short nOutputIndex);
        public Int16 GetOutputSpeakersConfig(Int16 nOutputIndex)
        {
            return djGetOutputSpeakersConfig(nOutputIndex);
        }

        /// <summary>
        /// This setter takes the output index and a configuration code, and the native short result
        /// passes back unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetOutputSpeakersConfig(short nOutputIndex, short nConfig);
        public Int16 SetOutputSpeakersConfig(Int16 nOutputIndex, Int16 nConfig)
        {
            return djSetOutputSpeakersConfig(nOutputIndex, nConfig);
        }

        /// <summary>
        /// This takes only an output index, with no speaker or player argument, so it acts on the
        /// whole output as the native side defines.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djForceSpeakersAssignment(short nOutputIndex);
        public Int16 ForceSpeakersAssignment(Int16 nOutputIndex)
        {
            return djForceSpeakersAssignment(nOutputIndex);
        }

        /// <summary>
        /// This takes a single player index and returns the native short result as is.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSwapSpeakersRearAndCenter(short nPlayerIndex);
        public Int16 SwapSpeakersRearAndCenter(Int16 nPlayerIndex)
        {
            return djSwapSpeakersRearAndCenter(nPlayerIndex);
        }

        /// <summary>
        /// strPathname is passed as a zero-terminated UTF-16 copy. The begin and final positions
        /// are forwarded as 32-bit ints with no check here that begin is not after final.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djExportSoundToWav(short nPlayerIndex, string strPathname, int nBeginPosInMs, int nFinalPosInMs);
        public Int16 ExportSoundToWav(Int16 nPlayerIndex, String strPathname, Int32 nBeginPosInMs, Int32 nFinalPosInMs)
        {
            return djExportSoundToWav(nPlayerIndex, strPathname, nBeginPosInMs, nFinalPosInMs);
        }

        /// <summary>
        /// A byte[] of a blittable element type is passed as a pointer to its first element for the
        /// duration of the call. lenBuffer is separate from pBuffer.Length; for example, a
        /// 4096-byte array is normally passed with lenBuffer 4096. FreeMemoryExportedWav takes only
        /// the player index, so whatever it releases is identified per player rather than per
        /// managed buffer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCopyMemoryExportedWav(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public Int16 CopyMemoryExportedWav(Int16 nPlayerIndex, Byte[] pBuffer, Int32 lenBuffer)
        {
            return djCopyMemoryExportedWav(nPlayerIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Both CopyMemoryExportedWav externs lack an EntryPoint, so they bind to the same native
        /// export by name, and only the managed pointer type differs. The Obsolete attribute has no
        /// error flag, so calls compile with a warning. With IntPtr the runtime passes the raw
        /// address, and the caller must keep at least lenBuffer bytes valid there until the call
        /// returns.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCopyMemoryExportedWav(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        [Obsolete("Deprecated method, use 'CopyMemoryExportedWav(Int16 nPlayerIndex, Byte[] pBuffer, Int32 lenBuffer)' instead.") ]
        public Int16 CopyMemoryExportedWav(Int16 nPlayerIndex, IntPtr pBuffer, Int32 lenBuffer)
        {
            return djCopyMemoryExportedWav(nPlayerIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Only the player index is passed. The wrapper does not touch any managed array previously
        /// handed to CopyMemoryExportedWav.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djFreeMemoryExportedWav(short nPlayerIndex);
        public Int16 FreeMemoryExportedWav(Int16 nPlayerIndex)
        {
            return djFreeMemoryExportedWav(nPlayerIndex);
        }

        /// <summary>
        /// The recorder control handle is taken as a 32-bit int, so a caller holding an IntPtr
        /// handle must convert it before calling. bMono crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlaySoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl, bool bMono);
        public Int16 PlaySoundFromRecorder(Int16 nPlayerIndex, Int32 hWndRecorderCtrl, Boolean bMono)
        {
            return djPlaySoundFromRecorder(nPlayerIndex, hWndRecorderCtrl, bMono);
        }

        /// <summary>
        /// This is the same call as PlaySoundFromRecorder with two extra 16-bit arguments for the
        /// input device and input channel. All five values are forwarded in order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlaySoundFromRecorderEx(short nPlayerIndex, int hWndRecorderCtrl, bool bMono, short nInputDevice, short nInputChannel);
        public Int16 PlaySoundFromRecorderEx(Int16 nPlayerIndex, Int32 hWndRecorderCtrl, Boolean bMono, Int16 nInputDevice, Int16 nInputChannel)
        {
            return djPlaySoundFromRecorderEx(nPlayerIndex, hWndRecorderCtrl, bMono, nInputDevice, nInputChannel);
        }

        /// <summary>
        /// This takes the same player index and recorder handle pair as the play calls above. The
        /// wrapper does not check that a play call was made first.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djStopSoundFromRecorder(short nPlayerIndex, int hWndRecorderCtrl);
        public Int16 StopSoundFromRecorder(Int16 nPlayerIndex, Int32 hWndRecorderCtrl)
        {
            return djStopSoundFromRecorder(nPlayerIndex, hWndRecorderCtrl);
        }

        /// <summary>
        /// This takes a player index and a recorder handle as Int32, returning the native short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djLoadSoundFromRecordingSession(short nPlayerIndex, int hWndRecorderCtrl);
        public Int16 LoadSoundFromRecordingSession(Int16 nPlayerIndex, Int32 hWndRecorderCtrl)
        {
            return djLoadSoundFromRecordingSession(nPlayerIndex, hWndRecorderCtrl);
        }

        /// <summary>
        /// All three strings are marshalled as zero-terminated UTF-16 and the port as a 32-bit int.
        /// The function returns void, so the wrapper cannot report whether the values were
        /// accepted.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern void djCDDBSetProxyDetails(string strHost, int nPort, string strUsername, string strPassword);
        public void CDDBSetProxyDetails(String strHost, Int32 nPort, String strUsername, String strPassword)
        {
            djCDDBSetProxyDetails(strHost, nPort, strUsername, strPassword);
        }

        /// <summary>
        /// This takes only a window handle as Int32. CDDBGetServerNameDotNet then reads server
        /// names by a 16-bit server index, the same type that CDDBRequestAlbumInfo takes as
        /// nServerIndex.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCDDBRequestServersList(int hWndCtrl);
        public Int16 CDDBRequestServersList(Int32 hWndCtrl)
        {
            return djCDDBRequestServersList(hWndCtrl);
        }

        /// <summary>
        /// The server name is returned through the caller-sized UTF-16 buffer, with the same
        /// array-plus-length rules as the other text getters here.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djCDDBGetServerNameDotNet(short nServerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 CDDBGetServerNameDotNet(Int16 nServerIndex, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djCDDBGetServerNameDotNet(nServerIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This combines a drive, a window handle and a server index into one request. The short
        /// result is the native status, passed through.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCDDBRequestAlbumInfo(short nDrive, int hWndCtrl, short nServerIndex);
        public Int16 CDDBRequestAlbumInfo(Int16 nDrive, Int32 hWndCtrl, Int16 nServerIndex)
        {
            return djCDDBRequestAlbumInfo(nDrive, hWndCtrl, nServerIndex);
        }

        /// <summary>
        /// nInfo selects which album field is written into pBuffer. lenBuffer goes by value, so the
        /// native side cannot report a length back through it.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djCDDBGetCdAlbumInfoDotNet(short nDrive, short nInfo, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 CDDBGetCdAlbumInfoDotNet(Int16 nDrive, Int16 nInfo, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djCDDBGetCdAlbumInfoDotNet(nDrive, nInfo, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Unlike the plain variant, lenBuffer is passed by ref, so the native side can write a
        /// value back into the caller's variable. A caller would typically pass uint len =
        /// (uint)buf.Length; and read len after the call. The buffer is still marshalled with
        /// CharSet.Unicode as 16-bit elements.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djCDDBGetCdAlbumInfoUtf8DotNet(short nDrive, short nInfo, [In, Out] char[] pBuffer, ref uint lenBuffer);
        public UInt32 CDDBGetCdAlbumInfoUtf8DotNet(Int16 nDrive, Int16 nInfo, Char[] pBuffer, ref UInt32 lenBuffer)
        {
            return djCDDBGetCdAlbumInfoUtf8DotNet(nDrive, nInfo, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the per-track counterpart of the album info getter, indexed by drive and track,
        /// with lenBuffer passed by value.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djCDDBGetCdTrackTitleDotNet(short nDrive, short nTrack, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 CDDBGetCdTrackTitleDotNet(Int16 nDrive, Int16 nTrack, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djCDDBGetCdTrackTitleDotNet(nDrive, nTrack, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This takes lenBuffer by ref like CDDBGetCdAlbumInfoUtf8DotNet, so the caller must pass a
        /// variable rather than a literal, and may read a changed value from it after return.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djCDDBGetCdTrackTitleUtf8DotNet(short nDrive, short nTrack, [In, Out] char[] pBuffer, ref uint lenBuffer);
        public UInt32 CDDBGetCdTrackTitleUtf8DotNet(Int16 nDrive, Int16 nTrack, Char[] pBuffer, ref UInt32 lenBuffer)
        {
            return djCDDBGetCdTrackTitleUtf8DotNet(nDrive, nTrack, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// nSize selects which cover size is asked for. The URL text lands in the caller's UTF-16
        /// buffer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCdCoverPictureURLDotNet(short nDrive, short nSize, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetCdCoverPictureURLDotNet(Int16 nDrive, Int16 nSize, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetCdCoverPictureURLDotNet(nDrive, nSize, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This has the same shape as GetCdCoverPictureURLDotNet, binding to a separate export. The
        /// result is written into pBuffer under the same lenBuffer rules.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCdCoverPictureFileDotNet(short nDrive, short nSize, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetCdCoverPictureFileDotNet(Int16 nDrive, Int16 nSize, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetCdCoverPictureFileDotNet(nDrive, nSize, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The PCM bytes travel as a pinned byte[] pointer with an explicit length, and the format
        /// travels in desc. bRoundBuffer crosses as a 4-byte BOOL. SetTotalPCMSize below takes the
        /// per-player total as a separate Int32 call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCreateSoundFromPCMBuffer(short nPlayerIndex, WAVEFORMATEX_DLL desc, byte[] pBuffer, int lenBuffer, bool bRoundBuffer);
        public Int16 CreateSoundFromPCMBuffer(Int16 nPlayerIndex, WAVEFORMATEX_DLL desc, Byte[] pBuffer, Int32 lenBuffer, Boolean bRoundBuffer)
        {
            return djCreateSoundFromPCMBuffer(nPlayerIndex, desc, pBuffer, lenBuffer, bRoundBuffer);
        }

        /// <summary>
        /// This IntPtr overload binds to the same export as the byte[] form above and carries only
        /// a compiler warning through Obsolete. The caller owns the unmanaged block and keeps it
        /// valid for lenBuffer bytes during the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCreateSoundFromPCMBuffer(short nPlayerIndex, WAVEFORMATEX_DLL desc, IntPtr pBuffer, int lenBuffer, bool bRoundBuffer);
        [Obsolete("Deprecated method, use 'CreateSoundFromPCMBuffer(Int16 nPlayerIndex, WAVEFORMATEX_DLL desc, Byte[] pBuffer, Int32 lenBuffer, Boolean bRoundBuffer)' instead.")]
        public Int16 CreateSoundFromPCMBuffer(Int16 nPlayerIndex, WAVEFORMATEX_DLL desc, IntPtr pBuffer, Int32 lenBuffer, Boolean bRoundBuffer)
        {
            return djCreateSoundFromPCMBuffer(nPlayerIndex, desc, pBuffer, lenBuffer, bRoundBuffer);
        }

        /// <summary>
        /// The total is an Int32, so the largest size this signature can express is 2,147,483,647.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetTotalPCMSize(short nPlayerIndex, int nTotalSize);
        public Int16 SetTotalPCMSize(Int16 nPlayerIndex, Int32 nTotalSize)
        {
            return djSetTotalPCMSize(nPlayerIndex, nTotalSize);
        }

        /// <summary>
        /// The caller describes the audio format through separate arguments: a sub-format code, a
        /// byte-order flag, a frequency and a channel count. None of these are checked on the
        /// managed side. szFileName is marshalled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFromRawFile(short nPlayerIndex, string szFileName, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);
        public Int16 LoadSoundFromRawFile(Int16 nPlayerIndex, String szFileName, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {
            return djLoadSoundFromRawFile(nPlayerIndex, szFileName, nSubFormat, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// The arguments are identical to LoadSoundFromRawFile, and the call binds to a separate
        /// export. This wrapper returns a short, whereas the raw memory loaders further down return
        /// a uint.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFromRawFileForMixing(short nPlayerIndex, string szFileName, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);
        public Int16 LoadSoundFromRawFileForMixing(Int16 nPlayerIndex, String szFileName, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {
            return djLoadSoundFromRawFileForMixing(nPlayerIndex, szFileName, nSubFormat, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// The raw bytes are pinned for the call, and lenBuffer is forwarded independently of
        /// pBuffer.Length. For example, passing a 4096-byte array with lenBuffer 2048 tells the
        /// native side about only the first 2048 bytes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromRawMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);
        public UInt32 LoadSoundFromRawMemory(Int16 nPlayerIndex, Byte[] pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {
            return djLoadSoundFromRawMemory(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// This IntPtr overload of the raw memory loader binds to the same export and is marked
        /// Obsolete with a warning only. The caller must keep lenBuffer bytes readable at the
        /// address until the call returns.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromRawMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);
        [Obsolete("Deprecated method, use 'LoadSoundFromRawMemory(Int16 nPlayerIndex, Byte[] pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)' instead.")]
        public UInt32 LoadSoundFromRawMemory(Int16 nPlayerIndex, IntPtr pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {
            return djLoadSoundFromRawMemory(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// This uses the same argument set and pinning behaviour as LoadSoundFromRawMemory, but
        /// binds to a separate native export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromRawMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);
        public UInt32 LoadSoundFromRawMemoryForMixing(Int16 nPlayerIndex, Byte[] pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {
            return djLoadSoundFromRawMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels);
        }


        /// <summary>
        /// This is the deprecated IntPtr form of the mixing loader. The address is passed raw, with
        /// no copying or length check on the managed side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromRawMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, short nSubFormat, bool bIsBigEndian, int nFrequency, int nChannels);
        [Obsolete("Deprecated method, use 'LoadSoundFromRawMemoryForMixing(Int16 nPlayerIndex, Byte[] pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)' instead.")]
        public UInt32 LoadSoundFromRawMemoryForMixing(Int16 nPlayerIndex, IntPtr pBuffer, Int32 lenBuffer, Int16 nSubFormat, Boolean bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {
            return djLoadSoundFromRawMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, nSubFormat, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// This is another process-wide flag with no player or drive argument, marshalled as a
        /// 4-byte BOOL. The native side's result, if any, is discarded because the function returns
        /// void.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEnableCdTracksPrebuff(bool bEnable);
        public void EnableCdTracksPrebuff(Boolean bEnable)
        {
            djEnableCdTracksPrebuff(bEnable);
        }

        /// <summary>
        /// This returns a 32-bit int status, unlike the short or uint results of most neighbouring
        /// calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djMPXEnable(short nPlayerIndex, bool bEnable);
        public Int32 MPXEnable(Int16 nPlayerIndex, Boolean bEnable)
        {
            return djMPXEnable(nPlayerIndex, bEnable);
        }

        /// <summary>
        /// The attenuation is a 16-bit value forwarded unchanged. The managed side does not check
        /// whether MPXEnable was called first.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djMPXSetVocalAttenuation(short nPlayerIndex, short nAttenuation);
        public Int32 MPXSetVocalAttenuation(Int16 nPlayerIndex, Int16 nAttenuation)
        {
            return djMPXSetVocalAttenuation(nPlayerIndex, nAttenuation);
        }

        //obliges to pass preallocate array of size nTableLength
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetSpectrumTable(short nPlayerIndex, Int16[] tableValues, uint nTableLength);
        /// <summary>
        /// Int16 is blittable, so the array is pinned and the native side fills it in place, making
        /// the values visible after return. nTableLength should equal tableValues.Length; for
        /// example, new short[64] goes with 64.
        /// </summary>
        public UInt32 GetSpectrumTable(Int16 nPlayerIndex, Int16[] tableValues, UInt32 nTableLength)
        {
            return djGetSpectrumTable(nPlayerIndex, tableValues, nTableLength);
        }

        //user is obliged to pre-allocate memory array of size nTableLength
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetSpectrumTable(short nPlayerIndex, IntPtr tableValues, uint nTableLength);
        /// <summary>
        /// This overload binds to the same export as the Int16[] form. Unlike the other IntPtr
        /// overloads in this class, it is not marked Obsolete. Each entry is a 16-bit value, so 64
        /// entries need a block of at least 128 bytes.
        /// </summary>
        public UInt32 GetSpectrumTable(Int16 nPlayerIndex, IntPtr tableValues, UInt32 nTableLength)
        {
            return djGetSpectrumTable(nPlayerIndex, tableValues, nTableLength);
        }

        /// <summary>
        /// This enables or disables per player. The BOOL flag and the int result are forwarded with
        /// no managed bookkeeping.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSoundDirectionEnable(short nPlayerIndex, bool bEnable);
        public Int32 SoundDirectionEnable(Int16 nPlayerIndex, Boolean bEnable)
        {
            return djSoundDirectionEnable(nPlayerIndex, bEnable);
        }

        /// <summary>
        /// This reads the direction as a 32-bit int, although SoundDirectionSet takes it as a
        /// 16-bit short. A value read here must be narrowed before it can be passed back.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSoundDirectionGet(short nPlayerIndex);
        public Int32 SoundDirectionGet(Int16 nPlayerIndex)
        {
            return djSoundDirectionGet(nPlayerIndex);
        }

        /// <summary>
        /// nDirection is forwarded as a short, and the int result is the native status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSoundDirectionSet(short nPlayerIndex, short nDirection);
        public Int32 SoundDirectionSet(Int16 nPlayerIndex, Int16 nDirection)
        {
            return djSoundDirectionSet(nPlayerIndex, nDirection);
        }

        /// <summary>
        /// This is the enable flag for the pre-amplifier. The value getters and setters that follow
        /// take an nScaleType that selects the scale in which fValue is read or written.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEnablePreAmplifier(short nPlayerIndex, bool bEnable);
        public Int32 EnablePreAmplifier(Int16 nPlayerIndex, Boolean bEnable)
        {
            return djEnablePreAmplifier(nPlayerIndex, bEnable);
        }

        /// <summary>
        /// The value is written into the caller's float through ref. Reading and then writing back
        /// with the same nScaleType round-trips the value on the same scale.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetPlayerPreAmplifierValue(short nPlayerIndex, ref float fValue, short nScaleType);
        public Int32 GetPlayerPreAmplifierValue(Int16 nPlayerIndex, ref float fValue, Int16 nScaleType)
        {
            return djGetPlayerPreAmplifierValue(nPlayerIndex, ref fValue, nScaleType);
        }

        /// <summary>
        /// This is the by-value counterpart of GetPlayerPreAmplifierValue, with the same scale
        /// selector.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSetPlayerPreAmplifierValue(short nPlayerIndex, float fValue, short nScaleType);
        public Int32 SetPlayerPreAmplifierValue(Int16 nPlayerIndex, float fValue, Int16 nScaleType)
        {
            return djSetPlayerPreAmplifierValue(nPlayerIndex, fValue, nScaleType);
        }

        /// <summary>
        /// This is per-speaker rather than per-player, with an extra 16-bit speaker code. The
        /// output still comes back through the ref float.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, ref float fValue, short nScaleType);
        public Int32 GetSpeakerPreAmplifierValue(Int16 nPlayerIndex, Int16 nSpeaker, ref float fValue, Int16 nScaleType)
        {
            return djGetSpeakerPreAmplifierValue(nPlayerIndex, nSpeaker, ref fValue, nScaleType);
        }

        /// <summary>
        /// This adds nSpeaker to the player-level setter's arguments. All four values pass straight
        /// through.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSetSpeakerPreAmplifierValue(short nPlayerIndex, short nSpeaker, float fValue, short nScaleType);
        public Int32 SetSpeakerPreAmplifierValue(Int16 nPlayerIndex, Int16 nSpeaker, float fValue, Int16 nScaleType)
        {

            return djSetSpeakerPreAmplifierValue(nPlayerIndex, nSpeaker, fValue, nScaleType);
        }

        /// <summary>
        /// The equalizer methods take an nEditor short in place of a player index. Every call from
        /// here through PlayerEqualizerLoadPresets is keyed by that value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerReset(short nEditor);
        public Int16 PlayerEqualizerReset(Int16 nEditor)
        {
            return djPlayerEqualizerReset(nEditor);
        }

        /// <summary>
        /// The flag crosses as a 4-byte BOOL, and the short result passes back untouched.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerEnable(short nEditor, bool bEnable);
        public Int16 PlayerEqualizerEnable(Int16 nEditor, Boolean bEnable)
        {
            return djPlayerEqualizerEnable(nEditor, bEnable);
        }

        /// <summary>
        /// The pathname is marshalled as UTF-16. Load and save take the same editor key and path
        /// type, so a saved path can be passed straight back to load.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerEqualizerLoad(short nEditor, string strPathname);
        public Int16 PlayerEqualizerLoad(Int16 nEditor, String strPathname)
        {
            return djPlayerEqualizerLoad(nEditor, strPathname);
        }

        /// <summary>
        /// This saves through the same nEditor key as PlayerEqualizerLoad, with the path as a
        /// UTF-16 string.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayerEqualizerSave(short nEditor, string strPathname);
        public Int16 PlayerEqualizerSave(Int16 nEditor, String strPathname)
        {
            return djPlayerEqualizerSave(nEditor, strPathname);
        }

        /// <summary>
        /// The count is an Int32, matching the Int32 nIndex that PlayerEqualizerBandGetFrequency
        /// takes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djPlayerEqualizerBandGetCount(short nEditor);
        public Int32 PlayerEqualizerBandGetCount(Int16 nEditor)
        {
            return djPlayerEqualizerBandGetCount(nEditor);
        }

        /// <summary>
        /// This is the only band call addressed by index. The remove, gain and parameter calls
        /// below are addressed by frequency instead. Passing back the float obtained here gives the
        /// native side the identical bit pattern rather than a recomputed value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern float djPlayerEqualizerBandGetFrequency(short nEditor, int nIndex);
        public float PlayerEqualizerBandGetFrequency(Int16 nEditor, Int32 nIndex)
        {
            return djPlayerEqualizerBandGetFrequency(nEditor, nIndex);
        }

        /// <summary>
        /// The three floats are forwarded in order: frequency, bandwidth, gain. The managed side
        /// does not check for an existing band at the same frequency.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerBandAdd(short nEditor, float fFrequency, float fBandwidth, float fGainDecibel);
        public Int16 PlayerEqualizerBandAdd(Int16 nEditor, float fFrequency, float fBandwidth, float fGainDecibel)
        {
            return djPlayerEqualizerBandAdd(nEditor, fFrequency, fBandwidth, fGainDecibel);
        }

        /// <summary>
        /// The band is identified only by its float frequency, so it is best to pass the exact
        /// value obtained from PlayerEqualizerBandGetFrequency.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerBandRemove(short nEditor, float fFrequency);
        public Int16 PlayerEqualizerBandRemove(Int16 nEditor, float fFrequency)
        {
            return djPlayerEqualizerBandRemove(nEditor, fFrequency);
        }

        /// <summary>
        /// This changes the gain of the band found by frequency. Bandwidth is not part of this
        /// call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerBandSetGain(short nEditor, float fFrequency, float fGainDecibel);
        public Int16 PlayerEqualizerBandSetGain(Int16 nEditor, float fFrequency, float fGainDecibel)
        {
            return djPlayerEqualizerBandSetGain(nEditor, fFrequency, fGainDecibel);
        }

        /// <summary>
        /// The frequency selects the band, and bandwidth and gain come back through two ref floats
        /// that must be assigned before the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandwidth, ref float fGain);
        public Int16 PlayerEqualizerBandGetParams(Int16 nEditor, float fFrequency, ref float fBandwidth, ref float fGain)
        {
            return djPlayerEqualizerBandGetParams(nEditor, fFrequency, ref fBandwidth, ref fGain);
        }

        /// <summary>
        /// This is the by-value counterpart of PlayerEqualizerBandGetParams for the same
        /// frequency-keyed band.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerEqualizerBandSetParams(short nEditor, float fFrequency, float fBandwidth, float fGain);
        public Int16 PlayerEqualizerBandSetParams(Int16 nEditor, float fFrequency, float fBandwidth, float fGain)
        {
            return djPlayerEqualizerBandSetParams(nEditor, fFrequency, fBandwidth, fGain);
        }

        /// <summary>
        /// nPreset is a raw 16-bit code, and the result is a 32-bit int rather than the short most
        /// equalizer calls return.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djPlayerEqualizerLoadPresets(short nEditor, short nPreset);
        public Int32 PlayerEqualizerLoadPresets(Int16 nEditor, Int16 nPreset)
        {
            return djPlayerEqualizerLoadPresets(nEditor, nPreset);
        }

        /// <summary>
        /// This is a process-wide flag with no editor or player argument, and it returns void.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEnableAutoEqualiz(bool bEnable);
        public void EnableAutoEqualiz(Boolean bEnable)
        {
            djEnableAutoEqualiz(bEnable);
        }

        /// <summary>
        /// This overrides a djWrapper member, so callers holding a djWrapper reference reach this
        /// native call through virtual dispatch. Both range ends come back through ref ints.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetDisplayRange(short nPlayerIndex, ref int nBeginPosInMs, ref int nEndPosInMs);
        public override Int16 WaveformAnalyzerGetDisplayRange(Int16 nPlayerIndex, ref Int32 nBeginPosInMs, ref Int32 nEndPosInMs)
        {
            return djWaveformAnalyzerGetDisplayRange(nPlayerIndex, ref nBeginPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// Also an override, this returns three outputs. The selection flag comes back as a
        /// BOOL-marshalled bool, and the two ends come back as ints.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetSelection(short nPlayerIndex, ref bool bSelectionAvailable, ref int nStartSelectionInMs, ref int nEndSelectionInMs);
        public override Int16 WaveformAnalyzerGetSelection(Int16 nPlayerIndex, ref Boolean bSelectionAvailable, ref Int32 nStartSelectionInMs, ref Int32 nEndSelectionInMs)
        {
            return djWaveformAnalyzerGetSelection(nPlayerIndex, ref bSelectionAvailable, ref nStartSelectionInMs, ref nEndSelectionInMs);
        }

        /// <summary>
        /// This override reports the display width in two units at once, through two ref ints.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetDisplayWidth(short nPlayerIndex, ref int nWidthInMs, ref int nWidthInPixels);
        public override Int16 WaveformAnalyzerGetDisplayWidth(Int16 nPlayerIndex, ref Int32 nWidthInMs, ref Int32 nWidthInPixels)
        {
            return djWaveformAnalyzerGetDisplayWidth(nPlayerIndex, ref nWidthInMs, ref nWidthInPixels);
        }

        /// <summary>
        /// This takes a window handle as Int32 plus three strings marshalled as UTF-16, and returns
        /// the native int unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCdRequestAlbumInfo(int hWndCtrl, string szArtist, string szAlbumTitle, string szAmazonDeveloperCode);
        public Int32 CdRequestAlbumInfo(Int32 hWndCtrl, String szArtist, String szAlbumTitle, String szAmazonDeveloperCode)
        {
            return djCdRequestAlbumInfo(hWndCtrl, szArtist, szAlbumTitle, szAmazonDeveloperCode);
        }

        /// <summary>
        /// This overrides a djWrapper member. The pathname is marshalled as UTF-16, and the
        /// duration comes back as a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djGetSoundFileDuration(string szPathname);
        public override Int32 GetSoundFileDuration(String szPathname)
        {
            return djGetSoundFileDuration(szPathname);
        }

        /// <summary>
        /// This is the text form of the duration query. It fills the caller's UTF-16 buffer instead
        /// of returning a number, under the same lenBuffer rules as the other getters.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedSoundFileDuration(string szPathname, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetFormattedSoundFileDuration(String szPathname, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetFormattedSoundFileDuration(szPathname, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This mirrors LoadSoundFromRecordingSession, taking an editor control handle as Int32
        /// instead of a recorder handle.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djLoadSoundFromEditingSession(short nPlayerIndex, int hWndEditorCtrl);
        public Int16 LoadSoundFromEditingSession(Int16 nPlayerIndex, Int32 hWndEditorCtrl)
        {
            return djLoadSoundFromEditingSession(nPlayerIndex, hWndEditorCtrl);
        }

        /// <summary>
        /// nFeedbackType picks which feedback display gets the picture, and strPathname is
        /// marshalled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djSetFeedbackBackPictureFromFile(short nPlayerIndex, short nFeedbackType, string strPathname);
        public Int32 SetFeedbackBackPictureFromFile(Int16 nPlayerIndex, Int16 nFeedbackType, String strPathname)
        {
            return djSetFeedbackBackPictureFromFile(nPlayerIndex, nFeedbackType, strPathname);
        }

        /// <summary>
        /// This is the same target selection as the file variant, but the bitmap is passed as a
        /// 32-bit handle value rather than a path.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSetFeedbackBackPictureFromHandle(short nPlayerIndex, short nFeedbackType, int hBitmap);
        public Int32 SetFeedbackBackPictureFromHandle(Int16 nPlayerIndex, Int16 nFeedbackType, Int32 hBitmap)
        {
            return djSetFeedbackBackPictureFromHandle(nPlayerIndex, nFeedbackType, hBitmap);
        }

        /// <summary>
        /// Three ref floats receive the current parameters. BeatsDetectionSetParams takes the same
        /// three in the same order by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBeatsDetectionGetParams(short nPlayerIndex, ref float fBandwidth, ref float fCenterFreq, ref float fBeatReleaseTime);
        public Int16 BeatsDetectionGetParams(Int16 nPlayerIndex, ref float fBandwidth, ref float fCenterFreq, ref float fBeatReleaseTime)
        {
            return djBeatsDetectionGetParams(nPlayerIndex, ref fBandwidth, ref fCenterFreq, ref fBeatReleaseTime);
        }

        /// <summary>
        /// This is the by-value setter matching BeatsDetectionGetParams argument for argument.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBeatsDetectionSetParams(short nPlayerIndex, float fBandwidth, float fCenterFreq, float fBeatReleaseTime);
        public Int16 BeatsDetectionSetParams(Int16 nPlayerIndex, float fBandwidth, float fCenterFreq, float fBeatReleaseTime)
        {
            return djBeatsDetectionSetParams(nPlayerIndex, fBandwidth, fCenterFreq, fBeatReleaseTime);
        }

        /// <summary>
        /// This is the real-time switch. The offline calls below are separate entry points and take
        /// no enable flag.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBeatsDetectionRealTimeEnable(short nPlayerIndex, bool bEnable);
        public Int16 BeatsDetectionRealTimeEnable(Int16 nPlayerIndex, Boolean bEnable)
        {
            return djBeatsDetectionRealTimeEnable(nPlayerIndex, bEnable);
        }

        /// <summary>
        /// The offline group splits into a range setter, a request call, and separate count and
        /// per-index position reads. Nothing in these wrappers sequences them, so the caller
        /// decides the order and any waiting between them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBeatsDetectionOfflineRequest(short nPlayerIndex);
        public Int16 BeatsDetectionOfflineRequest(Int16 nPlayerIndex)
        {
            return djBeatsDetectionOfflineRequest(nPlayerIndex);
        }

        /// <summary>
        /// Both range ends are forwarded as 32-bit ints with no ordering check on the managed side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBeatsDetectionOfflineSetRange(short nPlayerIndex, int nStartPositionInMs, int nEndPositionInMs);
        public Int16 BeatsDetectionOfflineSetRange(Int16 nPlayerIndex, Int32 nStartPositionInMs, Int32 nEndPositionInMs)
        {
            return djBeatsDetectionOfflineSetRange(nPlayerIndex, nStartPositionInMs, nEndPositionInMs);
        }

        /// <summary>
        /// The count is an Int32, the same type as the nBeatIndex argument of
        /// BeatsDetectionOfflineGetBeatPosition.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djBeatsDetectionOfflineGetBeatsCount(short nPlayerIndex);
        public Int32 BeatsDetectionOfflineGetBeatsCount(Int16 nPlayerIndex)
        {
            return djBeatsDetectionOfflineGetBeatsCount(nPlayerIndex);
        }

        /// <summary>
        /// This reads a single beat position as a 32-bit int, selected by its index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djBeatsDetectionOfflineGetBeatPosition(short nPlayerIndex, int nBeatIndex);
        public Int32 BeatsDetectionOfflineGetBeatPosition(Int16 nPlayerIndex, Int32 nBeatIndex)
        {
            return djBeatsDetectionOfflineGetBeatPosition(nPlayerIndex, nBeatIndex);
        }

        /// <summary>
        /// This returns the loaded pathname through the caller-sized UTF-16 buffer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetLoadedSoundFileDotNet(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public UInt32 GetLoadedSoundFileDotNet(Int16 nPlayerIndex, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djGetLoadedSoundFileDotNet(nPlayerIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Triggers here use 32-bit IDs. Positions come in two forms: an Int32 absolute value here,
        /// and a float percentage in the Perc variants.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersAdd(short nPlayerIndex, int nTriggerID, int nTriggerPos);
        public Int16 TriggersAdd(Int16 nPlayerIndex, Int32 nTriggerID, Int32 nTriggerPos)
        {
            return djTriggersAdd(nPlayerIndex, nTriggerID, nTriggerPos);
        }

        /// <summary>
        /// This is the same as TriggersAdd but with the position as a float percentage.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersAddPerc(short nPlayerIndex, int nTriggerID, float fTriggerPosPerc);
        public Int16 TriggersAddPerc(Int16 nPlayerIndex, Int32 nTriggerID, float fTriggerPosPerc)
        {
            return djTriggersAddPerc(nPlayerIndex, nTriggerID, fTriggerPosPerc);
        }

        /// <summary>
        /// This removes by Int32 ID. RemoveTrigger at the top of this class takes a 16-bit ID and
        /// binds to a different export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersRemove(short nPlayerIndex, int nTriggerID);
        public Int16 TriggersRemove(Int16 nPlayerIndex, Int32 nTriggerID)
        {
            return djTriggersRemove(nPlayerIndex, nTriggerID);
        }

        /// <summary>
        /// The count comes back as an Int32. IDs here are caller-chosen values passed to
        /// TriggersAdd rather than indices, so the count alone does not enumerate them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djTriggersGetCount(short nPlayerIndex);
        public Int32 TriggersGetCount(Int16 nPlayerIndex)
        {
            return djTriggersGetCount(nPlayerIndex);
        }

        /// <summary>
        /// This returns the absolute position as an int. TriggersGetPosPerc returns the same
        /// trigger's position as a float percentage.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djTriggersGetPos(short nPlayerIndex, int nTriggerID);
        public Int32 TriggersGetPos(Int16 nPlayerIndex, Int32 nTriggerID)
        {
            return djTriggersGetPos(nPlayerIndex, nTriggerID);
        }

        /// <summary>
        /// This is the float-percentage counterpart of TriggersGetPos.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern float djTriggersGetPosPerc(short nPlayerIndex, int nTriggerID);
        public float TriggersGetPosPerc(Int16 nPlayerIndex, Int32 nTriggerID)
        {
            return djTriggersGetPosPerc(nPlayerIndex, nTriggerID);
        }

        /// <summary>
        /// This moves a trigger to an absolute Int32 position.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersSetPos(short nPlayerIndex, int nTriggerID, int nTriggerPos);
        public Int16 TriggersSetPos(Int16 nPlayerIndex, Int32 nTriggerID, Int32 nTriggerPos)
        {
            return djTriggersSetPos(nPlayerIndex, nTriggerID, nTriggerPos);
        }

        /// <summary>
        /// This moves a trigger to a float-percentage position.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersSetPosPerc(short nPlayerIndex, int nTriggerID, float fTriggerPosPerc);
        public Int16 TriggersSetPosPerc(Int16 nPlayerIndex, Int32 nTriggerID, float fTriggerPosPerc)
        {
            return djTriggersSetPosPerc(nPlayerIndex, nTriggerID, fTriggerPosPerc);
        }

        /// <summary>
        /// The enable flag crosses as a 4-byte BOOL, although TriggersIsEnabled reports state as a
        /// short rather than a bool.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersEnable(short nPlayerIndex, int nTriggerID, bool bEnable);
        public Int16 TriggersEnable(Int16 nPlayerIndex, Int32 nTriggerID, Boolean bEnable)
        {
            return djTriggersEnable(nPlayerIndex, nTriggerID, bEnable);
        }

        /// <summary>
        /// The state comes back as a raw 16-bit value, not a Boolean, so the caller interprets it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTriggersIsEnabled(short nPlayerIndex, int nTriggerID);
        public Int16 TriggersIsEnabled(Int16 nPlayerIndex, Int32 nTriggerID)
        {
            return djTriggersIsEnabled(nPlayerIndex, nTriggerID);
        }

        /// <summary>
        /// Cue points are keyed by name, and each string is marshalled as zero-terminated UTF-16.
        /// The position is an Int32.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsAdd(short nPlayerIndex, string strCuePointName, int nCuePointPos);
        public Int16 CuePointsAdd(Int16 nPlayerIndex, String strCuePointName, Int32 nCuePointPos)
        {
            return djCuePointsAdd(nPlayerIndex, strCuePointName, nCuePointPos);
        }

        /// <summary>
        /// This removes by name. The managed side does not compare names, so any matching or case
        /// rules are the native side's.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsRemove(short nPlayerIndex, string strCuePointName);
        public Int16 CuePointsRemove(Int16 nPlayerIndex, String strCuePointName)
        {
            return djCuePointsRemove(nPlayerIndex, strCuePointName);
        }

        /// <summary>
        /// The count pairs with CuePointsGetNameByPos: a caller can read names by Int32 list
        /// position and then use them with the name-keyed calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djCuePointsGetCount(short nPlayerIndex);
        public Int32 CuePointsGetCount(Int16 nPlayerIndex)
        {
            return djCuePointsGetCount(nPlayerIndex);
        }

        /// <summary>
        /// The position comes back as an Int32 for the named cue point.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCuePointsGetPos(short nPlayerIndex, string strCuePointName);
        public Int32 CuePointsGetPos(Int16 nPlayerIndex, String strCuePointName)
        {
            return djCuePointsGetPos(nPlayerIndex, strCuePointName);
        }

        /// <summary>
        /// This sets the position of the named cue point, with the name marshalled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsSetPos(short nPlayerIndex, string strCuePointName, int nCuePointPos);
        public Int16 CuePointsSetPos(Int16 nPlayerIndex, String strCuePointName, Int32 nCuePointPos)
        {
            return djCuePointsSetPos(nPlayerIndex, strCuePointName, nCuePointPos);
        }

        /// <summary>
        /// The flag crosses as a 4-byte BOOL. CuePointsIsEnabled reports state as a short.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsEnable(short nPlayerIndex, string strCuePointName, bool bEnable);
        public Int16 CuePointsEnable(Int16 nPlayerIndex, String strCuePointName, Boolean bEnable)
        {
            return djCuePointsEnable(nPlayerIndex, strCuePointName, bEnable);
        }

        /// <summary>
        /// This returns a raw short state for the named cue point.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsIsEnabled(short nPlayerIndex, string strCuePointName);
        public Int16 CuePointsIsEnabled(Int16 nPlayerIndex, String strCuePointName)
        {
            return djCuePointsIsEnabled(nPlayerIndex, strCuePointName);
        }

        /// <summary>
        /// This loads cue points from a UTF-16 pathname for one player. CuePointsSaveToFile writes
        /// through the same path type.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsLoadFromFile(short nPlayerIndex, string strPathname);
        public Int16 CuePointsLoadFromFile(Int16 nPlayerIndex, String strPathname)
        {
            return djCuePointsLoadFromFile(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// This saves the player's cue points to the given pathname.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsSaveToFile(short nPlayerIndex, string strPathname);
        public Int16 CuePointsSaveToFile(Int16 nPlayerIndex, String strPathname)
        {
            return djCuePointsSaveToFile(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// This writes a cue point name into the caller's UTF-16 buffer. Unlike most buffer getters
        /// here, it returns a short status rather than a uint.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCuePointsGetNameByPos(short nPlayerIndex, int nPosInList, [In, Out] char[] pBuffer, uint lenBuffer);
        public Int16 CuePointsGetNameByPos(Int16 nPlayerIndex, Int32 nPosInList, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djCuePointsGetNameByPos(nPlayerIndex, nPosInList, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The LRC pathname is marshalled as UTF-16, and the result is a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djLrcLoadFile(short nPlayerIndex, string strPathname);
        public Int32 LrcLoadFile(Int16 nPlayerIndex, String strPathname)
        {
            return djLrcLoadFile(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// The bool return is marshalled as a 4-byte BOOL, so any nonzero native value reads as
        /// true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djLrcNotificationsEnableGet();
        public Boolean LrcNotificationsEnableGet()
        {
            return djLrcNotificationsEnableGet();
        }

        /// <summary>
        /// This is a process-wide flag setter paired with LrcNotificationsEnableGet. It returns an
        /// int status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djLrcNotificationsEnableSet(bool bEnable);
        public Int32 LrcNotificationsEnableSet(Boolean bEnable)
        {
            return djLrcNotificationsEnableSet(bEnable);
        }

        /// <summary>
        /// Both timings come back through ref ints that must be assigned beforehand. The function
        /// returns void.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djLrcNotificationsTimingsGet(ref int nAdvanceTimeFullLine, ref int nRealTimeCompensation);
        public void LrcNotificationsTimingsGet(ref Int32 nAdvanceTimeFullLine, ref Int32 nRealTimeCompensation)
        {
            djLrcNotificationsTimingsGet(ref nAdvanceTimeFullLine, ref nRealTimeCompensation);
        }

        /// <summary>
        /// This is the by-value counterpart of LrcNotificationsTimingsGet. It returns void, so no
        /// status reaches the caller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djLrcNotificationsTimingsSet(int nAdvanceTimeFullLine, int nRealTimeCompensation);
        public void LrcNotificationsTimingsSet(Int32 nAdvanceTimeFullLine, Int32 nRealTimeCompensation)
        {
            djLrcNotificationsTimingsSet(nAdvanceTimeFullLine, nRealTimeCompensation);
        }

        /// <summary>
        /// nTagType selects which ID tag is written into the caller's UTF-16 buffer. The result is
        /// a short.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLrcFileIdTagGet(short nPlayerIndex, short nTagType, [In, Out] char[] pBuffer, uint lenBuffer);
        public Int16 LrcFileIdTagGet(Int16 nPlayerIndex, Int16 nTagType, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djLrcFileIdTagGet(nPlayerIndex, nTagType, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The count is an Int32 that matches the nIndex of LrcFileTimeTagsGetAt.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djLrcFileTimeTagsGetCount(short nPlayerIndex);
        public Int32 LrcFileTimeTagsGetCount(Int16 nPlayerIndex)
        {
            return djLrcFileTimeTagsGetCount(nPlayerIndex);
        }

        /// <summary>
        /// This gets one time tag per index: its text goes into the buffer and its position into
        /// the ref int. Both outputs come from a single call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djLrcFileTimeTagsGetAt(short nPlayerIndex, int nIndex, [In, Out] char[] pBuffer, uint lenBuffer, ref int nPositionInMs);
        public Int32 LrcFileTimeTagsGetAt(Int16 nPlayerIndex, Int32 nIndex, Char[] pBuffer, UInt32 lenBuffer, ref Int32 nPositionInMs)
        {
            return djLrcFileTimeTagsGetAt(nPlayerIndex, nIndex, pBuffer, lenBuffer, ref nPositionInMs);
        }

        /// <summary>
        /// This counts enhanced tags, a separate list from the one counted by
        /// LrcFileTimeTagsGetCount.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djLrcFileTimeEnhancedTagsGetCount(short nPlayerIndex);
        public Int32 LrcFileTimeEnhancedTagsGetCount(Int16 nPlayerIndex)
        {
            return djLrcFileTimeEnhancedTagsGetCount(nPlayerIndex);
        }

        /// <summary>
        /// This is the same as LrcFileTimeTagsGetAt with an extra ref int for a duration. All three
        /// outputs are filled in one call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djLrcFileTimeEnhancedTagsGetAt(short nPlayerIndex, int nIndex, [In, Out] char[] pBuffer, uint lenBuffer, ref int nPositionInMs, ref int nDurationInMs);
        public Int32 LrcFileTimeEnhancedTagsGetAt(Int16 nPlayerIndex, Int32 nIndex, Char[] pBuffer, UInt32 lenBuffer, ref Int32 nPositionInMs, ref Int32 nDurationInMs)
        {
            return djLrcFileTimeEnhancedTagsGetAt(nPlayerIndex, nIndex, pBuffer, lenBuffer, ref nPositionInMs, ref nDurationInMs);
        }

        /// <summary>
        /// This is a process-wide getter with no arguments, returning the detection type as a raw
        /// short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBPMGetDetectionType();
        public Int16 BPMGetDetectionType()
        {
            return djBPMGetDetectionType();
        }

        /// <summary>
        /// This is the setter matching BPMGetDetectionType. Its short result is the native status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djBPMSetDetectionType(short nType);
        public Int16 BPMSetDetectionType(Int16 nType)
        {
            return djBPMSetDetectionType(nType);
        }

        /// <summary>
        /// This takes a 16-bit index and returns a 32-bit ID, so indices and IDs are different
        /// types in this signature.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVstIdGetAt(short nIndex);
        public Int32 VstIdGetAt(Int16 nIndex)
        {
            return djVstIdGetAt(nIndex);
        }

        /// <summary>
        /// This takes the control handle as Int32 and returns void, so the wrapper cannot report a
        /// failure.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djGraphicBarsDestroyFromCtrl(int hWndControl);
        public void GraphicBarsDestroyFromCtrl(Int32 hWndControl)
        {
            djGraphicBarsDestroyFromCtrl(hWndControl);
        }

        /// <summary>
        /// The agent string is marshalled as UTF-16. The call returns void.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern void djSetNetAgent(string strNetAgent);
        public void SetNetAgent(String strNetAgent)
        {
            djSetNetAgent(strNetAgent);
        }

        /// <summary>
        /// The enable flag crosses as a 4-byte BOOL, and the result is a uint status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djEnableHwMixing(short nPlayerIndex, bool bEnable);
        public UInt32 EnableHwMixing(Int16 nPlayerIndex, Boolean bEnable)
        {
            return djEnableHwMixing(nPlayerIndex, bEnable);
        }

        /// <summary>
        /// The bool return is marshalled from a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsHwMixingSupported(short nPlayerIndex);
        public Boolean IsHwMixingSupported(Int16 nPlayerIndex)
        {
            return djIsHwMixingSupported(nPlayerIndex);
        }

        /// <summary>
        /// This takes fifteen positional arguments forwarded in the same order, so any change to
        /// the extern signature must be mirrored in the wrapper call exactly. Every string is
        /// marshalled as UTF-16. nStreamMixer is a short here, while StreamMixerCreate returns an
        /// Int32, so a caller passing that result needs an explicit cast.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingCreateFromStreamMixer(short nPlayerIndex, short nStreamMixer, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels);
        public Int32 CastingCreateFromStreamMixer(Int16 nPlayerIndex, Int16 nStreamMixer, String strServer, String strPassword, String strIcecastMountName, Int16 nEncodeFormat, String strName, String strURL, String strGenre, String strHeaders, String strIcecastDescription, Int16 nEncodeMode, float fEncodeValue, Int32 nResampleFrequency, Int16 nChannels)
        {
            return djCastingCreateFromStreamMixer(nPlayerIndex, nStreamMixer, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
        }

        /// <summary>
        /// This has the same argument list as CastingCreateFromStreamMixer, minus nStreamMixer. The
        /// Int32 result is the same type that CastingStart, CastingStop and the other casting calls
        /// take as nCastingUniqueId.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingCreateFromPlayer(short nPlayerIndex, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels);
        public Int32 CastingCreateFromPlayer(Int16 nPlayerIndex, String strServer, String strPassword, String strIcecastMountName, Int16 nEncodeFormat, String strName, String strURL, String strGenre, String strHeaders, String strIcecastDescription, Int16 nEncodeMode, float fEncodeValue, Int32 nResampleFrequency, Int16 nChannels)
        {
            return djCastingCreateFromPlayer(nPlayerIndex, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders, strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
        }

        /// <summary>
        /// This takes only the Int32 casting ID, typically the value returned by one of the two
        /// CastingCreate calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCastingStart(int nCastingUniqueId);
        public Int16 CastingStart(Int32 nCastingUniqueId)
        {
            return djCastingStart(nCastingUniqueId);
        }

        /// <summary>
        /// This is the counterpart of CastingStart, with the same Int32 ID.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCastingStop(int nCastingUniqueId);
        public Int16 CastingStop(Int32 nCastingUniqueId)
        {
            return djCastingStop(nCastingUniqueId);
        }

        /// <summary>
        /// Both strings are marshalled as UTF-16 and passed with the casting ID.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingSetTitle(int nCastingUniqueId, string strTitle, string strURL);
        public Int16 CastingSetTitle(Int32 nCastingUniqueId, String strTitle, String strURL)
        {
            return djCastingSetTitle(nCastingUniqueId, strTitle, strURL);
        }
        /// <summary>
        /// With CharSet.Unicode, each element of pBuffer is a 16-bit char, so the bytes the native
        /// side receives are UTF-16 code units of the array. [In, Out] also copies any native
        /// writes back into it.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingShoutcast2SendMeta(int nCastingUniqueId, int nType, [In, Out] char[] pBuffer, uint lenBuffer);
        public Int16 CastingShoutcast2SendMeta(Int32 nCastingUniqueId, Int32 nType, Char[] pBuffer, UInt32 lenBuffer)
        {
            //it is required that pBuffer contains an UTF-8 encoded string here 
            return djCastingShoutcast2SendMeta(nCastingUniqueId, nType, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This overload binds to the same export by name, and it is not marked Obsolete. The
        /// address is passed raw, so the caller keeps lenBuffer bytes valid there for the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCastingShoutcast2SendMeta(int nCastingUniqueId, int nType, IntPtr pBuffer, uint lenBuffer);
        public Int16 CastingShoutcast2SendMeta(Int32 nCastingUniqueId, Int32 nType, IntPtr pBuffer, UInt32 lenBuffer)
        {
            //it is required that pBuffer contains an UTF-8 encoded string here 
            return djCastingShoutcast2SendMeta(nCastingUniqueId, nType, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This is a separate export that takes the metadata as a managed string, marshalled as
        /// zero-terminated UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingShoutcast2SendMetaString(int nCastingUniqueId, int nType, string strMetadata);
        public Int16 CastingShoutcast2SendMetaString(Int32 nCastingUniqueId, Int32 nType, String strMetadata)
        {
            return djCastingShoutcast2SendMetaString(nCastingUniqueId, nType, strMetadata);
        }

        /// <summary>
        /// The Int32 length can be used to size the buffer for CastingGetXmlStatistics. It must be
        /// cast to uint before it is passed as lenBuffer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djCastingGetXmlStatisticsLength(int nCastingUniqueId);
        public Int32 CastingGetXmlStatisticsLength(Int32 nCastingUniqueId)
        {
            return djCastingGetXmlStatisticsLength(nCastingUniqueId);
        }

        /// <summary>
        /// This fills the caller's UTF-16 buffer with the statistics text. For example, a length of
        /// 1200 from the call above leads to new char[1200] and lenBuffer 1200.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCastingGetXmlStatistics(int nCastingUniqueId, [In, Out] char[] pBuffer, uint lenBuffer);
        public Int16 CastingGetXmlStatistics(Int32 nCastingUniqueId, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djCastingGetXmlStatistics(nCastingUniqueId, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This takes a window handle, an output index, a frequency and a channel count. The Int32
        /// result is the nStreamMixer value taken by StreamMixerPlayerAdd and
        /// StreamMixerPlayerRemove.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djStreamMixerCreate(int hWndCtrl, short nOutput, int nFrequency, short nChannels);
        public Int32 StreamMixerCreate(Int32 hWndCtrl, Int16 nOutput, Int32 nFrequency, Int16 nChannels)
        {
            return djStreamMixerCreate(hWndCtrl, nOutput, nFrequency, nChannels);
        }

        /// <summary>
        /// This has the same arguments and Int32 result as StreamMixerCreate and binds to a
        /// separate export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djStreamMixerCreateWithSurround(int hWndCtrl, short nOutput, int nFrequency, short nChannels);
        public Int32 StreamMixerCreateWithSurround(Int32 hWndCtrl, Int16 nOutput, Int32 nFrequency, Int16 nChannels)
        {
            return djStreamMixerCreateWithSurround(hWndCtrl, nOutput, nFrequency, nChannels);
        }

        /// <summary>
        /// This takes the Int32 mixer value from a StreamMixerCreate call and a player index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamMixerPlayerAdd(int nStreamMixer, short nPlayerIndex);
        public Int16 StreamMixerPlayerAdd(Int32 nStreamMixer, Int16 nPlayerIndex)
        {
            return djStreamMixerPlayerAdd(nStreamMixer, nPlayerIndex);
        }

        /// <summary>
        /// This is like StreamMixerPlayerAdd with an extra 16-bit channel argument.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamMixerPlayerAddToChannel(int nStreamMixer, short nPlayerIndex, short nChannel);
        public Int16 StreamMixerPlayerAddToChannel(Int32 nStreamMixer, Int16 nPlayerIndex, Int16 nChannel)
        {
            return djStreamMixerPlayerAddToChannel(nStreamMixer, nPlayerIndex, nChannel);
        }

        /// <summary>
        /// This takes the same mixer and player pair as the add calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djStreamMixerPlayerRemove(int nStreamMixer, short nPlayerIndex);
        public Int16 StreamMixerPlayerRemove(Int32 nStreamMixer, Int16 nPlayerIndex)
        {
            return djStreamMixerPlayerRemove(nStreamMixer, nPlayerIndex);
        }

        /// <summary>
        /// This writes a volume point name into the caller's UTF-16 buffer, selected by an Int32
        /// position, and returns a short.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVolumePointsGetNameByPos(short nPlayerIndex, int nPos, [In, Out] char[] pBuffer, uint lenBuffer);
        public Int16 VolumePointsGetNameByPos(Int16 nPlayerIndex, Int32 nPos, Char[] pBuffer, UInt32 lenBuffer)
        {
            return djVolumePointsGetNameByPos(nPlayerIndex, nPos, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This overrides a djWrapper member. The point name, position unit and scale type go in.
        /// Position, level and curve type come back through three ref parameters, which must be
        /// assigned before the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVolumeAutomationGetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPosUnit, ref float fPosition, ref float fVolumeLevel, short nScaleType, ref short nCurveType);
        public override Int32 VolumeAutomationGetPointParamsEx(Int16 nPlayerIndex, String strVolumePointName, Int16 nPosUnit, ref float fPosition, ref float fVolumeLevel, Int16 nScaleType, ref Int16 nCurveType)
        {
            return djVolumeAutomationGetPointParamsEx(nPlayerIndex, strVolumePointName, nPosUnit, ref fPosition, ref fVolumeLevel, nScaleType, ref nCurveType);
        }
        
    }

}
