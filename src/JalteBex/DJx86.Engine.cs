/*
 * Exposes a native audio engine to managed code through platform invoke. Each extern method binds
 * by its own name to an export of NorbeLor.dll. Apart from GetVersion, each public method forwards
 * its arguments unchanged and returns the native result as it comes. Methods marked override
 * supply members declared by the djWrapper base type, so code holding that base type reaches the
 * library through them. Nearly all calls name a player, fader, output or mixer by a short index;
 * text comes back in caller-allocated char arrays, and binary data moves through byte arrays or
 * raw pointers. The members here keep no managed state, so all state and call-order rules belong
 * to the native library.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    /// <summary>
    /// This class implements the functions of the DJx86.dll
    /// </summary>
    internal partial class DJx86 : djWrapper
    {
        /// <summary>
        /// The runtime finds each entry point by the extern method's own name, so renaming
        /// djGetInitInfo or any extern below breaks the binding. That break shows only when the
        /// method is first called, as EntryPointNotFoundException, not at compile time. The library
        /// file is loaded on the first call to any of these externs, and a missing file surfaces
        /// then as DllNotFoundException.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djGetInitInfo(short nVersion, string szProductKey);
        /// <summary>
        /// The bool result uses the default BOOL marshalling: a 4-byte native value where any
        /// nonzero means true and zero means false.
        /// </summary>
        public bool GetInitInfo(short nVersion, string szProductKey)
        {
            return djGetInitInfo(nVersion, szProductKey);
        }
        /// <summary>
        /// Same initializer as above plus a window handle, which crosses as a 32-bit int rather
        /// than IntPtr.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djGetInitInfoDotNet(short nVersion, string szProductKey, int handle);
        /// <summary>
        /// A caller holding an IntPtr handle must narrow it itself, for example with ToInt32, which
        /// throws OverflowException in a 64-bit process when the value does not fit in 32 bits.
        /// </summary>
        public bool GetInitInfoDotNet(short nVersion, string szProductKey, int handle)
        {
            return djGetInitInfoDotNet(nVersion, szProductKey, handle);
        }
        /// <summary>
        /// With [In, Out] and CharSet.Unicode, the char array goes to the native side as a buffer
        /// of UTF-16 code units. Whatever the native side writes is copied back into the same array
        /// after the call, which is how GetVersion below reads its result.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetVersionDotNet([In, Out] char[] cResult, int lenBuffer);
        /// <summary>
        /// Builds the version text from a fixed 256-char buffer. The short returned by the native
        /// call is discarded, so the text comes only from what was left in the buffer.
        /// </summary>
        public override string GetVersion()
        {
            // A new char array starts as all '\0'. If the native side writes nothing, the NUL
            // search below finds index 0 and the method returns an empty string rather than
            // failing.
            char[] cResult = new char[256];
            // The length argument equals the array size. If these two ever differ, a larger length
            // would let the native side write past the end of the managed buffer.
            djGetVersionDotNet(cResult, 256);
            // Finds the first terminator. For a buffer holding 'a', 'b', 'c', '\0' and then more
            // zeros, IndexOf returns 3 and the result is the three-character string abc.
            int nLen = Array.IndexOf(cResult, '\0');
            // When no NUL appears anywhere in the 256 chars, IndexOf gives -1 and the whole buffer
            // is used. This keeps the string constructor from ever getting a negative length.
            return new string(cResult, 0, nLen < 0 ? cResult.Length : nLen);
        }
        /// <summary>
        /// Imports without a CharSet default to ANSI, but that only affects string and char
        /// parameters. Every extern in this class that takes or fills text sets CharSet.Unicode
        /// explicitly.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djDotNetGetMaxPlayers();
        /// <summary>
        /// Returns the native value unchanged. Because the binding declares a short, only results
        /// from -32768 to 32767 can be represented.
        /// </summary>
        public short DotNetGetMaxPlayers()
        {
            return djDotNetGetMaxPlayers();
        }
        /// <summary>
        /// The init string is marshalled as a NUL-terminated UTF-16 string for the duration of the
        /// call. A null string reaches the native side as a null pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djResetEngineDotNet(string szInitString);
        /// <summary>
        /// Overrides the base member, so a caller holding djWrapper gets this native reset rather
        /// than a base implementation.
        /// </summary>
        public override bool ResetEngineDotNet(string szInitString)
        {
            return djResetEngineDotNet(szInitString);
        }
        /// <summary>
        /// Takes the same kind of init string as djResetEngineDotNet but calls a different export;
        /// the two are not interchangeable at the binding level.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djDotNetInit(string szInitString);
        public bool DotNetInit(string szInitString)
        {
            return djDotNetInit(szInitString);
        }
        /// <summary>
        /// The export returns nothing.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djDotNetExit();
        /// <summary>
        /// Callers cannot learn from this call whether the native shutdown succeeded.
        /// </summary>
        public void DotNetExit()
        {
            djDotNetExit();
        }
        /// <summary>
        /// Both values are shorts and pass through with no managed range or sign check. For
        /// nFirstPlayerID 4 and nPlayersCreated 3, the library receives exactly 4 and 3.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djRemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated);
        public void RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated)
        {
            djRemoveAllocatedPlayers(nFirstPlayerID, nPlayersCreated);
        }
        /// <summary>
        /// No DllImport in this class sets SetLastError, so the runtime does not capture the Win32
        /// error after these calls. The value read here is whatever the native export itself
        /// reports.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetLastError();
        /// <summary>
        /// Do not substitute Marshal.GetLastWin32Error for this call: with SetLastError unset, that
        /// method would not reflect the most recent call into this library.
        /// </summary>
        public override int GetLastError()
        {
            return djGetLastError();
        }
        /// <summary>
        /// The window handle crosses as a 32-bit int and the output index as a short; the short
        /// result is returned to the caller unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddPlayer(int hWnd, short nOutput);
        public short AddPlayer(int hWnd, short nOutput)
        {
            return djAddPlayer(hWnd, nOutput);
        }
        /// <summary>
        /// Same as djAddPlayer with an extra position argument. The managed side adds no validation
        /// of nFirstValidPos against the other values.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddPlayerEx(int hWnd, short nOutput, short nFirstValidPos);
        public short AddPlayerEx(int hWnd, short nOutput, short nFirstValidPos)
        {
            return djAddPlayerEx(hWnd, nOutput, nFirstValidPos);
        }
        /// <summary>
        /// Takes no arguments, so the count describes engine-wide state held by the library rather
        /// than any one player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetPlayersCount();
        public short GetPlayersCount()
        {
            return djGetPlayersCount();
        }
        /// <summary>
        /// The requested run length is passed as given, so a zero or negative
        /// nMinConsecutiveFreePlayers reaches the native side unchecked.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetFirstFreePlayerPos(short nMinConsecutiveFreePlayers);
        public short GetFirstFreePlayerPos(short nMinConsecutiveFreePlayers)
        {
            return djGetFirstFreePlayerPos(nMinConsecutiveFreePlayers);
        }
        /// <summary>
        /// Both handles are 32-bit ints, and nBufferLength is a short, so lengths above 32767
        /// cannot be expressed through this binding.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djInitOutputsEx(int hWndParent, int hWndCtrl, short nBufferLength);
        /// <summary>
        /// Overrides the base member, so output setup through a djWrapper reference ends up in this
        /// export.
        /// </summary>
        public override void InitOutputsEx(int hWndParent, int hWndCtrl, short nBufferLength)
        {
            djInitOutputsEx(hWndParent, hWndCtrl, nBufferLength);
        }
        /// <summary>
        /// Returns the native BOOL for the given output index as a managed bool.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djCheckOutput(short nOutput);
        public bool CheckOutput(short nOutput)
        {
            return djCheckOutput(nOutput);
        }
        /// <summary>
        /// The path is marshalled as UTF-16 text, so non-ASCII folder names survive the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern void djSetSoundsDir(short nPlayerIndex, string szPathName);
        public void SetSoundsDir(short nPlayerIndex, string szPathName)
        {
            djSetSoundsDir(nPlayerIndex, szPathName);
        }
        /// <summary>
        /// The player index leads the parameter list here, as in most of the per-player calls that
        /// follow. An index the library rejects shows only in the returned value, never as a
        /// managed exception.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djSetScaleUnits(short nPlayerIndex, short nScale);
        public bool SetScaleUnits(short nPlayerIndex, short nScale)
        {
            return djSetScaleUnits(nPlayerIndex, nScale);
        }
        /// <summary>
        /// The void export gives no status back, so an invalid player index or granularity cannot
        /// be detected from this call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetRwForwGranularity(short nPlayerIndex, short nGranularity);
        public void SetRwForwGranularity(short nPlayerIndex, short nGranularity)
        {
            djSetRwForwGranularity(nPlayerIndex, nGranularity);
        }
        /// <summary>
        /// Pairs with djSetRwForwGranularity: that call sets the amount, while this one passes a
        /// separate short type code. Both go through as plain shorts.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetRwForwGranularityType(short nPlayerIndex, short nGranulType);
        public void SetRwForwGranularityType(short nPlayerIndex, short nGranulType)
        {
            djSetRwForwGranularityType(nPlayerIndex, nGranulType);
        }
        /// <summary>
        /// The bool parameter is marshalled by default as a 4-byte BOOL, so true reaches the native
        /// side as 1 and false as 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetRewindOnStop(short nPlayerIndex, bool bRewind);
        public void SetRewindOnStop(short nPlayerIndex, bool bRewind)
        {
            djSetRewindOnStop(nPlayerIndex, bRewind);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetRewindOnEOF(short nPlayerIndex, bool bRewind);
        /// <summary>
        /// Overrides the base member; like SetRewindOnStop, the flag crosses as a 4-byte BOOL and
        /// no status is returned.
        /// </summary>
        public override void SetRewindOnEOF(short nPlayerIndex, bool bRewind)
        {
            djSetRewindOnEOF(nPlayerIndex, bRewind);
        }
        /// <summary>
        /// The length goes in as a signed int and the result comes back as an unsigned int, so a
        /// native negative code would appear here as a large positive number.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetSmoothingTimeLength(short nPlayerIndex, int nTimeLength);
        public uint SetSmoothingTimeLength(short nPlayerIndex, int nTimeLength)
        {
            return (uint)djSetSmoothingTimeLength(nPlayerIndex, nTimeLength);
        }
        /// <summary>
        /// Two separate lengths are passed in the order play, then stop. Swapping the arguments
        /// would compile but set the values the other way round.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop);
        public uint SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop)
        {
            return (uint)djSetSmoothingTimeLength2(nPlayerIndex, nTimeLengthOnPlay, nTimeLengthOnStop);
        }
        /// <summary>
        /// Takes no player index, so the new value applies engine-wide. The native short result is
        /// returned unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetBufferLength(short nNewValue);
        public short SetBufferLength(short nNewValue)
        {
            return djSetBufferLength(nNewValue);
        }
        /// <summary>
        /// The handle goes through as a 32-bit int, with the same narrowing rule as the other
        /// window-handle parameters in this class.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetControlHwnd(int hWnd);
        public void SetControlHwnd(int hWnd)
        {
            djSetControlHwnd(hWnd);
        }
        /// <summary>
        /// A single global switch with no return value; its effect can only be observed through the
        /// per-output queries below.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetCheckOutputDevicesLatency(bool bNewValue);
        public void SetCheckOutputDevicesLatency(bool bNewValue)
        {
            djSetCheckOutputDevicesLatency(bNewValue);
        }
        /// <summary>
        /// Queries one output by its short index and returns a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputDeviceLatency(short nOutput);
        public short GetOutputDeviceLatency(short nOutput)
        {
            return djGetOutputDeviceLatency(nOutput);
        }
        /// <summary>
        /// Companion query to the latency call, keyed the same way by output index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputDeviceMinBufferLength(short nOutput);
        public short GetOutputDeviceMinBufferLength(short nOutput)
        {
            return djGetOutputDeviceMinBufferLength(nOutput);
        }
        /// <summary>
        /// Both arguments are shorts passed straight through; the returned short is the native
        /// result.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddFader(short nFaderID, short nFirstPlayerID);
        public short AddFader(short nFaderID, short nFirstPlayerID)
        {
            return djAddFader(nFaderID, nFirstPlayerID);
        }
        /// <summary>
        /// Engine-wide count with no arguments.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetFadersCount();
        public short GetFadersCount()
        {
            return djGetFadersCount();
        }
        /// <summary>
        /// The descriptor is passed without ref or [In, Out]. How any native writes reach the
        /// caller therefore follows the default marshalling rules for the FADER_DESC type itself,
        /// not anything set on this parameter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetFaderConfigDotNet(short nFaderID, FADER_DESC config);
        public int GetFaderConfigDotNet(short nFaderID, FADER_DESC config)
        {
            return djGetFaderConfigDotNet(nFaderID, config);
        }
        /// <summary>
        /// The first parameter is named nPlayerIndex even though the getter above takes nFaderID;
        /// the value is passed through as given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetFaderConfig(short nPlayerIndex, FADER_DESC config);
        public uint SetFaderConfig(short nPlayerIndex, FADER_DESC config)
        {
            return (uint)djSetFaderConfig(nPlayerIndex, config);
        }
        /// <summary>
        /// Overrides the base member and returns the output index the native side reports for the
        /// player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputDevice(short nPlayerIndex);
        public override short GetOutputDevice(short nPlayerIndex)
        {
            return djGetOutputDevice(nPlayerIndex);
        }
        /// <summary>
        /// Overrides the base member. The native short result is passed back unchanged, so callers
        /// must interpret it by the library's own codes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djChangeOutputDevice(short nPlayerIndex, short nOutput);
        public override short ChangeOutputDevice(short nPlayerIndex, short nOutput)
        {
            return djChangeOutputDevice(nPlayerIndex, nOutput);
        }
        /// <summary>
        /// Overrides the base member; the result crosses as an unsigned 32-bit value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetFileType(short nPlayerIndex);
        public override uint GetFileType(short nPlayerIndex)
        {
            return (uint)djGetFileType(nPlayerIndex);
        }
        /// <summary>
        /// Triggers analysis for one player and returns the native unsigned status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djAnalyzeFile(short nPlayerIndex);
        public uint AnalyzeFile(short nPlayerIndex)
        {
            return (uint)djAnalyzeFile(nPlayerIndex);
        }
        /// <summary>
        /// nInfoCode selects which numeric property is read. The binding forwards any int, so
        /// unknown codes are left to the native side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetFileNumericInfo(short nPlayerIndex, int nInfoCode);
        public uint GetFileNumericInfo(short nPlayerIndex, int nInfoCode)
        {
            return (uint)djGetFileNumericInfo(nPlayerIndex, nInfoCode);
        }
        /// <summary>
        /// Fills pBuffer with UTF-16 text. lenBuffer is passed separately and is not checked
        /// against pBuffer.Length, so it must not exceed the array's real length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFileStringInfoDotNet(short nPlayerIndex, int nInfoCode, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The returned uint is the native result; the text itself must be read back from pBuffer
        /// after the call.
        /// </summary>
        public uint GetFileStringInfoDotNet(short nPlayerIndex, int nInfoCode, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetFileStringInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Starts a family of path-based loaders that share one signature: player index plus a
        /// UTF-16 path, returning a short. The variants differ only in which export they call, so
        /// choosing between them means choosing a native behaviour, not a different managed path.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSound(short nPlayerIndex, string strPathname);
        /// <summary>
        /// The (short) cast on an already short result leaves the value as is.
        /// </summary>
        public short LoadSound(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSound(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Overrides the base member, so loading through a djWrapper reference uses this export
        /// rather than the plain djLoadSound.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFast(short nPlayerIndex, string strPathname);
        public override short LoadSoundFast(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundFast(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Same marshalling as djLoadSound; only the export name differs.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundForMixing(short nPlayerIndex, string strPathname);
        public short LoadSoundForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundForMixing(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Combines the naming of the Fast and ForMixing variants, with the same two parameters.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundFastForMixing(short nPlayerIndex, string strPathname);
        public short LoadSoundFastForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundFastForMixing(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Mono variant for mixing; the path is marshalled the same way as in the other loaders.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMonoForMixing(short nPlayerIndex, string strPathname);
        public short LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMonoForMixing(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Mono, fast and for-mixing variant; the signature is identical to its siblings.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname);
        public short LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMonoFastForMixing(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Mono variant without the mixing suffix.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMono(short nPlayerIndex, string strPathname);
        public short LoadSoundInMono(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMono(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Last of the path-based loaders; the same short result convention as the rest of the
        /// family.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundInMonoFast(short nPlayerIndex, string strPathname);
        public short LoadSoundInMonoFast(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMonoFast(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// The byte[] overload passes the array's storage directly for the duration of the call.
        /// The array is only guaranteed to stay at that address until the call returns, and
        /// lenBuffer is not compared with pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public uint LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// The IntPtr overload binds to the same export name. Here the caller owns the memory and
        /// must keep at least lenBuffer readable bytes at pBuffer for as long as the native side
        /// needs them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// Overload resolution picks this method for an IntPtr argument and the one above for
        /// byte[]. Both reach the identical native entry point.
        /// </summary>
        public uint LoadSoundFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Same byte[] rules as the for-mixing overload above, calling the export without the
        /// mixing suffix.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public uint LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// IntPtr twin of the previous overload; it carries the same ownership rule for the
        /// pointed-to memory.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public uint LoadSoundFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Fast for-mixing load from a managed array; lenBuffer must not exceed the array length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Pointer form of the fast for-mixing load; the memory stays the caller's responsibility.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFastFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Fast load from a managed array without mixing.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public uint LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Pointer form of the fast load; the same export name as the byte[] overload.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFastFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public uint LoadSoundFastFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Both the path and the password are marshalled as NUL-terminated UTF-16 strings. A null
        /// password reaches the native side as a null pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strPassword);
        public short LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSoundForMixing(nPlayerIndex, strPathname, strPassword);
        }
        /// <summary>
        /// Same three-string-argument pattern as the for-mixing variant above.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSound(short nPlayerIndex, string strPathname, string strPassword);
        public short LoadEncryptedSound(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSound(nPlayerIndex, strPathname, strPassword);
        }
        /// <summary>
        /// Sync variant of the encrypted for-mixing load; the parameters are marshalled
        /// identically.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strPassword);
        public short LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSoundSyncForMixing(nPlayerIndex, strPathname, strPassword);
        }
        /// <summary>
        /// Sync encrypted load without mixing.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strPassword);
        public short LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSoundSync(nPlayerIndex, strPathname, strPassword);
        }
        /// <summary>
        /// Plain-path sync loader for mixing; it has no password argument.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundSyncForMixing(short nPlayerIndex, string strPathname);
        public short LoadSoundSyncForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundSyncForMixing(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// Plain-path sync loader; it mirrors djLoadSound's signature under a different export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundSync(short nPlayerIndex, string strPathname);
        public short LoadSoundSync(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundSync(nPlayerIndex, strPathname);
        }
        /// <summary>
        /// bForMixing folds the mixing choice into a flag instead of a separate export. It crosses
        /// as a 4-byte BOOL, and the byte[] rules above apply to pBuffer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bForMixing);
        public uint LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bForMixing)
        {
            return (uint)djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing);
        }
        /// <summary>
        /// Pointer form of the sync memory load; the caller keeps lenBuffer bytes valid at pBuffer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadSoundFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bForMixing);
        public uint LoadSoundFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bForMixing)
        {
            return (uint)djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing);
        }
        /// <summary>
        /// bLoop crosses as a 4-byte BOOL; the short result is the native status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlaySound(short nPlayerIndex, bool bLoop);
        public short PlaySound(short nPlayerIndex, bool bLoop)
        {
            return (short)djPlaySound(nPlayerIndex, bLoop);
        }
        /// <summary>
        /// Positions are int milliseconds, so for example 1500 to 4000 is passed exactly as those
        /// two numbers. The managed side does no check that nMsFrom is below nMsTo, nor of the sign
        /// of nLoopCount.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djPlaySoundFromTo(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount);
        public uint PlaySoundFromTo(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount)
        {
            return (uint)djPlaySoundFromTo(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        /// <summary>
        /// Same four parameters as djPlaySoundFromTo, with the same lack of managed range checks.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djEnableLoop(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount);
        public uint EnableLoop(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount)
        {
            return (uint)djEnableLoop(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        /// <summary>
        /// Takes only the player index; the unsigned result is the native status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djRemoveLoop(short nPlayerIndex);
        public uint RemoveLoop(short nPlayerIndex)
        {
            return (uint)djRemoveLoop(nPlayerIndex);
        }
        /// <summary>
        /// The target time is an unsigned millisecond count, so negative positions cannot be
        /// expressed here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSeekSound(short nPlayerIndex, uint nMilliSec);
        public uint SeekSound(short nPlayerIndex, uint nMilliSec)
        {
            return (uint)djSeekSound(nPlayerIndex, nMilliSec);
        }
        /// <summary>
        /// The seek amount is a double passed by value. Its unit is not fixed by the binding,
        /// unlike the millisecond overload above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSeekSoundDouble(short nPlayerIndex, double fAmount);
        public uint SeekSoundDouble(short nPlayerIndex, double fAmount)
        {
            return (uint)djSeekSoundDouble(nPlayerIndex, fAmount);
        }
        /// <summary>
        /// Same millisecond argument as djSeekSound, routed to a separate export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSeekSoundWithFader(short nPlayerIndex, uint nMilliSec);
        public uint SeekSoundWithFader(short nPlayerIndex, uint nMilliSec)
        {
            return (uint)djSeekSoundWithFader(nPlayerIndex, nMilliSec);
        }
        /// <summary>
        /// Starts the transport controls, each taking just the player index and returning a native
        /// unsigned status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djPauseSound(short nPlayerIndex);
        public uint PauseSound(short nPlayerIndex)
        {
            return (uint)djPauseSound(nPlayerIndex);
        }
        /// <summary>
        /// Pairs with djPauseSound through the same player index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djResumeSound(short nPlayerIndex);
        public uint ResumeSound(short nPlayerIndex)
        {
            return (uint)djResumeSound(nPlayerIndex);
        }
        /// <summary>
        /// Plain rewind; the fader variant follows.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djRewindSound(short nPlayerIndex);
        public uint RewindSound(short nPlayerIndex)
        {
            return (uint)djRewindSound(nPlayerIndex);
        }
        /// <summary>
        /// Fader variant of rewind, with the same single argument.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djRewindSoundWithFader(short nPlayerIndex);
        public uint RewindSoundWithFader(short nPlayerIndex)
        {
            return (uint)djRewindSoundWithFader(nPlayerIndex);
        }
        /// <summary>
        /// Plain forward.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djForwardSound(short nPlayerIndex);
        public uint ForwardSound(short nPlayerIndex)
        {
            return (uint)djForwardSound(nPlayerIndex);
        }
        /// <summary>
        /// Fader variant of forward.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djForwardSoundWithFader(short nPlayerIndex);
        public uint ForwardSoundWithFader(short nPlayerIndex)
        {
            return (uint)djForwardSoundWithFader(nPlayerIndex);
        }
        /// <summary>
        /// Stop for one player; loaded data handling is left entirely to the library.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djStopSound(short nPlayerIndex);
        public uint StopSound(short nPlayerIndex)
        {
            return (uint)djStopSound(nPlayerIndex);
        }
        /// <summary>
        /// Close for one player; it returns the native status like the other transport calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djCloseSound(short nPlayerIndex);
        public uint CloseSound(short nPlayerIndex)
        {
            return (uint)djCloseSound(nPlayerIndex);
        }
        /// <summary>
        /// Returns the duration as an unsigned 32-bit value, whose unit is set by the library.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetSoundDuration(short nPlayerIndex);
        public uint GetSoundDuration (short nPlayerIndex)
        {
            return (uint)djGetSoundDuration (nPlayerIndex);
        }
        /// <summary>
        /// Companion of djGetSoundDuration, read from a separate export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetSoundOriginalDuration(short nPlayerIndex);
        public uint GetSoundOriginalDuration (short nPlayerIndex)
        {
            return (uint)djGetSoundOriginalDuration (nPlayerIndex);
        }
        /// <summary>
        /// Writes formatted text into pBuffer. As with every [In, Out] char[] in this class,
        /// lenBuffer must not exceed pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedSoundDuration(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetFormattedSoundDuration (short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetFormattedSoundDuration (nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Formatted form of the original duration, with the same buffer rules.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedSoundOriginalDuration(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetFormattedSoundOriginalDuration (short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetFormattedSoundOriginalDuration (nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Returns the player's status code as an unsigned value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetStatus(short nPlayerIndex);
        public uint GetStatus(short nPlayerIndex)
        {
            return (uint)djGetStatus(nPlayerIndex);
        }
        /// <summary>
        /// Frame counter for the player, returned as an unsigned 32-bit value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetMp3CurrentFrame(short nPlayerIndex);
        public uint GetMp3CurrentFrame(short nPlayerIndex)
        {
            return (uint)djGetMp3CurrentFrame(nPlayerIndex);
        }
        /// <summary>
        /// Overrides the base member; the position comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetCurrentPos(short nPlayerIndex);
        public override uint GetCurrentPos(short nPlayerIndex)
        {
            return (uint)djGetCurrentPos(nPlayerIndex);
        }
        /// <summary>
        /// Overrides the base member. The two bool flags cross as 4-byte BOOLs before the buffer
        /// arguments, so their order matters: hour first, then milliseconds.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, [In, Out] char[] pBuffer, uint lenBuffer);
        public override uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetCurrentPosString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Ratio-based position, returned as an unsigned value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetCurrentPosRatio(short nPlayerIndex);
        public uint GetCurrentPosRatio(short nPlayerIndex)
        {
            return (uint)djGetCurrentPosRatio(nPlayerIndex);
        }
        /// <summary>
        /// Same parameter layout as djGetCurrentPosString, calling the ratio export instead.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetCurrentPosRatioString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer);
        }
        /// <summary>
        /// nElement selects which part of the position is returned as a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetCurrentPosElement(short nPlayerIndex, short nElement);
        public short GetCurrentPosElement(short nPlayerIndex, short nElement)
        {
            return (short)djGetCurrentPosElement(nPlayerIndex, nElement);
        }
        /// <summary>
        /// Returns a float directly. Floating-point returns need no special marshalling.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern float djGetCurrentPercentage(short nPlayerIndex);
        public float GetCurrentPercentage(short nPlayerIndex)
        {
            return djGetCurrentPercentage(nPlayerIndex);
        }
        /// <summary>
        /// Overrides the base member; the engine-wide output count is returned as a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetOutputsCount();
        public override short GetOutputsCount()
        {
            return djGetOutputsCount();
        }
        /// <summary>
        /// Overrides the base member. The description is written into pBuffer for the given output
        /// index, with lenBuffer bounded by the array length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetOutputDescDotNet(short nOutputIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public override uint GetOutputDescDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetOutputDescDotNet(nOutputIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Same buffer pattern as the output description, reading a different string for the same
        /// output index.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetOutputUniqueIDDotNet(short nOutputIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetOutputUniqueIDDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetOutputUniqueIDDotNet(nOutputIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Engine-wide mixer count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetMixersCount();
        public short GetMixersCount()
        {
            return djGetMixersCount();
        }
        /// <summary>
        /// Mixer description, written into a caller-supplied UTF-16 buffer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetMixerDescDotNet(short nMixerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetMixerDescDotNet(short nMixerIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetMixerDescDotNet(nMixerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// nVolumeType selects which line of the mixer is read, and the result is a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetMixerVolume(short nMixerIndex, short nVolumeType);
        public short GetMixerVolume(short nMixerIndex, short nVolumeType)
        {
            return djGetMixerVolume(nMixerIndex, nVolumeType);
        }
        /// <summary>
        /// The new volume is a short, so values above 32767 cannot be expressed through this
        /// binding.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetMixerVolume(short nMixerIndex, short nVolumeType, short nNewVolume);
        public short SetMixerVolume(short nMixerIndex, short nVolumeType, short nNewVolume)
        {
            return djSetMixerVolume(nMixerIndex, nVolumeType, nNewVolume);
        }
        /// <summary>
        /// Returns the mute state as a short, not a bool, so callers compare against the library's
        /// numeric values.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetMixerMute(short nMixerIndex, short nVolumeType);
        public short GetMixerMute(short nMixerIndex, short nVolumeType)
        {
            return (short)djGetMixerMute(nMixerIndex, nVolumeType);
        }
        /// <summary>
        /// Takes the mute flag as a 4-byte BOOL, while its getter above answers with a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetMixerMute(short nMixerIndex, short nVolumeType, bool bMute);
        public short SetMixerMute(short nMixerIndex, short nVolumeType, bool bMute)
        {
            return (short)djSetMixerMute(nMixerIndex, nVolumeType, bMute);
        }
        /// <summary>
        /// nScaleType selects the scale the float volume is expressed in.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern float djGetPlayerVolume(short nPlayerIndex, short nScaleType);
        public float GetPlayerVolume(short nPlayerIndex, short nScaleType)
        {
            return djGetPlayerVolume(nPlayerIndex, nScaleType);
        }
        /// <summary>
        /// Overrides the base member; the float volume and the scale type are passed by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPlayerVolume(short nPlayerIndex, float fNewVolume, short nScaleType);
        public override short SetPlayerVolume(short nPlayerIndex, float fNewVolume, short nScaleType)
        {
            return djSetPlayerVolume(nPlayerIndex, fNewVolume, nScaleType);
        }
        /// <summary>
        /// Integer balance as a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetPlayerBalance(short nPlayerIndex);
        public short GetPlayerBalance(short nPlayerIndex)
        {
            return djGetPlayerBalance(nPlayerIndex);
        }
        /// <summary>
        /// Sets balance from a short; the float form follows.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPlayerBalance(short nPlayerIndex, short nNewBalance);
        public short SetPlayerBalance(short nPlayerIndex, short nNewBalance)
        {
            return djSetPlayerBalance(nPlayerIndex, nNewBalance);
        }
        /// <summary>
        /// fBalance is passed by reference, so whatever the native side stores there is visible in
        /// the caller's variable after return. The short result is a separate status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetPlayerBalanceFloat(short nPlayerIndex, ref float fBalance);
        public short GetPlayerBalanceFloat(short nPlayerIndex, ref float fBalance)
        {
            return djGetPlayerBalanceFloat(nPlayerIndex, ref fBalance);
        }
        /// <summary>
        /// The first parameter is named nPlayer rather than nPlayerIndex, but it carries the same
        /// kind of index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPlayerBalanceFloat(short nPlayer, float fNewBalance);
        public short SetPlayerBalanceFloat(short nPlayer, float fNewBalance)
        {
            return djSetPlayerBalanceFloat(nPlayer, fNewBalance);
        }
        // DS
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsWmaAvailable();
        /// <summary>
        /// Overrides the base member; a check that takes no arguments.
        /// </summary>
        public override bool IsWmaAvailable()
        {
            return djIsWmaAvailable();
        }
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsEaxAvailable(short nPlayerIndex);
        /// <summary>
        /// Per-player check, returned as a BOOL-marshalled bool.
        /// </summary>
        public bool IsEaxAvailable(short nPlayerIndex)
        {
            return djIsEaxAvailable(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsEaxAvailableOnOutput(int nOutputIndex);
        /// <summary>
        /// Unlike most index parameters in this class, the output index here is a 32-bit int.
        /// </summary>
        public bool IsEaxAvailableOnOutput (int nOutputIndex)
        {
            return djIsEaxAvailableOnOutput (nOutputIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsDX8Available(short nPlayerIndex);
        /// <summary>
        /// Per-player availability check with the same BOOL return convention.
        /// </summary>
        public bool IsDX8Available(short nPlayerIndex)
        {
            return djIsDX8Available(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetEAXEffect(short nPlayerIndex, short nEffect);
        /// <summary>
        /// nEffect is a short code passed straight through.
        /// </summary>
        public short SetEAXEffect(short nPlayerIndex, short nEffect)
        {
            return djSetEAXEffect(nPlayerIndex, nEffect);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDirectXEffect(short nPlayerIndex, short nEffect);
        /// <summary>
        /// Reads the effect state for one player as a short.
        /// </summary>
        public short GetDirectXEffect(short nPlayerIndex, short nEffect)
        {
            return djGetDirectXEffect(nPlayerIndex, nEffect);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet);
        /// <summary>
        /// bSet crosses as a 4-byte BOOL and turns the selected effect on or off.
        /// </summary>
        public short SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet)
        {
            return djSetDirectXEffect(nPlayerIndex, nEffect, bSet);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc);
        /// <summary>
        /// The structure is passed by reference for all the DMO getters and setters below. Changes
        /// made by the native side are visible in desc after the call, and desc must stay a proper
        /// instance of the matching type.
        /// </summary>
        public short GetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        {
            return djGetDMOChorusParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc);
        /// <summary>
        /// Same by-reference pattern as the chorus getter, with the compressor structure.
        /// </summary>
        public short GetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc)
        {
            return djGetDMOCompressorParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc);
        /// <summary>
        /// Distortion parameters, read by reference.
        /// </summary>
        public short GetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc)
        {
            return djGetDMODistortionParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc);
        /// <summary>
        /// Echo parameters, read by reference.
        /// </summary>
        public short GetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc)
        {
            return djGetDMOEchoParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc);
        /// <summary>
        /// Flanger parameters, read by reference.
        /// </summary>
        public short GetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc)
        {
            return djGetDMOFlangerParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc);
        /// <summary>
        /// Gargle parameters, read by reference.
        /// </summary>
        public short GetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc)
        {
            return djGetDMOGargleParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc);
        /// <summary>
        /// Parametric equalizer parameters, read by reference.
        /// </summary>
        public short GetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc)
        {
            return djGetDMOParamEqParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc);
        /// <summary>
        /// Reverb structure read by reference, like the other DMO getters.
        /// </summary>
        public short GetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {
            return djGetDMOI3DL2Parameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc);
        /// <summary>
        /// Second reverb structure; it uses a different type from the one above and must not be
        /// swapped with it.
        /// </summary>
        public short GetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc)
        {
            return djGetDMOWavesReverbParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc);
        /// <summary>
        /// Setter counterpart of GetDMOChorusParameters. The same structure type is passed by ref,
        /// so a getter, edit and setter sequence can reuse one variable.
        /// </summary>
        public short SetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        {
            return djSetDMOChorusParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc);
        /// <summary>
        /// Compressor setter, using the same structure as its getter.
        /// </summary>
        public short SetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc)
        {
            return djSetDMOCompressorParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc);
        /// <summary>
        /// Distortion setter.
        /// </summary>
        public short SetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc)
        {
            return djSetDMODistortionParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc);
        /// <summary>
        /// Echo setter.
        /// </summary>
        public short SetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc)
        {
            return djSetDMOEchoParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc);
        /// <summary>
        /// Flanger setter.
        /// </summary>
        public short SetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc)
        {
            return djSetDMOFlangerParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc);
        /// <summary>
        /// Gargle setter.
        /// </summary>
        public short SetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc)
        {
            return djSetDMOGargleParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc);
        /// <summary>
        /// Parametric equalizer setter.
        /// </summary>
        public short SetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc)
        {
            return djSetDMOParamEqParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc);
        /// <summary>
        /// Reverb setter matching GetDMOI3DL2Parameters.
        /// </summary>
        public short SetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {
            return djSetDMOI3DL2Parameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc);
        /// <summary>
        /// Reverb setter matching GetDMOWavesReverbParameters.
        /// </summary>
        public short SetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc)
        {
            return djSetDMOWavesReverbParameters(nPlayerIndex, ref desc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, bool bSet);
        /// <summary>
        /// The frequency is an unsigned 32-bit value and the bandwidth a float. bSet crosses as a
        /// 4-byte BOOL, and nBandIndex picks the band slot.
        /// </summary>
        public short SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, bool bSet)
        {
            return djSetEqualizerBand(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, bSet);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djRemoveEqualizerBand(short nPlayerIndex, short nBandIndex);
        /// <summary>
        /// Removes a band by the same index used to set it.
        /// </summary>
        public short RemoveEqualizerBand(short nPlayerIndex, short nBandIndex)
        {
            return djRemoveEqualizerBand(nPlayerIndex, nBandIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetEqualizerBandGain(short nPlayerIndex, short nBandIndex, float fGainDecibel);
        /// <summary>
        /// Changes only the gain, in decibels as the parameter name states, of an existing band
        /// index.
        /// </summary>
        public short SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, float fGainDecibel)
        {
            return djSetEqualizerBandGain(nPlayerIndex, nBandIndex, fGainDecibel);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetEqualizerBandAndGain(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, float fGainDecibel, bool bSet);
        /// <summary>
        /// Combines the band and gain setters into one native call; the argument order must match
        /// the native export exactly.
        /// </summary>
        public short SetEqualizerBandAndGain(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, float fGainDecibel, bool bSet)
        {
            return djSetEqualizerBandAndGain(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, fGainDecibel, bSet);
        }
        // end DS
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadInternetStream(short nPlayerIndex, string strPathname);
        /// <summary>
        /// The stream location is marshalled as a UTF-16 string, like the file paths, and the
        /// result is an unsigned status.
        /// </summary>
        public uint LoadInternetStream(short nPlayerIndex, string strPathname)
        {
            return (uint)djLoadInternetStream(nPlayerIndex, strPathname);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// nTagType and nStringIndex together select the text. It is written into pBuffer, with
        /// lenBuffer bounded by the array length.
        /// </summary>
        public uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetTagStringDotNet(nPlayerIndex, nTagType, nStringIndex, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djIsFromInternet(short nPlayerIndex);
        /// <summary>
        /// Answers with an unsigned value rather than a bool.
        /// </summary>
        public uint IsFromInternet(short nPlayerIndex)
        {
            return (uint)djIsFromInternet(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djIsShoutcast(short nPlayerIndex);
        /// <summary>
        /// Also answers with an unsigned value, so callers test it numerically.
        /// </summary>
        public uint IsShoutcast(short nPlayerIndex)
        {
            return (uint)djIsShoutcast(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djIsTagAvailable(short nPlayerIndex, short nTagType);
        /// <summary>
        /// Per-tag-type check returning an unsigned value.
        /// </summary>
        public uint IsTagAvailable(short nPlayerIndex, short nTagType)
        {
            return (uint)djIsTagAvailable(nPlayerIndex, nTagType);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern void djAnalizeId3v1Tag(short nPlayerIndex);
        /// <summary>
        /// Void export; the spelling of the method name must stay as written because it is also the
        /// native entry point name.
        /// </summary>
        public void AnalizeId3v1Tag(short nPlayerIndex)
        {
            djAnalizeId3v1Tag(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListSetForMixing(short nPlayerIndex, bool bForMixing);
        /// <summary>
        /// The mixing flag crosses as a 4-byte BOOL for the player's playlist.
        /// </summary>
        public short PlayListSetForMixing(short nPlayerIndex, bool bForMixing)
        {
            return djPlayListSetForMixing(nPlayerIndex, bForMixing);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListSetMode(short nPlayerIndex, short nMode);
        /// <summary>
        /// nMode is a short code forwarded unchanged.
        /// </summary>
        public short PlayListSetMode(short nPlayerIndex, short nMode)
        {
            return djPlayListSetMode(nPlayerIndex, nMode);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListLoad(short nPlayerIndex, string strPathname, short nMode);
        /// <summary>
        /// Loads a playlist from a UTF-16 path with a mode code.
        /// </summary>
        public short PlayListLoad(short nPlayerIndex, string strPathname, short nMode)
        {
            return djPlayListLoad(nPlayerIndex, strPathname, nMode);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListLoadSync(short nPlayerIndex, string strPathname, short nMode);
        /// <summary>
        /// Sync counterpart with the same parameters.
        /// </summary>
        public short PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode)
        {
            return djPlayListLoadSync(nPlayerIndex, strPathname, nMode);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListSave(short nPlayerIndex, string strPathname, short nFormat);
        /// <summary>
        /// nFormat selects the saved format; the path is UTF-16.
        /// </summary>
        public short PlayListSave(short nPlayerIndex, string strPathname, short nFormat)
        {
            return djPlayListSave(nPlayerIndex, strPathname, nFormat);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType);
        /// <summary>
        /// Both nPosUnit and nScaleType are short codes passed through in this order.
        /// </summary>
        public short PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType)
        {
            return djPlayListSaveAutomation(nPlayerIndex, strPathname, nPosUnit, nScaleType);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListGetCount(short nPlayerIndex);
        /// <summary>
        /// Playlist item count for one player, as a short.
        /// </summary>
        public short PlayListGetCount(short nPlayerIndex)
        {
            return djPlayListGetCount(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djPlayListGetItemStringDotNet(short nPlayerIndex, short nItem, short nString, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The item index and string selector pick the text, which is written into pBuffer with the
        /// usual length bound.
        /// </summary>
        public uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djPlayListGetItemStringDotNet(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListGetItemStringDotNetW(short nPlayerIndex, short nItem, short nString, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// A distinct export whose name ends in W, returning a short instead of a uint. With
        /// CharSet.Unicode and no ExactSpelling, the runtime may first try a name with a further W
        /// appended before using this exact name.
        /// </summary>
        public short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer)
        {
            return (short)djPlayListGetItemStringDotNetW(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListAddItem(short nPlayerIndex, string strPathname, short nIndex);
        /// <summary>
        /// Inserts at nIndex, passed unchanged with no managed bounds check.
        /// </summary>
        public short PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex)
        {
            return (short)djPlayListAddItem(nPlayerIndex, strPathname, nIndex);
        }
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType);
        /// <summary>
        /// The extra nItemType short is forwarded after the index.
        /// </summary>
        public short PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType)
        {
            return (short)djPlayListAddItemEx(nPlayerIndex, strPathname, nIndex, nItemType);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListRemoveItem(short nPlayerIndex, short nIndex);
        /// <summary>
        /// Removes by index, with no managed bounds check.
        /// </summary>
        public short PlayListRemoveItem(short nPlayerIndex, short nIndex)
        {
            return (short)djPlayListRemoveItem(nPlayerIndex, nIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex);
        /// <summary>
        /// Old and new indexes are passed in this order.
        /// </summary>
        public short PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex)
        {
            return djPlayListMoveItem(nPlayerIndex, nOldIndex, nNewIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListExecute(short nPlayerIndex, short bFromBegin);
        /// <summary>
        /// bFromBegin is a short, not a bool, so it crosses as a 2-byte value rather than a 4-byte
        /// BOOL.
        /// </summary>
        public short PlayListExecute(short nPlayerIndex, short bFromBegin)
        {
            return djPlayListExecute(nPlayerIndex, bFromBegin);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListExecAt(short nPlayerIndex, short nIndex);
        /// <summary>
        /// Starts at a given index.
        /// </summary>
        public short PlayListExecAt(short nPlayerIndex, short nIndex)
        {
            return djPlayListExecAt(nPlayerIndex, nIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListExecNext(short nPlayerIndex);
        /// <summary>
        /// Advances within the playlist.
        /// </summary>
        public short PlayListExecNext(short nPlayerIndex)
        {
            return djPlayListExecNext(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListExecPrev(short nPlayerIndex);
        /// <summary>
        /// Steps back within the playlist.
        /// </summary>
        public short PlayListExecPrev(short nPlayerIndex)
        {
            return djPlayListExecPrev(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListStop(short nPlayerIndex, short bStopCurrSound);
        /// <summary>
        /// bStopCurrSound is again a short rather than a bool, matching djPlayListExecute's
        /// convention.
        /// </summary>
        public short PlayListStop(short nPlayerIndex, short bStopCurrSound)
        {
            return djPlayListStop(nPlayerIndex, bStopCurrSound);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListSetLoop(short nPlayerIndex, bool bLoop);
        /// <summary>
        /// Here the loop flag is a real bool, marshalled as a 4-byte BOOL, unlike the short flags
        /// above.
        /// </summary>
        public short PlayListSetLoop(short nPlayerIndex, bool bLoop)
        {
            return djPlayListSetLoop(nPlayerIndex, bLoop);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListSetShuffle(short nPlayerIndex, bool bShuffle);
        /// <summary>
        /// Shuffle flag, also marshalled as a 4-byte BOOL.
        /// </summary>
        public short PlayListSetShuffle(short nPlayerIndex, bool bShuffle)
        {
            return djPlayListSetShuffle(nPlayerIndex, bShuffle);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetMp3Tag2Size(short nPlayerIndex);
        /// <summary>
        /// Returns a signed int size for the player's tag data.
        /// </summary>
        public int GetMp3Tag2Size(short nPlayerIndex)
        {
            return djGetMp3Tag2Size(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// Copies tag data into pBuffer for the duration of the call; lenBuffer must not exceed
        /// pBuffer.Length.
        /// </summary>
        public uint GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetMp3Tag2DataDotNet(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// Pointer overload bound to the same export; the caller guarantees lenBuffer writable
        /// bytes at pBuffer.
        /// </summary>
        public uint GetMp3Tag2DataDotNet(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern float djGetTempoPerc(short nPlayerIndex);
        /// <summary>
        /// Tempo is read as a float.
        /// </summary>
        public float GetTempoPerc(short nPlayerIndex)
        {
            return djGetTempoPerc(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetTempoPerc(short nPlayerIndex, float fTempoPerc);
        /// <summary>
        /// Float tempo in, short status out.
        /// </summary>
        public short SetTempoPerc(short nPlayerIndex, float fTempoPerc)
        {
            return djSetTempoPerc(nPlayerIndex, fTempoPerc);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern float djGetRatePerc(short nPlayerIndex);
        /// <summary>
        /// Rate is read as a float.
        /// </summary>
        public float GetRatePerc(short nPlayerIndex)
        {
           return djGetRatePerc(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRatePerc(short nPlayerIndex, float fRate);
        /// <summary>
        /// Float rate in, short status out.
        /// </summary>
        public short SetRatePerc(short nPlayerIndex, float fRate)
        {
           return djSetRatePerc(nPlayerIndex, fRate);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetPitch(short nPlayerIndex);
        /// <summary>
        /// Integer pitch as a short; a float form follows.
        /// </summary>
        public short GetPitch(short nPlayerIndex)
        {
           return djGetPitch(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPitch(short nPlayerIndex, short nPitch);
        /// <summary>
        /// Sets integer pitch.
        /// </summary>
        public short SetPitch(short nPlayerIndex, short nPitch)
        {
           return djSetPitch(nPlayerIndex, nPitch);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern float djGetPitchFloat(short nPlayerIndex);
        /// <summary>
        /// Float form of the pitch getter, bound to its own export.
        /// </summary>
        public float GetPitchFloat(short nPlayerIndex)
        {
           return djGetPitchFloat(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPitchFloat(short nPlayerIndex, float fPitch);
        /// <summary>
        /// Float form of the pitch setter.
        /// </summary>
        public short SetPitchFloat(short nPlayerIndex, float fPitch)
        {
           return djSetPitchFloat(nPlayerIndex, fPitch);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetSampleRate(short nPlayerIndex);
        /// <summary>
        /// The sample rate is a signed 32-bit int.
        /// </summary>
        public int GetSampleRate(short nPlayerIndex)
        {
           return djGetSampleRate(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetSampleRate(short nPlayerIndex, int nSampleRate);
        /// <summary>
        /// Passes the new rate unchanged, so zero or negative values reach the native side
        /// unchecked.
        /// </summary>
        public short SetSampleRate(short nPlayerIndex, int nSampleRate)
        {
           return djSetSampleRate(nPlayerIndex, nSampleRate);
        }
	/// <summary>
	/// Duration for mixing, returned as an unsigned value.
	/// </summary>
	[DllImport("NorbeLor.dll")]
	internal static extern uint djGetSoundDurationForMix(short nPlayerIndex);
	/// <summary>
	/// Forwards the player index and returns the native value unchanged.
	/// </summary>
	public uint GetSoundDurationForMix(short nPlayerIndex)
        {
           return (uint)djGetSoundDurationForMix(nPlayerIndex);
        }
	/// <summary>
	/// Same buffer rules as the other formatted duration calls.
	/// </summary>
	[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
	internal static extern uint djGetFormattedSoundDurationForMix(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
	/// <summary>
	/// The returned uint is the native result; the text must be read back from pBuffer.
	/// </summary>
	public uint GetFormattedSoundDurationForMix(short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
           return (uint)djGetFormattedSoundDurationForMix(nPlayerIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// The bool flags come after the buffer here, unlike djGetCurrentPosString, so the argument
        /// order differs between the two formatting calls.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetFormattedTime(short nPlayerIndex, uint nTimeInSec, [In, Out] char[] pBuffer, uint lenBuffer, bool bShowHour, bool bShowMs);
        /// <summary>
        /// nTimeInSec is unsigned and passed as given, with no managed conversion.
        /// </summary>
        public uint GetFormattedTime(short nPlayerIndex, uint nTimeInSec, char[] pBuffer, uint lenBuffer, bool bShowHour, bool bShowMs)
        {
           return (uint)djGetFormattedTime(nPlayerIndex, nTimeInSec, pBuffer, lenBuffer, bShowHour, bShowMs);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djCreateFeedback(short nPlayerIndex, short nFeedbackType, int hWndTarget);
        /// <summary>
        /// The target window travels as a 32-bit int, and nFeedbackType selects the display kind.
        /// </summary>
        public uint CreateFeedback(short nPlayerIndex, short nFeedbackType, int hWndTarget)
        {
            return (uint)djCreateFeedback(nPlayerIndex, nFeedbackType, hWndTarget);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djCreateFeedbackEx(short nPlayerIndex, short nFeedbackType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight);
        /// <summary>
        /// Position and size are four signed ints in left, top, width, height order, placed under
        /// hWndParent.
        /// </summary>
        public uint CreateFeedbackEx(short nPlayerIndex, short nFeedbackType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return (uint)djCreateFeedbackEx(nPlayerIndex, nFeedbackType, hWndParent, nLeft, nTop, nWidth, nHeight);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djShowFeedback(short nPlayerIndex, short nFeedbackType, bool bShow);
        /// <summary>
        /// bShow crosses as a 4-byte BOOL for the chosen feedback type.
        /// </summary>
        public uint ShowFeedback(short nPlayerIndex, short nFeedbackType, bool bShow)
        {
            return (uint)djShowFeedback(nPlayerIndex, nFeedbackType, bShow);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djResizeFeedback(short nPlayerIndex, short nFeedbackType, uint nWidth, uint nHeight);
        /// <summary>
        /// Width and height are unsigned here, while djCreateFeedbackEx takes them as signed ints.
        /// </summary>
        public uint ResizeFeedback(short nPlayerIndex, short nFeedbackType, uint nWidth, uint nHeight)
        {
            return (uint)djResizeFeedback(nPlayerIndex, nFeedbackType, nWidth, nHeight);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetFeedbackHwnd(short nPlayerIndex, short nFeedbackType, int hWndTarget);
        /// <summary>
        /// Retargets a feedback display to another window handle passed as int.
        /// </summary>
        public uint SetFeedbackHwnd(short nPlayerIndex, short nFeedbackType, int hWndTarget)
        {
            return (uint)djSetFeedbackHwnd(nPlayerIndex, nFeedbackType, hWndTarget);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config);
        /// <summary>
        /// The configuration object is passed without ref, as with the fader descriptor. Whether
        /// native writes come back therefore depends on the default marshalling of VU_PARAMS_DESC.
        /// </summary>
        public uint GetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config)
        {
            return (uint)djGetConfigVuMeter(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config);
        /// <summary>
        /// Setter for the same configuration type.
        /// </summary>
        public uint SetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config)
        {
            return (uint)djSetConfigVuMeter(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config);
        /// <summary>
        /// Spectrum configuration getter, following the same pattern.
        /// </summary>
        public uint GetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config)
        {
            return (uint)djGetConfigSpectrum(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config);
        /// <summary>
        /// Spectrum configuration setter.
        /// </summary>
        public uint SetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config)
        {
            return (uint)djSetConfigSpectrum(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config);
        /// <summary>
        /// Oscilloscope configuration getter.
        /// </summary>
        public uint GetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config)
        {
            return (uint)djGetConfigOscilloscope(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config);
        /// <summary>
        /// Oscilloscope configuration setter.
        /// </summary>
        public uint SetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config)
        {
            return (uint)djSetConfigOscilloscope(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config);
        /// <summary>
        /// Waveform configuration getter.
        /// </summary>
        public uint GetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        {
            return (uint)djGetConfigWaveform(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config);
        /// <summary>
        /// Waveform configuration setter.
        /// </summary>
        public uint SetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        {
            return (uint)djSetConfigWaveform(nPlayerIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djGetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config);
        /// <summary>
        /// Keyed by a fader index rather than a player index.
        /// </summary>
        public uint GetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config)
        {
            return (uint)djGetConfigFaderDisplay(nFaderIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config);
        /// <summary>
        /// Fader display setter, keyed the same way as its getter.
        /// </summary>
        public uint SetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config)
        {
            return (uint)djSetConfigFaderDisplay(nFaderIndex, config);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern void djSetAutomaticBPM(bool bAutomatic);
        /// <summary>
        /// Engine-wide switch with no return value.
        /// </summary>
        public void SetAutomaticBPM(bool bAutomatic)
        {
            djSetAutomaticBPM(bAutomatic);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djAnalyseSoundBPM(short nPlayerIndex);
        /// <summary>
        /// Per-player analysis returning an unsigned status.
        /// </summary>
        public uint AnalyseSoundBPM(short nPlayerIndex)
        {
            return (uint)djAnalyseSoundBPM(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern uint djAddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos);
        /// <summary>
        /// The trigger position is a signed int, and nTriggerID is a short chosen by the caller.
        /// Reusing an ID is passed through without any managed check.
        /// </summary>
        public uint AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos)
        {
            return (uint)djAddTrigger(nPlayerIndex, nTriggerID, nTriggerPos);
        }
    }
}
