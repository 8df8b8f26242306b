/*
 * Wraps the exports of NorbeLor64.dll for managed callers. Each extern is paired with a public
 * method that passes its arguments through unchanged and returns the native result; in nearly
 * every case the method has the extern's name without the dj prefix. The calls cover engine
 * start-up and shutdown, player and fader allocation, output devices and mixers, and loading
 * sounds from paths, streams or memory. They also cover transport, position and duration queries,
 * volume, balance and effects, playlists, tempo and pitch, feedback windows and triggers. Apart
 * from GetVersion, which turns a native character buffer into a string, no wrapper checks
 * arguments, converts results or keeps state, so all engine state lives on the native side.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        /// <summary>
        /// Each extern below binds by name to an export of NorbeLor64.dll. The runtime loads the
        /// library on the first call to any of them, not when a DJx64 is created, so a missing
        /// library or export shows up as a DllNotFoundException or EntryPointNotFoundException from
        /// that first call. CharSet.Unicode marshals szProductKey as a UTF-16 string. The bool
        /// return uses the default 4-byte Win32 BOOL marshaling, so any nonzero native value reads
        /// as true.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djGetInitInfo(short nVersion, string szProductKey);
        /// <summary>
        /// Declared new, so it hides the djWrapper member of the same name rather than overriding
        /// it. Only code holding a DJx64-typed reference reaches this forwarder; a call made
        /// through a djWrapper-typed reference binds to the base member instead. The same holds for
        /// every other member declared new in this class. The members declared override are the
        /// ones that dispatch here from a base reference.
        /// </summary>
        public new bool GetInitInfo(short nVersion, string szProductKey)
        { return djGetInitInfo(nVersion, szProductKey); }
        /// <summary>
        /// Same as djGetInitInfo with an extra int handle that is passed through by value as a
        /// 32-bit integer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djGetInitInfoDotNet(short nVersion, string szProductKey, int handle);
        public new bool GetInitInfoDotNet(short nVersion, string szProductKey, int handle)
        { return djGetInitInfoDotNet(nVersion, szProductKey, handle); }

        /// <summary>
        /// The native side fills a caller-owned UTF-16 buffer. [In, Out] on the char array makes
        /// the marshaller copy the native writes back into the managed array after the call.
        /// lenBuffer tells the native side how many characters it may write. The short this extern
        /// returns is ignored by GetVersion.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetVersionDotNet([In, Out] char[] bufTmp, uint lenBuffer);
        /// <summary>
        /// Overrides the base member, so it is reached through a djWrapper reference as well. It
        /// allocates a buffer of zeroed characters, lets the native call fill it, then cuts the
        /// text at the first NUL. For example, if the native side writes a, b and c followed by a
        /// NUL, IndexOf returns 3 and the result is a three-character string. If it writes nothing,
        /// the first slot is still NUL and the result is the empty string.
        /// </summary>
        public override string GetVersion()
        {
            char[] bufTmp = new char[256];
            // The length passed must match the size of the array allocated just above. If one of
            // the two numbers changes without the other, the native side is told a different
            // capacity than the array really has.
            djGetVersionDotNet(bufTmp, 256u);
            // IndexOf returns -1 when all 256 slots hold text with no terminator. The ternary then
            // falls back to the whole array length, because passing -1 as the count would make the
            // string constructor throw ArgumentOutOfRangeException.
            int nLen = Array.IndexOf(bufTmp, '\0');
            return new string(bufTmp, 0, nLen < 0 ? bufTmp.Length : nLen);
        }

        /// <summary>
        /// No CharSet is given because the call carries no strings. The native short is returned
        /// unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djDotNetGetMaxPlayers();
        public new short DotNetGetMaxPlayers() {
            return djDotNetGetMaxPlayers();
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djResetEngineDotNet(string szInitString);
        /// <summary>
        /// One of the overrides, so a djWrapper-typed caller lands here. szInitString goes out as
        /// UTF-16, and the native BOOL comes back as a managed bool.
        /// </summary>
        public override bool ResetEngineDotNet(string szInitString) {
            return djResetEngineDotNet(szInitString);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djDotNetInit(string szInitString);
        /// <summary>
        /// szInitString is marshaled as a UTF-16 string and the native bool is returned as is.
        /// DotNetExit below returns nothing, so neither it nor this wrapper gives the caller a
        /// result for the exit step.
        /// </summary>
        public new bool DotNetInit(string szInitString) {
            return djDotNetInit(szInitString);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djDotNetExit();
        public new void DotNetExit() {
            djDotNetExit();
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djRemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated);
        /// <summary>
        /// Both arguments are shorts passed by value, so the native side cannot receive IDs or
        /// counts above 32767. An unchecked cast from int wraps instead of failing; for example
        /// (short)40000 becomes -25536. Callers holding int values need a range check before
        /// casting, and the same applies to every short parameter in this class.
        /// </summary>
        public new void RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated) {
            djRemoveAllocatedPlayers(nFirstPlayerID, nPlayersCreated);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetLastError();
        /// <summary>
        /// Override that returns the native int unchanged, so code holding only a djWrapper
        /// reference can read it. It reads the engine's own error value; it does not consult
        /// Marshal.GetLastWin32Error, and none of the imports here set SetLastError.
        /// </summary>
        public override int GetLastError() {
            return djGetLastError();
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddPlayer(int hWnd, short nOutput);
        /// <summary>
        /// Returns the native short as is. Player bookkeeping stays on the native side;
        /// GetPlayersCount and GetFirstFreePlayerPos read that state back.
        /// </summary>
        public new short AddPlayer(int hWnd, short nOutput) {
            return djAddPlayer(hWnd, nOutput);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddPlayerEx(int hWnd, short nOutput, short nFirstValidPos);
        /// <summary>
        /// Same as AddPlayer with nFirstValidPos added. The three values are forwarded in the order
        /// the extern declares them.
        /// </summary>
        public new short AddPlayerEx(int hWnd, short nOutput, short nFirstValidPos) {
            return djAddPlayerEx(hWnd, nOutput, nFirstValidPos);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetPlayersCount();
        public new short GetPlayersCount()
        { return djGetPlayersCount(); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetFirstFreePlayerPos(short nMinConsecutiveFreePlayers);
        /// <summary>
        /// nMinConsecutiveFreePlayers is forwarded unchanged. The short result is whatever position
        /// the native side reports, with no interpretation added here.
        /// </summary>
        public new short GetFirstFreePlayerPos(short nMinConsecutiveFreePlayers)
        { return djGetFirstFreePlayerPos(nMinConsecutiveFreePlayers); }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djInitOutputsEx(int hWndParent, int hWndCtrl, short nBufferLength);
        /// <summary>
        /// Override, reachable from a djWrapper reference. It returns nothing, so the caller cannot
        /// see from this call whether the buffer length or window values were accepted.
        /// </summary>
        public override void InitOutputsEx(int hWndParent, int hWndCtrl, short nBufferLength)
        { djInitOutputsEx(hWndParent, hWndCtrl, nBufferLength); }

        [DllImport("NorbeLor64.dll")]
        internal static extern bool djCheckOutput(short nOutput);
        /// <summary>
        /// The native BOOL for the given output index is returned as a managed bool; the index is
        /// not range-checked against GetOutputsCount.
        /// </summary>
        public new bool CheckOutput(short nOutput)
        { return djCheckOutput(nOutput); }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern void djSetSoundsDir(short nPlayerIndex, string szPathName);
        /// <summary>
        /// The path is marshaled as a UTF-16 string for the given player index. Nothing is
        /// returned, so the caller gets no result from this call.
        /// </summary>
        public new void SetSoundsDir(short nPlayerIndex, string szPathName)
        { djSetSoundsDir(nPlayerIndex, szPathName); }

        [DllImport("NorbeLor64.dll")]
        internal static extern bool djSetScaleUnits(short nPlayerIndex, short nScale);
        /// <summary>
        /// Forwards the scale value unchanged and returns the native BOOL as a bool.
        /// </summary>
        public new bool SetScaleUnits(short nPlayerIndex, short nScale)
        { return djSetScaleUnits(nPlayerIndex, nScale); }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetRwForwGranularity(short nPlayerIndex, short nGranularity);
        /// <summary>
        /// Both granularity setters return nothing and take plain shorts for the player index and
        /// the value or type they set.
        /// </summary>
        public new void SetRwForwGranularity(short nPlayerIndex, short nGranularity)
        { djSetRwForwGranularity(nPlayerIndex, nGranularity); }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetRwForwGranularityType(short nPlayerIndex, short nGranulType);
        public new void SetRwForwGranularityType(short nPlayerIndex, short nGranulType)
        { djSetRwForwGranularityType(nPlayerIndex, nGranulType); }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetRewindOnStop(short nPlayerIndex, bool bRewind);
        /// <summary>
        /// bRewind uses the default 4-byte BOOL marshaling, so the native side receives 1 for true
        /// and 0 for false. The same applies to every bool parameter in this class.
        /// </summary>
        public new void SetRewindOnStop(short nPlayerIndex, bool bRewind)
        { djSetRewindOnStop(nPlayerIndex, bRewind); }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetRewindOnEOF(short nPlayerIndex, bool bRewind);
        /// <summary>
        /// Override of the base member; otherwise identical in form to SetRewindOnStop.
        /// </summary>
        public override void SetRewindOnEOF(short nPlayerIndex, bool bRewind)
        { djSetRewindOnEOF(nPlayerIndex, bRewind); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetSmoothingTimeLength(short nPlayerIndex, int nTimeLength);
        /// <summary>
        /// nTimeLength is a signed int while the result is a uint, so a native status comes back as
        /// an unsigned value that is not reinterpreted here.
        /// </summary>
        public new uint SetSmoothingTimeLength(short nPlayerIndex, int nTimeLength) {
            return djSetSmoothingTimeLength(nPlayerIndex, nTimeLength);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop);
        /// <summary>
        /// Takes separate lengths for play and stop in that order; swapping the two arguments
        /// compiles without complaint because both are ints.
        /// </summary>
        public new uint SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop) {
            return djSetSmoothingTimeLength2(nPlayerIndex, nTimeLengthOnPlay, nTimeLengthOnStop);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetBufferLength(short nNewValue);
        /// <summary>
        /// Takes no player index, so it acts on an engine-wide setting. The short result is
        /// returned as is.
        /// </summary>
        public new short SetBufferLength(short nNewValue) { return djSetBufferLength(nNewValue); }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetControlHwnd(int hWnd);
        /// <summary>
        /// Engine-wide window setting with no player index and no result.
        /// </summary>
        public new void SetControlHwnd(int hWnd) {  djSetControlHwnd(hWnd); }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetCheckOutputDevicesLatency(bool bNewValue);
        /// <summary>
        /// The bool is marshaled as a 4-byte BOOL. Both latency queries below take an output index,
        /// not a player index.
        /// </summary>
        public new void SetCheckOutputDevicesLatency(bool bNewValue) { djSetCheckOutputDevicesLatency(bNewValue); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetOutputDeviceLatency(short nOutput);
        public new short GetOutputDeviceLatency(short nOutput) { return djGetOutputDeviceLatency(nOutput); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetOutputDeviceMinBufferLength(short nOutput);
        public new short GetOutputDeviceMinBufferLength(short nOutput) { return djGetOutputDeviceMinBufferLength(nOutput); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddFader(short nFaderID, short nFirstPlayerID);
        /// <summary>
        /// Takes a fader ID and the ID of a first player, both shorts. GetFadersCount reads the
        /// native count back.
        /// </summary>
        public new short AddFader(short nFaderID, short nFirstPlayerID) { return djAddFader(nFaderID, nFirstPlayerID); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetFadersCount();
        public new short GetFadersCount() { return djGetFadersCount(); }
        /// <summary>
        /// FADER_DESC is passed without ref, [In] or [Out]. Whether native writes reach the
        /// caller's object is therefore decided by the interop defaults for its declared type.
        /// GetFaderConfigDotNet and SetFaderConfig use the same declaration form.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetFaderConfigDotNet(short nFaderID, FADER_DESC config);
        public new int GetFaderConfigDotNet(short nFaderID, FADER_DESC config) { return djGetFaderConfigDotNet(nFaderID, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetFaderConfig(short nPlayerIndex, FADER_DESC config);
        public new uint SetFaderConfig(short nPlayerIndex, FADER_DESC config) { return djSetFaderConfig(nPlayerIndex, config); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetOutputDevice(short nPlayerIndex);
        /// <summary>
        /// Both output-device members are overrides, so they dispatch here from a djWrapper
        /// reference. ChangeOutputDevice forwards the player index first and the output index
        /// second.
        /// </summary>
        public override short GetOutputDevice(short nPlayerIndex) {return djGetOutputDevice(nPlayerIndex);}
        [DllImport("NorbeLor64.dll")]
        internal static extern short djChangeOutputDevice(short nPlayerIndex, short nOutput);
        public override short ChangeOutputDevice(short nPlayerIndex, short nOutput) { return djChangeOutputDevice(nPlayerIndex, nOutput); }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetFileType(short nPlayerIndex);
        /// <summary>
        /// Override that returns the native uint unchanged. AnalyzeFile below is declared new, so
        /// it is reached only through a DJx64 reference.
        /// </summary>
        public override uint GetFileType(short nPlayerIndex) { return djGetFileType(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djAnalyzeFile(short nPlayerIndex);
        public new uint AnalyzeFile(short nPlayerIndex) { return djAnalyzeFile(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetFileNumericInfo(short nPlayerIndex, int nInfoCode);
        /// <summary>
        /// nInfoCode is an int passed by value and the result is a uint. The wrapper does not check
        /// that the code is one the native side accepts.
        /// </summary>
        public new uint GetFileNumericInfo(short nPlayerIndex, int nInfoCode) { return djGetFileNumericInfo(nPlayerIndex, nInfoCode); }
        /// <summary>
        /// This is the shape every string-returning call here follows. The caller allocates the
        /// char array and passes its capacity in lenBuffer, and the marshaller copies the native
        /// text back because of [In, Out]. lenBuffer is never compared with pBuffer.Length, so a
        /// caller must keep it no larger than the array; for example, pass new char[128] with 128u.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFileStringInfoDotNet(short nPlayerIndex, int nInfoCode, [In, Out] char[] pBuffer, uint lenBuffer);
        public new uint GetFileStringInfoDotNet(short nPlayerIndex, int nInfoCode, char[] pBuffer, uint lenBuffer) {return djGetFileStringInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);}

        /// <summary>
        /// The Load family below differs only in the native entry point chosen. Every path is
        /// marshaled as UTF-16, and every result is returned unchanged. The wrappers add nothing
        /// that distinguishes the fast, for-mixing and mono variants beyond picking the export.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSound(short nPlayerIndex, string strPathname);
        public new short LoadSound(short nPlayerIndex, string strPathname) { return djLoadSound(nPlayerIndex, strPathname); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFast(short nPlayerIndex, string strPathname);
        /// <summary>
        /// The only override among the path loaders, so it is the only one of them reachable
        /// through a djWrapper reference.
        /// </summary>
        public override short LoadSoundFast(short nPlayerIndex, string strPathname) { return djLoadSoundFast(nPlayerIndex, strPathname); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundForMixing(short nPlayerIndex, string strPathname);
        public new short LoadSoundForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundForMixing(nPlayerIndex, strPathname); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFastForMixing(short nPlayerIndex, string strPathname);
        public new short LoadSoundFastForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundFastForMixing(nPlayerIndex, strPathname); }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMonoForMixing(short nPlayerIndex, string strPathname);
        public new short LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundInMonoForMixing(nPlayerIndex, strPathname); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname);
        public new short LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundInMonoFastForMixing(nPlayerIndex, strPathname); }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMono(short nPlayerIndex, string strPathname);
        public new short LoadSoundInMono(short nPlayerIndex, string strPathname) { return djLoadSoundInMono(nPlayerIndex, strPathname); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMonoFast(short nPlayerIndex, string strPathname);
        public new short LoadSoundInMonoFast(short nPlayerIndex, string strPathname) { return djLoadSoundInMonoFast(nPlayerIndex, strPathname); }
        /// <summary>
        /// Two overloads share this entry point. This one takes a managed byte[]; because byte is
        /// blittable, the marshaller pins the array and passes its address for the duration of the
        /// call rather than copying it. lenBuffer is forwarded as given and is not checked against
        /// pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public new uint LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }
        /// <summary>
        /// The IntPtr overload passes an address the caller already owns. That memory must stay
        /// allocated and unmoved for the whole call, and lenBuffer must not exceed what it spans.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public new uint LoadSoundFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }

        /// <summary>
        /// Same byte[] and IntPtr pairing as the for-mixing loader above, bound to a different
        /// export.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public new uint LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public new uint LoadSoundFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        /// <summary>
        /// The fast in-memory loaders repeat the same two overload forms. Overload resolution picks
        /// the extern by argument type, so passing an IntPtr never touches a managed array.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public new uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFastFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public new uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public new uint LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFastFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public new uint LoadSoundFastFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer); }
        /// <summary>
        /// strPassword is marshaled as a UTF-16 string in the same way as the path. The wrapper
        /// keeps no copy of either value.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strPassword);
        public new short LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strPassword)
        { return djLoadEncryptedSoundForMixing(nPlayerIndex, strPathname, strPassword); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSound(short nPlayerIndex, string strPathname, string strPassword);
        public new short LoadEncryptedSound(short nPlayerIndex, string strPathname, string strPassword)
        {
            return djLoadEncryptedSound(nPlayerIndex, strPathname, strPassword);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strPassword);
        /// <summary>
        /// Sync variant of the encrypted loader, with the same three arguments in the same order.
        /// </summary>
        public new short LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strPassword)
        { return djLoadEncryptedSoundSyncForMixing(nPlayerIndex, strPathname, strPassword); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strPassword);
        public new short LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strPassword)
        {
            return djLoadEncryptedSoundSync(nPlayerIndex, strPathname, strPassword);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundSyncForMixing(short nPlayerIndex, string strPathname);
        /// <summary>
        /// Path-based sync loaders. Like the other path loaders, they return the native short
        /// unchanged.
        /// </summary>
        public new short LoadSoundSyncForMixing(short nPlayerIndex, string strPathname) { return djLoadSoundSyncForMixing(nPlayerIndex, strPathname); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundSync(short nPlayerIndex, string strPathname);
        public new short LoadSoundSync(short nPlayerIndex, string strPathname) { return djLoadSoundSync(nPlayerIndex, strPathname); }
        /// <summary>
        /// Unlike the separate for-mixing exports above, this sync loader takes a bForMixing flag
        /// that is marshaled as a 4-byte BOOL. It keeps the same byte[] and IntPtr overload
        /// pairing.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bForMixing);
        public new uint LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bForMixing)
        { return djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djLoadSoundFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bForMixing);
        public new uint LoadSoundFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bForMixing)
        { return djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlaySound(short nPlayerIndex, bool bLoop);
        /// <summary>
        /// bLoop goes out as a 4-byte BOOL. The short result is returned without interpretation.
        /// </summary>
        public new short PlaySound(short nPlayerIndex, bool bLoop) { return djPlaySound(nPlayerIndex, bLoop); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djPlaySoundFromTo(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount);
        /// <summary>
        /// Both positions are signed int milliseconds and the loop count is an int. None of the
        /// three values is validated or ordered here.
        /// </summary>
        public new uint PlaySoundFromTo(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount) {
            return djPlaySoundFromTo(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djEnableLoop(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount);
        /// <summary>
        /// Takes the same four arguments as PlaySoundFromTo. RemoveLoop below takes only the player
        /// index.
        /// </summary>
        public new uint EnableLoop(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount) {
            return djEnableLoop(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djRemoveLoop(short nPlayerIndex);
        public new uint RemoveLoop(short nPlayerIndex) { return djRemoveLoop(nPlayerIndex); }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSeekSound(short nPlayerIndex, uint nMilliSec);
        /// <summary>
        /// nMilliSec is unsigned, so casting a negative int to it wraps; for example, (uint)-1 is
        /// 4294967295. Callers must clamp negative offsets before calling.
        /// </summary>
        public new uint SeekSound(short nPlayerIndex, uint nMilliSec) { return djSeekSound(nPlayerIndex, nMilliSec); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSeekSoundDouble(short nPlayerIndex, double fAmount);
        /// <summary>
        /// Takes a double amount instead of milliseconds. Its unit is whatever the native side
        /// applies; no conversion happens here.
        /// </summary>
        public new uint SeekSoundDouble(short nPlayerIndex, double fAmount) { return djSeekSoundDouble(nPlayerIndex, fAmount); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSeekSoundWithFader(short nPlayerIndex, uint nMilliSec);
        public new uint SeekSoundWithFader(short nPlayerIndex, uint nMilliSec) { return djSeekSoundWithFader(nPlayerIndex, nMilliSec); }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djPauseSound(short nPlayerIndex);
        /// <summary>
        /// The transport calls from here down to CloseSound take only the player index. Each one
        /// returns the native uint unchanged.
        /// </summary>
        public new uint PauseSound(short nPlayerIndex) { return djPauseSound(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djResumeSound(short nPlayerIndex);
        public new uint ResumeSound(short nPlayerIndex) { return djResumeSound(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djRewindSound(short nPlayerIndex);
        public new uint RewindSound(short nPlayerIndex) { return djRewindSound(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djRewindSoundWithFader(short nPlayerIndex);
        public new uint RewindSoundWithFader(short nPlayerIndex) { return djRewindSoundWithFader(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djForwardSound(short nPlayerIndex);
        public new uint ForwardSound(short nPlayerIndex) { return djForwardSound(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djForwardSoundWithFader(short nPlayerIndex);
        public new uint ForwardSoundWithFader(short nPlayerIndex) { return djForwardSoundWithFader(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djStopSound(short nPlayerIndex);
        public new uint StopSound(short nPlayerIndex) { return djStopSound(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djCloseSound(short nPlayerIndex);
        public new uint CloseSound(short nPlayerIndex) { return djCloseSound(nPlayerIndex); }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetSoundDuration(short nPlayerIndex);
        /// <summary>
        /// Durations come back as uint values straight from the native side. The current and
        /// original variants are separate exports.
        /// </summary>
        public new uint GetSoundDuration(short nPlayerIndex) { return djGetSoundDuration(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetSoundOriginalDuration(short nPlayerIndex);
        public new uint GetSoundOriginalDuration(short nPlayerIndex) { return djGetSoundOriginalDuration(nPlayerIndex); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedSoundDuration(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Both formatted-duration calls use the caller-sized char buffer pattern, with lenBuffer
        /// kept no larger than the array.
        /// </summary>
        public new uint GetFormattedSoundDuration(short nPlayerIndex, char[] pBuffer, uint lenBuffer) { return djGetFormattedSoundDuration(nPlayerIndex, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedSoundOriginalDuration(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public new uint GetFormattedSoundOriginalDuration(short nPlayerIndex, char[] pBuffer, uint lenBuffer) { return djGetFormattedSoundOriginalDuration(nPlayerIndex, pBuffer, lenBuffer); }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetStatus(short nPlayerIndex);
        /// <summary>
        /// The status, frame and position getters each return a native uint with no decoding.
        /// </summary>
        public new uint GetStatus(short nPlayerIndex) { return djGetStatus(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetMp3CurrentFrame(short nPlayerIndex);
        public new uint GetMp3CurrentFrame(short nPlayerIndex) { return djGetMp3CurrentFrame(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetCurrentPos(short nPlayerIndex);
        public override uint GetCurrentPos(short nPlayerIndex) { return djGetCurrentPos(nPlayerIndex); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Override that takes the two formatting flags before the buffer and its length; the
        /// argument order must match the extern exactly.
        /// </summary>
        public override uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer) { return djGetCurrentPosString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetCurrentPosRatio(short nPlayerIndex);
        public new uint GetCurrentPosRatio(short nPlayerIndex) { return djGetCurrentPosRatio(nPlayerIndex); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Same argument layout as GetCurrentPosString, but declared new and bound to the ratio
        /// export.
        /// </summary>
        public new uint GetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer) { return djGetCurrentPosRatioString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetCurrentPosElement(short nPlayerIndex, short nElement);
        public new short GetCurrentPosElement(short nPlayerIndex, short nElement) { return djGetCurrentPosElement(nPlayerIndex, nElement); }
        [DllImport("NorbeLor64.dll")]
        internal static extern float djGetCurrentPercentage(short nPlayerIndex);
        /// <summary>
        /// Returns a native float as is. A caller receives it without any rounding or range
        /// clamping.
        /// </summary>
        public new float GetCurrentPercentage(short nPlayerIndex) { return djGetCurrentPercentage(nPlayerIndex); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetOutputsCount();
        /// <summary>
        /// Both output-list members are overrides. The description call fills a caller-sized char
        /// buffer for the given output index.
        /// </summary>
        public override short GetOutputsCount() { return djGetOutputsCount(); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetOutputDescDotNet(short nOutputIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public override uint GetOutputDescDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer) { 
            return djGetOutputDescDotNet(nOutputIndex, pBuffer, lenBuffer); 
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetOutputUniqueIDDotNet(short nOutputIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Fills the caller's char buffer with the unique-ID text for the output index, using the
        /// same lenBuffer rule as the other string calls.
        /// </summary>
        public new uint GetOutputUniqueIDDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer) {
            return djGetOutputUniqueIDDotNet(nOutputIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetMixersCount();
        /// <summary>
        /// The mixer calls take a mixer index, not a player index. The description call fills a
        /// caller-sized char buffer.
        /// </summary>
        public new short GetMixersCount() { return djGetMixersCount(); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetMixerDescDotNet(short nMixerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public new uint GetMixerDescDotNet(short nMixerIndex, char[] pBuffer, uint lenBuffer) { 
            return  djGetMixerDescDotNet(nMixerIndex, pBuffer, lenBuffer); 
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetMixerVolume(short nMixerIndex, short nVolumeType);
        public new short GetMixerVolume(short nMixerIndex, short nVolumeType) { return djGetMixerVolume(nMixerIndex, nVolumeType); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetMixerVolume(short nMixerIndex, short nVolumeType, short nNewVolume);
        public new short SetMixerVolume(short nMixerIndex, short nVolumeType, short nNewVolume) { return djSetMixerVolume(nMixerIndex, nVolumeType, nNewVolume); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetMixerMute(short nMixerIndex, short nVolumeType);
        /// <summary>
        /// GetMixerMute returns a short rather than a bool. SetMixerMute takes a bool marshaled as
        /// a 4-byte BOOL.
        /// </summary>
        public new short GetMixerMute(short nMixerIndex, short nVolumeType) { return djGetMixerMute(nMixerIndex, nVolumeType); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetMixerMute(short nMixerIndex, short nVolumeType, bool bMute);
        public new short SetMixerMute(short nMixerIndex, short nVolumeType, bool bMute) { return djSetMixerMute(nMixerIndex, nVolumeType, bMute); }

        [DllImport("NorbeLor64.dll")]
        internal static extern float djGetPlayerVolume(short nPlayerIndex, short nScaleType);
        /// <summary>
        /// Volume is a float paired with nScaleType, which selects how the value is read and
        /// written. The setter is an override, so it dispatches from a djWrapper reference.
        /// </summary>
        public new float GetPlayerVolume(short nPlayerIndex, short nScaleType) { return djGetPlayerVolume(nPlayerIndex, nScaleType); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPlayerVolume(short nPlayerIndex, float fNewVolume, short nScaleType);
        public override short SetPlayerVolume(short nPlayerIndex, float fNewVolume, short nScaleType) { return djSetPlayerVolume(nPlayerIndex, fNewVolume, nScaleType); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetPlayerBalance(short nPlayerIndex);
        public new short GetPlayerBalance(short nPlayerIndex) { return djGetPlayerBalance(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPlayerBalance(short nPlayerIndex, short nNewBalance);
        public new short SetPlayerBalance(short nPlayerIndex, short nNewBalance) { return djSetPlayerBalance(nPlayerIndex, nNewBalance); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetPlayerBalanceFloat(short nPlayerIndex, ref float fBalance);
        /// <summary>
        /// fBalance is passed by ref, so the native side writes the balance straight into the
        /// caller's float variable. The short return is separate from that value.
        /// </summary>
        public new short GetPlayerBalanceFloat(short nPlayerIndex, ref float fBalance) { return djGetPlayerBalanceFloat(nPlayerIndex, ref fBalance); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPlayerBalanceFloat(short nPlayer, float fNewBalance);
        public new short SetPlayerBalanceFloat(short nPlayer, float fNewBalance) { return djSetPlayerBalanceFloat(nPlayer, fNewBalance); }

        [DllImport("NorbeLor64.dll")]
        internal static extern bool djIsWmaAvailable();
        /// <summary>
        /// Override that needs no player index. The EAX and DX8 checks below are declared new and
        /// take a player or output index.
        /// </summary>
        public override bool IsWmaAvailable() { return djIsWmaAvailable(); }
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djIsEaxAvailable(short nPlayerIndex);
        public new bool IsEaxAvailable(short nPlayerIndex) { return djIsEaxAvailable(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djIsEaxAvailableOnOutput(int nOutputIndex);
        public new bool IsEaxAvailableOnOutput(int nOutputIndex) { return djIsEaxAvailableOnOutput(nOutputIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djIsDX8Available(short nPlayerIndex);
        public new bool IsDX8Available(short nPlayerIndex) { return djIsDX8Available(nPlayerIndex); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEAXEffect(short nPlayerIndex, short nEffect);
        /// <summary>
        /// nEffect is forwarded as a short; its meaning is defined only by the native side.
        /// </summary>
        public new short SetEAXEffect(short nPlayerIndex, short nEffect) { return djSetEAXEffect(nPlayerIndex, nEffect); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDirectXEffect(short nPlayerIndex, short nEffect);
        public new short GetDirectXEffect(short nPlayerIndex, short nEffect) { return djGetDirectXEffect(nPlayerIndex, nEffect); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet);
        /// <summary>
        /// bSet is marshaled as a 4-byte BOOL. GetDirectXEffect above returns a short, not a bool.
        /// </summary>
        public new short SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet) { return djSetDirectXEffect(nPlayerIndex, nEffect, bSet); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc);
        /// <summary>
        /// Each effect-parameter getter passes its descriptor by ref, so fields written by the
        /// native side appear in the caller's variable after the call. The caller must therefore
        /// pass an initialized variable of the exact descriptor type.
        /// </summary>
        public new short GetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        { return djGetDMOChorusParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc);
        public new short GetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc) 
        { return djGetDMOCompressorParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc);
        public new short GetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc) 
        { return djGetDMODistortionParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc);
        public new short GetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc) 
        { return djGetDMOEchoParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc);
        public new short GetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc) 
        { return djGetDMOFlangerParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc);
        public new short GetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc) 
        { return djGetDMOGargleParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc);
        public new short GetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc) 
        { return djGetDMOParamEqParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc);
        public new short GetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc) 
        { return djGetDMOI3DL2Parameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc);
        public new short GetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc) 
        { return djGetDMOWavesReverbParameters(nPlayerIndex, ref desc); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc);
        /// <summary>
        /// The setters pass the descriptor by ref as well, giving the native side the caller's
        /// current field values. Any change the native side makes to them is also visible
        /// afterwards.
        /// </summary>
        public new short SetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        { return djSetDMOChorusParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc);
        public new short SetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc) 
        { return djSetDMOCompressorParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc);
        public new short SetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc) 
        { return djSetDMODistortionParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc);
        public new short SetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc) 
        { return djSetDMOEchoParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc);
        public new short SetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc) 
        { return djSetDMOFlangerParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc);
        public new short SetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc) 
        { return djSetDMOGargleParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc);
        public new short SetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc) 
        { return djSetDMOParamEqParameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc);
        public new short SetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc) 
        { return djSetDMOI3DL2Parameters(nPlayerIndex, ref desc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc);
        public new short SetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc) 
        { return djSetDMOWavesReverbParameters(nPlayerIndex, ref desc); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, bool bSet);
        /// <summary>
        /// dwFrequency is an unsigned int and fBandwidth a float. The band index selects which slot
        /// is set or cleared according to bSet.
        /// </summary>
        public new short SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, bool bSet) { return djSetEqualizerBand(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, bSet); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRemoveEqualizerBand(short nPlayerIndex, short nBandIndex);
        public new short RemoveEqualizerBand(short nPlayerIndex, short nBandIndex) { return djRemoveEqualizerBand(nPlayerIndex, nBandIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEqualizerBandGain(short nPlayerIndex, short nBandIndex, float fGainDecibel);
        public new short SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, float fGainDecibel) { return djSetEqualizerBandGain(nPlayerIndex, nBandIndex, fGainDecibel); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetEqualizerBandAndGain(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, float fGainDecibel, bool bSet);
        /// <summary>
        /// Combines the band and gain setters into one call. The argument order is index,
        /// frequency, bandwidth, gain, then the flag.
        /// </summary>
        public new short SetEqualizerBandAndGain(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, float fGainDecibel, bool bSet) { return djSetEqualizerBandAndGain(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, fGainDecibel, bSet); }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadInternetStream(short nPlayerIndex, string strPathname);
        /// <summary>
        /// The path or address string is marshaled as UTF-16 and the native uint is returned
        /// unchanged.
        /// </summary>
        public new uint LoadInternetStream(short nPlayerIndex, string strPathname) { return djLoadInternetStream(nPlayerIndex, strPathname); }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Uses the caller-sized buffer pattern; nTagType and nStringIndex pick which text is
        /// copied back.
        /// </summary>
        public new uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, char[] pBuffer, uint lenBuffer) {
            return djGetTagStringDotNet(nPlayerIndex, nTagType, nStringIndex, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djIsFromInternet(short nPlayerIndex);
        /// <summary>
        /// Both return a uint rather than a bool, so callers compare against the native values
        /// instead of testing for true.
        /// </summary>
        public new uint IsFromInternet(short nPlayerIndex) { return djIsFromInternet(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djIsShoutcast(short nPlayerIndex);
        public new uint IsShoutcast(short nPlayerIndex) { return djIsShoutcast(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djIsTagAvailable(short nPlayerIndex, short nTagType);
        public new uint IsTagAvailable(short nPlayerIndex, short nTagType) {
            return djIsTagAvailable(nPlayerIndex, nTagType);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djAnalizeId3v1Tag(short nPlayerIndex);
        /// <summary>
        /// Returns nothing, so the result can only be read back later through the tag getters.
        /// </summary>
        public new void AnalizeId3v1Tag(short nPlayerIndex) { djAnalizeId3v1Tag(nPlayerIndex); }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListSetForMixing(short nPlayerIndex, bool bForMixing);
        /// <summary>
        /// The playlist calls below act on the playlist attached to the given player index. Each
        /// one returns the native short unchanged.
        /// </summary>
        public new short PlayListSetForMixing(short nPlayerIndex, bool bForMixing) { return djPlayListSetForMixing(nPlayerIndex, bForMixing); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListSetMode(short nPlayerIndex, short nMode);
        public new short PlayListSetMode(short nPlayerIndex, short nMode) { return djPlayListSetMode(nPlayerIndex, nMode); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListLoad(short nPlayerIndex, string strPathname, short nMode);
        /// <summary>
        /// Loading a playlist from a path marshals it as UTF-16. The Sync variant takes the same
        /// three arguments.
        /// </summary>
        public new short PlayListLoad(short nPlayerIndex, string strPathname, short nMode) { return djPlayListLoad(nPlayerIndex, strPathname, nMode); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListLoadSync(short nPlayerIndex, string strPathname, short nMode);
        public new short PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode) { return djPlayListLoadSync(nPlayerIndex, strPathname, nMode); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListSave(short nPlayerIndex, string strPathname, short nFormat);
        public new short PlayListSave(short nPlayerIndex, string strPathname, short nFormat) { return djPlayListSave(nPlayerIndex, strPathname, nFormat); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType);
        /// <summary>
        /// nPosUnit and nScaleType are forwarded unchanged together with the UTF-16 path.
        /// </summary>
        public new short PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType) { return djPlayListSaveAutomation(nPlayerIndex, strPathname, nPosUnit, nScaleType); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListGetCount(short nPlayerIndex);
        public new short PlayListGetCount(short nPlayerIndex) { return djPlayListGetCount(nPlayerIndex); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djPlayListGetItemStringDotNet(short nPlayerIndex, short nItem, short nString, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Returns a uint, while the W variant below returns a short. Both fill the caller's char
        /// buffer for the chosen item and string index.
        /// </summary>
        public new uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer) {
            return djPlayListGetItemStringDotNet(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListGetItemStringDotNetW(short nPlayerIndex, short nItem, short nString, [In, Out] char[] pBuffer, uint lenBuffer);
        public new short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer) {
            return djPlayListGetItemStringDotNetW(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListAddItem(short nPlayerIndex, string strPathname, short nIndex);
        /// <summary>
        /// nIndex picks the insertion slot; the Ex variant adds an item-type short as a fourth
        /// argument.
        /// </summary>
        public new short PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex) { return djPlayListAddItem(nPlayerIndex, strPathname, nIndex); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType);
        public new short PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType) { return djPlayListAddItemEx(nPlayerIndex, strPathname, nIndex, nItemType); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListRemoveItem(short nPlayerIndex, short nIndex);
        public new short PlayListRemoveItem(short nPlayerIndex, short nIndex) { return djPlayListRemoveItem(nPlayerIndex, nIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex);
        public new short PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex) { return djPlayListMoveItem(nPlayerIndex, nOldIndex, nNewIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListExecute(short nPlayerIndex, short bFromBegin);
        /// <summary>
        /// bFromBegin is declared short, not bool, so it crosses as a 16-bit integer rather than a
        /// 4-byte BOOL. Callers pass 0 or a nonzero short; PlayListStop's bStopCurrSound works the
        /// same way.
        /// </summary>
        public new short PlayListExecute(short nPlayerIndex, short bFromBegin) { return djPlayListExecute(nPlayerIndex, bFromBegin); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListExecAt(short nPlayerIndex, short nIndex);
        public new short PlayListExecAt(short nPlayerIndex, short nIndex) { return djPlayListExecAt(nPlayerIndex, nIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListExecNext(short nPlayerIndex);
        public new short PlayListExecNext(short nPlayerIndex) { return djPlayListExecNext(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListExecPrev(short nPlayerIndex);
        public new short PlayListExecPrev(short nPlayerIndex) { return djPlayListExecPrev(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListStop(short nPlayerIndex, short bStopCurrSound);
        public new short PlayListStop(short nPlayerIndex, short bStopCurrSound) { return djPlayListStop(nPlayerIndex, bStopCurrSound); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListSetLoop(short nPlayerIndex, bool bLoop);
        /// <summary>
        /// Loop and shuffle take real bools, which are marshaled as 4-byte BOOL values, unlike the
        /// short flags above.
        /// </summary>
        public new short PlayListSetLoop(short nPlayerIndex, bool bLoop) { return djPlayListSetLoop(nPlayerIndex, bLoop); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayListSetShuffle(short nPlayerIndex, bool bShuffle);
        public new short PlayListSetShuffle(short nPlayerIndex, bool bShuffle) { return djPlayListSetShuffle(nPlayerIndex, bShuffle); }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetMp3Tag2Size(short nPlayerIndex);
        /// <summary>
        /// Returns an int, which matches the int lenBuffer taken by the tag-data calls below.
        /// </summary>
        public new int GetMp3Tag2Size(short nPlayerIndex) { return djGetMp3Tag2Size(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The byte[] overload is pinned because byte is blittable, so bytes the native side writes
        /// land directly in the caller's array. lenBuffer must not exceed the array length. The
        /// IntPtr overload writes to caller-owned memory instead.
        /// </summary>
        public new uint GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        { return djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetMp3Tag2DataDotNet(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public new uint GetMp3Tag2DataDotNet(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        { return djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer); }

        [DllImport("NorbeLor64.dll")]
        internal static extern float djGetTempoPerc(short nPlayerIndex);
        /// <summary>
        /// Tempo and rate percentages travel as floats. Their setters return a short status without
        /// interpreting it.
        /// </summary>
        public new float GetTempoPerc(short nPlayerIndex) { return djGetTempoPerc(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetTempoPerc(short nPlayerIndex, float fTempoPerc);
        public new short SetTempoPerc(short nPlayerIndex, float fTempoPerc) { return djSetTempoPerc(nPlayerIndex, fTempoPerc); }
        [DllImport("NorbeLor64.dll")]
        internal static extern float djGetRatePerc(short nPlayerIndex);
        public new float GetRatePerc(short nPlayerIndex) { return djGetRatePerc(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRatePerc(short nPlayerIndex, float fRate);
        public new short SetRatePerc(short nPlayerIndex, float fRate) { return djSetRatePerc(nPlayerIndex, fRate); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetPitch(short nPlayerIndex);
        /// <summary>
        /// The pitch comes in two forms, a short and a float, and each uses its own export. Mixing
        /// them does not convert between units here.
        /// </summary>
        public new short GetPitch(short nPlayerIndex) { return djGetPitch(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPitch(short nPlayerIndex, short nPitch);
        public new short SetPitch(short nPlayerIndex, short nPitch) { return djSetPitch(nPlayerIndex, nPitch); }
        [DllImport("NorbeLor64.dll")]
        internal static extern float djGetPitchFloat(short nPlayerIndex);
        public new float GetPitchFloat(short nPlayerIndex) { return djGetPitchFloat(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetPitchFloat(short nPlayerIndex, float fPitch);
        public new short SetPitchFloat(short nPlayerIndex, float fPitch) { return djSetPitchFloat(nPlayerIndex, fPitch); }
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetSampleRate(short nPlayerIndex);
        /// <summary>
        /// The sample rate is a signed int in both directions. The setter's result is a short.
        /// </summary>
        public new int GetSampleRate(short nPlayerIndex) { return djGetSampleRate(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetSampleRate(short nPlayerIndex, int nSampleRate);
        public new short SetSampleRate(short nPlayerIndex, int nSampleRate) { return djSetSampleRate(nPlayerIndex, nSampleRate); }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetSoundDurationForMix(short nPlayerIndex);
        /// <summary>
        /// The for-mix duration is returned as a raw uint; the formatted form below uses the
        /// caller-sized char buffer.
        /// </summary>
        public new uint GetSoundDurationForMix(short nPlayerIndex) { return djGetSoundDurationForMix(nPlayerIndex); }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedSoundDurationForMix(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public new uint GetFormattedSoundDurationForMix(short nPlayerIndex, char[] pBuffer, uint lenBuffer) 
        { return djGetFormattedSoundDurationForMix(nPlayerIndex, pBuffer, lenBuffer); }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedTime(short nPlayerIndex, uint nTimeInSec, [In, Out] char[] pBuffer, uint lenBuffer, bool bShowHour, bool bShowMs);
        /// <summary>
        /// Note the order: the time value comes before the buffer, and the two display flags come
        /// last. This differs from GetCurrentPosString, where the flags come before the buffer.
        /// </summary>
        public new uint GetFormattedTime(short nPlayerIndex, uint nTimeInSec, char[] pBuffer, uint lenBuffer, bool bShowHour, bool bShowMs) {
            return djGetFormattedTime(nPlayerIndex, nTimeInSec, pBuffer, lenBuffer, bShowHour, bShowMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djCreateFeedback(short nPlayerIndex, short nFeedbackType, int hWndTarget);
        /// <summary>
        /// The target window is passed as an int. The native uint result is returned unchanged.
        /// </summary>
        public new uint CreateFeedback(short nPlayerIndex, short nFeedbackType, int hWndTarget) {
            return djCreateFeedback(nPlayerIndex, nFeedbackType, hWndTarget);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djCreateFeedbackEx(short nPlayerIndex, short nFeedbackType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight);
        /// <summary>
        /// Adds a position and size within the parent window to the basic create call; all four
        /// values are signed ints.
        /// </summary>
        public new uint CreateFeedbackEx(short nPlayerIndex, short nFeedbackType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight) {
            return djCreateFeedbackEx(nPlayerIndex, nFeedbackType, hWndParent, nLeft, nTop, nWidth, nHeight);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djShowFeedback(short nPlayerIndex, short nFeedbackType, bool bShow);
        public new uint ShowFeedback(short nPlayerIndex, short nFeedbackType, bool bShow) { return djShowFeedback(nPlayerIndex, nFeedbackType, bShow); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djResizeFeedback(short nPlayerIndex, short nFeedbackType, uint nWidth, uint nHeight);
        /// <summary>
        /// Width and height are unsigned here, unlike the signed ints in CreateFeedbackEx, so a
        /// negative int cast in wraps to a large value.
        /// </summary>
        public new uint ResizeFeedback(short nPlayerIndex, short nFeedbackType, uint nWidth, uint nHeight) {
            return djResizeFeedback(nPlayerIndex, nFeedbackType, nWidth, nHeight);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetFeedbackHwnd(short nPlayerIndex, short nFeedbackType, int hWndTarget);
        public new uint SetFeedbackHwnd(short nPlayerIndex, short nFeedbackType, int hWndTarget) {
            return djSetFeedbackHwnd(nPlayerIndex, nFeedbackType, hWndTarget);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config);
        /// <summary>
        /// Each display-config getter and setter passes its descriptor without ref, so the interop
        /// defaults for that type decide whether native writes reach the caller's object.
        /// </summary>
        public new uint GetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config) { return djGetConfigVuMeter(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config);
        public new uint SetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config) { return djSetConfigVuMeter(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config);
        public new uint GetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config) { return djGetConfigSpectrum(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config);
        public new uint SetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config) { return djSetConfigSpectrum(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config);
        public new uint GetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config) { return djGetConfigOscilloscope(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config);
        public new uint SetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config) { return djSetConfigOscilloscope(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config);
        public new uint GetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        { return djGetConfigWaveform(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config);
        public new uint SetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        { return djSetConfigWaveform(nPlayerIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djGetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config);
        /// <summary>
        /// The fader display calls take a fader index rather than a player index.
        /// </summary>
        public new uint GetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config) { return djGetConfigFaderDisplay(nFaderIndex, config); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config);
        public new uint SetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config) { return djSetConfigFaderDisplay(nFaderIndex, config); }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djSetAutomaticBPM(bool bAutomatic);
        /// <summary>
        /// Engine-wide flag with no player index and no result.
        /// </summary>
        public new void SetAutomaticBPM(bool bAutomatic) { djSetAutomaticBPM(bAutomatic); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djAnalyseSoundBPM(short nPlayerIndex);
        /// <summary>
        /// Returns the native uint unchanged. AddTrigger takes a short trigger ID and an int
        /// position, forwarded in that order.
        /// </summary>
        public new uint AnalyseSoundBPM(short nPlayerIndex) { return djAnalyseSoundBPM(nPlayerIndex); }
        [DllImport("NorbeLor64.dll")]
        internal static extern uint djAddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos);
        public new uint AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos) { return djAddTrigger(nPlayerIndex, nTriggerID, nTriggerPos); }


    }
}
