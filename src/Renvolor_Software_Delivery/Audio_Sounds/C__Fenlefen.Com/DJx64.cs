/*
 * Exposes a native audio library to .NET code. Each public method passes its arguments in the same
 * order to a static extern function bound with DllImport, and returns the native result unchanged.
 * The calls fall into groups: audio device endpoints, a sound editor addressed by an Int16 editor
 * index, append and mix automations, editing effects, and a waveform analyzer tied to a player
 * index. Managed code keeps no state. Every index, setting and queued item lives on the native
 * side, so that side enforces call order and index validity. Members marked override satisfy
 * virtual or abstract members of djWrapper, so calls made through a djWrapper reference land in
 * these bodies.
 */
using System;
using System.Runtime.InteropServices;


namespace JalteBex
{
    partial class DJx64 : djWrapper
    {

        /// <summary>
        /// The library is found and loaded on the first call to any import here, not when a DJx64
        /// is created. If the file cannot be found, that call throws DllNotFoundException, and a
        /// missing export throws EntryPointNotFoundException. EntryPoint defaults to the method
        /// name, so each extern binds to the export spelled exactly like it. CharSet.Unicode makes
        /// every char in pBuffer travel as a two-byte wide character.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djvGetDeviceGuidDotNet(short nDataFlow, short nDeviceIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The [In, Out] char array is copied to native memory and back, so text the native side
        /// writes ends up in pBuffer. lenBuffer is forwarded as given and never compared with
        /// pBuffer.Length, so keep it no larger than the array. For example, new char[64] with
        /// lenBuffer 64 gives a 128-byte native buffer.
        /// </summary>
        public Int16 VistaGetDeviceGuidDotNet(Int16 nDataFlow, Int16 nDeviceIndex, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {  return djvGetDeviceGuidDotNet(nDataFlow, nDeviceIndex, pBuffer, lenBuffer);  }
        /// <summary>
        /// The four ref floats are marshaled as pointers. After the call they hold whatever the
        /// native side wrote, and any it leaves alone keep the caller's values. nScaleUnit is
        /// passed through as given, and the native side defines its values.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, ref float pfLevel, ref float pfLevelMinIndB, ref float pfLevelMaxIndB, ref float pfVolumeIncrementIndB);
        /// <summary>
        /// Failure comes back only as the Int16 status and is never turned into an exception. Check
        /// the result before using the level, range and increment values written into the ref
        /// floats.
        /// </summary>
        public Int16 VistaGetDeviceMasterVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nScaleUnit, ref float pfLevel, ref float pfLevelMinIndB, ref float pfLevelMaxIndB, ref float pfVolumeIncrementIndB)
        {  return djvGetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, ref pfLevel, ref pfLevelMinIndB, ref pfLevelMaxIndB, ref pfVolumeIncrementIndB);  }
        /// <summary>
        /// fNewVolume is read in the unit that nScaleUnit selects, so one number can mean different
        /// levels under different units. Nothing on this side clamps or converts the value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, float fNewVolume);
        public Int16 VistaSetDeviceMasterVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nScaleUnit, float fNewVolume)
        {  return djvSetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, fNewVolume);  }
        /// <summary>
        /// Without MarshalAs, a bool crosses the boundary as the four-byte Win32 BOOL, and ref bool
        /// becomes a pointer to one. The native side writes the mute state through that pointer,
        /// and a nonzero value reads back as true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceMute(short nDataFlow, short nDeviceIndex, ref bool bMute);
        public Int16 VistaGetDeviceMute(Int16 nDataFlow, Int16 nDeviceIndex, ref bool bMute)
        {  return djvGetDeviceMute(nDataFlow, nDeviceIndex, ref bMute);  }
        /// <summary>
        /// Setting mute goes by value, so bMute is sent as a four-byte BOOL with no result other
        /// than the Int16 status.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceMute(short nDataFlow, short nDeviceIndex, bool bMute);
        public Int16 VistaSetDeviceMute(Int16 nDataFlow, Int16 nDeviceIndex, bool bMute)
        {  return djvSetDeviceMute(nDataFlow, nDeviceIndex, bMute);  }
        /// <summary>
        /// nCount is written back as an Int16. None of the channel calls below check their nChannel
        /// against it, so this count is the caller's only way to bound that index before the native
        /// side sees it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceChannelCount(short nDataFlow, short nDeviceIndex, ref short nCount);
        public Int16 VistaGetDeviceChannelCount(Int16 nDataFlow, Int16 nDeviceIndex, ref Int16 nCount)
        {  return djvGetDeviceChannelCount(nDataFlow, nDeviceIndex, ref nCount);  }
        /// <summary>
        /// The level for one channel comes back through pfLevel in the unit chosen by nScaleUnit.
        /// Unlike the master-volume getter, this call returns no range or step values.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, ref float pfLevel);
        public Int16 VistaGetDeviceChannelVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nChannel, Int16 nScaleUnit, ref float pfLevel)
        {  return djvGetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, ref pfLevel);  }
        /// <summary>
        /// The per-channel setter shares its scale-unit scheme with the master setter above. The
        /// same fNewVolume sent under two different nScaleUnit values can mean two different
        /// levels.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, float fNewVolume);
        public Int16 VistaSetDeviceChannelVolume(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nChannel, Int16 nScaleUnit, float fNewVolume)
        {  return djvSetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, fNewVolume); }
        /// <summary>
        /// The jack count comes back through a ref Int16. nJackIndex in the descriptor call below
        /// is forwarded without being compared with it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceJacksCount(short nDataFlow, short nDeviceIndex, ref short nCount);
        public Int16 VistaGetDeviceJacksCount(Int16 nDataFlow, Int16 nDeviceIndex, ref Int16 nCount)
        {  return djvGetDeviceJacksCount(nDataFlow, nDeviceIndex, ref nCount);  }
        /// <summary>
        /// desc is a struct passed by ref, so the native side fills the caller's variable in place.
        /// Its field layout must match what the export expects, because the marshaler lays it out
        /// from the managed declaration alone.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceJackDescriptor(short nDataFlow, short nDeviceIndex, short nJackIndex, ref KSJACK_DESCRIPTION_DLL desc);
        public Int16 VistaGetDeviceJackDescriptor(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nJackIndex, ref KSJACK_DESCRIPTION_DLL desc)
        {  return djvGetDeviceJackDescriptor(nDataFlow, nDeviceIndex, nJackIndex, ref desc);  }
        /// <summary>
        /// The capture and render part calls name their target only by nDeviceIndex and nPartId.
        /// Unlike the device-level calls above, they take no nDataFlow argument.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceCapturePartChannelCount(short nDeviceIndex, short nPartId, ref short nCount);
        public Int16 VistaGetDeviceCapturePartChannelCount(Int16 nDeviceIndex, Int16 nPartId, ref Int16 nCount)
        {  return djvGetDeviceCapturePartChannelCount(nDeviceIndex, nPartId, ref nCount);  }
        /// <summary>
        /// One call returns the channel level together with its minimum, maximum and step through
        /// four ref floats. A caller can validate a new level against the range without another
        /// round trip.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB);
        public Int16 VistaGetDeviceCapturePartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {  return djvGetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);  }
        /// <summary>
        /// fLevel goes across with no scale-unit argument, unlike VistaSetDeviceChannelVolume, so
        /// the native side alone fixes the unit it is read in.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel);
        public Int16 VistaSetDeviceCapturePartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, float fLevel)
        {  return djvSetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);  }
        /// <summary>
        /// This is the render-side counterpart of the capture part count. It is addressed the same
        /// way by device index and part id, and writes its result into a ref Int16.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceRenderPartChannelCount(short nDeviceIndex, short nPartId, ref short nCount);
        public Int16 VistaGetDeviceRenderPartChannelCount(Int16 nDeviceIndex, Int16 nPartId, ref Int16 nCount)
        {  return djvGetDeviceRenderPartChannelCount(nDeviceIndex, nPartId, ref nCount);  }
        /// <summary>
        /// This has the same shape as the capture part level getter: level, range minimum, range
        /// maximum and step all come back through ref floats in one call.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB);
        public Int16 VistaGetDeviceRenderPartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {  return djvGetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);  }
        /// <summary>
        /// As on the capture side, there is no unit argument, and nChannel is forwarded without
        /// being compared with the render part channel count.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel);
        public Int16 VistaSetDeviceRenderPartChannelLevel(Int16 nDeviceIndex, Int16 nPartId, Int16 nChannel, float fLevel)
        {  return djvSetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);  }
        /// <summary>
        /// The part-level mute is read through a ref four-byte BOOL and is separate from the
        /// device-level mute above, which is addressed by data flow and device index.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceRenderPartMute(short nDeviceIndex, short nPartId, ref bool bMute);
        public Int16 VistaGetDeviceRenderPartMute(Int16 nDeviceIndex, Int16 nPartId, ref bool bMute)
        {  return djvGetDeviceRenderPartMute(nDeviceIndex, nPartId, ref bMute);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceRenderPartMute(short nDeviceIndex, short nPartId, bool bMute);
        public Int16 VistaSetDeviceRenderPartMute(Int16 nDeviceIndex, Int16 nPartId, bool bMute)
        {  return djvSetDeviceRenderPartMute(nDeviceIndex, nPartId, bMute);  }
        /// <summary>
        /// nStatus is an Int32, wider than the Int16 and float out values used elsewhere in this
        /// device group. Its bits are copied back as a plain int, and the native side defines their
        /// meaning.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceStatus(short nDataFlow, short nDeviceIndex, ref int nStatus);
        public Int16 VistaGetDeviceStatus(Int16 nDataFlow, Int16 nDeviceIndex, ref Int32 nStatus)
        {  return djvGetDeviceStatus(nDataFlow, nDeviceIndex, ref nStatus);  }
        /// <summary>
        /// nRole chooses which default slot is read. The answer comes back through the ref Int16
        /// nDeviceIndex, the same type the other device calls take for their device argument.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetDeviceDefault(short nDataFlow, short nRole, ref short nDeviceIndex);
        public Int16 VistaGetDeviceDefault(Int16 nDataFlow, Int16 nRole, ref Int16 nDeviceIndex)
        {  return djvGetDeviceDefault(nDataFlow, nRole, ref nDeviceIndex);  }
        /// <summary>
        /// The setter takes the role and device index by value. Any effect is visible only through
        /// the Int16 status and later calls to the getter above.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvSetDeviceDefault(short nDataFlow, short nRole, short nDeviceIndex);
        public Int16 VistaSetDeviceDefault(Int16 nDataFlow, Int16 nRole, Int16 nDeviceIndex)
        {  return djvSetDeviceDefault(nDataFlow, nRole, nDeviceIndex);  }
        /// <summary>
        /// VistaEnableDeviceVuMeters takes only a bool and no data-flow, device or channel
        /// argument, so its switch is not scoped by any index here. Peaks are then read per data
        /// flow, device and channel by the call that follows.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvEnableDeviceVuMeters(bool bEnable);
        public Int16 VistaEnableDeviceVuMeters(bool bEnable)
        {  return djvEnableDeviceVuMeters(bEnable);  }
        /// <summary>
        /// fPeakValue is written through a pointer. If the call fails and the native side writes
        /// nothing, the variable keeps the caller's value, so check the returned status first.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djvGetVuMeterChannelPeak(short nDataFlow, short nDeviceIndex, short nChannel, ref float fPeakValue);
        public Int16 VistaGetVuMeterChannelPeak(Int16 nDataFlow, Int16 nDeviceIndex, Int16 nChannel, ref float fPeakValue)
        {  return djvGetVuMeterChannelPeak(nDataFlow, nDeviceIndex, nChannel, ref fPeakValue);  }
        /// <summary>
        /// Unlike most imports here, this one returns a 32-bit int, and the wrapper hands it back
        /// without narrowing to Int16.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEnableDcOffsetRemovalOnPlayer(System.Int16 nPlayer, bool bEnable);
        public Int32 EnableDcOffsetRemovalOnPlayer(System.Int16 nPlayer, bool bEnable)
        {  return djEnableDcOffsetRemovalOnPlayer(nPlayer, bEnable);  }        
        /// <summary>
        /// This override takes a recorder index and returns the native Int16 as is, with no
        /// caching, so each call goes back across the boundary.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDirectSoundVersion(System.Int16 nRecorderIndex);
        public override Int16 GetDirectSoundVersion(System.Int16 nRecorderIndex)
        {  return djGetDirectSoundVersion(nRecorderIndex);  }


        // Sound Editor API wrapper methods
        // --------------------------------
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djEditorDotNetInit(string szInitString);
        /// <summary>
        /// szInitString is marshaled as a null-terminated wide string because of CharSet.Unicode.
        /// The bool result is the four-byte BOOL converted to a managed bool, where nonzero reads
        /// as true.
        /// </summary>
        public override bool EditorDotNetInit(string szInitString)
        {  return djEditorDotNetInit(szInitString);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djRemoveEditor(short nEditor);
        /// <summary>
        /// The import returns void, so the caller gets no status. An index that does not name a
        /// live editor cannot be detected through this call.
        /// </summary>
        public override void RemoveEditor(Int16 nEditor)
        {  djRemoveEditor(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddEditor(IntPtr hWndCtrl);
        /// <summary>
        /// hWndCtrl is a native window handle carried as IntPtr, which is pointer-sized and so
        /// eight bytes in a 64-bit process. The editor calls below take their target as an Int16
        /// nEditor, the same type this call returns.
        /// </summary>
        public override Int16 AddEditor(IntPtr hWndCtrl)
        {  return djAddEditor(hWndCtrl);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddPlayerForEditor(IntPtr hWndCtrl, short nEditorId);
        /// <summary>
        /// This is not declared override, so calls made through a djWrapper reference never reach
        /// this body; they reach it only through a DJx64 reference.
        /// </summary>
        public Int16 AddPlayerForEditor(IntPtr hWndCtrl, Int16 nEditorId)
        {  return djAddPlayerForEditor(hWndCtrl, nEditorId);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djLinkEditorToPlayer(short nRecorder, short nPlayer);
        /// <summary>
        /// Both Int16 indexes go through without checks. Whether they name existing objects is
        /// decided only on the native side and reported through the returned status.
        /// </summary>
        public Int16 LinkEditorToPlayer(Int16 nRecorder, Int16 nPlayer)
        {  return djLinkEditorToPlayer(nRecorder, nPlayer);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djIsSoundAvailableInClipboard();
        /// <summary>
        /// This takes no arguments and reports through the bool result, marshaled as a four-byte
        /// BOOL. It only queries the clipboard state and does not load anything.
        /// </summary>
        public override bool IsSoundAvailableInClipboard()
        {  return djIsSoundAvailableInClipboard();  }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djEditorSetStoreSoundInMemory(bool bInMemory);
        /// <summary>
        /// EditorSetStoreSoundInMemory takes a bool and no editor index, so no argument here ties
        /// its setting to one editor. EditorSetStoreMode further down takes nEditor and an Int16
        /// mode instead.
        /// </summary>
        public void EditorSetStoreSoundInMemory(bool bInMemory)
        {  djEditorSetStoreSoundInMemory(bInMemory);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorFreeMemory(short nEditor);
        public override Int16 EditorFreeMemory(Int16 nEditor)
        {  return djEditorFreeMemory(nEditor);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileFromDisk(short nEditor, string szPathname);
        /// <summary>
        /// szPathname goes as a wide string, so characters outside ASCII survive the crossing. A
        /// null string is marshaled as a null pointer, and the native side decides what that means.
        /// </summary>
        public override Int16 EditorLoadFileFromDisk(Int16 nEditor, string szPathname)
        {  return djEditorLoadFileFromDisk(nEditor, szPathname);  }
        /// <summary>
        /// The byte[] overload pins the array for the length of the call, so the native side reads
        /// the managed bytes in place. lenBuffer is not compared with pBuffer.Length. This extern
        /// and the IntPtr one below bind to the same export, and C# picks one by the argument's
        /// static type.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileFromMemory(short nEditor, byte[] pBuffer, int lenBuffer);
        public override Int16 EditorLoadFileFromMemory(Int16 nEditor, byte[] pBuffer, Int32 lenBuffer)
        {  return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileFromMemory(short nEditor, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// The IntPtr overload passes a raw address. The caller owns that memory and must keep it
        /// valid and at least lenBuffer bytes long until the call returns.
        /// </summary>
        public override Int16 EditorLoadFileFromMemory(Int16 nEditor, IntPtr pBuffer, Int32 lenBuffer)
        {  return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileFromClipboard(short nEditor);
        /// <summary>
        /// This has the same single-argument shape as the other editor calls: only nEditor crosses,
        /// and the clipboard content is read on the native side.
        /// </summary>
        public override Int16 EditorLoadFileFromClipboard(Int16 nEditor)
        {  return djEditorLoadFileFromClipboard(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl);
        /// <summary>
        /// hWndRecorderCtrl is declared as Int32 rather than IntPtr, so the caller supplies the
        /// handle as a 32-bit value. The Int32 result is returned without narrowing.
        /// </summary>
        public override Int32 EditorLoadSoundFromRecordingSession(Int16 nEditor, Int32 hWndRecorderCtrl)
        {  return djEditorLoadSoundFromRecordingSession(nEditor, hWndRecorderCtrl);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaySound(short nEditor);
        /// <summary>
        /// EditorPlaySound returns only a status. Whether playback is running afterwards can be
        /// asked through EditorIsSoundPlaying.
        /// </summary>
        public override Int16 EditorPlaySound(Int16 nEditor)
        {  return djEditorPlaySound(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPlaySoundFromTo(short nEditor, int nFrom, int nTo);
        /// <summary>
        /// nFrom and nTo are Int32 positions passed as is. Nothing here checks that nFrom is below
        /// nTo, or that either lies within the length reported by EditorGetSoundDuration.
        /// </summary>
        public override Int16 EditorPlaySoundFromTo(Int16 nEditor, Int32 nFrom, Int32 nTo)
        {  return djEditorPlaySoundFromTo(nEditor, nFrom, nTo);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorPauseSound(short nEditor);
        /// <summary>
        /// Pause, resume and stop each take only nEditor and return the native Int16. No playback
        /// state is mirrored on the managed side, so two pauses in a row both reach the native
        /// side.
        /// </summary>
        public override Int16 EditorPauseSound(Int16 nEditor)
        {  return djEditorPauseSound(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorResumeSound(short nEditor);
        public override Int16 EditorResumeSound(Int16 nEditor)
        {  return djEditorResumeSound(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorStopSound(short nEditor);
        public override Int16 EditorStopSound(Int16 nEditor)
        {  return djEditorStopSound(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern long djEditorGetMemoryPtr(short nEditor);
        /// <summary>
        /// EditorGetMemoryPtr and EditorGetMemorySize both return Int64, so neither is held to the
        /// 2,147,483,647 ceiling of the Int32 results used by many calls here.
        /// </summary>
        public override Int64 EditorGetMemoryPtr(Int16 nEditor)
        {  return djEditorGetMemoryPtr(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern long djEditorGetMemorySize(short nEditor);
        public override Int64 EditorGetMemorySize(Int16 nEditor)
        {  return djEditorGetMemorySize(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSeekSound(short nEditor, int nPosition, short nScaleUnits);
        /// <summary>
        /// nScaleUnits chooses how nPosition is read, so the same nPosition can land on different
        /// points under different units. The wrapper converts neither value.
        /// </summary>
        public override Int16 EditorSeekSound(Int16 nEditor, Int32 nPosition, Int16 nScaleUnits)
        {  return djEditorSeekSound(nEditor, nPosition, nScaleUnits);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djEditorIsSoundPlaying(short nEditor);
        /// <summary>
        /// This is not an override. The four-byte BOOL result becomes a managed bool, where nonzero
        /// reads as true.
        /// </summary>
        public bool EditorIsSoundPlaying(Int16 nEditor)
        {  return djEditorIsSoundPlaying(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorGetSoundDuration(short nEditor);
        /// <summary>
        /// The duration comes back as Int32 with no unit conversion here, matching the Int32
        /// position arguments that the range calls in this group take.
        /// </summary>
        public override Int32 EditorGetSoundDuration(Int16 nEditor)
        {  return djEditorGetSoundDuration(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition);
        /// <summary>
        /// Keep and delete take an Int32 start and end that are forwarded unchecked. An end below
        /// the start reaches the native side exactly as given.
        /// </summary>
        public override Int16 EditorRequestKeepRange(Int16 nEditor, Int32 nStartPosition, Int32 nEndPosition)
        {  return djEditorRequestKeepRange(nEditor, nStartPosition, nEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition);
        public override Int16 EditorRequestDeleteRange(Int16 nEditor, Int32 nStartPosition, Int32 nEndPosition)
        {  return djEditorRequestDeleteRange(nEditor, nStartPosition, nEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength);
        /// <summary>
        /// The third argument here is a length, not an end position as in the keep and delete calls
        /// above. For example, start 1000 with length 500 sends those two numbers unchanged.
        /// </summary>
        public override Int16 EditorRequestInsertSilence(Int16 nEditor, Int32 nStartPosition, Int32 nSilenceLength)
        {  return djEditorRequestInsertSilence(nEditor, nStartPosition, nSilenceLength);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorRemoveSilence(short nEditor, int nStartPosition, int nSilenceLength, short nSilenceThreshold, int nSilenceMinLength);
        /// <summary>
        /// nSilenceThreshold is an Int16 while nSilenceLength and nSilenceMinLength are Int32. All
        /// five values cross without range checks, and the same threshold and minimum-length pair
        /// appears again in EditorSilenceDetectionStart.
        /// </summary>
        public override Int16 EditorRemoveSilence(Int16 nEditor, Int32 nStartPosition, Int32 nSilenceLength, Int16 nSilenceThreshold, Int32 nSilenceMinLength)
        {  return djEditorRemoveSilence(nEditor, nStartPosition, nSilenceLength, nSilenceThreshold, nSilenceMinLength);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname);
        /// <summary>
        /// The format values nFrequency, nChannels and nBitsPerSample are plain ints, and the path
        /// is a wide string. The Int32 result comes back unchanged rather than narrowed to the
        /// Int16 most editor calls return.
        /// </summary>
        public override Int32 EditorRequestExportToFile(Int16 nEditor, Int32 nFrequency, Int32 nChannels, Int32 nBitsPerSample, Int32 nStartPosition, Int32 nEndPosition, string strPathname)
        {  return djEditorRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorCancelExportToFile(short nEditor);
        /// <summary>
        /// This is not an override and needs only nEditor. EditorExportSoundCancel further down
        /// also takes just nEditor and binds to a different export.
        /// </summary>
        public Int16 EditorCancelExportToFile(Int16 nEditor)
        {  return djEditorCancelExportToFile(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorCopyRangeToClipboard(short nEditor, int nStartPositionInMs, int nEndPositionInMs);
        /// <summary>
        /// The positions here are named in milliseconds. For example, 1.5 s to 4 s becomes 1500 and
        /// 4000, and Int32 allows up to 2,147,483,647 ms, about 596 hours.
        /// </summary>
        public override Int16 EditorCopyRangeToClipboard(Int16 nEditor, Int32 nStartPositionInMs, Int32 nEndPositionInMs)
        {  return djEditorCopyRangeToClipboard(nEditor, nStartPositionInMs, nEndPositionInMs);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetLoadingMode(short nEditor, short nMode);
        /// <summary>
        /// nMode is an Int16 forwarded as is. The native side defines its values, and no enum
        /// constrains it here.
        /// </summary>
        public override Int16 EditorSetLoadingMode(Int16 nEditor, Int16 nMode)
        {  return djEditorSetLoadingMode(nEditor, nMode);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetInsertPos(short nEditor, int nPosition);
        /// <summary>
        /// Insert, mixing, overwrite and loading positions are each set by their own export. Every
        /// one forwards Int32 positions without comparing them with the sound's duration.
        /// </summary>
        public override Int16 EditorSetInsertPos(Int16 nEditor, Int32 nPosition)
        {  return djEditorSetInsertPos(nEditor, nPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetMixingPos(short nEditor, int dwStartPosition, int dwEndPosition);
        public override Int16 EditorSetMixingPos(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSetMixingPos(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetMixingParams(short nEditor, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType);
        /// <summary>
        /// The two volumes share one nScaleType, so fVolumeOriginalSound and fVolumeNewSound are
        /// read in the same unit. The two flags each cross as a four-byte BOOL.
        /// </summary>
        public override Int16 EditorSetMixingParams(Int16 nEditor, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, Int16 nScaleType)
        {  return djEditorSetMixingParams(nEditor, bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetOverwritePos(short nEditor, int dwStartPosition, int dwEndPosition);
        public override Int16 EditorSetOverwritePos(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSetOverwritePos(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetLoadingRange(short nEditor, int dwStartPosition, int dwEndPosition);
        public override Int16 EditorSetLoadingRange(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSetLoadingRange(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djEditorGetTempFileDotNet(short nEditor, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The [In, Out] and CharSet.Unicode on the extern govern marshaling, so text the native
        /// side writes comes back into the caller's char array even though the wrapper's own
        /// parameter carries no attributes. The UInt32 result is returned as is.
        /// </summary>
        public override UInt32 EditorGetTempFileDotNet(Int16 nEditor, char[] pBuffer, uint lenBuffer)
        {  return djEditorGetTempFileDotNet(nEditor, pBuffer, lenBuffer);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorGetTempFileSize(short nEditor);
        /// <summary>
        /// The Int32 result cannot hold sizes above 2,147,483,647 bytes, just under 2 GiB.
        /// EditorGetTempFileSize64 below returns Int64 and covers larger files.
        /// </summary>
        public override Int32 EditorGetTempFileSize(Int16 nEditor)
        {  return djEditorGetTempFileSize(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern long djEditorGetTempFileSize64(short nEditor);
        public Int64 EditorGetTempFileSize64(Int16 nEditor)
        {  return djEditorGetTempFileSize64(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorGetStoreMode(short nEditor);
        /// <summary>
        /// The getter and setter exchange the mode as a plain Int16 and keep no copy of it on the
        /// managed side.
        /// </summary>
        public override Int16 EditorGetStoreMode(Int16 nEditor)
        {  return djEditorGetStoreMode(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetStoreMode(short nEditor, short nStoreMode);
        public override Int16 EditorSetStoreMode(Int16 nEditor, Int16 nStoreMode)
        {  return djEditorSetStoreMode(nEditor, nStoreMode);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerMouseActionGet(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC MouseActionDesc);
        /// <summary>
        /// The three MouseActionGet variants differ only in descriptor type and export name. Each
        /// passes its descriptor without ref, and each takes the player index and unique id in the
        /// same order.
        /// </summary>
        public Int16 WaveformAnalyzerMouseActionGet(Int16 nPlayerIndex, Int32 dwUniqueId, MOUSE_ACTION_DESC MouseActionDesc)
        {  return djWaveformAnalyzerMouseActionGet(nPlayerIndex, dwUniqueId, MouseActionDesc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerMouseActionGet2(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc);
        public Int16 WaveformAnalyzerMouseActionGet2(Int16 nPlayerIndex, Int32 dwUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc)
        {  return djWaveformAnalyzerMouseActionGet2(nPlayerIndex, dwUniqueId, MouseActionDesc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerMouseActionGet3(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc);
        public Int16 WaveformAnalyzerMouseActionGet3(Int16 nPlayerIndex, Int32 dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc)
        {  return djWaveformAnalyzerMouseActionGet3(nPlayerIndex, dwUniqueId, MouseActionDesc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl);
        /// <summary>
        /// The source session is named by a 32-bit window value here. The API-editing-session call
        /// below names its source by an Int16 instance id instead.
        /// </summary>
        public override Int32 EditorLoadSoundFromEditingSession(Int16 nEditor, Int32 hWndEditorCtrl)
        {  return djEditorLoadSoundFromEditingSession(nEditor, hWndEditorCtrl);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorLoadSoundFromApiEditingSession(short nEditor, short nEditorInstanceId);
        public override Int32 EditorLoadSoundFromApiEditingSession(Int16 nEditor, Int16 nEditorInstanceId)
        {  return djEditorLoadSoundFromApiEditingSession(nEditor, nEditorInstanceId);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djEditorUndoEnable(bool bEnable);
        /// <summary>
        /// EditorUndoEnable takes only a bool and returns void, so no index scopes it and no status
        /// comes back.
        /// </summary>
        public override void EditorUndoEnable(bool bEnable)
        {  djEditorUndoEnable(bEnable);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorUndoIsAvailable(short nEditor);
        /// <summary>
        /// Undo availability comes back as an Int16 rather than a bool, so the caller compares the
        /// code instead of testing it as true or false.
        /// </summary>
        public override Int16 EditorUndoIsAvailable(Int16 nEditor)
        {  return djEditorUndoIsAvailable(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorUndoApply(short nEditor);
        public override Int16 EditorUndoApply(Int16 nEditor)
        {  return djEditorUndoApply(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEditorEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc);
        /// <summary>
        /// EncodingDesc is passed without ref, so changes the native side might make are not
        /// promised to reach the caller's variable.
        /// </summary>
        public override Int16 SetEditorEncodingParameters(Int16 nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {  return djSetEditorEncodingParameters(nEditor, EncodingDesc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetMiscEncodingModes(short nEditor, ENCODING_MODES_DESC descEncodingModes);
        public Int16 SetMiscEncodingModes(Int16 nEditor, ENCODING_MODES_DESC descEncodingModes)
        {  return djSetMiscEncodingModes(nEditor, descEncodingModes);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetCodecACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex);
        /// <summary>
        /// Three Int16 indexes go through unchecked. The first is a recorder index, not an editor
        /// index.
        /// </summary>
        public Int16 SetCodecACM(Int16 nRecorder, Int16 nCodecIndex, Int16 nCodecFormatIndex)
        {  return djSetCodecACM(nRecorder, nCodecIndex, nCodecFormatIndex);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileRawFromDisk(short nEditor, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// A raw load takes its format from the caller: encoding mode, byte order through
        /// bIsBigEndian, frequency and channel count. For example, 44100 Hz stereo data is sent as
        /// nFrequency 44100 and nChannels 2.
        /// </summary>
        public override Int16 EditorLoadFileRawFromDisk(Int16 nEditor, string szPathname, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {  return djEditorLoadFileRawFromDisk(nEditor, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileRawFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// This is the raw counterpart of the byte[] memory load: the array is pinned for the call
        /// and lenBuffer is not compared with its length.
        /// </summary>
        public override Int16 EditorLoadFileRawFromMemory(Int16 nEditor, byte[] pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {  return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadFileRawFromMemory(short nEditor, IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// The IntPtr raw overload shares its export with the byte[] one. The caller must keep the
        /// memory valid and lenBuffer bytes long for the whole call.
        /// </summary>
        public override Int16 EditorLoadFileRawFromMemory(Int16 nEditor, IntPtr pBuffer, Int32 lenBuffer, Int16 nEncodeMode, bool bIsBigEndian, Int32 nFrequency, Int32 nChannels)
        {  return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEnableOutputDevice(short nOutputIndex, bool bEnable);
        /// <summary>
        /// The output index and flag are forwarded directly. The flag crosses as a four-byte BOOL,
        /// and success shows only in the Int16 status.
        /// </summary>
        public override Int16 EnableOutputDevice(Int16 nOutputIndex, bool bEnable)
        {  return djEnableOutputDevice(nOutputIndex, bEnable);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal);
        /// <summary>
        /// bIgnoreInitAndFinal crosses as a four-byte BOOL. The detection calls that follow share
        /// only nEditor with this one, and their results are read through the portion count and
        /// per-portion calls.
        /// </summary>
        public override Int16 EditorSilenceDetectionStart(Int16 nEditor, Int16 nSilenceThreshold, Int32 nSilenceMinLength, bool bIgnoreInitAndFinal)
        {  return djEditorSilenceDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djEditorSilenceDetectionCancel(short nEditor);
        /// <summary>
        /// The cancel import returns void, so a caller cannot tell from this call whether a
        /// detection was running.
        /// </summary>
        public override void EditorSilenceDetectionCancel(Int16 nEditor)
        {  djEditorSilenceDetectionCancel(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorSilenceDetectionGetPortionsNum(short nEditor);
        /// <summary>
        /// The portion count comes back as Int32. nPortionIndex in the next call is forwarded
        /// without being compared with it.
        /// </summary>
        public override Int32 EditorSilenceDetectionGetPortionsNum(Int16 nEditor)
        {  return djEditorSilenceDetectionGetPortionsNum(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSilenceDetectionGetPortion(short nEditor, int nPortionIndex, ref int nStartInMs, ref int nEndInMs);
        /// <summary>
        /// Start and end come back through two ref Int32 values in milliseconds. If the call fails
        /// without writing them, they keep the caller's values.
        /// </summary>
        public override Int16 EditorSilenceDetectionGetPortion(Int16 nEditor, Int32 nPortionIndex, ref Int32 nStartInMs, ref Int32 nEndInMs)
        {  return djEditorSilenceDetectionGetPortion(nEditor, nPortionIndex, ref nStartInMs, ref nEndInMs);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSetDownmixFilterQuality(short nRecorder, short nQuality);
        /// <summary>
        /// This takes a recorder index rather than an editor index, though it sits among the editor
        /// calls. The quality is an Int16 passed as is.
        /// </summary>
        public override Int16 EditorSetDownmixFilterQuality(Int16 nRecorder, Int16 nQuality)
        {  return djEditorSetDownmixFilterQuality(nRecorder, nQuality);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djWaveformAnalyzerEnableSettings2();
        /// <summary>
        /// This has no arguments and returns nothing, so its effect is not scoped by any index here
        /// and cannot be confirmed through this call.
        /// </summary>
        public void WaveformAnalyzerEnableSettings2()
        {  djWaveformAnalyzerEnableSettings2();  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileEncryptedFromDisk(short nEditor, string szPathname, string szDecryptionKey);
        /// <summary>
        /// Both the path and the key go as wide strings. The key is only forwarded for this call
        /// and is not stored in any field of this class.
        /// </summary>
        public override Int16 EditorLoadFileEncryptedFromDisk(Int16 nEditor, string szPathname, string szDecryptionKey)
        {  return djEditorLoadFileEncryptedFromDisk(nEditor, szPathname, szDecryptionKey);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djWaveformAnalyzerVerticalLineGetPosition(short nPlayerIndex, short nUniqueId);
        /// <summary>
        /// The position comes back as Int32, addressed by a player index and an Int16 unique id
        /// rather than by nEditor.
        /// </summary>
        public override Int32 WaveformAnalyzerVerticalLineGetPosition(Int16 nPlayerIndex, Int16 nUniqueId)
        {  return djWaveformAnalyzerVerticalLineGetPosition(nPlayerIndex, nUniqueId);  }


        // automations
        // -----------
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAppendAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume);
        /// <summary>
        /// The raw-format fields travel on every call, whatever bIsRawFile is set to, so a caller
        /// fills them even for a file that is not raw. The start and end in milliseconds and
        /// fVolume are forwarded unchecked.
        /// </summary>
        public override Int16 AppendAutomationItemAddFromFile(Int16 nEditor, string szPathname, bool bIsRawFile, Int16 nRawEncodeMode, bool bRawIsBigEndian, Int32 nRawFrequency, Int32 nRawChannels, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume)
        {  return djAppendAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume);
        /// <summary>
        /// The editing-session source is a 32-bit window value. Its span and volume cross
        /// unchanged, and the Int32 result is not narrowed.
        /// </summary>
        public override Int32 AppendAutomationItemAddFromEditingSession(Int16 nEditor, Int32 hWndEditorCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume)
        {  return djAppendAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djAppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume);
        /// <summary>
        /// This matches the editing-session item call but takes a recorder window value as its
        /// source. Both return Int32, while the file item call returns Int16.
        /// </summary>
        public override Int32 AppendAutomationItemAddFromRecordingSession(Int16 nEditor, Int32 hWndRecorderCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume)
        {  return djAppendAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAppendAutomationExecute(short nEditor);
        /// <summary>
        /// Execute and cancel take only nEditor, so the items added before them are tied to these
        /// calls through that index alone.
        /// </summary>
        public override Int16 AppendAutomationExecute(Int16 nEditor)
        {  return djAppendAutomationExecute(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAppendAutomationCancel(short nEditor);
        public override Int16 AppendAutomationCancel(Int16 nEditor)
        {  return djAppendAutomationCancel(nEditor);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMixAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs);
        /// <summary>
        /// The mix item calls add nMixPosInMs after the append-style arguments. For example, start
        /// 0, end 5000 and mix position 12000 send a five-second span and a 12-second mix point
        /// unchanged.
        /// </summary>
        public override Int16 MixAutomationItemAddFromFile(Int16 nEditor, string szPathname, bool bIsRawFile, Int16 nRawEncodeMode, bool bRawIsBigEndian, Int32 nRawFrequency, Int32 nRawChannels, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume, Int32 nMixPosInMs)
        {  return djMixAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs);
        /// <summary>
        /// This is the mix counterpart of the editing-session append call. The only extra argument
        /// is the Int32 mix position at the end.
        /// </summary>
        public override Int32 MixAutomationItemAddFromEditingSession(Int16 nEditor, Int32 hWndEditorCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume, Int32 nMixPosInMs)
        {  return djMixAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs);
        public override Int32 MixAutomationItemAddFromRecordingSession(Int16 nEditor, Int32 hWndRecorderCtrl, Int32 nStartPosInMs, Int32 nEndPosInMs, float fVolume, Int32 nMixPosInMs)
        {  return djMixAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMixAutomationExecute(short nEditor);
        /// <summary>
        /// The mix execute and cancel calls mirror the append pair and are likewise keyed only by
        /// nEditor.
        /// </summary>
        public override Int16 MixAutomationExecute(Int16 nEditor)
        {  return djMixAutomationExecute(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMixAutomationCancel(short nEditor);
        public override Int16 MixAutomationCancel(Int16 nEditor)
        {  return djMixAutomationCancel(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorLoadSoundCancel(short nEditor);
        /// <summary>
        /// Loading, editing and exporting each have a separate cancel export. Each needs only
        /// nEditor and returns the native Int16.
        /// </summary>
        public override Int16 EditorLoadSoundCancel(Int16 nEditor)
        {  return djEditorLoadSoundCancel(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEditSoundCancel(short nEditor);
        public override Int16 EditorEditSoundCancel(Int16 nEditor)
        {  return djEditorEditSoundCancel(nEditor);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorExportSoundCancel(short nEditor);
        public override Int16 EditorExportSoundCancel(Int16 nEditor)
        {  return djEditorExportSoundCancel(nEditor);  }

        
        // Sound audio effects
        // -------------------
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectVolumeFlatApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolume, short nScaleType);
        /// <summary>
        /// nAffectedChannel chooses the channels and nScaleType sets how fVolume is read. The
        /// wrapper changes neither value and does not check the Int32 range.
        /// </summary>
        public override Int16 EditorEffectVolumeFlatApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nAffectedChannel, float fVolume, Int16 nScaleType)
        {  return djEditorEffectVolumeFlatApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolume, nScaleType);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectVolumeSlidingApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolumeInitial, float fVolumeFinal, short nScaleType);
        /// <summary>
        /// fVolumeInitial and fVolumeFinal share one nScaleType, so both ends of the slide are read
        /// in the same unit.
        /// </summary>
        public override Int16 EditorEffectVolumeSlidingApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nAffectedChannel, float fVolumeInitial, float fVolumeFinal, Int16 nScaleType)
        {  return djEditorEffectVolumeSlidingApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolumeInitial, fVolumeFinal, nScaleType);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectVolumeAutomationApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel);
        /// <summary>
        /// This apply call carries no volume values, only a range and a channel selector.
        /// VolumeAutomationRemovePoint below is keyed by a player index, not by nEditor.
        /// </summary>
        public override Int16 EditorEffectVolumeAutomationApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nAffectedChannel)
        {  return djEditorEffectVolumeAutomationApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVolumeAutomationRemovePoint(short nPlayer, int nIndexVolumePoint);
        /// <summary>
        /// VolumeAutomationRemovePoint takes nPlayer rather than nEditor and returns Int32.
        /// nIndexVolumePoint is forwarded without bounds checks.
        /// </summary>
        public override Int32 VolumeAutomationRemovePoint(Int16 nPlayer, Int32 nIndexVolumePoint)
        {  return djVolumeAutomationRemovePoint(nPlayer, nIndexVolumePoint);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOChorusApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsChorus_DLL desc);
        /// <summary>
        /// Each effect apply call here passes its parameter struct by ref, so the native side reads
        /// it through a pointer and anything it writes back shows up in the caller's variable.
        /// Every struct's layout must match the native one field for field.
        /// </summary>
        public override Int16 EditorDMOChorusApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsChorus_DLL desc)
        {  return djEditorDMOChorusApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOCompressorApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsCompressor_DLL desc);
        public override Int16 EditorDMOCompressorApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsCompressor_DLL desc)
        {  return djEditorDMOCompressorApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMODistortionApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsDistortion_DLL desc);
        public override Int16 EditorDMODistortionApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsDistortion_DLL desc)
        {  return djEditorDMODistortionApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOEchoApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsEcho_DLL desc);
        public override Int16 EditorDMOEchoApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsEcho_DLL desc)
        {  return djEditorDMOEchoApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOFlangerApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsFlanger_DLL desc);
        public override Int16 EditorDMOFlangerApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsFlanger_DLL desc)
        {  return djEditorDMOFlangerApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOGargleApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsGargle_DLL desc);
        public override Int16 EditorDMOGargleApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsGargle_DLL desc)
        {  return djEditorDMOGargleApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOParamEqApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsParamEq_DLL desc);
        public override Int16 EditorDMOParamEqApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsParamEq_DLL desc)
        {  return djEditorDMOParamEqApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        /// <summary>
        /// The reverb variants follow the same pattern: a range plus a by-ref settings struct of
        /// their own type.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOInteractive3DLevel2ReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL desc);
        public override Int16 EditorDMOInteractive3DLevel2ReverbApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {  return djEditorDMOInteractive3DLevel2ReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDMOWavesReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsWavesReverb_DLL desc);
        public override Int16 EditorDMOWavesReverbApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, ref EffectsWavesReverb_DLL desc)
        {  return djEditorDMOWavesReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerApply(short nEditor, int dwStartPosition, int dwEndPosition);
        /// <summary>
        /// The equalizer apply call carries no band values, only a range. Bands are set through the
        /// separate band calls that take the same nEditor.
        /// </summary>
        public override Int16 EditorEqualizerApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorEqualizerApply(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerReset(short nEditor);
        public override Int16 EditorEqualizerReset(Int16 nEditor)
        {  return djEditorEqualizerReset(nEditor);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorEqualizerLoad(short nEditor, string strPathname);
        /// <summary>
        /// The load and save paths go as wide strings. No file is opened on the managed side, so
        /// file errors appear only in the returned Int16.
        /// </summary>
        public override Int16 EditorEqualizerLoad(Int16 nEditor, string strPathname)
        {  return djEditorEqualizerLoad(nEditor, strPathname);  }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorEqualizerSave(short nEditor, string strPathname);
        public override Int16 EditorEqualizerSave(Int16 nEditor, string strPathname)
        {  return djEditorEqualizerSave(nEditor, strPathname);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorEqualizerBandGetCount(short nEditor);
        public override Int32 EditorEqualizerBandGetCount(Int16 nEditor)
        {  return djEditorEqualizerBandGetCount(nEditor);  }
        /// <summary>
        /// The frequency getter is the only band call indexed by position. The remove, gain and
        /// parameter calls take the band's float frequency as their key.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern float djEditorEqualizerBandGetFrequency(short nEditor, int nIndex);
        public override float EditorEqualizerBandGetFrequency(Int16 nEditor, Int32 nIndex)
        {  return djEditorEqualizerBandGetFrequency(nEditor, nIndex);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel);
        /// <summary>
        /// EditorEqualizerBandAdd passes three floats: the centre frequency, bandwidth in Hz and
        /// gain in decibels. None of them is checked here.
        /// </summary>
        public override Int16 EditorEqualizerBandAdd(Int16 nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel)
        {  return djEditorEqualizerBandAdd(nEditor, fFrequency, fBandwidthHz, fGainDecibel);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerBandRemove(short nEditor, float fFrequency);
        /// <summary>
        /// The band is named by its float frequency. Passing the value read from
        /// EditorEqualizerBandGetFrequency sends the same 32 bits back; whether a nearby value
        /// matches is decided natively.
        /// </summary>
        public override Int16 EditorEqualizerBandRemove(Int16 nEditor, float fFrequency)
        {  return djEditorEqualizerBandRemove(nEditor, fFrequency);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGainDecibel);
        public override Int16 EditorEqualizerBandSetGain(Int16 nEditor, float fFrequency, float fGainDecibel)
        {  return djEditorEqualizerBandSetGain(nEditor, fFrequency, fGainDecibel);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandwidthHz, ref float fGain);
        /// <summary>
        /// Bandwidth and gain come back through two ref floats for the band keyed by fFrequency.
        /// </summary>
        public override Int16 EditorEqualizerBandGetParams(Int16 nEditor, float fFrequency, ref float fBandwidthHz, ref float fGain)
        {  return djEditorEqualizerBandGetParams(nEditor, fFrequency, ref fBandwidthHz, ref fGain);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandwidthHz, float fGain);
        public override Int16 EditorEqualizerBandSetParams(Int16 nEditor, float fFrequency, float fBandwidthHz, float fGain)
        {  return djEditorEqualizerBandSetParams(nEditor, fFrequency, fBandwidthHz, fGain);  }        
        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorEqualizerLoadPresets(short nEditor, short nPreset);
        /// <summary>
        /// The preset is an Int16 forwarded as is, and the result is Int32 rather than the Int16
        /// most equalizer calls return.
        /// </summary>
        public override Int32 EditorEqualizerLoadPresets(Int16 nEditor, Int16 nPreset)
        {  return djEditorEqualizerLoadPresets(nEditor, nPreset);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorCustomDspApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdDsp, int nUserData);
        /// <summary>
        /// nIdDsp and nUserData are Int32 values forwarded untouched. Their meaning is set wherever
        /// the processor with that id was registered.
        /// </summary>
        public override Int16 EditorCustomDspApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nIdDsp, Int32 nUserData)
        {  return djEditorCustomDspApply(nEditor, dwStartPosition, dwEndPosition, nIdDsp, nUserData);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorVstApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdVST);
        public override Int16 EditorVstApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nIdVST)
        {  return djEditorVstApply(nEditor, dwStartPosition, dwEndPosition, nIdVST);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorChangeTempoApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTempoPerc);
        /// <summary>
        /// Tempo, playback rate and pitch each have their own export, taking one float and the same
        /// Int32 range. All values are sent unchanged.
        /// </summary>
        public override Int16 EditorChangeTempoApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fTempoPerc)
        {  return djEditorChangeTempoApply(nEditor, dwStartPosition, dwEndPosition, fTempoPerc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorChangePlaybackRateApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPlaybackRatePerc);
        public override Int16 EditorChangePlaybackRateApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fPlaybackRatePerc)
        {  return djEditorChangePlaybackRateApply(nEditor, dwStartPosition, dwEndPosition, fPlaybackRatePerc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorChangePitchApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPitch);
        public override Int16 EditorChangePitchApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fPitch)
        {  return djEditorChangePitchApply(nEditor, dwStartPosition, dwEndPosition, fPitch);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorSoundReverseApply(short nEditor, int dwStartPosition, int dwEndPosition);
        public override Int16 EditorSoundReverseApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorSoundReverseApply(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);
        /// <summary>
        /// Two Int16 selectors choose the filter, followed by two frequencies, a gain and a
        /// transition time, all forwarded without checks.
        /// </summary>
        public override Int16 EditorFilterApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nFilterName, Int16 nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {  return djEditorFilterApply(nEditor, dwStartPosition, dwEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDeNoiseFilterProfileSet(short nEditor, int dwStartPosition, int dwEndPosition);
        /// <summary>
        /// The profile call takes only a range. The apply call below takes its own range plus
        /// window, gain and smoothing settings, and the two share nEditor.
        /// </summary>
        public override Int16 EditorDeNoiseFilterProfileSet(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorDeNoiseFilterProfileSet(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDeNoiseFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime);
        public override Int16 EditorDeNoiseFilterApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int16 nWindowType, Int32 nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
        {  return djEditorDeNoiseFilterApply(nEditor, dwStartPosition, dwEndPosition, nWindowType, nWindowSize, fNoiseGain, nFrequencySmoothing, fAttackDecayTime);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDeClickFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch);
        /// <summary>
        /// The two sensitivities are Int32, and bSavePitch crosses as a four-byte BOOL.
        /// </summary>
        public override Int16 EditorDeClickFilterApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, Int32 nSensitivity, Int32 nGroupSensitivity, bool bSavePitch)
        {  return djEditorDeClickFilterApply(nEditor, dwStartPosition, dwEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectNormalizeToPeakApply(short nEditor, int dwStartPosition, int dwEndPosition);
        public override Int16 EditorEffectNormalizeToPeakApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition)
        {  return djEditorEffectNormalizeToPeakApply(nEditor, dwStartPosition, dwEndPosition);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectNormalizeToTargetApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);
        /// <summary>
        /// The target, below and above levels are three floats sent as given, while the peak
        /// variant above takes only a range.
        /// </summary>
        public override Int16 EditorEffectNormalizeToTargetApply(Int16 nEditor, Int32 dwStartPosition, Int32 dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
        {  return djEditorEffectNormalizeToTargetApply(nEditor, dwStartPosition, dwEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerGetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config);
        /// <summary>
        /// The default-settings calls take no player index, unlike WaveformAnalyzerGetSettings
        /// below, and they pass config without ref.
        /// </summary>
        public Int16 WaveformAnalyzerGetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerGetDefaultSettings(config);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config);
        public Int16 WaveformAnalyzerSetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerSetDefaultSettings(config);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerGetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config);
        /// <summary>
        /// The per-player settings go by ref, so the getter fills the caller's struct in place and
        /// the setter hands over a pointer to it.
        /// </summary>
        public override Int16 WaveformAnalyzerGetSettings(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerGetSettings(nPlayerIndex, ref config);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config);
        public override Int16 WaveformAnalyzerSetSettings(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {  return djWaveformAnalyzerSetSettings(nPlayerIndex, ref config);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerGetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config);
        /// <summary>
        /// The second settings variant uses its own struct type and export but has the same by-ref,
        /// per-player shape.
        /// </summary>
        public override Int16 WaveformAnalyzerGetSettings2(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {  return djWaveformAnalyzerGetSettings2(nPlayerIndex, ref config);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config);
        public override Int16 WaveformAnalyzerSetSettings2(Int16 nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {  return djWaveformAnalyzerSetSettings2(nPlayerIndex, ref config);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerCreate(short nPlayerIndex, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// hWndParent is pointer-sized, and the four Int32 values give the child's position and
        /// size. This variant is not an override.
        /// </summary>
        public Int16 WaveformAnalyzerCreate(Int16 nPlayerIndex, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight)
        {  return djWaveformAnalyzerCreate(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight);  }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerCreateDotNet(short nPlayerIndex, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground);
        /// <summary>
        /// WaveformAnalyzerCreateDotNet adds colorParentBackground as a plain Int32 after the size
        /// values, and this is the create call reachable through djWrapper.
        /// </summary>
        public override Int16 WaveformAnalyzerCreateDotNet(Int16 nPlayerIndex, IntPtr hWndParent, Int32 dwX, Int32 dwY, Int32 dwWidth, Int32 dwHeight, Int32 colorParentBackground)
        {  return djWaveformAnalyzerCreateDotNet(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground);  }

    }
}
