/*
 * Gives managed code access to the functions of one native audio library. Each public method
 * passes its arguments unchanged to a static extern declared with DllImport and returns the native
 * result as is. No fields are kept, so the managed side stores no state between calls and checks
 * no values. Editors, players and recorders are named by short numbers that every call simply
 * forwards. Methods marked override fill in the djWrapper contract, so they can be reached through
 * a djWrapper reference. The rest, such as the Vista device calls, AddPlayerForEditor,
 * WaveformAnalyzerCreate and the mouse-action getters, need a DJx86 reference.
 */
namespace JalteBex
{
    using System.Runtime.InteropServices;
     
    partial class DJx86 : djWrapper
    {
        /// <summary>
        /// CharSet.Unicode makes the marshaler treat the char array as 2-byte wide characters, so
        /// the native side writes UTF-16 text into it. lenBuffer travels apart from the array, so
        /// the caller has to keep it no larger than pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djvGetDeviceGuidDotNet(short nDataFlow, short nDeviceIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Only the extern's attributes control how the call is marshaled, and the In, Out and
        /// MarshalAs attributes on this wrapper's parameter do not change it. After the call
        /// returns, the written characters are in the caller's own array.
        /// </summary>
        public short VistaGetDeviceGuidDotNet(short nDataFlow, short nDeviceIndex, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer,uint lenBuffer)
        {
            return djvGetDeviceGuidDotNet(nDataFlow, nDeviceIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Four ref floats let one native call return a level together with its range and step.
        /// Because they are ref, C# requires each one to be assigned before the call, and the
        /// native side receives their current values as well.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, ref float pfLevel, ref float pfLevelMinIndB, ref float pfLevelMaxIndB, ref float pfVolumeIncrementIndB);
        /// <summary>
        /// By their names, the min, max and increment outputs are in dB. pfLevel has no unit
        /// suffix, so its scale rests on the nScaleUnit value that is passed through.
        /// </summary>
        public short VistaGetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, ref float pfLevel, ref float pfLevelMinIndB, ref float pfLevelMaxIndB, ref float pfVolumeIncrementIndB)
        {
            return djvGetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, ref pfLevel, ref pfLevelMinIndB, ref pfLevelMaxIndB, ref pfVolumeIncrementIndB);
        }

        /// <summary>
        /// This is the write counterpart of the getter above and takes the same nDataFlow,
        /// nDeviceIndex and nScaleUnit triple. fNewVolume goes by value as a 32-bit float.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, float fNewVolume);
        public short VistaSetDeviceMasterVolume(short nDataFlow, short nDeviceIndex, short nScaleUnit, float fNewVolume)
        {
            return djvSetDeviceMasterVolume(nDataFlow, nDeviceIndex, nScaleUnit, fNewVolume);
        }

        /// <summary>
        /// By default a managed bool is marshaled as a 4-byte Win32 BOOL. With ref, the native side
        /// reads and writes a 32-bit integer, and the marshaler converts it back so that any
        /// non-zero value becomes true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceMute(short nDataFlow, short nDeviceIndex, ref bool bMute);
        public short VistaGetDeviceMute(short nDataFlow, short nDeviceIndex, ref bool bMute)
        {
            return djvGetDeviceMute(nDataFlow, nDeviceIndex, ref bMute);
        }

        /// <summary>
        /// bMute is passed by value as a 4-byte BOOL, so true arrives as 1 and false as 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceMute(short nDataFlow, short nDeviceIndex, bool bMute);
        public short VistaSetDeviceMute(short nDataFlow, short nDeviceIndex, bool bMute)
        {
            return djvSetDeviceMute(nDataFlow, nDeviceIndex, bMute);
        }

        /// <summary>
        /// The count comes back through a ref short. The native function writes straight into the
        /// caller's variable, which keeps its assigned value if nothing is written.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceChannelCount(short nDataFlow, short nDeviceIndex, ref short nCount);
        public short VistaGetDeviceChannelCount(short nDataFlow, short nDeviceIndex, ref short nCount)
        {
            return djvGetDeviceChannelCount(nDataFlow, nDeviceIndex, ref nCount);
        }

