/*
 * Exposes the functions of NorbeLor.dll to managed code through pairs of members: an internal
 * static extern declaration that the runtime binds to the native export of the same name, and a
 * public instance method that forwards its arguments in the same order and returns the native
 * result unchanged. Members marked override supply djWrapper's virtual members, so code holding a
 * djWrapper reference reaches them by virtual dispatch; the members without override are reached
 * only through a DJx86 reference. The wrappers keep no state, check no argument and throw nothing
 * for a failure code, so every index, handle, buffer and length is the caller's to get right.
 * Being a partial class, DJx86 may gain further members elsewhere, but nothing here depends on
 * them.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    internal partial class DJx86 : djWrapper
    {
        /// <summary>
        /// Every declaration here uses the DllImport defaults it does not override. The entry point
        /// is the extern's own name, and the calling convention is the platform default, which is
        /// stdcall on 32-bit Windows. With no CharSet given, this group passes only numbers, bools
        /// and handles. NorbeLor.dll is loaded on the first call into any of these externs, not
        /// when the class is loaded. A missing library therefore surfaces at that first call as
        /// DllNotFoundException, and a library built for another architecture surfaces as
        /// BadImageFormatException.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerMove(short nPlayerIndex, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// The four ints pass through as 32-bit values exactly as given, with no clamping or unit
        /// conversion here. The caller supplies them in whatever coordinate space the native
        /// analyzer expects; for example, 10, 20, 400 and 120 arrive as 10, 20, 400 and 120.
        /// </summary>
        public override short WaveformAnalyzerMove(short nPlayerIndex, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformAnalyzerMove(nPlayerIndex, dwX, dwY, dwWidth, dwHeight);
        }
        /// <summary>
        /// A C# bool with no MarshalAs attribute crosses as a 4-byte Win32 BOOL, 1 for true and 0
        /// for false. The native side therefore sees an int-sized argument, not a single byte.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerShow(short nPlayerIndex, bool bShow);
        /// <summary>
        /// Forwards the show flag for one player's analyzer. The short result comes back untouched,
        /// so any status checking belongs to the caller.
        /// </summary>
        public override short WaveformAnalyzerShow(short nPlayerIndex, bool bShow)
        {
            return djWaveformAnalyzerShow(nPlayerIndex, bShow);
        }
        /// <summary>
        /// Takes only the player index. The wrapper does not record that the analyzer was
        /// destroyed, so a later call with the same index goes straight to native code whatever
        /// state it is in.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerDestroy(short nPlayerIndex);
        public override short WaveformAnalyzerDestroy(short nPlayerIndex)
        {
            return djWaveformAnalyzerDestroy(nPlayerIndex);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerRefresh(short nPlayerIndex);
        /// <summary>
        /// Refresh takes nothing but the player index. Any redraw it causes comes from the native
        /// side, not from this class.
        /// </summary>
        public override short WaveformAnalyzerRefresh(short nPlayerIndex)
        {
            return djWaveformAnalyzerRefresh(nPlayerIndex);
        }
        /// <summary>
        /// Like Refresh, this passes just the index. The wrapper neither waits for nor observes any
        /// analysis it starts; it returns as soon as the native call returns.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerAnalyzeSound(short nPlayerIndex);
        public override short WaveformAnalyzerAnalyzeSound(short nPlayerIndex)
        {
            return djWaveformAnalyzerAnalyzeSound(nPlayerIndex);
        }
        /// <summary>
        /// Each ref parameter crosses as a pointer to the caller's own variable. Whatever the
        /// native function stores there is visible in those variables after the call, and their
        /// values on entry are readable by native code too.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerInfoGet(short nPlayerIndex, ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight);
        /// <summary>
        /// The wrapper hands its own ref parameters straight on, so a caller's local int or float
        /// receives the native result directly. The return value is a separate short status and
        /// does not replace the ref outputs.
        /// </summary>
        public override short WaveformAnalyzerInfoGet(short nPlayerIndex, ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight)
        {
            return djWaveformAnalyzerInfoGet(nPlayerIndex, ref nTotalPeaksDetected, ref fPeakDurationInMs, ref nMaxPeakLeft, ref nMaxPeakRight);
        }
        /// <summary>
        /// Passes only the player index. Memory that native code allocated is released, if at all,
        /// by that code; nothing managed is freed or disposed here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerFreeMemory(short nPlayerIndex);
        public override short WaveformAnalyzerFreeMemory(short nPlayerIndex)
        {
            return djWaveformAnalyzerFreeMemory(nPlayerIndex);
        }
        /// <summary>
        /// Begin and end positions are ints in the unit their names carry and are forwarded as is.
        /// The wrapper does not check that begin is below end; for example, 8000 and 2000 reach
        /// native code in that order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetDisplayRange(short nPlayerIndex, int nBeginPosInMs, int nEndPosInMs);
        public override short WaveformAnalyzerSetDisplayRange(short nPlayerIndex, int nBeginPosInMs, int nEndPosInMs)
        {
            return djWaveformAnalyzerSetDisplayRange(nPlayerIndex, nBeginPosInMs, nEndPosInMs);
        }
        /// <summary>
        /// The bool crosses as a 4-byte BOOL, followed by the two int positions. When
        /// bSelectionAvailable is false, the positions are still sent, so callers pass some value
        /// for them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetSelection(short nPlayerIndex, bool bSelectionAvailable, int nStartSelectionInMs, int nEndSelectionInMs);
        public override short WaveformAnalyzerSetSelection(short nPlayerIndex, bool bSelectionAvailable, int nStartSelectionInMs, int nEndSelectionInMs)
        {
            return djWaveformAnalyzerSetSelection(nPlayerIndex, bSelectionAvailable, nStartSelectionInMs, nEndSelectionInMs);
        }
        /// <summary>
        /// nPixels is a signed int, so negative values pass through unchanged. For example, -50
        /// reaches native code as -50.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerScroll(short nPlayerIndex, int nPixels);
        public override short WaveformAnalyzerScroll(short nPlayerIndex, int nPixels)
        {
            return djWaveformAnalyzerScroll(nPlayerIndex, nPixels);
        }
        /// <summary>
        /// The single bool crosses as a 4-byte BOOL alongside the player index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerZoomToSelection(short nPlayerIndex, bool bRemoveSelectionAfterZoom);
        public override short WaveformAnalyzerZoomToSelection(short nPlayerIndex, bool bRemoveSelectionAfterZoom)
        {
            return djWaveformAnalyzerZoomToSelection(nPlayerIndex, bRemoveSelectionAfterZoom);
        }
        /// <summary>
        /// Takes only the player index and returns the native short as received.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerZoomToFullSound(short nPlayerIndex);
        public override short WaveformAnalyzerZoomToFullSound(short nPlayerIndex)
        {
            return djWaveformAnalyzerZoomToFullSound(nPlayerIndex);
        }
        /// <summary>
        /// nZoomDirection is a short whose accepted values are defined by the native library. Any
        /// short, including 0 or negative numbers, is forwarded without a check.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerZoom(short nPlayerIndex, short nZoomDirection);
        public override short WaveformAnalyzerZoom(short nPlayerIndex, short nZoomDirection)
        {
            return djWaveformAnalyzerZoom(nPlayerIndex, nZoomDirection);
        }
        /// <summary>
        /// The two IntPtr handles widen to the process pointer size, 4 bytes in a 32-bit process
        /// and 8 in a 64-bit one. IntPtr.Zero crosses as a null handle. The wrapper does not take
        /// ownership of the cursor handles, so their lifetime stays with whoever created them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetCursors(short nPlayerIndex, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);
        public override short WaveformAnalyzerSetCursors(short nPlayerIndex, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            return djWaveformAnalyzerSetCursors(nPlayerIndex, nCursorMode, hCursorResize, hCursorPan);
        }
        /// <summary>
        /// Forwards the enable flag as a 4-byte BOOL for the given player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerEnableSelection(short nPlayerIndex, bool bEnable);
        public override short WaveformAnalyzerEnableSelection(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableSelection(nPlayerIndex, bEnable);
        }
        /// <summary>
        /// nUniqueId is chosen by the caller and reused by the SetParams, Remove, SetPosition and
        /// Show calls below to address the same line. The wrapper does not track which ids are in
        /// use, so uniqueness is the caller's to keep. color is a plain 32-bit int, and its bit
        /// layout is whatever the native side reads.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int color, short nMode, short nWidth);
        public override short WaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineAdd(nPlayerIndex, nUniqueId, nPosition, color, nMode, nWidth);
        }
        /// <summary>
        /// Changes colour, mode and width of a line already added under nUniqueId. The position is
        /// left to VerticalLineSetPosition, which this call does not take.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineSetParams(short nPlayerIndex, short nUniqueId, int color, short nMode, short nWidth);
        public override short WaveformAnalyzerVerticalLineSetParams(short nPlayerIndex, short nUniqueId, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineSetParams(nPlayerIndex, nUniqueId, color, nMode, nWidth);
        }
        /// <summary>
        /// Removes by the same caller-chosen id. An id that was never added still reaches native
        /// code, and the short result is the only signal of what happened.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId);
        public override short WaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId)
        {
            return djWaveformAnalyzerVerticalLineRemove(nPlayerIndex, nUniqueId);
        }
        /// <summary>
        /// Moves an existing line by id. nPosition is an int forwarded unchanged, in whatever unit
        /// VerticalLineAdd used for it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineSetPosition(short nPlayerIndex, short nUniqueId, int nPosition);
        public override short WaveformAnalyzerVerticalLineSetPosition(short nPlayerIndex, short nUniqueId, int nPosition)
        {
            return djWaveformAnalyzerVerticalLineSetPosition(nPlayerIndex, nUniqueId, nPosition);
        }
        /// <summary>
        /// Shows or hides a line by id, with the bool crossing as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineShow(short nPlayerIndex, short nUniqueId, bool bShow);
        public override short WaveformAnalyzerVerticalLineShow(short nPlayerIndex, short nUniqueId, bool bShow)
        {
            return djWaveformAnalyzerVerticalLineShow(nPlayerIndex, nUniqueId, bShow);
        }
        /// <summary>
        /// CharSet.Unicode makes the string cross as a null-terminated UTF-16 pointer. A null
        /// string crosses as a null pointer, and the managed string is not changed by the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerSetBackPictureFromFile(short nPlayerIndex, string szPathname, short nMode);
        public override short WaveformAnalyzerSetBackPictureFromFile(short nPlayerIndex, string szPathname, short nMode)
        {
            return djWaveformAnalyzerSetBackPictureFromFile(nPlayerIndex, szPathname, nMode);
        }
        /// <summary>
        /// hBitmap is declared as int, so a handle held as IntPtr has to be narrowed by the caller.
        /// In a 64-bit process, IntPtr.ToInt32 throws OverflowException when the value does not fit
        /// in 32 bits.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetBackPictureFromHandle(short nPlayerIndex, int hBitmap, short nMode);
        public override short WaveformAnalyzerSetBackPictureFromHandle(short nPlayerIndex, int hBitmap, short nMode)
        {
            return djWaveformAnalyzerSetBackPictureFromHandle(nPlayerIndex, hBitmap, nMode);
        }
        /// <summary>
        /// The percentage is a short, so values above 32767 cannot be expressed. The wrapper does
        /// not range-check it otherwise.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetVerticalZoomFactor(short nPlayerIndex, short nZoomPercentage);
        public override short WaveformAnalyzerSetVerticalZoomFactor(short nPlayerIndex, short nZoomPercentage)
        {
            return djWaveformAnalyzerSetVerticalZoomFactor(nPlayerIndex, nZoomPercentage);
        }
        /// <summary>
        /// Unlike most analyzer calls, this one returns a 32-bit int rather than a short. It also
        /// addresses its target by nEditor instead of a player index. The four ref ints receive the
        /// rectangle the native side writes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djWaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);
        /// <summary>
        /// nIdRectangle and nIdSecondary select which rectangle is read and are forwarded without a
        /// check. For example, a caller passing 3 and 0 gets back whatever native code reports for
        /// that pair in nLeft, nTop, nWidth and nHeight.
        /// </summary>
        public override int WaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
        {
            return djWaveformAnalyzerGetRectangle(nEditor, nIdRectangle, nIdSecondary, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }
        /// <summary>
        /// The two ref floats receive the minimum and maximum peak levels for the range from
        /// nStartPos to nEndPos. As with all ref parameters here, they are pointers to the caller's
        /// variables. nWaveformType picks the variant and passes through as a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nStartPos, int nEndPos, ref float pPeakMinPerc, ref float pPeakMaxPerc, short nWaveformType);
        public override short GetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nStartPos, int nEndPos, ref float pPeakMinPerc, ref float pPeakMaxPerc, short nWaveformType)
        {
            return djGetSoundWaveformMinMaxPeakLevelsForRange(nEditor, nStartPos, nEndPos, ref pPeakMinPerc, ref pPeakMaxPerc, nWaveformType);
        }
        /// <summary>
        /// Enables or disables mouse movement of vertical lines for one player. The bool crosses as
        /// a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerEnableVertLineMouseMove(short nPlayerIndex, bool bEnable);
        public override short WaveformAnalyzerEnableVertLineMouseMove(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableVertLineMouseMove(nPlayerIndex, bEnable);
        }
        /// <summary>
        /// Returns the count as a short. A caller listing encode modes would pass indices up to
        /// that count to GetEncodeModeDescDotNet, but the wrapper itself enforces no such link.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetEncodeModesCount(short nFormat);
        public override short GetEncodeModesCount(short nFormat)
        {
            return djGetEncodeModesCount(nFormat);
        }
        /// <summary>
        /// With CharSet.Unicode, a char array crosses as a pointer to 2-byte UTF-16 units, and [In,
        /// Out] makes characters written by native code visible in the caller's array after return.
        /// A new char[256] spans 512 bytes of native memory. Whether lenBuffer counts characters or
        /// bytes is decided by the native function.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djGetEncodeModeDescDotNet(short nFormat, short nIndexEncodeMode, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// lenBuffer is forwarded without being compared to pBuffer.Length, so the caller keeps the
        /// two consistent. The int result is returned as received; its meaning, such as a length
        /// written, is the native side's.
        /// </summary>
        public override int GetEncodeModeDescDotNet(short nFormat, short nIndexEncodeMode, char[] pBuffer, int lenBuffer)
        {
            return djGetEncodeModeDescDotNet(nFormat, nIndexEncodeMode, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Strings cross as UTF-16 pointers and each bool as a 4-byte BOOL. The remaining values
        /// are plain ints and shorts in the declared order. When bIsRawFile is false, the
        /// raw-format arguments are still sent, so some value must be passed for them.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorRequestConvertToFile(short nEditor, string strSourcePathname, bool bIsRawFile, short nRawSourceEncodeMode, bool bRawIsSourceBigEndian, int nRawSourceFrequency, int nRawSourceChannels, int nStartPosition, int nEndPosition);
        /// <summary>
        /// Nine positional arguments with several of the same type mean that swapping two ints,
        /// such as nRawSourceFrequency and nRawSourceChannels, still compiles. Argument order has
        /// to match the declaration exactly.
        /// </summary>
        public override int EditorRequestConvertToFile(short nEditor, string strSourcePathname, bool bIsRawFile, short nRawSourceEncodeMode, bool bRawIsSourceBigEndian, int nRawSourceFrequency, int nRawSourceChannels, int nStartPosition, int nEndPosition)
        {
            return djEditorRequestConvertToFile(nEditor, strSourcePathname, bIsRawFile, nRawSourceEncodeMode, bRawIsSourceBigEndian, nRawSourceFrequency, nRawSourceChannels, nStartPosition, nEndPosition);
        }
        /// <summary>
        /// Takes only the editor index and returns the native int unchanged. The wrapper has no
        /// knowledge of whether a conversion is in progress.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorCancelConvertToFile(short nEditor);
        public override int EditorCancelConvertToFile(short nEditor)
        {
            return djEditorCancelConvertToFile(nEditor);
        }
        /// <summary>
        /// Frequency, channels and bits per sample go through as three ints in that order. For
        /// example, 44100, 2 and 16 arrive exactly as given, with no validation here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample);
        public override int EditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample)
        {
            return djEditorConvertFileResamplingSet(nEditor, nFrequency, nChannels, nBitsPerSample);
        }
        /// <summary>
        /// fTargetLevelPerc crosses as a 4-byte float. The two bools cross as 4-byte BOOLs, so the
        /// native function receives four 32-bit-sized arguments after the editor index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorConvertEnableEffects(short nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDcOffsetRemoval);
        public override int EditorConvertEnableEffects(short nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDcOffsetRemoval)
        {
            return djEditorConvertEnableEffects(nEditor, bApplyNormalization, fTargetLevelPerc, bApplyDcOffsetRemoval);
        }
        /// <summary>
        /// All three strings cross as UTF-16 pointers, and any of them may be null, which crosses
        /// as a null pointer. bKeepTagInfo goes as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertFileOptionsSet(short nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo);
        public override int EditorConvertFileOptionsSet(short nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo)
        {
            return djEditorConvertFileOptionsSet(nEditor, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);
        }
        /// <summary>
        /// Adds one pathname to the native automation list for the editor. The wrapper keeps no
        /// copy of the list, so EditorConvertAutomationGetFilesCount and
        /// EditorConvertAutomationGetFile are the only way to read it back.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertAutomationAddFile(short nEditor, string strSourcePathname);
        public override int EditorConvertAutomationAddFile(short nEditor, string strSourcePathname)
        {
            return djEditorConvertAutomationAddFile(nEditor, strSourcePathname);
        }
        /// <summary>
        /// bLookInSubFolders is forwarded as a 4-byte BOOL. Any expansion of the folder into files
        /// happens in native code.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertAutomationAddFolder(short nEditor, string strSourcePath, bool bLookInSubFolders);
        public override int EditorConvertAutomationAddFolder(short nEditor, string strSourcePath, bool bLookInSubFolders)
        {
            return djEditorConvertAutomationAddFolder(nEditor, strSourcePath, bLookInSubFolders);
        }
        /// <summary>
        /// The int count comes straight from native code and reflects whatever AddFile, AddFolder
        /// and ResetFiles calls have done to the list.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorConvertAutomationGetFilesCount(short nEditor);
        public override int EditorConvertAutomationGetFilesCount(short nEditor)
        {
            return djEditorConvertAutomationGetFilesCount(nEditor);
        }
        /// <summary>
        /// nIndex is not checked against EditorConvertAutomationGetFilesCount, so an out-of-range
        /// index reaches native code unchanged. The pathname, if any, is written as UTF-16 into
        /// pBuffer, which [In, Out] makes visible after the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertAutomationGetFile(short nEditor, int nIndex, [In, Out] char[] pBuffer, int lenBuffer);
        public override int EditorConvertAutomationGetFile(short nEditor, int nIndex, char[] pBuffer, int lenBuffer)
        {
            return djEditorConvertAutomationGetFile(nEditor, nIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Clears the native automation list for the editor. After this,
        /// EditorConvertAutomationGetFilesCount reports whatever the native side holds, with
        /// nothing cached here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorConvertAutomationResetFiles(short nEditor);
        public override int EditorConvertAutomationResetFiles(short nEditor)
        {
            return djEditorConvertAutomationResetFiles(nEditor);
        }
        /// <summary>
        /// Forwards a single enable flag as a 4-byte BOOL; this setting is separate from the DC
        /// offset flag passed to EditorConvertEnableEffects.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectEnableDcOffsetRemoval(short nEditor, bool bRemoveDcOffset);
        public override short EditorEffectEnableDcOffsetRemoval(short nEditor, bool bRemoveDcOffset)
        {
            return djEditorEffectEnableDcOffsetRemoval(nEditor, bRemoveDcOffset);
        }
        /// <summary>
        /// Takes just the editor index. Whatever processing it triggers runs inside the native
        /// call, and the short status is returned unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEffectDcOffsetRemovalApply(short nEditor);
        public override short EditorEffectDcOffsetRemovalApply(short nEditor)
        {
            return djEditorEffectDcOffsetRemovalApply(nEditor);
        }
        /// <summary>
        /// The playback status is a short whose values are defined natively. The wrapper returns it
        /// without mapping it to any managed type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorGetPlaybackStatus(short nEditor);
        public override short EditorGetPlaybackStatus(short nEditor)
        {
            return djEditorGetPlaybackStatus(nEditor);
        }
        /// <summary>
        /// Forwards the preload flag for playback as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorEnableSoundPreloadForPlayback(short nEditor, bool bEnable);
        public override short EditorEnableSoundPreloadForPlayback(short nEditor, bool bEnable)
        {
            return djEditorEnableSoundPreloadForPlayback(nEditor, bEnable);
        }
        /// <summary>
        /// This member and every one after it up to GetEncodingWmaBitratesCount have no override
        /// keyword. They are therefore not part of djWrapper's virtual surface and are called
        /// through a DJx86 reference. The native BOOL result becomes a C# bool, so any nonzero
        /// value reads as true.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djRecorderDotNetInit(string szInitString);
        /// <summary>
        /// The init string crosses as a UTF-16 pointer, and the bool result is returned as
        /// converted by the marshaller.
        /// </summary>
        public bool RecorderDotNetInit(string szInitString)
        {
            return djRecorderDotNetInit(szInitString);
        }
        /// <summary>
        /// Returns an unsigned 32-bit value. hWndTarget is an IntPtr, so the window handle crosses
        /// at full pointer width in both 32-bit and 64-bit processes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djCreateFeedback(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget);
        public uint CreateFeedback(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget)
        {
            return djCreateFeedback(nRecorderIndex, nFeedbackType, hWndTarget);
        }
        /// <summary>
        /// Same argument shape as CreateFeedback. It is a separate native export and forwards to it
        /// with the same recorder index, feedback type and window handle.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetFeedbackHwnd(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget);
        public uint SetFeedbackHwnd(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget)
        {
            return djSetFeedbackHwnd(nRecorderIndex, nFeedbackType, hWndTarget);
        }
        /// <summary>
        /// The bool result is a 4-byte BOOL converted to C# bool, so any nonzero native value
        /// becomes true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djCheckInput(short nInput);
        public bool CheckInput(short nInput)
        {
            return djCheckInput(nInput);
        }
        /// <summary>
        /// The control handle is declared as int, unlike the IntPtr handles of AddRecorder and
        /// CreateFeedback. A caller holding an IntPtr must narrow it, and IntPtr.ToInt32 throws
        /// OverflowException in a 64-bit process when the value exceeds 32 bits.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djInitInputsEx(int hWndCtrl);
        public void InitInputsEx(int hWndCtrl)
        {
            djInitInputsEx(hWndCtrl);
        }
        /// <summary>
        /// Has neither arguments nor result, so nothing about its outcome is reported back through
        /// this call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEnumInputFormats();
        public void EnumInputFormats()
        {
            djEnumInputFormats();
        }
        /// <summary>
        /// The device count is a short. Indices passed as nInputDevice elsewhere are plain shorts,
        /// and the wrapper does not compare them with this count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetInputDevicesCount();
        public short GetInputDevicesCount()
        {
            return djGetInputDevicesCount();
        }
        /// <summary>
        /// This variant uses an unsigned uint for both the buffer length and the result. The char
        /// array still crosses as UTF-16 with [In, Out] write-back, so new char[128] gives native
        /// code 256 bytes to write into.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetInputDeviceDescDotNet(short nInputDevice, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetInputDeviceDescDotNet(short nInputDevice, char[] pBuffer, uint lenBuffer)
        {
            return djGetInputDeviceDescDotNet(nInputDevice, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Returns the channel count for one device as a short. Channel indices given to the calls
        /// below are not checked against it here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetInputDeviceChannelsCount(short nInputDevice);
        public short GetInputDeviceChannelsCount(short nInputDevice)
        {
            return djGetInputDeviceChannelsCount(nInputDevice);
        }
        /// <summary>
        /// Same buffer contract as GetInputDeviceDescDotNet, with a channel index added. lenBuffer
        /// is forwarded without comparison to pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetInputDeviceChannelDescDotNet(short nInputDevice, short nInputChannel, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetInputDeviceChannelDescDotNet(short nInputDevice, short nInputChannel, char[] pBuffer, uint lenBuffer)
        {
            return djGetInputDeviceChannelDescDotNet(nInputDevice, nInputChannel, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Takes a recorder index and returns a device index as a short. The wrapper performs no
        /// lookup of its own.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetInputDevice(short nRecorder);
        public short GetInputDevice(short nRecorder)
        {
            return djGetInputDevice(nRecorder);
        }
        /// <summary>
        /// Reads the default channel for a device as a short, as reported by native code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetInputDeviceChannelDefault(short nInputDevice);
        public short GetInputDeviceChannelDefault(short nInputDevice)
        {
            return djGetInputDeviceChannelDefault(nInputDevice);
        }
        /// <summary>
        /// Writes the default channel for a device. The short result is the native status,
        /// unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetInputDeviceChannelDefault(short nInputDevice, short nInputChannel);
        public short SetInputDeviceChannelDefault(short nInputDevice, short nInputChannel)
        {
            return djSetInputDeviceChannelDefault(nInputDevice, nInputChannel);
        }
        /// <summary>
        /// The level is returned as a short on whatever scale native code uses. No conversion to
        /// percent or decibels happens here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetInputDeviceChannelLevel(short nInputDevice, short nInputChannel);
        public short GetInputDeviceChannelLevel(short nInputDevice, short nInputChannel)
        {
            return djGetInputDeviceChannelLevel(nInputDevice, nInputChannel);
        }
        /// <summary>
        /// nLevel is a short forwarded as is, so a caller passing, for example, 75 sends 75 with no
        /// clamping.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetInputDeviceChannelLevel(short nInputDevice, short nInputChannel, short nLevel);
        public short SetInputDeviceChannelLevel(short nInputDevice, short nInputChannel, short nLevel)
        {
            return djSetInputDeviceChannelLevel(nInputDevice, nInputChannel, nLevel);
        }
        /// <summary>
        /// A void call, so removal gives no status back through this wrapper. A caller that still
        /// holds the recorder index can keep passing it to other calls, and the wrapper will
        /// forward them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djRemoveRecorder(short nRecorder);
        public void RemoveRecorder(short nRecorder)
        {
            djRemoveRecorder(nRecorder);
        }
        /// <summary>
        /// hWndCtrl crosses at pointer width as an IntPtr. The short result is returned unchanged,
        /// and the wrapper keeps no record of recorders added.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddRecorder(IntPtr hWndCtrl, short nInputDevice);
        public short AddRecorder(IntPtr hWndCtrl, short nInputDevice)
        {
            return djAddRecorder(hWndCtrl, nInputDevice);
        }
        /// <summary>
        /// Pairs a control handle with an existing recorder id. The short result is passed back as
        /// received.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAddPlayerForRecorder(IntPtr hWndCtrl, short nRecorderId);
        public short AddPlayerForRecorder(IntPtr hWndCtrl, short nRecorderId)
        {
            return djAddPlayerForRecorder(hWndCtrl, nRecorderId);
        }
        /// <summary>
        /// Returns the status as an int, unlike the short status calls around it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetRecorderStatus(short nRecorder);
        public int GetRecorderStatus(short nRecorder)
        {
            return djGetRecorderStatus(nRecorder);
        }
        /// <summary>
        /// RECORDING_DESC is passed by value with no ref or [Out], so it crosses laid out as its
        /// own declaration dictates. Any change native code makes to its copy is not seen by the
        /// caller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetRecordingParameters(short nRecorder, RECORDING_DESC descRecording);
        public uint SetRecordingParameters(short nRecorder, RECORDING_DESC descRecording)
        {
            return djSetRecordingParameters(nRecorder, descRecording);
        }
        /// <summary>
        /// Same by-value contract as SetRecordingParameters, using the RECORDING_AAC_DESC layout
        /// instead.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djSetRecordingParametersAac(short nRecorder, RECORDING_AAC_DESC descRecording);
        public uint SetRecordingParametersAac(short nRecorder, RECORDING_AAC_DESC descRecording)
        {
            return djSetRecordingParametersAac(nRecorder, descRecording);
        }
        /// <summary>
        /// Start and end positions are ints forwarded unchanged. The wrapper does not check their
        /// order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecordingRange(short nRecorder, int nStartPos, int nEndPos);
        public short SetRecordingRange(short nRecorder, int nStartPos, int nEndPos)
        {
            return djSetRecordingRange(nRecorder, nStartPos, nEndPos);
        }
        /// <summary>
        /// Switches a recorder to another input device index. Both values are shorts forwarded as
        /// given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderChangeInput(short nRecorder, short nInputDevice);
        public short RecorderChangeInput(short nRecorder, short nInputDevice)
        {
            return djRecorderChangeInput(nRecorder, nInputDevice);
        }
        /// <summary>
        /// CharSet.Unicode with the default ExactSpelling of false lets the runtime look for an
        /// export with a trailing W before the plain name. The export actually bound is therefore
        /// settled by what NorbeLor.dll exposes. The output pathname crosses as a UTF-16 pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStart(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        public short RecorderStart(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStart(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// Declared with the same CharSet.Unicode as RecorderStart, so the pathname crosses
        /// identically. The two differ only in the native name each asks for.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartW(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        public short RecorderStartW(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartW(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// Frequency, channels and bits are three ints in that order, then the UTF-16 output
        /// pathname. For example, 22050, 1 and 16 pass through exactly as given.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParam(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        public short RecorderStartParam(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParam(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        /// <summary>
        /// Same argument list and string marshalling as RecorderStartParam, bound to the W-named
        /// export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        public short RecorderStartParamW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParamW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        /// <summary>
        /// bSendEvent crosses as a 4-byte BOOL. Whether an event follows is decided natively; this
        /// wrapper raises none.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderStop(short nRecorder, bool bSendEvent);
        public short RecorderStop(short nRecorder, bool bSendEvent)
        {
            return djRecorderStop(nRecorder, bSendEvent);
        }
        /// <summary>
        /// Toggles discarding of silence for one recorder. It works together with the threshold,
        /// minimum length and log file settings that follow, each passed in its own call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecorderDiscardSilence(short nRecorder, bool bDiscard);
        public short SetRecorderDiscardSilence(short nRecorder, bool bDiscard)
        {
            return djSetRecorderDiscardSilence(nRecorder, bDiscard);
        }
        /// <summary>
        /// The threshold is a short forwarded without range checks.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecorderSilenceThreshold(short nRecorder, short nThreshold);
        public short SetRecorderSilenceThreshold(short nRecorder, short nThreshold)
        {
            return djSetRecorderSilenceThreshold(nRecorder, nThreshold);
        }
        /// <summary>
        /// The minimum length is an int in milliseconds. For example, 1500 means one and a half
        /// seconds, and it is passed through unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecorderSilenceMinLength(short nRecorder, int nMinLengthInMs);
        public short SetRecorderSilenceMinLength(short nRecorder, int nMinLengthInMs)
        {
            return djSetRecorderSilenceMinLength(nRecorder, nMinLengthInMs);
        }
        /// <summary>
        /// The log pathname crosses as a UTF-16 pointer; a null string crosses as a null pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSetRecorderDiscardSilenceLogFile(short nRecorder, string szPathnameLog);
        public short SetRecorderDiscardSilenceLogFile(short nRecorder, string szPathnameLog)
        {
            return djSetRecorderDiscardSilenceLogFile(nRecorder, szPathnameLog);
        }
        /// <summary>
        /// Pause and the following Resume each take only the recorder index. The wrapper keeps no
        /// paused flag, so call order is enforced only by native code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderPause(short nRecorder);
        public short RecorderPause(short nRecorder)
        {
            return djRecorderPause(nRecorder);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderResume(short nRecorder);
        public short RecorderResume(short nRecorder)
        {
            return djRecorderResume(nRecorder);
        }
        /// <summary>
        /// Returns how many record formats one device reports, as a short. Format indices passed to
        /// the description and start calls are not checked against it here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetSupportedRecordFormatsCount(short nInputDevice);
        public short GetSupportedRecordFormatsCount(short nInputDevice)
        {
            return djGetSupportedRecordFormatsCount(nInputDevice);
        }
        /// <summary>
        /// Same UTF-16 [In, Out] buffer contract as the other DotNet description calls, with uint
        /// length and result.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetSupportedRecordFormatDescDotNet(short nInputDevice, short nFormatIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public uint GetSupportedRecordFormatDescDotNet(short nInputDevice, short nFormatIndex, char[] pBuffer, uint lenBuffer)
        {
            return djGetSupportedRecordFormatDescDotNet(nInputDevice, nFormatIndex, pBuffer, lenBuffer);
        }
        /// <summary>
        /// From here to CDDBRequestServersList the members are overrides again, so djWrapper
        /// callers reach them. The count comes back as a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex);
        public override short GetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex)
        {
            return djGetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
        }
        /// <summary>
        /// The bitrate is an int, wider than the short count. nBitrateIndex is not checked against
        /// GetEncodingWmaBitratesCount here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        public override int GetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            return djGetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }
        /// <summary>
        /// Counts VBR quality levels as a short for the given device and format.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex);
        public override short GetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex)
        {
            return djGetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
        }
        /// <summary>
        /// The third parameter is named as a bitrate index but is forwarded as the quality index
        /// position. Its value goes through unchanged as the third argument.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        public override int GetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            return djGetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
        }
        /// <summary>
        /// Passes a window handle at pointer width. Any reply the native side produces is not
        /// returned through this call beyond its short status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCDDBRequestServersList(IntPtr hWndCtrl);
        public short CDDBRequestServersList(IntPtr hWndCtrl)
        {
            return djCDDBRequestServersList(hWndCtrl);
        }
        /// <summary>
        /// The drive and server indices are shorts forwarded as is, with the handle between them in
        /// declared order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCDDBRequestAlbumInfo(short nDrive, IntPtr hWndCtrl, short nServerIndex);
        public short CDDBRequestAlbumInfo(short nDrive, IntPtr hWndCtrl, short nServerIndex)
        {
            return djCDDBRequestAlbumInfo(nDrive, hWndCtrl, nServerIndex);
        }
        /// <summary>
        /// The output path crosses as a UTF-16 pointer. Recorder, drive and track indices are
        /// shorts passed without checks.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRippingStart(short nRecorder, short nDrive, short nTrack, string strOutputPath);
        public short CdRippingStart(short nRecorder, short nDrive, short nTrack, string strOutputPath)
        {
            return djCdRippingStart(nRecorder, nDrive, nTrack, strOutputPath);
        }
        /// <summary>
        /// Takes only the recorder index used to start ripping.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdRippingStop(short nRecorder);
        public short CdRippingStop(short nRecorder)
        {
            return djCdRippingStop(nRecorder);
        }
        /// <summary>
        /// Both indices are shorts. The wrapper keeps no record of the link, so it exists only on
        /// the native side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djLinkRecorderToPlayer(short nRecorder, short nPlayer);
        public short LinkRecorderToPlayer(short nRecorder, short nPlayer)
        {
            return djLinkRecorderToPlayer(nRecorder, nPlayer);
        }
        /// <summary>
        /// nMode is a short whose meaning is native. The mix and insert position setters below take
        /// their own values separately.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecordingMode(short nRecorder, short nMode);
        public short SetRecordingMode(short nRecorder, short nMode)
        {
            return djSetRecordingMode(nRecorder, nMode);
        }
        /// <summary>
        /// The mix position is an int in milliseconds, for example 30000 for thirty seconds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecordingMixPosInMs(short nRecorder, int nMixPosition);
        public short SetRecordingMixPosInMs(short nRecorder, int nMixPosition)
        {
            return djSetRecordingMixPosInMs(nRecorder, nMixPosition);
        }
        /// <summary>
        /// The insert position is likewise an int in milliseconds, forwarded unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRecordingInsertPosInMs(short nRecorder, int nInsertPosition);
        public short SetRecordingInsertPosInMs(short nRecorder, int nInsertPosition)
        {
            return djSetRecordingInsertPosInMs(nRecorder, nInsertPosition);
        }
        /// <summary>
        /// The source pathname crosses as a UTF-16 pointer for the given recorder.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundForBackground(short nRecorder, string strSourcePathname);
        public short LoadSoundForBackground(short nRecorder, string strSourcePathname)
        {
            return djLoadSoundForBackground(nRecorder, strSourcePathname);
        }
        /// <summary>
        /// The buffer is a char array under CharSet.Unicode, so each element is 2 bytes and a
        /// char[1000] spans 2000 bytes. [In, Out] copies back anything native code writes.
        /// lenBuffer is sent as given, and its unit is the native side's.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundForBackgroundFromMemory(short nRecorder, [In, Out] char[] pBuffer, uint lenBuffer);
        public short LoadSoundForBackgroundFromMemory(short nRecorder, char[] pBuffer, uint lenBuffer)
        {
            return djLoadSoundForBackgroundFromMemory(nRecorder, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Takes a device index and a 4-byte BOOL; the short result is returned as received.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEnableInputDevice(short nInputIndex, bool bEnable);
        public short EnableInputDevice(short nInputIndex, bool bEnable)
        {
            return djEnableInputDevice(nInputIndex, bEnable);
        }
        /// <summary>
        /// Codec index and codec format index are shorts, and the output pathname crosses as
        /// UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, string szOutputPathname);
        public short RecorderStartACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, string szOutputPathname)
        {
            return djRecorderStartACM(nRecorder, nCodecIndex, nCodecFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// A byte array crosses as a pointer to its first element, pinned only for the duration of
        /// the call. sizeWavData is sent separately and is not taken from pWavData.Length, so the
        /// caller keeps it at or below the array length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData, string szOutputPathname);
        public short RecorderStartACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData, string szOutputPathname)
        {
            return djRecorderStartACMWithWavData(nRecorder, pWavData, sizeWavData, szOutputPathname);
        }
        /// <summary>
        /// The insertion position is an int in milliseconds, forwarded unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSetInsertionPos(short nRecorder, int dwInsertPosInMs);
        public short RecorderSetInsertionPos(short nRecorder, int dwInsertPosInMs)
        {
            return djRecorderSetInsertionPos(nRecorder, dwInsertPosInMs);
        }
        /// <summary>
        /// Sets the mixing position in milliseconds. This call is separate from
        /// SetRecordingMixPosInMs above, which targets a different native export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSetMixingPos(short nRecorder, int dwMixingPosInMs);
        public short RecorderSetMixingPos(short nRecorder, int dwMixingPosInMs)
        {
            return djRecorderSetMixingPos(nRecorder, dwMixingPosInMs);
        }
        /// <summary>
        /// The sequence crosses in declared order: two int positions, a 4-byte BOOL, a 4-byte float
        /// volume and a short scale type. Because of this order, transposing the two positions
        /// still compiles.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSetSoundMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, bool bLoop, float fVolume, short nScaleType);
        public short RecorderSetSoundMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, bool bLoop, float fVolume, short nScaleType)
        {
            return djRecorderSetSoundMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, bLoop, fVolume, nScaleType);
        }
        /// <summary>
        /// Nine arguments including two bools and two floats. The two volumes, original and new,
        /// share a type and sit next to each other, so their order has to match the declaration to
        /// reach native code correctly.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSetMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, int dwNewSoundSeekPosInMs, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType);
        public short RecorderSetMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, int dwNewSoundSeekPosInMs, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType)
        {
            return djRecorderSetMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, dwNewSoundSeekPosInMs, bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }
        /// <summary>
        /// The overwrite position is an int in milliseconds, passed through as given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSetOverwritePos(short nRecorder, int dwOverwritePosInMs);
        public short RecorderSetOverwritePos(short nRecorder, int dwOverwritePosInMs)
        {
            return djRecorderSetOverwritePos(nRecorder, dwOverwritePosInMs);
        }
        /// <summary>
        /// Both pathnames cross as UTF-16 pointers, output first and input second. Swapping them
        /// still compiles because both are strings.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFile(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname);
        public short RecorderStartFromFile(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartFromFile(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }
        /// <summary>
        /// Same arguments as RecorderStartFromFile, requesting the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFileW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname);
        public short RecorderStartFromFileW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartFromFileW(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }
        /// <summary>
        /// This extern and the next share the name djRecorderStartFromMemory and so bind to one
        /// native export. The C# compiler picks between them by the static type of pBuffer. In this
        /// overload the byte array is pinned just for the call, and lenBuffer is sent separately
        /// from its length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        public short RecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// In this overload, pBuffer is an IntPtr to memory the caller owns, which must stay valid
        /// for the whole call. IntPtr.Zero crosses as a null pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        public short RecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// byte[] form of the W variant: pinned for the call, with lenBuffer passed separately.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        public short RecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// IntPtr form of the W variant, with caller-owned memory valid for the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        public short RecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Takes no source argument beyond the recorder and format; the output pathname crosses as
        /// UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromClipboard(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        public short RecorderStartFromClipboard(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartFromClipboard(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// Same arguments as RecorderStartFromClipboard, for the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromClipboardW(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        public short RecorderStartFromClipboardW(short nRecorder, short nInputFormatIndex, string szOutputPathname)
        {
            return djRecorderStartFromClipboardW(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        /// <summary>
        /// Output pathname and URL both cross as UTF-16 pointers, in that order.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromURL(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL);
        public short RecorderStartFromURL(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL)
        {
            return djRecorderStartFromURL(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }
        /// <summary>
        /// Same as RecorderStartFromURL, requesting the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromURLW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL);
        public short RecorderStartFromURLW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL)
        {
            return djRecorderStartFromURLW(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }
        /// <summary>
        /// The Param family replaces nInputFormatIndex with explicit frequency, channels and bits
        /// as ints. Here they precede the two UTF-16 pathnames, output then input.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFile(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname);
        public short RecorderStartParamFromFile(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartParamFromFile(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }
        /// <summary>
        /// Same as RecorderStartParamFromFile, for the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFileW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname);
        public short RecorderStartParamFromFileW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname)
        {
            return djRecorderStartParamFromFileW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }
        /// <summary>
        /// byte[] overload: pinned for the call, with lenBuffer independent of the array length.
        /// The next overload shares its native entry point.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        public short RecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// IntPtr overload of the same export, with caller-owned unmanaged memory that must stay
        /// valid for the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        public short RecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// byte[] form of the W variant, following the same pinning and length rules.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        public short RecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// IntPtr form of the W variant, with caller-owned memory.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        public short RecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Explicit format ints followed by the output pathname as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromClipboard(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        public short RecorderStartParamFromClipboard(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParamFromClipboard(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        /// <summary>
        /// Same as RecorderStartParamFromClipboard, for the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromClipboardW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        public short RecorderStartParamFromClipboardW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname)
        {
            return djRecorderStartParamFromClipboardW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        /// <summary>
        /// Format ints, then output pathname and URL as UTF-16 pointers.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromURL(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL);
        public short RecorderStartParamFromURL(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL)
        {
            return djRecorderStartParamFromURL(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }
        /// <summary>
        /// Same as RecorderStartParamFromURL, for the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromURLW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL);
        public short RecorderStartParamFromURLW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL)
        {
            return djRecorderStartParamFromURLW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }
        /// <summary>
        /// szVideoId is a plain string crossing as UTF-16. It is forwarded without any parsing or
        /// checks here.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromYoutube(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId);
        public short RecorderStartFromYoutube(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartFromYoutube(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }
        /// <summary>
        /// Same as RecorderStartFromYoutube, requesting the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromYoutubeW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId);
        public short RecorderStartFromYoutubeW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartFromYoutubeW(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }
        /// <summary>
        /// Explicit frequency, channels and bits, then output pathname and video id as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromYoutube(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId);
        public short RecorderStartParamFromYoutube(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartParamFromYoutube(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }
        /// <summary>
        /// W-named counterpart of RecorderStartParamFromYoutube with identical arguments.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromYoutubeW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId);
        public short RecorderStartParamFromYoutubeW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId)
        {
            return djRecorderStartParamFromYoutubeW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }
        /// <summary>
        /// Drive, track, codec and codec format indices are shorts in declared order, followed by
        /// the UTF-16 output path.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRippingStartACM(short nRecorder, short nDrive, short nTrack, short nCodecIndex, short nCodecFormatIndex, string strOutputPath);
        public short CdRippingStartACM(short nRecorder, short nDrive, short nTrack, short nCodecIndex, short nCodecFormatIndex, string strOutputPath)
        {
            return djCdRippingStartACM(nRecorder, nDrive, nTrack, nCodecIndex, nCodecFormatIndex, strOutputPath);
        }
        /// <summary>
        /// pWavData is pinned for the call, and sizeWavData is sent as given rather than read from
        /// the array.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRippingStartACMWithWavData(short nRecorder, short nDrive, short nTrack, byte[] pWavData, int sizeWavData, string szOutputPathname);
        public short CdRippingStartACMWithWavData(short nRecorder, short nDrive, short nTrack, byte[] pWavData, int sizeWavData, string szOutputPathname)
        {
            return djCdRippingStartACMWithWavData(nRecorder, nDrive, nTrack, pWavData, sizeWavData, szOutputPathname);
        }
        /// <summary>
        /// nScaleUnits is an int that tells native code how to read the two positions. The
        /// positions themselves are not converted here, so 0 and 60000 reach native code unchanged
        /// whatever the units.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdRippingSetRange(short nRecorder, int nStartPosition, int nEndPosition, int nScaleUnits);
        public short CdRippingSetRange(short nRecorder, int nStartPosition, int nEndPosition, int nScaleUnits)
        {
            return djCdRippingSetRange(nRecorder, nStartPosition, nEndPosition, nScaleUnits);
        }
        /// <summary>
        /// The frequency and channels are ints but bits per sample is a short. For example, 44100,
        /// 2 and 16 cross as int, int and short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdRippingSetResampleParams(short nRecorder, int nResampleFrequency, int nResampleChannels, short nResampleBitsPerSample);
        public short CdRippingSetResampleParams(short nRecorder, int nResampleFrequency, int nResampleChannels, short nResampleBitsPerSample)
        {
            return djCdRippingSetResampleParams(nRecorder, nResampleFrequency, nResampleChannels, nResampleBitsPerSample);
        }
        /// <summary>
        /// Turns automatic gain control on or off for one recorder. The settings themselves go
        /// through the Get and Set calls that follow.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEnableAutomaticGainController(short nRecorder, bool bEnable);
        public short EnableAutomaticGainController(short nRecorder, bool bEnable)
        {
            return djEnableAutomaticGainController(nRecorder, bEnable);
        }
        /// <summary>
        /// Four ref shorts point at the caller's variables. The native side fills them with the
        /// current settings, which a caller can change and send back through
        /// SetAutomaticGainControllerSettings.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetAutomaticGainControllerSettings(short nRecorder, ref short nAmplificationTargetLevel, ref short nAmplificationQuietLevel, ref short nAmplificationAdjustmentRate, ref short nAmplificationGain);
        public short GetAutomaticGainControllerSettings(short nRecorder, ref short nAmplificationTargetLevel, ref short nAmplificationQuietLevel, ref short nAmplificationAdjustmentRate, ref short nAmplificationGain)
        {
            return djGetAutomaticGainControllerSettings(nRecorder, ref nAmplificationTargetLevel, ref nAmplificationQuietLevel, ref nAmplificationAdjustmentRate, ref nAmplificationGain);
        }
        /// <summary>
        /// Same four values passed by value, in the same order as the getter's ref parameters.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetAutomaticGainControllerSettings(short nRecorder, short nAmplificationTargetLevel, short nAmplificationQuietLevel, short nAmplificationAdjustmentRate, short nAmplificationGain);
        public short SetAutomaticGainControllerSettings(short nRecorder, short nAmplificationTargetLevel, short nAmplificationQuietLevel, short nAmplificationAdjustmentRate, short nAmplificationGain)
        {
            return djSetAutomaticGainControllerSettings(nRecorder, nAmplificationTargetLevel, nAmplificationQuietLevel, nAmplificationAdjustmentRate, nAmplificationGain);
        }
        /// <summary>
        /// Void call taking a control handle at pointer width; it reports nothing back.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djGraphicBarsDestroyFromCtrl(IntPtr hWndControl);
        public void GraphicBarsDestroyFromCtrl(IntPtr hWndControl)
        {
            djGraphicBarsDestroyFromCtrl(hWndControl);
        }
        /// <summary>
        /// All three strings cross as UTF-16 pointers, and any may be null, which crosses as a null
        /// pointer. The handle is an IntPtr at pointer width.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRequestAlbumInfo(IntPtr handle, string szArtist, string szAlbumTitle, string szAmazonDeveloperCode);
        public short CdRequestAlbumInfo(IntPtr handle, string szArtist, string szAlbumTitle, string szAmazonDeveloperCode)
        {
            return djCdRequestAlbumInfo(handle, szArtist, szAlbumTitle, szAmazonDeveloperCode);
        }
        /// <summary>
        /// The editor control handle is an int, so an IntPtr must be narrowed by the caller.
        /// IntPtr.ToInt32 throws OverflowException in a 64-bit process if the value exceeds 32
        /// bits.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromEditingSession(short nRecorder, int hWndEditorCtrl, string szOutputPathname);
        public short RecorderStartFromEditingSession(short nRecorder, int hWndEditorCtrl, string szOutputPathname)
        {
            return djRecorderStartFromEditingSession(nRecorder, hWndEditorCtrl, szOutputPathname);
        }
        /// <summary>
        /// When bEnable is true, chunks are described by a duration in milliseconds plus a UTF-16
        /// folder and filename prefix. When it is false, those arguments are still sent and must
        /// have some value.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSplitWavRecordingEnable(short nRecorder, bool bEnable, int nChunkDurationInMs, string szChunkOutputPath, string szChunkFilenamePrefix);
        public short SplitWavRecordingEnable(short nRecorder, bool bEnable, int nChunkDurationInMs, string szChunkOutputPath, string szChunkFilenamePrefix)
        {
            return djSplitWavRecordingEnable(nRecorder, bEnable, nChunkDurationInMs, szChunkOutputPath, szChunkFilenamePrefix);
        }
        /// <summary>
        /// After the two pathnames come the raw source's encode mode, a 4-byte BOOL for big-endian,
        /// and its frequency and channels as ints.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFileRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public short RecorderStartFromFileRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromFileRaw(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        /// <summary>
        /// Same arguments as RecorderStartFromFileRaw, for the W-named export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFileRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public short RecorderStartFromFileRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromFileRawW(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        /// <summary>
        /// Two frequency and channel pairs appear. The dw pair describes the recording format, and
        /// the n pair after the encode mode and endian flag describes the raw input. All four are
        /// ints, so mixing them up compiles without warning.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFileRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public short RecorderStartParamFromFileRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartParamFromFileRaw(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        /// <summary>
        /// W-named counterpart of RecorderStartParamFromFileRaw with the same ten arguments in the
        /// same order.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFileRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public short RecorderStartParamFromFileRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartParamFromFileRawW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, szInputPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        /// <summary>
        /// Unlike the other memory starts, this overload takes a char array, which under
        /// CharSet.Unicode crosses as 2-byte units with [In, Out] write-back. A char[4096]
        /// therefore spans 8192 bytes. nBufferLength is forwarded independently of pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, [In, Out] char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public short RecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromMemoryRaw(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
        /// <summary>
        /// IntPtr overload sharing the djRecorderStartFromMemoryRaw entry point. The caller owns
        /// the unmanaged buffer and keeps it valid for the call, and nBufferLength is passed
        /// through as given.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public short RecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djRecorderStartFromMemoryRaw(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
        }
    }
}