        /// <summary>
        /// The nChannel argument is passed unchecked. In this class, VistaGetDeviceChannelCount is
        /// the call that reports how many channels a device has.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, ref float pfLevel);
        public short VistaGetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, ref float pfLevel)
        {
            return djvGetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, ref pfLevel);
        }

        /// <summary>
        /// This setter takes the same device and channel selectors as the getter above. fNewVolume
        /// is a plain float read according to nScaleUnit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, float fNewVolume);
        public short VistaSetDeviceChannelVolume(short nDataFlow, short nDeviceIndex, short nChannel, short nScaleUnit, float fNewVolume)
        {
            return djvSetDeviceChannelVolume(nDataFlow, nDeviceIndex, nChannel, nScaleUnit, fNewVolume);
        }

        /// <summary>
        /// The count here and the nJackIndex of the descriptor call below are both shorts. An index
        /// taken from this count fits the descriptor call without conversion.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceJacksCount(short nDataFlow, short nDeviceIndex, ref short nCount);
        public short VistaGetDeviceJacksCount(short nDataFlow, short nDeviceIndex, ref short nCount)
        {
            return djvGetDeviceJacksCount(nDataFlow, nDeviceIndex, ref nCount);
        }

        /// <summary>
        /// The descriptor is passed with ref, so the native side can fill the caller's variable
        /// directly. nJackIndex is forwarded without any range check.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceJackDescriptor(short nDataFlow, short nDeviceIndex, short nJackIndex, ref KSJACK_DESCRIPTION_DLL desc);
        public short VistaGetDeviceJackDescriptor(short nDataFlow, short nDeviceIndex, short nJackIndex, ref KSJACK_DESCRIPTION_DLL desc)
        {
            return djvGetDeviceJackDescriptor(nDataFlow, nDeviceIndex, nJackIndex, ref desc);
        }

        /// <summary>
        /// The part-based calls from here on take no nDataFlow argument, unlike the device calls
        /// above. Capture or render is fixed by which function is called, and nPartId picks a part
        /// within device nDeviceIndex.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceCapturePartChannelCount(short nDeviceIndex, short nPartId, ref short nCount);
        public short VistaGetDeviceCapturePartChannelCount(short nDeviceIndex, short nPartId, ref short nCount)
        {
            return djvGetDeviceCapturePartChannelCount(nDeviceIndex, nPartId, ref nCount);
        }

        /// <summary>
        /// As with the master-volume getter, one call returns a level plus its range minimum,
        /// maximum and stepping through four ref floats. Each of them has to be assigned before the
        /// call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB);
        public short VistaGetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {
            return djvGetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);
        }

        /// <summary>
        /// fLevel goes by value and has no scale-unit argument here, unlike
        /// VistaSetDeviceMasterVolume.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel);
        public short VistaSetDeviceCapturePartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel)
        {
            return djvSetDeviceCapturePartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);
        }

        /// <summary>
        /// This mirrors the capture channel count call for the render side and takes the same
        /// device and part selectors.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceRenderPartChannelCount(short nDeviceIndex, short nPartId, ref short nCount);
        public short VistaGetDeviceRenderPartChannelCount(short nDeviceIndex, short nPartId, ref short nCount)
        {
            return djvGetDeviceRenderPartChannelCount(nDeviceIndex, nPartId, ref nCount);
        }

        /// <summary>
        /// The render-side version of the four-output level query. Its out values have the same
        /// layout as the capture version, so both can feed shared code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB);
        public short VistaGetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, ref float fLevel, ref float fRangeMinIndB, ref float fRangeMaxIndB, ref float fSteppingIndB)
        {
            return djvGetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, ref fLevel, ref fRangeMinIndB, ref fRangeMaxIndB, ref fSteppingIndB);
        }

        /// <summary>
        /// The render-side level setter. As on the capture side, there is no scale-unit argument.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel);
        public short VistaSetDeviceRenderPartChannelLevel(short nDeviceIndex, short nPartId, short nChannel, float fLevel)
        {
            return djvSetDeviceRenderPartChannelLevel(nDeviceIndex, nPartId, nChannel, fLevel);
        }

        /// <summary>
        /// Mute state for a render part comes back through a ref bool. It is marshaled as a 4-byte
        /// BOOL and converted back, so any non-zero value becomes true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceRenderPartMute(short nDeviceIndex, short nPartId, ref bool bMute);
        public short VistaGetDeviceRenderPartMute(short nDeviceIndex, short nPartId, ref bool bMute)
        {
            return djvGetDeviceRenderPartMute(nDeviceIndex, nPartId, ref bMute);
        }

        /// <summary>
        /// The bMute flag crosses as a 4-byte BOOL, 1 or 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceRenderPartMute(short nDeviceIndex, short nPartId, bool bMute);
        public short VistaSetDeviceRenderPartMute(short nDeviceIndex, short nPartId, bool bMute)
        {
            return djvSetDeviceRenderPartMute(nDeviceIndex, nPartId, bMute);
        }

        /// <summary>
        /// The status is returned through a ref int, which is wider than the short counts used
        /// elsewhere. It reaches the caller as written by the native function.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceStatus(short nDataFlow, short nDeviceIndex, ref int nStatus);
        public short VistaGetDeviceStatus(short nDataFlow, short nDeviceIndex, ref int nStatus)
        {
            return djvGetDeviceStatus(nDataFlow, nDeviceIndex, ref nStatus);
        }

        /// <summary>
        /// Here nDeviceIndex is an output, filled for the given data flow and role.
        /// VistaSetDeviceDefault below takes the same three values with nDeviceIndex as an input
        /// instead.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDeviceDefault(short nDataFlow, short nRole, ref short nDeviceIndex);
        public short VistaGetDeviceDefault(short nDataFlow, short nRole, ref short nDeviceIndex)
        {
            return djvGetDeviceDefault(nDataFlow, nRole, ref nDeviceIndex);
        }

        /// <summary>
        /// Takes the same nDataFlow and nRole pair as the getter above, so a default read there can
        /// be restored by passing the saved index back here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvSetDeviceDefault(short nDataFlow, short nRole, short nDeviceIndex);
        public short VistaSetDeviceDefault(short nDataFlow, short nRole, short nDeviceIndex)
        {
            return djvSetDeviceDefault(nDataFlow, nRole, nDeviceIndex);
        }

        /// <summary>
        /// Takes only a flag, with no device or data-flow argument. VistaGetVuMeterChannelPeak, in
        /// contrast, reads one channel of one device.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvEnableDeviceVuMeters(bool bEnable);
        public short VistaEnableDeviceVuMeters(bool bEnable)
        {
            return djvEnableDeviceVuMeters(bEnable);
        }

        /// <summary>
        /// The peak arrives through a ref float written by the native function. The device and
        /// channel selectors are forwarded unchecked.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetVuMeterChannelPeak(short nDataFlow, short nDeviceIndex, short nChannel, ref float fPeakValue);
        public short VistaGetVuMeterChannelPeak(short nDataFlow, short nDeviceIndex, short nChannel, ref float fPeakValue)
        {
            return djvGetVuMeterChannelPeak(nDataFlow, nDeviceIndex, nChannel, ref fPeakValue);
        }

        /// <summary>
        /// Unlike most calls in this class, this one returns an int rather than a short, and the
        /// wrapper passes that int through at full width.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEnableDcOffsetRemovalOnPlayer(short nPlayer, bool bEnable);
        public int EnableDcOffsetRemovalOnPlayer(short nPlayer, bool bEnable)
        {
            return djEnableDcOffsetRemovalOnPlayer(nPlayer, bEnable);
        }

        /// <summary>
        /// Takes a recorder index and returns a short. No conversion is done on either side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDirectSoundVersion(short nRecorderIndex);
        public override short GetDirectSoundVersion(short nRecorderIndex)
        {
            return djGetDirectSoundVersion(nRecorderIndex);
        }

        /// <summary>
        /// With CharSet.Unicode, szInitString is marshaled as a null-terminated UTF-16 string, and
        /// a null reference reaches native code as a null pointer. The bool result is converted
        /// from a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djEditorDotNetInit(string szInitString);
        public override bool EditorDotNetInit(string szInitString)
        {
            return djEditorDotNetInit(szInitString);
        }

        /// <summary>
        /// Returns void, so the native side reports no outcome to the caller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djRemoveEditor(short nEditor);
        public override void RemoveEditor(short nEditor)
        {
            djRemoveEditor(nEditor);
        }

        /// <summary>
        /// The control's window handle goes as IntPtr, which keeps the full pointer width. The
        /// short result is handed back unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddEditor(System.IntPtr hWndCtrl);
        public override short AddEditor(System.IntPtr hWndCtrl)
        {
            return djAddEditor(hWndCtrl);
        }

        /// <summary>
        /// Takes a window handle together with nEditorId and returns a short. This method is not
        /// part of the djWrapper contract.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddPlayerForEditor(System.IntPtr hWndCtrl, short nEditorId);
        public short AddPlayerForEditor(System.IntPtr hWndCtrl, short nEditorId)
        {
            return djAddPlayerForEditor(hWndCtrl, nEditorId);
        }

        /// <summary>
        /// Forwards nRecorder and nPlayer in that order, exactly as received.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djLinkEditorToPlayer(short nRecorder, short nPlayer);
        public short LinkEditorToPlayer(short nRecorder, short nPlayer)
        {
            return djLinkEditorToPlayer(nRecorder, nPlayer);
        }

        /// <summary>
        /// Takes no arguments. The native 4-byte BOOL result is converted to a managed bool.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsSoundAvailableInClipboard();
        public override bool IsSoundAvailableInClipboard()
        {
            return djIsSoundAvailableInClipboard();
        }
        
        /// <summary>
        /// Takes no editor number, unlike EditorSetStoreMode, which takes one together with a mode
        /// value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEditorSetStoreSoundInMemory(bool bInMemory);
        public void EditorSetStoreSoundInMemory(bool bInMemory)
        {
            djEditorSetStoreSoundInMemory(bInMemory);
        }

        /// <summary>
        /// The result is the native short, passed back without interpretation.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorFreeMemory(short nEditor);
        public override short EditorFreeMemory(short nEditor)
        {
            return djEditorFreeMemory(nEditor);
        }

        /// <summary>
        /// The path is marshaled as a null-terminated UTF-16 string, so non-ASCII path characters
        /// pass through intact.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileFromDisk(short nEditor, string szPathname);
        public override short EditorLoadFileFromDisk(short nEditor, string szPathname)
        {
            return djEditorLoadFileFromDisk(nEditor, szPathname);
        }

        /// <summary>
        /// With this overload the caller owns the memory behind pBuffer. It must stay valid and at
        /// least lenBuffer bytes long for the whole call, because the marshaler neither copies nor
        /// pins it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorLoadFileFromMemory(short nEditor, System.IntPtr pBuffer, int lenBuffer);
        public override short EditorLoadFileFromMemory(short nEditor, System.IntPtr pBuffer, int lenBuffer)
        {
            return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The same native entry point as the IntPtr overload, bound a second time with a byte[]
        /// parameter. The marshaler pins or copies the array only while the call runs, and
        /// lenBuffer is forwarded separately from pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorLoadFileFromMemory(short nEditor, byte[] pBuffer, int lenBuffer);
        public override short EditorLoadFileFromMemory(short nEditor, byte[] pBuffer, int lenBuffer)
        {
            return djEditorLoadFileFromMemory(nEditor, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The editor number is the only input. IsSoundAvailableInClipboard answers the matching
        /// availability question without touching any editor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorLoadFileFromClipboard(short nEditor);
        public override short EditorLoadFileFromClipboard(short nEditor)
        {
            return djEditorLoadFileFromClipboard(nEditor);
        }

        /// <summary>
        /// The recorder control's window handle travels as a 32-bit int here, not as the IntPtr
        /// that AddEditor takes, so callers convert it themselves. The result is an int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl);
        public override int EditorLoadSoundFromRecordingSession(short nEditor, int hWndRecorderCtrl)
        {
            return djEditorLoadSoundFromRecordingSession(nEditor, hWndRecorderCtrl);
        }

        /// <summary>
        /// Playback control for one editor. This call, and the pause, resume and stop calls below,
        /// take only nEditor and return a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaySound(short nEditor);
        public override short EditorPlaySound(short nEditor)
        {
            return djEditorPlaySound(nEditor);
        }

        /// <summary>
        /// nFrom and nTo are forwarded in the order given, as 32-bit ints.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaySoundFromTo(short nEditor, int nFrom, int nTo);
        public override short EditorPlaySoundFromTo(short nEditor, int nFrom, int nTo)
        {
            return djEditorPlaySoundFromTo(nEditor, nFrom, nTo);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPauseSound(short nEditor);
        public override short EditorPauseSound(short nEditor)
        {
            return djEditorPauseSound(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorResumeSound(short nEditor);
        public override short EditorResumeSound(short nEditor)
        {
            return djEditorResumeSound(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorStopSound(short nEditor);
        public override short EditorStopSound(short nEditor)
        {
            return djEditorStopSound(nEditor);
        }

        /// <summary>
        /// The result is a 64-bit long in every process. Turning it into a pointer with new
        /// IntPtr(value) throws OverflowException in a 32-bit process when the value is above
        /// int.MaxValue.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern long djEditorGetMemoryPtr(short nEditor);
        public override long EditorGetMemoryPtr(short nEditor)
        {
            return djEditorGetMemoryPtr(nEditor);
        }

        /// <summary>
        /// Also a 64-bit long. A size above int.MaxValue, 2,147,483,647, would not fit the int
        /// lenBuffer that EditorLoadFileFromMemory takes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern long djEditorGetMemorySize(short nEditor);
        public override long EditorGetMemorySize(short nEditor)
        {
            return djEditorGetMemorySize(nEditor);
        }

        /// <summary>
        /// nScaleUnits is passed next to nPosition, so the same number can mean different positions
        /// depending on the unit chosen.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSeekSound(short nEditor, int nPosition, short nScaleUnits);
        public override short EditorSeekSound(short nEditor, int nPosition, short nScaleUnits)
        {
            return djEditorSeekSound(nEditor, nPosition, nScaleUnits);
        }

        /// <summary>
        /// Not an override, so it is reached only through DJx86. The native 4-byte BOOL becomes a
        /// managed bool.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djEditorIsSoundPlaying(short nEditor);
        public bool EditorIsSoundPlaying(short nEditor)
        {
            return djEditorIsSoundPlaying(nEditor);
        }

        /// <summary>
        /// The duration is an int. Its units match whatever the native side uses for positions.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorGetSoundDuration(short nEditor);
        public override int EditorGetSoundDuration(short nEditor)
        {
            return djEditorGetSoundDuration(nEditor);
        }

        /// <summary>
        /// Start and end positions are forwarded as given, with nothing reordered or clamped.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition);
        public override short EditorRequestKeepRange(short nEditor, int nStartPosition, int nEndPosition)
        {
            return djEditorRequestKeepRange(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Same range arguments as the keep request above. Both take an editor and a start and end
        /// position and return a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition);
        public override short EditorRequestDeleteRange(short nEditor, int nStartPosition, int nEndPosition)
        {
            return djEditorRequestDeleteRange(nEditor, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// Takes a start position and a length, not an end position, unlike the keep and delete
        /// requests.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength);
        public override short EditorRequestInsertSilence(short nEditor, int nStartPosition, int nSilenceLength)
        {
            return djEditorRequestInsertSilence(nEditor, nStartPosition, nSilenceLength);
        }

        /// <summary>
        /// Adds a threshold and a minimum length to the start and length pair, forwarding all five
        /// values unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorRemoveSilence(short nEditor, int nStartPosition, int nSilenceLength, short nSilenceThreshold, int nSilenceMinLength);
        public override short EditorRemoveSilence(short nEditor, int nStartPosition, int nSilenceLength, short nSilenceThreshold, int nSilenceMinLength)
        {
            return djEditorRemoveSilence(nEditor, nStartPosition, nSilenceLength, nSilenceThreshold, nSilenceMinLength);
        }

        /// <summary>
        /// The pathname is marshaled as UTF-16. The three format values and the range go by value
        /// as ints, and the result is an int, not the usual short.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname);
        public override int EditorRequestExportToFile(short nEditor, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djEditorRequestExportToFile(nEditor, nFrequency, nChannels, nBitsPerSample, nStartPosition, nEndPosition, strPathname);
        }

        /// <summary>
        /// Not an override. It binds a different native entry point from EditorExportSoundCancel
        /// further down.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorCancelExportToFile(short nEditor);
        public short EditorCancelExportToFile(short nEditor)
        {
            return djEditorCancelExportToFile(nEditor);
        }

        /// <summary>
        /// The parameter names mark the range as milliseconds. Both ends are forwarded unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorCopyRangeToClipboard(short nEditor, int nStartPositionInMs, int nEndPositionInMs);
        public override short EditorCopyRangeToClipboard(short nEditor, int nStartPositionInMs, int nEndPositionInMs)
        {
            return djEditorCopyRangeToClipboard(nEditor, nStartPositionInMs, nEndPositionInMs);
        }

        /// <summary>
        /// nMode is forwarded as a short for the given editor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetLoadingMode(short nEditor, short nMode);
        public override short EditorSetLoadingMode(short nEditor, short nMode)
        {
            return djEditorSetLoadingMode(nEditor, nMode);
        }

        /// <summary>
        /// The position goes as a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetInsertPos(short nEditor, int nPosition);
        public override short EditorSetInsertPos(short nEditor, int nPosition)
        {
            return djEditorSetInsertPos(nEditor, nPosition);
        }

        /// <summary>
        /// A start and end pair that is forwarded unchanged. EditorSetMixingParams below carries
        /// the volumes and flags.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetMixingPos(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorSetMixingPos(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSetMixingPos(nEditor, dwStartPosition, dwEndPosition);
        }

        /// <summary>
        /// The two bools become 4-byte BOOLs. The two volumes and nScaleType are forwarded, and
        /// nScaleType decides how the float volumes are read.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetMixingParams(short nEditor, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType);
        public override short EditorSetMixingParams(short nEditor, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType)
        {
            return djEditorSetMixingParams(nEditor, bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }

        /// <summary>
        /// Same start and end layout as EditorSetMixingPos.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetOverwritePos(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorSetOverwritePos(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSetOverwritePos(nEditor, dwStartPosition, dwEndPosition);
        }

        /// <summary>
        /// A start and end pair, with the parameter names carrying a dw prefix while the type is
        /// int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetLoadingRange(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorSetLoadingRange(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSetLoadingRange(nEditor, dwStartPosition, dwEndPosition);
        }

        /// <summary>
        /// The extern's [In, Out] and CharSet.Unicode control how the buffer is marshaled. The
        /// result is a uint, and lenBuffer has to stay within pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djEditorGetTempFileDotNet(short nEditor, [In, Out] char[] pBuffer, uint lenBuffer);
        public override uint EditorGetTempFileDotNet(short nEditor, char[] pBuffer, uint lenBuffer)
        {
            return djEditorGetTempFileDotNet(nEditor, pBuffer, lenBuffer);
        }

        /// <summary>
        /// An int result can hold at most 2,147,483,647. EditorGetTempFileSize64 below returns the
        /// same quantity as a long.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorGetTempFileSize(short nEditor);
        public override int EditorGetTempFileSize(short nEditor)
        {
            return djEditorGetTempFileSize(nEditor);
        }

        /// <summary>
        /// The 64-bit counterpart. It is not an override, so it is reached only through DJx86.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern long djEditorGetTempFileSize64(short nEditor);
        public long EditorGetTempFileSize64(short nEditor)
        {
            return djEditorGetTempFileSize64(nEditor);
        }

        /// <summary>
        /// Returns the store mode as a short, which can be handed straight back to
        /// EditorSetStoreMode.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorGetStoreMode(short nEditor);
        public override short EditorGetStoreMode(short nEditor)
        {
            return djEditorGetStoreMode(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetStoreMode(short nEditor, short nStoreMode);
        public override short EditorSetStoreMode(short nEditor, short nStoreMode)
        {
            return djEditorSetStoreMode(nEditor, nStoreMode);
        }

        /// <summary>
        /// The descriptor is passed without ref. The player index and the unique id select which
        /// item the action belongs to.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerMouseActionGet(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC MouseActionDesc);
        public short WaveformAnalyzerMouseActionGet(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC MouseActionDesc)
        {
            return djWaveformAnalyzerMouseActionGet(nPlayerIndex, dwUniqueId, MouseActionDesc);
        }

        /// <summary>
        /// Identical in shape to the call above but bound to the _2 entry point with the _2
        /// descriptor type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerMouseActionGet2(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc);
        public short WaveformAnalyzerMouseActionGet2(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc)
        {
            return djWaveformAnalyzerMouseActionGet2(nPlayerIndex, dwUniqueId, MouseActionDesc);
        }

        /// <summary>
        /// The third variant, bound to its own entry point with the _3 descriptor type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerMouseActionGet3(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc);
        public short WaveformAnalyzerMouseActionGet3(short nPlayerIndex, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc)
        {
            return djWaveformAnalyzerMouseActionGet3(nPlayerIndex, dwUniqueId, MouseActionDesc);
        }

        /// <summary>
        /// The source editor control's handle goes as a 32-bit int, as in the recording-session
        /// load.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl);
        public override int EditorLoadSoundFromEditingSession(short nEditor, int hWndEditorCtrl)
        {
            return djEditorLoadSoundFromEditingSession(nEditor, hWndEditorCtrl);
        }

        /// <summary>
        /// Here the source is named by a short instance id instead of a window handle.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorLoadSoundFromApiEditingSession(short nEditor, short nEditorInstanceId);
        public override int EditorLoadSoundFromApiEditingSession(short nEditor, short nEditorInstanceId)
        {
            return djEditorLoadSoundFromApiEditingSession(nEditor, nEditorInstanceId);
        }

        /// <summary>
        /// Takes only a flag, with no editor number, and returns nothing.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEditorUndoEnable(bool bEnable);
        public override void EditorUndoEnable(bool bEnable)
        {
            djEditorUndoEnable(bEnable);
        }

        /// <summary>
        /// Returns a short rather than a bool, so the native value reaches the caller unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorUndoIsAvailable(short nEditor);
        public override short EditorUndoIsAvailable(short nEditor)
        {
            return djEditorUndoIsAvailable(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorUndoApply(short nEditor);
        public override short EditorUndoApply(short nEditor)
        {
            return djEditorUndoApply(nEditor);
        }

        /// <summary>
        /// The encoding descriptor is passed without ref and is tied to one editor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetEditorEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc);
        public override short SetEditorEncodingParameters(short nEditor, EDITOR_ENCODING_DESC EncodingDesc)
        {
            return djSetEditorEncodingParameters(nEditor, EncodingDesc);
        }

        /// <summary>
        /// Not an override. Same pattern as SetEditorEncodingParameters, but with the modes
        /// descriptor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetMiscEncodingModes(short nEditor, ENCODING_MODES_DESC descEncodingModes);
        public short SetMiscEncodingModes(short nEditor, ENCODING_MODES_DESC descEncodingModes)
        {
            return djSetMiscEncodingModes(nEditor, descEncodingModes);
        }

        /// <summary>
        /// Takes a recorder number and two codec selectors, all shorts, forwarded in order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetCodecACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex);
        public short SetCodecACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex)
        {
            return djSetCodecACM(nRecorder, nCodecIndex, nCodecFormatIndex);
        }

        /// <summary>
        /// A raw file carries its format in the arguments: encode mode, byte order as a 4-byte
        /// BOOL, frequency and channels. The path is marshaled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileRawFromDisk(short nEditor, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short EditorLoadFileRawFromDisk(short nEditor, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileRawFromDisk(nEditor, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// The byte[] overload. The array is pinned or copied only for the duration of the call,
        /// and lenBuffer is forwarded apart from the array's length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorLoadFileRawFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short EditorLoadFileRawFromMemory(short nEditor, byte[] pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// The IntPtr overload binds the same entry point. The caller keeps lenBuffer bytes valid
        /// at pBuffer until the call returns.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorLoadFileRawFromMemory(short nEditor, System.IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short EditorLoadFileRawFromMemory(short nEditor, System.IntPtr pBuffer, int lenBuffer, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djEditorLoadFileRawFromMemory(nEditor, pBuffer, lenBuffer, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }

        /// <summary>
        /// Takes an output index and a flag marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEnableOutputDevice(short nOutputIndex, bool bEnable);
        public override short EnableOutputDevice(short nOutputIndex, bool bEnable)
        {
            return djEnableOutputDevice(nOutputIndex, bEnable);
        }

        /// <summary>
        /// The threshold is a short, the minimum length an int, and the flag a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal);
        public override short EditorSilenceDetectionStart(short nEditor, short nSilenceThreshold, int nSilenceMinLength, bool bIgnoreInitAndFinal)
        {
            return djEditorSilenceDetectionStart(nEditor, nSilenceThreshold, nSilenceMinLength, bIgnoreInitAndFinal);
        }

        /// <summary>
        /// Returns void, so the call reports no outcome to the caller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEditorSilenceDetectionCancel(short nEditor);
        public override void EditorSilenceDetectionCancel(short nEditor)
        {
            djEditorSilenceDetectionCancel(nEditor);
        }

        /// <summary>
        /// Returns an int count. EditorSilenceDetectionGetPortion below takes an int index for each
        /// portion.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorSilenceDetectionGetPortionsNum(short nEditor);
        public override int EditorSilenceDetectionGetPortionsNum(short nEditor)
        {
            return djEditorSilenceDetectionGetPortionsNum(nEditor);
        }

        /// <summary>
        /// Both bounds come back through ref ints that C# requires to be assigned before the call.
        /// The names mark them as milliseconds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSilenceDetectionGetPortion(short nEditor, int nPortionIndex, ref int nStartInMs, ref int nEndInMs);
        public override short EditorSilenceDetectionGetPortion(short nEditor, int nPortionIndex, ref int nStartInMs, ref int nEndInMs)
        {
            return djEditorSilenceDetectionGetPortion(nEditor, nPortionIndex, ref nStartInMs, ref nEndInMs);
        }

        /// <summary>
        /// Its first parameter is named nRecorder although the method is an editor call. The value
        /// is forwarded as is.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSetDownmixFilterQuality(short nRecorder, short nQuality);
        public override short EditorSetDownmixFilterQuality(short nRecorder, short nQuality)
        {
            return djEditorSetDownmixFilterQuality(nRecorder, nQuality);
        }

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djWaveformAnalyzerEnableSettings2();
        public void WaveformAnalyzerEnableSettings2()
        {
            djWaveformAnalyzerEnableSettings2();
        }

        /// <summary>
        /// Both strings are marshaled as null-terminated UTF-16 and forwarded unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorLoadFileEncryptedFromDisk(short nEditor, string szPathname, string szDecryptionKey);
        public override short EditorLoadFileEncryptedFromDisk(short nEditor, string szPathname, string szDecryptionKey)
        {
            return djEditorLoadFileEncryptedFromDisk(nEditor, szPathname, szDecryptionKey);
        }

        /// <summary>
        /// The position is returned as an int for the line picked by nPlayerIndex and nUniqueId.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djWaveformAnalyzerVerticalLineGetPosition(short nPlayerIndex, short nUniqueId);
        public override int WaveformAnalyzerVerticalLineGetPosition(short nPlayerIndex, short nUniqueId)
        {
            return djWaveformAnalyzerVerticalLineGetPosition(nPlayerIndex, nUniqueId);
        }

        /// <summary>
        /// bIsRawFile and the four nRaw and bRaw values after it describe headerless input in the
        /// same terms as EditorLoadFileRawFromDisk. The range and volume go by value.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAppendAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume);
        public override short AppendAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency,
int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume)
        {
            return djAppendAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency,
nRawChannels, nStartPosInMs, nEndPosInMs, fVolume);
        }

        /// <summary>
        /// The source editor handle is a 32-bit int, and this overload returns an int where the
        /// file overload returns a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djAppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume);
        public override int AppendAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume)
        {
            return djAppendAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume);
        }

        /// <summary>
        /// Same layout as the editing-session overload, but the handle names a recorder control.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djAppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume);
        public override int AppendAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume)
        {
            return djAppendAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume);
        }

        /// <summary>
        /// Takes only the editor number. It and AppendAutomationCancel below both end with the
        /// append items added above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAppendAutomationExecute(short nEditor);
        public override short AppendAutomationExecute(short nEditor)
        {
            return djAppendAutomationExecute(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djAppendAutomationCancel(short nEditor);
        public override short AppendAutomationCancel(short nEditor)
        {
            return djAppendAutomationCancel(nEditor);
        }

        /// <summary>
        /// Has the same arguments as the append-from-file call plus nMixPosInMs, which places the
        /// item within the existing sound.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMixAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs);
        public override short MixAutomationItemAddFromFile(short nEditor, string szPathname, bool bIsRawFile, short nRawEncodeMode, bool bRawIsBigEndian, int nRawFrequency, int nRawChannels, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs)
        {
            return djMixAutomationItemAddFromFile(nEditor, szPathname, bIsRawFile, nRawEncodeMode, bRawIsBigEndian, nRawFrequency, nRawChannels, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);
        }

        /// <summary>
        /// Adds nMixPosInMs to the append editing-session layout and returns an int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djMixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs);
        public override int MixAutomationItemAddFromEditingSession(short nEditor, int hWndEditorCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs)
        {
            return djMixAutomationItemAddFromEditingSession(nEditor, hWndEditorCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);
        }

        /// <summary>
        /// Adds nMixPosInMs to the append recording-session layout.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djMixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs);
        public override int MixAutomationItemAddFromRecordingSession(short nEditor, int hWndRecorderCtrl, int nStartPosInMs, int nEndPosInMs, float fVolume, int nMixPosInMs)
        {
            return djMixAutomationItemAddFromRecordingSession(nEditor, hWndRecorderCtrl, nStartPosInMs, nEndPosInMs, fVolume, nMixPosInMs);
        }

        /// <summary>
        /// The mix counterpart of AppendAutomationExecute. It also takes only the editor number.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMixAutomationExecute(short nEditor);
        public override short MixAutomationExecute(short nEditor)
        {
            return djMixAutomationExecute(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djMixAutomationCancel(short nEditor);
        public override short MixAutomationCancel(short nEditor)
        {
            return djMixAutomationCancel(nEditor);
        }

        /// <summary>
        /// Each of these three cancel calls takes only the editor number and returns the native
        /// short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorLoadSoundCancel(short nEditor);
        public override short EditorLoadSoundCancel(short nEditor)
        {
            return djEditorLoadSoundCancel(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEditSoundCancel(short nEditor);
        public override short EditorEditSoundCancel(short nEditor)
        {
            return djEditorEditSoundCancel(nEditor);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorExportSoundCancel(short nEditor);
        public override short EditorExportSoundCancel(short nEditor)
        {
            return djEditorExportSoundCancel(nEditor);
        }

        /// <summary>
        /// The range, the channel selector, a single volume and nScaleType are forwarded in that
        /// order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectVolumeFlatApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolume, short nScaleType);
        public override short EditorEffectVolumeFlatApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolume, short nScaleType)
        {
            return djEditorEffectVolumeFlatApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolume, nScaleType);
        }

        /// <summary>
        /// Takes initial and final volumes in place of one flat value. Both are read under the same
        /// nScaleType.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectVolumeSlidingApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolumeInitial, float fVolumeFinal, short nScaleType);
        public override short EditorEffectVolumeSlidingApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel, float fVolumeInitial, float fVolumeFinal, short nScaleType)
        {
            return djEditorEffectVolumeSlidingApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel, fVolumeInitial, fVolumeFinal, nScaleType);
        }

        /// <summary>
        /// Carries no volume values, only the range and channel selector.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectVolumeAutomationApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel);
        public override short EditorEffectVolumeAutomationApply(short nEditor, int dwStartPosition, int dwEndPosition, short nAffectedChannel)
        {
            return djEditorEffectVolumeAutomationApply(nEditor, dwStartPosition, dwEndPosition, nAffectedChannel);
        }

        /// <summary>
        /// Takes a player number, not an editor number, plus an int point index. Returns an int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVolumeAutomationRemovePoint(short nPlayer, int nIndexVolumePoint);
        public override int VolumeAutomationRemovePoint(short nPlayer, int nIndexVolumePoint)
        {
            return djVolumeAutomationRemovePoint(nPlayer, nIndexVolumePoint);
        }

        /// <summary>
        /// This and every DMO call below pass the effect descriptor with ref, so the native side
        /// works on the caller's variable. Only the descriptor type and entry point change between
        /// them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOChorusApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsChorus_DLL desc);
        public override short EditorDMOChorusApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsChorus_DLL desc)
        {
            return djEditorDMOChorusApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOCompressorApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsCompressor_DLL desc);
        public override short EditorDMOCompressorApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsCompressor_DLL desc)
        {
            return djEditorDMOCompressorApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMODistortionApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsDistortion_DLL desc);
        public override short EditorDMODistortionApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsDistortion_DLL desc)
        {
            return djEditorDMODistortionApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOEchoApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsEcho_DLL desc);
        public override short EditorDMOEchoApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsEcho_DLL desc)
        {
            return djEditorDMOEchoApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOFlangerApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsFlanger_DLL desc);
        public override short EditorDMOFlangerApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsFlanger_DLL desc)
        {
            return djEditorDMOFlangerApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOGargleApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsGargle_DLL desc);
        public override short EditorDMOGargleApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsGargle_DLL desc)
        {
            return djEditorDMOGargleApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOParamEqApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsParamEq_DLL desc);
        public override short EditorDMOParamEqApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsParamEq_DLL desc)
        {
            return djEditorDMOParamEqApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        /// <summary>
        /// The same range and ref-descriptor pattern, with the reverb descriptor type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOInteractive3DLevel2ReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL desc);
        public override short EditorDMOInteractive3DLevel2ReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {
            return djEditorDMOInteractive3DLevel2ReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDMOWavesReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsWavesReverb_DLL desc);
        public override short EditorDMOWavesReverbApply(short nEditor, int dwStartPosition, int dwEndPosition, ref EffectsWavesReverb_DLL desc)
        {
            return djEditorDMOWavesReverbApply(nEditor, dwStartPosition, dwEndPosition, ref desc);
        }

        /// <summary>
        /// Takes only a range. The bands it uses come from the equalizer calls that follow.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerApply(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorEqualizerApply(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorEqualizerApply(nEditor, dwStartPosition, dwEndPosition);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerReset(short nEditor);
        public override short EditorEqualizerReset(short nEditor)
        {
            return djEditorEqualizerReset(nEditor);
        }

        /// <summary>
        /// The pathname is marshaled as UTF-16 for loading equalizer settings.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorEqualizerLoad(short nEditor, string strPathname);
        public override short EditorEqualizerLoad(short nEditor, string strPathname)
        {
            return djEditorEqualizerLoad(nEditor, strPathname);
        }

        /// <summary>
        /// Same string marshaling as EditorEqualizerLoad, so a path that loads there is passed here
        /// in the same form.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorEqualizerSave(short nEditor, string strPathname);
        public override short EditorEqualizerSave(short nEditor, string strPathname)
        {
            return djEditorEqualizerSave(nEditor, strPathname);
        }

        /// <summary>
        /// The int count and EditorEqualizerBandGetFrequency's int index let callers list the band
        /// frequencies. The band calls below take a frequency rather than an index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorEqualizerBandGetCount(short nEditor);
        public override int EditorEqualizerBandGetCount(short nEditor)
        {
            return djEditorEqualizerBandGetCount(nEditor);
        }

        /// <summary>
        /// Returns a float frequency for the given index, the value the band calls below take as
        /// their key.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern float djEditorEqualizerBandGetFrequency(short nEditor, int nIndex);
        public override float EditorEqualizerBandGetFrequency(short nEditor, int nIndex)
        {
            return djEditorEqualizerBandGetFrequency(nEditor, nIndex);
        }

        /// <summary>
        /// A band is described by frequency, bandwidth in Hz and gain in dB, all passed as floats.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel);
        public override short EditorEqualizerBandAdd(short nEditor, float fFrequency, float fBandwidthHz, float fGainDecibel)
        {
            return djEditorEqualizerBandAdd(nEditor, fFrequency, fBandwidthHz, fGainDecibel);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerBandRemove(short nEditor, float fFrequency);
        public override short EditorEqualizerBandRemove(short nEditor, float fFrequency)
        {
            return djEditorEqualizerBandRemove(nEditor, fFrequency);
        }

        /// <summary>
        /// The band is named by fFrequency and only its gain is changed.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGainDecibel);
        public override short EditorEqualizerBandSetGain(short nEditor, float fFrequency, float fGainDecibel)
        {
            return djEditorEqualizerBandSetGain(nEditor, fFrequency, fGainDecibel);
        }

        /// <summary>
        /// Bandwidth and gain come back through ref floats that must be assigned before the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandwidthHz, ref float fGain);
        public override short EditorEqualizerBandGetParams(short nEditor, float fFrequency, ref float fBandwidthHz, ref float fGain)
        {
            return djEditorEqualizerBandGetParams(nEditor, fFrequency, ref fBandwidthHz, ref fGain);
        }

        /// <summary>
        /// Sets bandwidth and gain together for the band named by fFrequency.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandwidthHz, float fGain);
        public override short EditorEqualizerBandSetParams(short nEditor, float fFrequency, float fBandwidthHz, float fGain)
        {
            return djEditorEqualizerBandSetParams(nEditor, fFrequency, fBandwidthHz, fGain);
        }

        /// <summary>
        /// Returns an int, unlike the short returned by most equalizer calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorEqualizerLoadPresets(short nEditor, short nPreset);
        public override int EditorEqualizerLoadPresets(short nEditor, short nPreset)
        {
            return djEditorEqualizerLoadPresets(nEditor, nPreset);
        }

        /// <summary>
        /// nIdDsp and nUserData are both ints and are forwarded untouched.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorCustomDspApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdDsp, int nUserData);
        public override short EditorCustomDspApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdDsp, int nUserData)
        {
            return djEditorCustomDspApply(nEditor, dwStartPosition, dwEndPosition, nIdDsp, nUserData);
        }

        /// <summary>
        /// The plug-in is named by an int id, together with the range.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorVstApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdVST);
        public override short EditorVstApply(short nEditor, int dwStartPosition, int dwEndPosition, int nIdVST)
        {
            return djEditorVstApply(nEditor, dwStartPosition, dwEndPosition, nIdVST);
        }

        /// <summary>
        /// The float named as a percentage is forwarded as given, and the same holds for the
        /// playback-rate and pitch calls below.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorChangeTempoApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTempoPerc);
        public override short EditorChangeTempoApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTempoPerc)
        {
            return djEditorChangeTempoApply(nEditor, dwStartPosition, dwEndPosition, fTempoPerc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorChangePlaybackRateApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPlaybackRatePerc);
        public override short EditorChangePlaybackRateApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPlaybackRatePerc)
        {
            return djEditorChangePlaybackRateApply(nEditor, dwStartPosition, dwEndPosition, fPlaybackRatePerc);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorChangePitchApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPitch);
        public override short EditorChangePitchApply(short nEditor, int dwStartPosition, int dwEndPosition, float fPitch)
        {
            return djEditorChangePitchApply(nEditor, dwStartPosition, dwEndPosition, fPitch);
        }

        /// <summary>
        /// Takes only the range.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorSoundReverseApply(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorSoundReverseApply(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorSoundReverseApply(nEditor, dwStartPosition, dwEndPosition);
        }

        /// <summary>
        /// Two frequencies, a gain and a transition time go after the two short selectors, all by
        /// value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime);
        public override short EditorFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            return djEditorFilterApply(nEditor, dwStartPosition, dwEndPosition, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }

        /// <summary>
        /// Takes only a range and no filter settings. EditorDeNoiseFilterApply below takes the
        /// window, gain, smoothing and timing values.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDeNoiseFilterProfileSet(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorDeNoiseFilterProfileSet(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorDeNoiseFilterProfileSet(nEditor, dwStartPosition, dwEndPosition);
        }

        /// <summary>
        /// nFrequencySmoothing is a float despite its prefix, so fractional values pass through
        /// unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDeNoiseFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime);
        public override short EditorDeNoiseFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, short nWindowType, int nWindowSize, float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
        {
            return djEditorDeNoiseFilterApply(nEditor, dwStartPosition, dwEndPosition, nWindowType, nWindowSize, fNoiseGain, nFrequencySmoothing, fAttackDecayTime);
        }
        
        /// <summary>
        /// The two sensitivities are ints, and bSavePitch crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDeClickFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch);
        public override short EditorDeClickFilterApply(short nEditor, int dwStartPosition, int dwEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch)
        {
            return djEditorDeClickFilterApply(nEditor, dwStartPosition, dwEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);
        }

        /// <summary>
        /// Takes a range and no target, unlike the normalize-to-target call below.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectNormalizeToPeakApply(short nEditor, int dwStartPosition, int dwEndPosition);
        public override short EditorEffectNormalizeToPeakApply(short nEditor, int dwStartPosition, int dwEndPosition)
        {
            return djEditorEffectNormalizeToPeakApply(nEditor, dwStartPosition, dwEndPosition);
        }

        /// <summary>
        /// Three floats named as percentages follow the range and are forwarded unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectNormalizeToTargetApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);
        public override short EditorEffectNormalizeToTargetApply(short nEditor, int dwStartPosition, int dwEndPosition, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
        {
            return djEditorEffectNormalizeToTargetApply(nEditor, dwStartPosition, dwEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
        }

        /// <summary>
        /// Takes no player index. The settings object is passed without ref.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config);
        public short WaveformAnalyzerGetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetDefaultSettings(config);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config);
        public short WaveformAnalyzerSetDefaultSettings(WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetDefaultSettings(config);
        }

        /// <summary>
        /// The settings are passed with ref, so the native side fills the caller's variable for the
        /// given player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config);
        public override short WaveformAnalyzerGetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetSettings(nPlayerIndex, ref config);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config);
        public override short WaveformAnalyzerSetSettings(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetSettings(nPlayerIndex, ref config);
        }

        /// <summary>
        /// The _2 counterpart, with its own settings type and entry point.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config);
        public override short WaveformAnalyzerGetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {
            return djWaveformAnalyzerGetSettings2(nPlayerIndex, ref config);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config);
        public override short WaveformAnalyzerSetSettings2(short nPlayerIndex, ref WAVEFORM_ANALYZER_SETTINGS_DLL_2 config)
        {
            return djWaveformAnalyzerSetSettings2(nPlayerIndex, ref config);
        }

        /// <summary>
        /// Not an override. It takes a parent window handle as IntPtr and a position and size as
        /// ints.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerCreate(short nPlayerIndex, System.IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight);
        public short WaveformAnalyzerCreate(short nPlayerIndex, System.IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformAnalyzerCreate(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight);
        }

        /// <summary>
        /// Same as WaveformAnalyzerCreate plus an int colorParentBackground. This one is the
        /// override used through djWrapper.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerCreateDotNet(short nPlayerIndex, System.IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground);
        public override short WaveformAnalyzerCreateDotNet(short nPlayerIndex, System.IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
        {
            return djWaveformAnalyzerCreateDotNet(nPlayerIndex, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
        }
    }
}
