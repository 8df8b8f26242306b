/*
 * Exposes the waveform-analyzer, sound-editor conversion and recorder exports of one native
 * library to managed code, as one part of the partial DJx64 class. Each assembly-internal static
 * extern binds by its own name to a native export, and the public method beside it forwards its
 * arguments in the same order and returns the native result unchanged, with no validation,
 * locking, stored state or error translation. Every member before the recorder section overrides a
 * djWrapper member, so callers holding a djWrapper reach them; in the recorder section only the
 * four WMA encoding queries override, and the rest are reachable only through a DJx64 reference.
 * Native objects are named by small integer indices (player, editor, recorder, input device,
 * drive), and because the class keeps none of them, callers must carry those indices from one call
 * to the next.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        /* Waveform analyzer */
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerMove(short nPlayerIndex, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// Position and size arrive as four Int32 values and are forwarded in x, y, width, height
        /// order to match the extern. Because all four share a type, swapping two of them would
        /// still compile and would only show up as a misplaced analyzer. The Int16 result is handed
        /// back as-is, and nothing here throws, so a caller that wants to detect failure has to
        /// test that value itself.
        /// </summary>
        public override short WaveformAnalyzerMove(short nPlayerIndex, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformAnalyzerMove(nPlayerIndex, dwX, dwY, dwWidth, dwHeight);
        }

        /// <summary>
        /// SetLastError is left at its default of false on every import in this file, so
        /// Marshal.GetLastWin32Error read after one of these calls says nothing about it; the
        /// returned value is the only status available.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerShow(short nPlayerIndex, bool bShow);
        /// <summary>
        /// bool uses the default P/Invoke mapping to a 4-byte Win32 BOOL, so true reaches the
        /// export as 1 and false as 0, never as a 1-byte value.
        /// </summary>
        public override short WaveformAnalyzerShow(short nPlayerIndex, bool bShow)
        {
            return djWaveformAnalyzerShow(nPlayerIndex, bShow);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerDestroy(short nPlayerIndex);
        /// <summary>
        /// Only the player index crosses the boundary. No managed object records whether an
        /// analyzer exists for that index, so repeated calls, or other WaveformAnalyzer calls made
        /// afterwards, reach the native side with whatever that index then means there.
        /// </summary>
        public override short WaveformAnalyzerDestroy(short nPlayerIndex)
        {
            return djWaveformAnalyzerDestroy(nPlayerIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerRefresh(short nPlayerIndex);
        public override short WaveformAnalyzerRefresh(short nPlayerIndex)
        {
            return djWaveformAnalyzerRefresh(nPlayerIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerAnalyzeSound(short nPlayerIndex);
        /// <summary>
        /// No sound, path or buffer is passed, so what gets analyzed is decided entirely by native
        /// state tied to the player index. Anything that feeds that state has to happen on the same
        /// index before this call.
        /// </summary>
        public override short WaveformAnalyzerAnalyzeSound(short nPlayerIndex)
        {
            return djWaveformAnalyzerAnalyzeSound(nPlayerIndex);
        }

        /// <summary>
        /// Each ref argument is marshalled as a pointer to the caller's own variable, so the export
        /// writes the four results straight into the caller's locals and no copying step happens in
        /// this wrapper.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerInfoGet(short nPlayerIndex, ref int nTotalPeaksDetected, ref float fPeakDurationInMs, ref int nMaxPeakLeft, ref int nMaxPeakRight);
        /// <summary>
        /// C# requires the four ref variables to be definitely assigned before the call, even
        /// though they serve as outputs (for example int peaks = 0; float durMs = 0f;). Whether the
        /// export writes them when it fails is decided natively, so check the returned Int16 before
        /// trusting them. fPeakDurationInMs is a 4-byte float, while the two peak maxima are Int32.
        /// </summary>
        public override short WaveformAnalyzerInfoGet(
                                                                    short nPlayerIndex,
                                                                    ref int nTotalPeaksDetected,
                                                                    ref float fPeakDurationInMs,
                                                                    ref int nMaxPeakLeft,
                                                                    ref int nMaxPeakRight)
        {
            return djWaveformAnalyzerInfoGet(nPlayerIndex, 
                                               ref nTotalPeaksDetected,
                                               ref fPeakDurationInMs,
                                               ref nMaxPeakLeft,
                                               ref nMaxPeakRight);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerFreeMemory(short nPlayerIndex);
        /// <summary>
        /// Distinct from WaveformAnalyzerDestroy. Both take only the player index, and the managed
        /// side enforces no order between them.
        /// </summary>
        public override short WaveformAnalyzerFreeMemory(short nPlayerIndex)
        {
            return djWaveformAnalyzerFreeMemory(nPlayerIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetDisplayRange(short nPlayerIndex, int nBeginPosInMs, int nEndPosInMs);
        /// <summary>
        /// Begin and end are Int32 milliseconds, so the largest expressible position is
        /// 2,147,483,647 ms, about 24.8 days. To show 1:30 through 2:00, pass 90000 and 120000.
        /// Nothing here checks that begin precedes end.
        /// </summary>
        public override short WaveformAnalyzerSetDisplayRange(short nPlayerIndex, int nBeginPosInMs, int nEndPosInMs)
        {
            return djWaveformAnalyzerSetDisplayRange(nPlayerIndex, nBeginPosInMs, nEndPosInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetSelection(short nPlayerIndex, bool bSelectionAvailable, int nStartSelectionInMs, int nEndSelectionInMs);
        /// <summary>
        /// The two bounds are sent whatever bSelectionAvailable is; the wrapper does not zero them
        /// or skip them when the flag is false. The flag itself travels as a 4-byte BOOL.
        /// </summary>
        public override short WaveformAnalyzerSetSelection(short nPlayerIndex, bool bSelectionAvailable, int nStartSelectionInMs, int nEndSelectionInMs)
        {
            return djWaveformAnalyzerSetSelection(nPlayerIndex, bSelectionAvailable, nStartSelectionInMs, nEndSelectionInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerScroll(short nPlayerIndex, int nPixels);
        /// <summary>
        /// nPixels is a signed Int32, so a negative count reaches the export unchanged. The wrapper
        /// neither clamps it nor converts pixels into a time.
        /// </summary>
        public override short WaveformAnalyzerScroll(short nPlayerIndex, int nPixels)
        {
            return djWaveformAnalyzerScroll(nPlayerIndex, nPixels);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerZoomToSelection(short nPlayerIndex, bool bRemoveSelectionAfterZoom);
        /// <summary>
        /// bRemoveSelectionAfterZoom is the only option and marshals as a 4-byte BOOL. Any
        /// selection the zoom relies on has to have been set on the same player index beforehand,
        /// because none is passed here.
        /// </summary>
        public override short WaveformAnalyzerZoomToSelection(short nPlayerIndex, bool bRemoveSelectionAfterZoom)
        {
            return djWaveformAnalyzerZoomToSelection(nPlayerIndex, bRemoveSelectionAfterZoom);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerZoomToFullSound(short nPlayerIndex);
        public override short WaveformAnalyzerZoomToFullSound(short nPlayerIndex)
        {
            return djWaveformAnalyzerZoomToFullSound(nPlayerIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerZoom(short nPlayerIndex, short nZoomDirection);
        /// <summary>
        /// nZoomDirection is a plain 16-bit value. The meaning of each value is set by the export,
        /// not by managed code, which only forwards it.
        /// </summary>
        public override short WaveformAnalyzerZoom(short nPlayerIndex, short nZoomDirection)
        {
            return djWaveformAnalyzerZoom(nPlayerIndex, nZoomDirection);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetCursors(short nPlayerIndex, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);
        /// <summary>
        /// The two cursor handles are IntPtr, so they keep full pointer width in a 64-bit process,
        /// and IntPtr.Zero passes through as a null handle. The wrapper keeps no reference to
        /// either cursor, so whoever created them decides how long they live.
        /// </summary>
        public override short WaveformAnalyzerSetCursors(short nPlayerIndex, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            return djWaveformAnalyzerSetCursors(nPlayerIndex, nCursorMode, hCursorResize, hCursorPan);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerEnableSelection(short nPlayerIndex, bool bEnable);
        public override short WaveformAnalyzerEnableSelection(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableSelection(nPlayerIndex, bEnable);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int color, short nMode, short nWidth);
        /// <summary>
        /// nUniqueId is supplied by the caller and is the key later handed to
        /// VerticalLineSetParams, VerticalLineRemove, VerticalLineSetPosition and VerticalLineShow
        /// for the same player index. No managed registry exists, so keeping ids distinct per
        /// player is left to the caller and the export. color is a bare Int32 that passes
        /// bit-for-bit; for example 0x0000FF arrives as 255.
        /// </summary>
        public override short WaveformAnalyzerVerticalLineAdd(short nPlayerIndex, short nUniqueId, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineAdd(nPlayerIndex, nUniqueId, nPosition, color, nMode, nWidth);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineSetParams(short nPlayerIndex, short nUniqueId, int color, short nMode, short nWidth);
        /// <summary>
        /// Takes the same color, nMode and nWidth triple as VerticalLineAdd but no position, so
        /// moving a line goes through VerticalLineSetPosition instead.
        /// </summary>
        public override short WaveformAnalyzerVerticalLineSetParams(short nPlayerIndex, short nUniqueId, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineSetParams(nPlayerIndex, nUniqueId, color, nMode, nWidth);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId);
        public override short WaveformAnalyzerVerticalLineRemove(short nPlayerIndex, short nUniqueId)
        {
            return djWaveformAnalyzerVerticalLineRemove(nPlayerIndex, nUniqueId);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineSetPosition(short nPlayerIndex, short nUniqueId, int nPosition);
        /// <summary>
        /// nPosition is Int32, as in VerticalLineAdd. Its unit is not converted or checked on the
        /// managed side.
        /// </summary>
        public override short WaveformAnalyzerVerticalLineSetPosition(short nPlayerIndex, short nUniqueId, int nPosition)
        {
            return djWaveformAnalyzerVerticalLineSetPosition(nPlayerIndex, nUniqueId, nPosition);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerVerticalLineShow(short nPlayerIndex, short nUniqueId, bool bShow);
        public override short WaveformAnalyzerVerticalLineShow(short nPlayerIndex, short nUniqueId, bool bShow)
        {
            return djWaveformAnalyzerVerticalLineShow(nPlayerIndex, nUniqueId, bShow);
        }

        /// <summary>
        /// CharSet.Unicode makes szPathname marshal as a null-terminated UTF-16 string, so
        /// non-ASCII characters in the path reach the export intact. A null string is passed as a
        /// null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerSetBackPictureFromFile(short nPlayerIndex, string szPathname, short nMode);
        public override short WaveformAnalyzerSetBackPictureFromFile(short nPlayerIndex, string szPathname, short nMode)
        {
            return djWaveformAnalyzerSetBackPictureFromFile(nPlayerIndex, szPathname, nMode);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetBackPictureFromHandle(short nPlayerIndex, int hBitmap, short nMode);
        /// <summary>
        /// Shares nMode with the file-based background-picture variant. Each forwards it unchanged,
        /// and both bind to separate exports.
        /// </summary>
        public override short WaveformAnalyzerSetBackPictureFromHandle(short nPlayerIndex, int hBitmap, short nMode)
        {
            return djWaveformAnalyzerSetBackPictureFromHandle(nPlayerIndex, hBitmap, nMode);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetVerticalZoomFactor(short nPlayerIndex, short nZoomPercentage);
        /// <summary>
        /// nZoomPercentage is an Int16, so the largest factor it can carry is 32767, and no scaling
        /// to a fraction happens here. For example, 200 is sent as the integer 200.
        /// </summary>
        public override short WaveformAnalyzerSetVerticalZoomFactor(short nPlayerIndex, short nZoomPercentage)
        {
            return djWaveformAnalyzerSetVerticalZoomFactor(nPlayerIndex, nZoomPercentage);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djWaveformAnalyzerGetRectangle(short nEditor, short nIdRectangle, short nIdSecondary, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);
        /// <summary>
        /// Int16 and Int32 are aliases of short and int, so these parameters line up exactly with
        /// the extern. Unlike most members here the result is Int32, matching the djWrapper member
        /// it overrides. The four ref outputs are written in place: if the export reported a 300 by
        /// 80 area at 10, 20, the caller's nLeft, nTop, nWidth and nHeight would read 10, 20, 300
        /// and 80 afterwards.
        /// </summary>
        public override int WaveformAnalyzerGetRectangle(
                                                    Int16 nEditor,
                                                    Int16 nIdRectangle,
                                                    Int16 nIdSecondary,
                                                    ref Int32 nLeft,
                                                    ref Int32 nTop,
                                                    ref Int32 nWidth,
                                                    ref Int32 nHeight)
        {
            return djWaveformAnalyzerGetRectangle(nEditor,
                                                    nIdRectangle,
                                                    nIdSecondary,
                                                    ref nLeft,
                                                    ref nTop,
                                                    ref nWidth,
                                                    ref nHeight);
        }

        /// <summary>
        /// Two Int32 positions bound the range, and two floats come back through ref pointers into
        /// the caller's variables. nWaveformType is the last argument in both the extern and the
        /// wrapper.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetSoundWaveformMinMaxPeakLevelsForRange(short nEditor, int nStartPos, int nEndPos, ref float pPeakMinPerc, ref float pPeakMaxPerc, short nWaveformType);
        /// <summary>
        /// Keyed by nEditor rather than a player index, though both are plain Int16 values.
        /// pPeakMinPerc and pPeakMaxPerc must be assigned before the call because they are ref, not
        /// out.
        /// </summary>
        public override Int16 GetSoundWaveformMinMaxPeakLevelsForRange(
                                                                        Int16 nEditor,
                                                                        Int32 nStartPos,
                                                                        Int32 nEndPos,
                                                                        ref float pPeakMinPerc,
                                                                        ref float pPeakMaxPerc,
                                                                        Int16 nWaveformType)
        {
            return djGetSoundWaveformMinMaxPeakLevelsForRange(nEditor,
                                                                nStartPos,
                                                                nEndPos,
                                                                ref pPeakMinPerc,
                                                                ref pPeakMaxPerc,
                                                                nWaveformType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerEnableVertLineMouseMove(short nPlayerIndex, bool bEnable);
        /// <summary>
        /// One flag per player index, marshalled as a 4-byte BOOL. Any vertical lines it affects
        /// are those added through VerticalLineAdd on the same index.
        /// </summary>
        public override short WaveformAnalyzerEnableVertLineMouseMove(short nPlayerIndex, bool bEnable)
        {
            return djWaveformAnalyzerEnableVertLineMouseMove(nPlayerIndex, bEnable);
        }

        /* Advanced Sound Editor */
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetEncodeModesCount(short nFormat);
        /// <summary>
        /// A count keyed by nFormat. GetEncodeModeDescDotNet takes the same nFormat plus a mode
        /// index. The Int16 result caps the count that can be reported at 32767.
        /// </summary>
        public override short GetEncodeModesCount(short nFormat)
        {
            return djGetEncodeModesCount(nFormat);
        }

        /// <summary>
        /// With CharSet.Unicode, the [In, Out] char[] is passed as a pointer to UTF-16 code units,
        /// and whatever the export writes is visible in pBuffer once the call returns.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djGetEncodeModeDescDotNet(short nFormat, short nIndexEncodeMode, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Only the pointer and lenBuffer cross the boundary, so lenBuffer is the sole size the
        /// export sees. Keep it no greater than pBuffer.Length: allocating new char[128] and
        /// passing 128 gives the export 256 bytes to work in. The Int32 result is returned
        /// unchanged.
        /// </summary>
        public override int GetEncodeModeDescDotNet(
                                                short nFormat,
                                                short nIndexEncodeMode,
                                                Char[] pBuffer,
                                                int lenBuffer)
        {
            return djGetEncodeModeDescDotNet(nFormat, nIndexEncodeMode, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The path marshals as UTF-16, and the two bools (bIsRawFile and bRawIsSourceBigEndian)
        /// each become a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorRequestConvertToFile(short nEditor, string strSourcePathname, bool bIsRawFile, short nRawSourceEncodeMode, bool bRawIsSourceBigEndian, int nRawSourceFrequency, int nRawSourceChannels, int nStartPosition, int nEndPosition);
        /// <summary>
        /// All nine arguments are forwarded positionally. The raw-source group (encode mode,
        /// big-endian flag, frequency and channels) is sent even when bIsRawFile is false, because
        /// the wrapper never branches on it. nStartPosition and nEndPosition are Int32 and
        /// unchecked, so an end before the start also reaches the export.
        /// </summary>
        public override int EditorRequestConvertToFile(
                                            Int16 nEditor,
                                            string strSourcePathname,
                                            bool bIsRawFile,
                                            Int16 nRawSourceEncodeMode,
                                            bool bRawIsSourceBigEndian,
                                            Int32 nRawSourceFrequency,
                                            Int32 nRawSourceChannels,
                                            Int32 nStartPosition,
                                            Int32 nEndPosition)
        {
            return djEditorRequestConvertToFile(nEditor,
                                                 strSourcePathname,
                                                 bIsRawFile,
                                                 nRawSourceEncodeMode,
                                                 bRawIsSourceBigEndian,
                                                 nRawSourceFrequency,
                                                 nRawSourceChannels,
                                                 nStartPosition,
                                                 nEndPosition);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorCancelConvertToFile(short nEditor);
        /// <summary>
        /// Only the editor index is passed, so the cancel is aimed at whatever conversion the
        /// export associates with that editor. No managed handle to a running conversion exists.
        /// </summary>
        public override int EditorCancelConvertToFile(Int16 nEditor)
        {
            return djEditorCancelConvertToFile(nEditor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorConvertFileResamplingSet(short nEditor, int nFrequency, int nChannels, int nBitsPerSample);
        /// <summary>
        /// Frequency, channel count and bit depth are Int32 values passed unchanged, for example
        /// 44100, 2 and 16 for CD-quality stereo PCM. No validation or rounding happens in managed
        /// code.
        /// </summary>
        public override int EditorConvertFileResamplingSet(Int16 nEditor, Int32 nFrequency, Int32 nChannels, Int32 nBitsPerSample)
        {
            return djEditorConvertFileResamplingSet(nEditor, nFrequency, nChannels, nBitsPerSample);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorConvertEnableEffects(short nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDcOffsetRemoval);
        /// <summary>
        /// fTargetLevelPerc is a 4-byte float that the wrapper does not clamp, so the scale it is
        /// read on is fixed by the export alone. The two bools become separate 4-byte BOOLs in the
        /// order normalization, then DC-offset removal.
        /// </summary>
        public override int EditorConvertEnableEffects(Int16 nEditor, bool bApplyNormalization, float fTargetLevelPerc, bool bApplyDcOffsetRemoval)
        {
            return djEditorConvertEnableEffects(nEditor, bApplyNormalization, fTargetLevelPerc, bApplyDcOffsetRemoval);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertFileOptionsSet(short nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo);
        /// <summary>
        /// Three strings marshal as UTF-16, and any that are null arrive as null pointers.
        /// bKeepTagInfo comes last, as a 4-byte BOOL.
        /// </summary>
        public override int EditorConvertFileOptionsSet(Int16 nEditor, string strFilenamePrefix, string strCustomExtension, string strDestFolder, bool bKeepTagInfo)
        {
            return djEditorConvertFileOptionsSet(nEditor, strFilenamePrefix, strCustomExtension, strDestFolder, bKeepTagInfo);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertAutomationAddFile(short nEditor, string strSourcePathname);
        /// <summary>
        /// The Automation members all key on nEditor, and this class holds no copy of any file
        /// list, so the only record of what has been added lives behind the export.
        /// </summary>
        public override int EditorConvertAutomationAddFile(Int16 nEditor, string strSourcePathname)
        {
            return djEditorConvertAutomationAddFile(nEditor, strSourcePathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertAutomationAddFolder(short nEditor, string strSourcePath, bool bLookInSubFolders);
        /// <summary>
        /// The folder path goes as UTF-16, and bLookInSubFolders as a 4-byte BOOL. Any expansion of
        /// the folder into files happens natively.
        /// </summary>
        public override int EditorConvertAutomationAddFolder(Int16 nEditor, string strSourcePath, bool bLookInSubFolders)
        {
            return djEditorConvertAutomationAddFolder(nEditor, strSourcePath, bLookInSubFolders);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorConvertAutomationGetFilesCount(short nEditor);
        /// <summary>
        /// Returns an Int32, so the count it reports can be far larger than the Int16 counts
        /// elsewhere in this file.
        /// </summary>
        public override int EditorConvertAutomationGetFilesCount(Int16 nEditor)
        {
            return djEditorConvertAutomationGetFilesCount(nEditor);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djEditorConvertAutomationGetFile(short nEditor, int nIndex, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// The entry index is Int32 here, matching the Int32 count above. As with the other char[]
        /// readers, only the pointer and lenBuffer reach the export, so lenBuffer must not exceed
        /// pBuffer.Length. lenBuffer is signed here, unlike the UInt32 lengths in the recorder
        /// section.
        /// </summary>
        public override int EditorConvertAutomationGetFile(
                                                Int16 nEditor,
                                                Int32 nIndex,
                                                Char[] pBuffer,
                                                Int32 lenBuffer)
        {
            return djEditorConvertAutomationGetFile(nEditor, nIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djEditorConvertAutomationResetFiles(short nEditor);
        /// <summary>
        /// Takes nothing but the editor index; any clearing it performs is native, because there is
        /// no managed state to reset.
        /// </summary>
        public override int EditorConvertAutomationResetFiles(Int16 nEditor)
        {
            return djEditorConvertAutomationResetFiles(nEditor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectEnableDcOffsetRemoval(short nEditor, bool bRemoveDcOffset);
        /// <summary>
        /// This call passes a flag, while EditorEffectDcOffsetRemovalApply passes only the editor
        /// index. Each binds to its own export and returns that export's Int16 unchanged.
        /// </summary>
        public override Int16 EditorEffectEnableDcOffsetRemoval(Int16 nEditor, bool bRemoveDcOffset)
        {
            return djEditorEffectEnableDcOffsetRemoval(nEditor, bRemoveDcOffset);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEffectDcOffsetRemovalApply(short nEditor);
        public override Int16 EditorEffectDcOffsetRemovalApply(Int16 nEditor)
        {
            return djEditorEffectDcOffsetRemovalApply(nEditor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorGetPlaybackStatus(short nEditor);
        /// <summary>
        /// The status comes back as a raw Int16 with no enum mapping, so comparing it against named
        /// states is left to the caller.
        /// </summary>
        public override Int16 EditorGetPlaybackStatus(Int16 nEditor)
        {
            return djEditorGetPlaybackStatus(nEditor);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorEnableSoundPreloadForPlayback(short nEditor, bool bEnable);
        /// <summary>
        /// bEnable becomes a 4-byte BOOL. Nothing in managed code remembers the setting, so reading
        /// it back is only possible if the export offers a way.
        /// </summary>
        public override Int16 EditorEnableSoundPreloadForPlayback(Int16 nEditor, bool bEnable)
        {
            return djEditorEnableSoundPreloadForPlayback(nEditor, bEnable);
        }

        /* Extended Sound Recorder */
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern bool djRecorderDotNetInit(string szInitString);
        /// <summary>
        /// Not an override, so code holding only a djWrapper reference cannot reach it and must
        /// call it on a DJx64. szInitString goes as UTF-16, and the native BOOL result comes back
        /// as a C# bool, with any nonzero value mapping to true.
        /// </summary>
        public bool RecorderDotNetInit(string szInitString)
        {
            return djRecorderDotNetInit(szInitString);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djCreateFeedback(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget);
        /// <summary>
        /// hWndTarget is an IntPtr, so a window handle keeps full pointer width. The UInt32 result
        /// means values above 2,147,483,647 stay positive instead of wrapping negative as an Int32
        /// would.
        /// </summary>
        public UInt32 CreateFeedback(Int16 nRecorderIndex, Int16 nFeedbackType, IntPtr hWndTarget)
        {
            return djCreateFeedback(nRecorderIndex, nFeedbackType, hWndTarget);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetFeedbackHwnd(short nRecorderIndex, short nFeedbackType, IntPtr hWndTarget);
        /// <summary>
        /// Same three arguments as CreateFeedback but a different export. The wrapper adds no link
        /// between the two, so any requirement that one precede the other is enforced natively.
        /// </summary>
        public UInt32 SetFeedbackHwnd(Int16 nRecorderIndex, Int16 nFeedbackType, IntPtr hWndTarget)
        {
            return djSetFeedbackHwnd(nRecorderIndex, nFeedbackType, hWndTarget);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djCheckInput(short nInput);
        /// <summary>
        /// The result is a native BOOL mapped to a C# bool; a nonzero return becomes true.
        /// </summary>
        public bool CheckInput(Int16 nInput)
        {
            return djCheckInput(nInput);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djInitInputsEx(int hWndCtrl);
        /// <summary>
        /// Returns void, so nothing reports failure from this call to managed code. hWndCtrl is
        /// carried as an Int32.
        /// </summary>
        public void InitInputsEx(Int32 hWndCtrl)
        {
            djInitInputsEx(hWndCtrl);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djEnumInputFormats();
        /// <summary>
        /// No arguments and no result. Any effect it has can only be observed through later calls,
        /// such as the format count and description queries.
        /// </summary>
        public void EnumInputFormats()
        {
            djEnumInputFormats();
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetInputDevicesCount();
        /// <summary>
        /// The Int16 count caps the number of input devices that can be reported at 32767. The
        /// device indices used below are plain Int16 values of the same width.
        /// </summary>
        public Int16 GetInputDevicesCount()
        {
            return djGetInputDevicesCount();
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetInputDeviceDescDotNet(short nInputDevice, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// lenBuffer is UInt32 here, whereas the editor description reader takes Int32, so pass the
        /// array length with a cast, as (uint)buf.Length. Only that length bounds what the export
        /// may write into pBuffer.
        /// </summary>
        public UInt32 GetInputDeviceDescDotNet(
                                                Int16 nInputDevice,
                                                Char[] pBuffer,
                                                UInt32 lenBuffer)
        {
            return djGetInputDeviceDescDotNet(nInputDevice, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetInputDeviceChannelsCount(short nInputDevice);
        /// <summary>
        /// Keyed only by input device. GetInputDeviceChannelDescDotNet, GetInputDeviceChannelLevel
        /// and SetInputDeviceChannelLevel take a channel index alongside the same device index.
        /// </summary>
        public Int16 GetInputDeviceChannelsCount(Int16 nInputDevice)
        {
            return djGetInputDeviceChannelsCount(nInputDevice);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetInputDeviceChannelDescDotNet(short nInputDevice, short nInputChannel, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Device and channel are both Int16 and come first; the buffer pointer and its UInt32
        /// length follow. The result is UInt32, like GetInputDeviceDescDotNet.
        /// </summary>
        public UInt32 GetInputDeviceChannelDescDotNet(
                                                        Int16 nInputDevice, 
                                                        Int16 nInputChannel,
                                                        Char[] pBuffer, 
                                                        UInt32 lenBuffer)
        {
            return djGetInputDeviceChannelDescDotNet(nInputDevice, nInputChannel, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetInputDevice(short nRecorder);
        /// <summary>
        /// Takes a recorder index and returns an Int16, the same width this file uses for
        /// input-device indices. The wrapper itself only forwards the value.
        /// </summary>
        public Int16 GetInputDevice(Int16 nRecorder)
        {
            return djGetInputDevice(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetInputDeviceChannelDefault(short nInputDevice);
        /// <summary>
        /// The getter and SetInputDeviceChannelDefault are separate exports. Neither caches
        /// anything, so a value set here is only visible again through the native getter.
        /// </summary>
        public Int16 GetInputDeviceChannelDefault(Int16 nInputDevice)
        {
            return djGetInputDeviceChannelDefault(nInputDevice);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetInputDeviceChannelDefault(short nInputDevice, short nInputChannel);
        public Int16 SetInputDeviceChannelDefault(Int16 nInputDevice, Int16 nInputChannel)
        {
            return djSetInputDeviceChannelDefault(nInputDevice, nInputChannel);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetInputDeviceChannelLevel(short nInputDevice, short nInputChannel);
        /// <summary>
        /// Returns the level as an Int16 directly rather than through a ref parameter, so a failure
        /// and a genuine level share one return value.
        /// </summary>
        public Int16 GetInputDeviceChannelLevel(Int16 nInputDevice, Int16 nInputChannel)
        {
            return djGetInputDeviceChannelLevel(nInputDevice, nInputChannel);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetInputDeviceChannelLevel(short nInputDevice, short nInputChannel, short nLevel);
        /// <summary>
        /// nLevel is an Int16 covering -32768 to 32767 and is forwarded without clamping, so range
        /// checks, if any, happen in the export.
        /// </summary>
        public Int16 SetInputDeviceChannelLevel(Int16 nInputDevice, Int16 nInputChannel, Int16 nLevel)
        {
            return djSetInputDeviceChannelLevel(nInputDevice, nInputChannel, nLevel);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern void djRemoveRecorder(short nRecorder);
        /// <summary>
        /// Void, so a removal that fails produces no managed signal. Any index previously used with
        /// this recorder is not invalidated on the managed side, because none is tracked.
        /// </summary>
        public void RemoveRecorder(Int16 nRecorder)
        {
            djRemoveRecorder(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddRecorder(IntPtr hWndCtrl, short nInputDevice);
        /// <summary>
        /// hWndCtrl is IntPtr, so the window handle keeps full width. The Int16 result is returned
        /// unchanged; this class keeps no record of it, so callers must hold on to whatever they
        /// need from it.
        /// </summary>
        public Int16 AddRecorder(IntPtr hWndCtrl, Int16 nInputDevice)
        {
            return djAddRecorder(hWndCtrl, nInputDevice);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djAddPlayerForRecorder(IntPtr hWndCtrl, short nRecorderId);
        /// <summary>
        /// Passes a window handle and an existing recorder index; the pairing between them is held
        /// natively, not in this class.
        /// </summary>
        public Int16 AddPlayerForRecorder(IntPtr hWndCtrl, Int16 nRecorderId)
        {
            return djAddPlayerForRecorder(hWndCtrl, nRecorderId);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetRecorderStatus(short nRecorder);
        /// <summary>
        /// The status is an Int32, wider than most results here, and is returned raw.
        /// </summary>
        public Int32 GetRecorderStatus(Int16 nRecorder)
        {
            return djGetRecorderStatus(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetRecordingParameters(short nRecorder, RECORDING_DESC descRecording);
        /// <summary>
        /// descRecording is marshalled as RECORDING_DESC's own declaration dictates; the wrapper
        /// neither inspects nor alters it before the call.
        /// </summary>
        public UInt32 SetRecordingParameters(Int16 nRecorder, RECORDING_DESC descRecording)
        {
            return djSetRecordingParameters(nRecorder, descRecording);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern uint djSetRecordingParametersAac(short nRecorder, RECORDING_AAC_DESC descRecording);
        /// <summary>
        /// Parallel to SetRecordingParameters but takes RECORDING_AAC_DESC and binds to a separate
        /// export, so the two descriptor types are never interchanged here.
        /// </summary>
        public UInt32 SetRecordingParametersAac(Int16 nRecorder, RECORDING_AAC_DESC descRecording)
        {
            return djSetRecordingParametersAac(nRecorder, descRecording);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecordingRange(short nRecorder, int nStartPos, int nEndPos);
        /// <summary>
        /// The range is two Int32 values, with no start-before-end check on the managed side. For
        /// example, 10 s to 70 s in milliseconds would be 10000 and 70000.
        /// </summary>
        public Int16 SetRecordingRange(Int16 nRecorder, Int32 nStartPos, Int32 nEndPos)
        {
            return djSetRecordingRange(nRecorder, nStartPos, nEndPos);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderChangeInput(short nRecorder, short nInputDevice);
        /// <summary>
        /// Forwards the recorder index and a new input-device index. Any validation of that device
        /// index is done by the export.
        /// </summary>
        public Int16 RecorderChangeInput(Int16 nRecorder, Int16 nInputDevice)
        {
            return djRecorderChangeInput(nRecorder, nInputDevice);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStart(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        /// <summary>
        /// CharSet.Unicode applies to this import too, so szOutputPathname goes as UTF-16, exactly
        /// as in RecorderStartW. The two differ only in the export they name.
        /// </summary>
        public Int16 RecorderStart(Int16 nRecorder, Int16 nInputFormatIndex, String szOutputPathname)
        {
            return djRecorderStart(nRecorder, nInputFormatIndex, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartW(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        public Int16 RecorderStartW(Int16 nRecorder, Int16 nInputFormatIndex, String szOutputPathname)
        {
            return djRecorderStartW(nRecorder, nInputFormatIndex, szOutputPathname);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParam(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        /// <summary>
        /// Frequency, channels and bits replace the format index used by RecorderStart, e.g. 48000,
        /// 1 and 16 for mono 16-bit at 48 kHz. The three Int32 values are unchecked here.
        /// </summary>
        public Int16 RecorderStartParam(Int16 nRecorder, Int32 nFrequency, Int32 nChannels, Int32 nBits, String szOutputPathname)
        {
            return djRecorderStartParam(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        public Int16 RecorderStartParamW(Int16 nRecorder, Int32 nFrequency, Int32 nChannels, Int32 nBits, String szOutputPathname)
        {
            return djRecorderStartParamW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderStop(short nRecorder, bool bSendEvent);
        /// <summary>
        /// bSendEvent is a 4-byte BOOL. Any event it triggers is raised natively, and this class
        /// subscribes to nothing.
        /// </summary>
        public Int16 RecorderStop(Int16 nRecorder, bool bSendEvent)
        {
            return djRecorderStop(nRecorder, bSendEvent);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecorderDiscardSilence(short nRecorder, bool bDiscard);
        /// <summary>
        /// The silence-related setters (discard flag, threshold, minimum length and log file) each
        /// bind to their own export and share no managed state.
        /// </summary>
        public Int16 SetRecorderDiscardSilence(Int16 nRecorder, bool bDiscard)
        {
            return djSetRecorderDiscardSilence(nRecorder, bDiscard);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecorderSilenceThreshold(short nRecorder, short nThreshold);
        /// <summary>
        /// nThreshold is an Int16 whose scale the wrapper does not define or convert.
        /// </summary>
        public Int16 SetRecorderSilenceThreshold(Int16 nRecorder, Int16 nThreshold)
        {
            return djSetRecorderSilenceThreshold(nRecorder, nThreshold);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecorderSilenceMinLength(short nRecorder, int nMinLengthInMs);
        /// <summary>
        /// nMinLengthInMs is an Int32 in milliseconds, so a minimum of 2.5 seconds is passed as
        /// 2500.
        /// </summary>
        public Int16 SetRecorderSilenceMinLength(Int16 nRecorder, Int32 nMinLengthInMs)
        {
            return djSetRecorderSilenceMinLength(nRecorder, nMinLengthInMs);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSetRecorderDiscardSilenceLogFile(short nRecorder, string szPathnameLog);
        /// <summary>
        /// The log path is sent as UTF-16; a null string is sent as a null pointer.
        /// </summary>
        public Int16 SetRecorderDiscardSilenceLogFile(Int16 nRecorder, String szPathnameLog)
        {
            return djSetRecorderDiscardSilenceLogFile(nRecorder, szPathnameLog);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderPause(short nRecorder);
        /// <summary>
        /// Pause and RecorderResume each take only the recorder index. The wrapper keeps no paused
        /// flag, so their order is tracked natively.
        /// </summary>
        public Int16 RecorderPause(Int16 nRecorder)
        {
            return djRecorderPause(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderResume(short nRecorder);
        public Int16 RecorderResume(Int16 nRecorder)
        {
            return djRecorderResume(nRecorder);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetSupportedRecordFormatsCount(short nInputDevice);
        /// <summary>
        /// A per-device format count returned as an Int16. GetSupportedRecordFormatDescDotNet takes
        /// the same device plus a format index.
        /// </summary>
        public Int16 GetSupportedRecordFormatsCount(Int16 nInputDevice)
        {
            return djGetSupportedRecordFormatsCount(nInputDevice);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djGetSupportedRecordFormatDescDotNet(short nInputDevice, short nFormatIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Both indices are Int16, and the description follows the same UInt32-length buffer
        /// contract as the other input-device readers: lenBuffer must not exceed pBuffer.Length.
        /// </summary>
        public UInt32 GetSupportedRecordFormatDescDotNet(
                                                Int16 nInputDevice, 
                                                Int16 nFormatIndex, 
                                                Char[] pBuffer, 
                                                UInt32 lenBuffer)
        {
            return djGetSupportedRecordFormatDescDotNet(nInputDevice, nFormatIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetEncodingWmaBitratesCount(short nInputDevice, short nFormatIndex);
        /// <summary>
        /// One of only four members in the recorder section that override djWrapper, so callers
        /// holding a djWrapper reach it, unlike the surrounding recorder methods.
        /// </summary>
        public override Int16 GetEncodingWmaBitratesCount(Int16 nInputDevice, Int16 nFormatIndex)
        {
            return djGetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetEncodingWmaBitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        /// <summary>
        /// Takes the device, the format and an index as three Int16 values, and returns the rate as
        /// an Int32 straight from the export.
        /// </summary>
        public override Int32 GetEncodingWmaBitrate(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex)
        {
            return djGetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetEncodingWmaVBRQualitiesCount(short nInputDevice, short nFormatIndex);
        /// <summary>
        /// Same shape as the bitrate count: device and format in, Int16 count out.
        /// </summary>
        public override Int16 GetEncodingWmaVBRQualitiesCount(Int16 nInputDevice, Int16 nFormatIndex)
        {
            return djGetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern int djGetEncodingWmaVBRQuality(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        /// <summary>
        /// The third parameter keeps the name nBitrateIndex, even though it pairs with the
        /// VBR-quality count above; it is forwarded as the export's third argument either way.
        /// </summary>
        public override Int32 GetEncodingWmaVBRQuality(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex)
        {
            return djGetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djCDDBRequestServersList(IntPtr hWndCtrl);
        /// <summary>
        /// Only a window handle is passed, so any results reach the caller through that window
        /// rather than through the return value, which is just the export's Int16.
        /// </summary>
        public Int16 CDDBRequestServersList(IntPtr hWndCtrl)
        {
            return djCDDBRequestServersList(hWndCtrl);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djCDDBRequestAlbumInfo(short nDrive, IntPtr hWndCtrl, short nServerIndex);
        /// <summary>
        /// The drive and server index are Int16 values, with the window handle between them in the
        /// same order as the extern.
        /// </summary>
        public Int16 CDDBRequestAlbumInfo(Int16 nDrive, IntPtr hWndCtrl, Int16 nServerIndex)
        {
            return djCDDBRequestAlbumInfo(nDrive, hWndCtrl, nServerIndex);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRippingStart(short nRecorder, short nDrive, short nTrack, string strOutputPath);
        /// <summary>
        /// strOutputPath is sent as UTF-16. The drive and track are Int16 indices that the wrapper
        /// does not check.
        /// </summary>
        public Int16 CdRippingStart(Int16 nRecorder, Int16 nDrive, Int16 nTrack, String strOutputPath)
        {
            return djCdRippingStart(nRecorder, nDrive, nTrack, strOutputPath);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djCdRippingStop(short nRecorder);
        /// <summary>
        /// Takes only the recorder index, the same one given to CdRippingStart.
        /// </summary>
        public Int16 CdRippingStop(Int16 nRecorder)
        {
            return djCdRippingStop(nRecorder);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djLinkRecorderToPlayer(short nRecorder, short nPlayer);
        /// <summary>
        /// Forwards a recorder index and a player index. Any link between them is held natively;
        /// nothing here records it.
        /// </summary>
        public Int16 LinkRecorderToPlayer(Int16 nRecorder, Int16 nPlayer)
        {
            return djLinkRecorderToPlayer(nRecorder, nPlayer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecordingMode(short nRecorder, short nMode);
        public Int16 SetRecordingMode(Int16 nRecorder, Int16 nMode)
        {
            return djSetRecordingMode(nRecorder, nMode);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecordingMixPosInMs(short nRecorder, int nMixPosition);
        /// <summary>
        /// SetRecordingMixPosInMs and SetRecordingInsertPosInMs bind to separate exports from
        /// RecorderSetMixingPos and RecorderSetInsertionPos below, although the parameters look
        /// alike. The wrapper does not relate the two pairs.
        /// </summary>
        public Int16 SetRecordingMixPosInMs(Int16 nRecorder, Int32 nMixPosition)
        {
            return djSetRecordingMixPosInMs(nRecorder, nMixPosition);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetRecordingInsertPosInMs(short nRecorder, int nInsertPosition);
        public Int16 SetRecordingInsertPosInMs(Int16 nRecorder, Int32 nInsertPosition)
        {
            return djSetRecordingInsertPosInMs(nRecorder, nInsertPosition);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundForBackground(short nRecorder, string strSourcePathname);
        /// <summary>
        /// The source path is sent as UTF-16; the sound itself is read by the export.
        /// </summary>
        public Int16 LoadSoundForBackground(Int16 nRecorder, String strSourcePathname)
        {
            return djLoadSoundForBackground(nRecorder, strSourcePathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadSoundForBackgroundFromMemory(short nRecorder, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// The data travels as an [In, Out] char[] under CharSet.Unicode, so each element is two
        /// bytes: a 4096-byte payload fits in new char[2048]. lenBuffer is forwarded as given with
        /// no element-to-byte conversion, so its value must match whichever unit the export counts
        /// in.
        /// </summary>
        public Int16 LoadSoundForBackgroundFromMemory(
                                                Int16 nRecorder,
                                                char[] pBuffer,
                                                UInt32 lenBuffer)
        {
            return djLoadSoundForBackgroundFromMemory(nRecorder, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEnableInputDevice(short nInputIndex, bool bEnable);
        /// <summary>
        /// bEnable becomes a 4-byte BOOL, keyed by input index rather than recorder.
        /// </summary>
        public Int16 EnableInputDevice(Int16 nInputIndex, bool bEnable)
        {
            return djEnableInputDevice(nInputIndex, bEnable);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, string szOutputPathname);
        /// <summary>
        /// The codec index and codec format index are Int16 values that select the encoding instead
        /// of an input format index. The output path is UTF-16.
        /// </summary>
        public Int16 RecorderStartACM(Int16 nRecorder, Int16 nCodecIndex, Int16 nCodecFormatIndex, String szOutputPathname)
        {
            return djRecorderStartACM(nRecorder, nCodecIndex, nCodecFormatIndex, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData, string szOutputPathname);
        /// <summary>
        /// byte[] is blittable, so the marshaller pins the array for the duration of the call and
        /// passes a pointer to its first byte. sizeWavData is a separate Int32 and is normally
        /// pWavData.Length; a larger value would point the export past the pinned data.
        /// </summary>
        public Int16 RecorderStartACMWithWavData(
                                                Int16 nRecorder,
                                                byte[] pWavData,
                                                Int32 sizeWavData,
                                                String szOutputPathname)
        {
            return djRecorderStartACMWithWavData(nRecorder, pWavData, sizeWavData, szOutputPathname);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderSetInsertionPos(short nRecorder, int dwInsertPosInMs);
        /// <summary>
        /// Int32 milliseconds, so an insertion at 1:05 is passed as 65000.
        /// </summary>
        public Int16 RecorderSetInsertionPos(Int16 nRecorder, Int32 dwInsertPosInMs)
        {
            return djRecorderSetInsertionPos(nRecorder, dwInsertPosInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderSetMixingPos(short nRecorder, int dwMixingPosInMs);
        public Int16 RecorderSetMixingPos(Int16 nRecorder, Int32 dwMixingPosInMs)
        {
            return djRecorderSetMixingPos(nRecorder, dwMixingPosInMs);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderSetSoundMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, bool bLoop, float fVolume, short nScaleType);
        /// <summary>
        /// The start and end are Int32 milliseconds, bLoop becomes a 4-byte BOOL, and fVolume is a
        /// float sent unscaled. nScaleType is the last Int16 and is forwarded last.
        /// </summary>
        public Int16 RecorderSetSoundMixingParams(
                                                Int16 nRecorder, 
                                                Int32 dwStartPosInMs, 
                                                Int32 dwEndPosInMs, 
                                                bool bLoop, 
                                                float fVolume, 
                                                Int16 nScaleType)
        {
            return djRecorderSetSoundMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, bLoop, fVolume, nScaleType);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderSetMixingParams(short nRecorder, int dwStartPosInMs, int dwEndPosInMs, int dwNewSoundSeekPosInMs, bool bStopMixOnEndOfSound, bool bLoop, float fVolumeOriginalSound, float fVolumeNewSound, short nScaleType);
        /// <summary>
        /// All nine values are forwarded positionally. The two volume floats go as original first
        /// and new second, matching the extern, and reversing them would still compile because both
        /// are float. The two bools become separate 4-byte BOOLs, bStopMixOnEndOfSound before
        /// bLoop.
        /// </summary>
        public Int16 RecorderSetMixingParams(
                                                Int16 nRecorder, 
                                                Int32 dwStartPosInMs, 
                                                Int32 dwEndPosInMs, 
                                                Int32 dwNewSoundSeekPosInMs,
                                                bool bStopMixOnEndOfSound,
                                                bool bLoop, 
                                                float fVolumeOriginalSound,
                                                float fVolumeNewSound,
                                                Int16 nScaleType)
        {
            return djRecorderSetMixingParams(nRecorder, dwStartPosInMs, dwEndPosInMs, dwNewSoundSeekPosInMs,
                                               bStopMixOnEndOfSound, bLoop, fVolumeOriginalSound, fVolumeNewSound, nScaleType);
        }
        
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderSetOverwritePos(short nRecorder, int dwOverwritePosInMs);
        /// <summary>
        /// Takes a single Int32 position in milliseconds, like the insertion and mixing setters,
        /// but binds to its own export.
        /// </summary>
        public Int16 RecorderSetOverwritePos(Int16 nRecorder, Int32 dwOverwritePosInMs)
        {
            return djRecorderSetOverwritePos(nRecorder, dwOverwritePosInMs);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFile(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname);
        /// <summary>
        /// Output path first, input path second, both UTF-16. Swapping them compiles, because both
        /// are strings.
        /// </summary>
        public Int16 RecorderStartFromFile(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartFromFile(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFileW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname);
        public Int16 RecorderStartFromFileW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartFromFileW(nRecorder, nInputFormatIndex, szOutputPathname, szInputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The byte[] and IntPtr overloads are C# overloads of one extern name with no EntryPoint
        /// set, so both bind to the same export djRecorderStartFromMemory; only how pBuffer is
        /// marshalled differs. Here the array is pinned for the call.
        /// </summary>
        public Int16 RecorderStartFromMemory(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            byte[] pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemory(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// The caller owns the unmanaged block behind pBuffer; the wrapper neither allocates nor
        /// frees it, and it must hold at least lenBuffer bytes when the call is made.
        /// </summary>
        public Int16 RecorderStartFromMemory(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            IntPtr pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemory(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// Same pair of overloads as RecorderStartFromMemory, bound here to the W-named export. The
        /// output path is UTF-16 in both, because both imports use CharSet.Unicode.
        /// </summary>
        public Int16 RecorderStartFromMemoryW(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            byte[] pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// IntPtr form of the W variant. Memory ownership and the lenBuffer bound are the same as
        /// for the non-W IntPtr overload.
        /// </summary>
        public Int16 RecorderStartFromMemoryW(
            Int16 nRecorder,
            Int16 nInputFormatIndex,
            String szOutputPathname,
            IntPtr pBuffer,
            Int32 lenBuffer)
        {
            return djRecorderStartFromMemoryW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromClipboard(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        /// <summary>
        /// Only the output path is a string, so the clipboard content is read by the export, not by
        /// managed code.
        /// </summary>
        public Int16 RecorderStartFromClipboard(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname)
        {
            return djRecorderStartFromClipboard(nRecorder, nInputFormatIndex, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromClipboardW(short nRecorder, short nInputFormatIndex, string szOutputPathname);
        public Int16 RecorderStartFromClipboardW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname)
        {
            return djRecorderStartFromClipboardW(nRecorder, nInputFormatIndex, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromURL(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL);
        /// <summary>
        /// The URL and the output path are both strings, with the output first; the URL is sent as
        /// UTF-16 without any encoding or escaping on the managed side.
        /// </summary>
        public Int16 RecorderStartFromURL(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartFromURL(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromURLW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szURL);
        public Int16 RecorderStartFromURLW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartFromURLW(nRecorder, nInputFormatIndex, szOutputPathname, szURL);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFile(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname);
        /// <summary>
        /// Combines the explicit frequency, channels and bits of RecorderStartParam with the
        /// output-then-input path order of RecorderStartFromFile.
        /// </summary>
        public Int16 RecorderStartParamFromFile(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartParamFromFile(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFileW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname);
        public Int16 RecorderStartParamFromFileW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szInputPathname)
        {
            return djRecorderStartParamFromFileW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szInputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// byte[] overload of djRecorderStartParamFromMemory. Like the other memory overload pairs,
        /// it shares its export with the IntPtr form below.
        /// </summary>
        public Int16 RecorderStartParamFromMemory(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                byte[] pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemory(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// IntPtr form; pBuffer must stay valid for lenBuffer bytes during the call, and the
        /// wrapper never frees it.
        /// </summary>
        public Int16 RecorderStartParamFromMemory(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                IntPtr pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemory(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }
        
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// W-named counterpart taking a byte[], pinned for the call. It shares the
        /// djRecorderStartParamFromMemoryW export with the next overload.
        /// </summary>
        public Int16 RecorderStartParamFromMemoryW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                byte[] pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromMemoryW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// IntPtr form of the W variant, with the same ownership rule as the other IntPtr buffers.
        /// </summary>
        public Int16 RecorderStartParamFromMemoryW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                IntPtr pBuffer,
                                                Int32 lenBuffer)
        {
            return djRecorderStartParamFromMemoryW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromClipboard(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        /// <summary>
        /// Explicit format parameters plus an output path; the clipboard data source is implied by
        /// the export.
        /// </summary>
        public Int16 RecorderStartParamFromClipboard(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname)
        {
            return djRecorderStartParamFromClipboard(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromClipboardW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname);
        public Int16 RecorderStartParamFromClipboardW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname)
        {
            return djRecorderStartParamFromClipboardW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromURL(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL);
        /// <summary>
        /// Explicit format, then output path, then URL, all forwarded in extern order.
        /// </summary>
        public Int16 RecorderStartParamFromURL(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartParamFromURL(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromURLW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szURL);
        public Int16 RecorderStartParamFromURLW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szURL)
        {
            return djRecorderStartParamFromURLW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szURL);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromYoutube(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId);
        /// <summary>
        /// szVideoId is passed as a plain UTF-16 string; the wrapper does not build or validate a
        /// URL from it.
        /// </summary>
        public Int16 RecorderStartFromYoutube(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartFromYoutube(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromYoutubeW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szVideoId);
        public Int16 RecorderStartFromYoutubeW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartFromYoutubeW(nRecorder, nInputFormatIndex, szOutputPathname, szVideoId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromYoutube(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId);
        /// <summary>
        /// The video-id form with explicit frequency, channels and bits in place of an input format
        /// index.
        /// </summary>
        public Int16 RecorderStartParamFromYoutube(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartParamFromYoutube(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromYoutubeW(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szVideoId);
        public Int16 RecorderStartParamFromYoutubeW(
                                                Int16 nRecorder,
                                                Int32 nFrequency,
                                                Int32 nChannels,
                                                Int32 nBits,
                                                String szOutputPathname,
                                                String szVideoId)
        {
            return djRecorderStartParamFromYoutubeW(nRecorder, nFrequency, nChannels, nBits, szOutputPathname, szVideoId);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRippingStartACM(short nRecorder, short nDrive, short nTrack, short nCodecIndex, short nCodecFormatIndex, string strOutputPath);
        /// <summary>
        /// The codec pair selects the encoding, and the drive and track select the source. All four
        /// are Int16 values forwarded in extern order, before the UTF-16 output path.
        /// </summary>
        public Int16 CdRippingStartACM(
                                                Int16 nRecorder,
                                                Int16 nDrive,
                                                Int16 nTrack,
                                                Int16 nCodecIndex,
                                                Int16 nCodecFormatIndex,
                                                String strOutputPath)
        {
            return djCdRippingStartACM(nRecorder, nDrive, nTrack, nCodecIndex, nCodecFormatIndex, strOutputPath);

        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRippingStartACMWithWavData(short nRecorder, short nDrive, short nTrack, byte[] pWavData, int sizeWavData, string szOutputPathname);
        /// <summary>
        /// WAV data travels as a byte[] pinned for the call, with sizeWavData sent separately, as
        /// in RecorderStartACMWithWavData.
        /// </summary>
        public Int16 CdRippingStartACMWithWavData(
                                                Int16 nRecorder,
                                                Int16 nDrive,
                                                Int16 nTrack,
                                                byte[] pWavData,
                                                Int32 sizeWavData,
                                                String szOutputPathname)
        {
            return djCdRippingStartACMWithWavData(nRecorder, nDrive, nTrack, pWavData, sizeWavData, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djCdRippingSetRange(short nRecorder, int nStartPosition, int nEndPosition, int nScaleUnits);
        /// <summary>
        /// nScaleUnits is an Int32 that names the unit of nStartPosition and nEndPosition; the
        /// wrapper does no unit conversion.
        /// </summary>
        public Int16 CdRippingSetRange(Int16 nRecorder,  Int32 nStartPosition, Int32 nEndPosition, Int32 nScaleUnits)
        {
            return djCdRippingSetRange(nRecorder, nStartPosition, nEndPosition, nScaleUnits);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djCdRippingSetResampleParams(short nRecorder, int nResampleFrequency, int nResampleChannels, short nResampleBitsPerSample);
        /// <summary>
        /// Frequency and channels are Int32, but nResampleBitsPerSample is Int16, matching the
        /// extern, so 16-bit output is passed as (short)16.
        /// </summary>
        public Int16 CdRippingSetResampleParams(
                                                Int16 nRecorder, 
                                                Int32 nResampleFrequency, 
                                                Int32 nResampleChannels, 
                                                Int16 nResampleBitsPerSample)
        {
            return djCdRippingSetResampleParams(nRecorder, nResampleFrequency, nResampleChannels, nResampleBitsPerSample);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djEnableAutomaticGainController(short nRecorder, bool bEnable);
        /// <summary>
        /// bEnable becomes a 4-byte BOOL. The settings that apply while it is on are the ones read
        /// and written through the two members below.
        /// </summary>
        public Int16 EnableAutomaticGainController(Int16 nRecorder, bool bEnable)
        {
            return djEnableAutomaticGainController(nRecorder, bEnable);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetAutomaticGainControllerSettings(short nRecorder, ref short nAmplificationTargetLevel, ref short nAmplificationQuietLevel, ref short nAmplificationAdjustmentRate, ref short nAmplificationGain);
        /// <summary>
        /// The four Int16 settings come back through ref pointers into the caller's variables, in
        /// the same order SetAutomaticGainControllerSettings accepts them. Reading them, changing
        /// one, and passing all four back is a straightforward round trip.
        /// </summary>
        public Int16 GetAutomaticGainControllerSettings(
                                                Int16 nRecorder, 
                                                ref Int16 nAmplificationTargetLevel,
                                                ref Int16 nAmplificationQuietLevel,
                                                ref Int16 nAmplificationAdjustmentRate,
                                                ref Int16 nAmplificationGain)
        {
            return djGetAutomaticGainControllerSettings(nRecorder, ref nAmplificationTargetLevel, ref nAmplificationQuietLevel,
                ref nAmplificationAdjustmentRate, ref nAmplificationGain);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSetAutomaticGainControllerSettings(short nRecorder, short nAmplificationTargetLevel, short nAmplificationQuietLevel, short nAmplificationAdjustmentRate, short nAmplificationGain);
        /// <summary>
        /// All four values are sent together, so changing a single setting still requires supplying
        /// the other three, for instance ones just read through GetAutomaticGainControllerSettings.
        /// </summary>
        public Int16 SetAutomaticGainControllerSettings(
                                                Int16 nRecorder,
                                                Int16 nAmplificationTargetLevel,
                                                Int16 nAmplificationQuietLevel,
                                                Int16 nAmplificationAdjustmentRate,
                                                Int16 nAmplificationGain)
        {
            return djSetAutomaticGainControllerSettings(nRecorder, nAmplificationTargetLevel, nAmplificationQuietLevel,
                  nAmplificationAdjustmentRate, nAmplificationGain);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern void djGraphicBarsDestroyFromCtrl(IntPtr hWndControl);
        /// <summary>
        /// Void and keyed by window handle rather than an index. No managed object is released; any
        /// cleanup happens natively.
        /// </summary>
        public void GraphicBarsDestroyFromCtrl(IntPtr hWndControl)
        {
            djGraphicBarsDestroyFromCtrl(hWndControl);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCdRequestAlbumInfo(IntPtr handle, string szArtist, string szAlbumTitle, string szAmazonDeveloperCode);
        /// <summary>
        /// The window handle comes first, then three UTF-16 strings in extern order; any that are
        /// null are sent as null pointers.
        /// </summary>
        public Int16 CdRequestAlbumInfo(
                                                IntPtr handle,
                                                string szArtist,
                                                string szAlbumTitle,
                                                string szAmazonDeveloperCode)
        {
            return djCdRequestAlbumInfo(handle, szArtist, szAlbumTitle, szAmazonDeveloperCode);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromEditingSession(short nRecorder, int hWndEditorCtrl, string szOutputPathname);
        /// <summary>
        /// The editor control handle is carried as an Int32, unlike the IntPtr handles used by
        /// AddRecorder and CreateFeedback.
        /// </summary>
        public Int16 RecorderStartFromEditingSession(Int16 nRecorder, Int32 hWndEditorCtrl, String szOutputPathname)
        {
            return djRecorderStartFromEditingSession(nRecorder, hWndEditorCtrl, szOutputPathname);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSplitWavRecordingEnable(short nRecorder, bool bEnable, int nChunkDurationInMs, string szChunkOutputPath, string szChunkFilenamePrefix);
        /// <summary>
        /// nChunkDurationInMs is an Int32 in milliseconds, so ten-minute chunks are passed as
        /// 600000. The chunk path and filename prefix follow as UTF-16 strings, and bEnable becomes
        /// a 4-byte BOOL.
        /// </summary>
        public Int16 SplitWavRecordingEnable(
                                                Int16 nRecorder,
                                                bool bEnable,
                                                Int32 nChunkDurationInMs,
                                                String szChunkOutputPath,
                                                String szChunkFilenamePrefix)
        {
            return djSplitWavRecordingEnable(nRecorder, bEnable, nChunkDurationInMs, szChunkOutputPath, szChunkFilenamePrefix);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFileRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// The raw-source description (encode mode, byte order, frequency and channels) follows the
        /// two paths in extern order. bIsBigEndian marshals as a 4-byte BOOL.
        /// </summary>
        public Int16 RecorderStartFromFileRaw(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromFileRaw(
                                                nRecorder,
                                                nInputFormatIndex,
                                                szOutputPathname,
                                                szInputPathname,
                                                nEncodeMode,
                                                bIsBigEndian,
                                                nFrequency,
                                                nChannels);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromFileRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// Same eight arguments as RecorderStartFromFileRaw, bound to the W-named export.
        /// </summary>
        public Int16 RecorderStartFromFileRawW(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromFileRawW(
                                                nRecorder,
                                                nInputFormatIndex,
                                                szOutputPathname,
                                                szInputPathname,
                                                nEncodeMode,
                                                bIsBigEndian,
                                                nFrequency,
                                                nChannels);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFileRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// Two frequency-and-channel groups travel here. dwFrequency, dwChannels and dwBits come
        /// before the paths, while nFrequency and nChannels follow nEncodeMode and bIsBigEndian.
        /// Because all five are Int32, mixing the groups up compiles.
        /// </summary>
        public Int16 RecorderStartParamFromFileRaw(
                                                Int16 nRecorder,
                                                Int32 dwFrequency,
                                                Int32 dwChannels,
                                                Int32 dwBits,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartParamFromFileRaw(
                                                    nRecorder,
                                                    dwFrequency,
                                                    dwChannels,
                                                    dwBits,
                                                    szOutputPathname,
                                                    szInputPathname,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromFileRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, string szInputPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// Same ten arguments and order as RecorderStartParamFromFileRaw, bound to the W-named
        /// export.
        /// </summary>
        public Int16 RecorderStartParamFromFileRawW(
                                                Int16 nRecorder,
                                                Int32 dwFrequency,
                                                Int32 dwChannels,
                                                Int32 dwBits,
                                                String szOutputPathname,
                                                String szInputPathname,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartParamFromFileRawW(
                                                    nRecorder,
                                                    dwFrequency,
                                                    dwChannels,
                                                    dwBits,
                                                    szOutputPathname,
                                                    szInputPathname,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, [In, Out] char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// The buffer is an [In, Out] char[] under CharSet.Unicode, so each element is two bytes,
        /// and nBufferLength is forwarded without any element-to-byte conversion. It shares the
        /// export name djRecorderStartFromMemoryRaw with the IntPtr overload below.
        /// </summary>
        public Int16 RecorderStartFromMemoryRaw(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                char[] pBuffer,
                                                Int32 nBufferLength,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromMemoryRaw(
                                                    nRecorder,
                                                    nInputFormatIndex,
                                                    szOutputPathname,
                                                    pBuffer,
                                                    nBufferLength,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartFromMemoryRaw(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        /// <summary>
        /// IntPtr form of the raw memory start. The caller owns the block and must keep
        /// nBufferLength within it; the raw description arguments follow in the same order as the
        /// char[] overload.
        /// </summary>
        public Int16 RecorderStartFromMemoryRaw(
                                                Int16 nRecorder,
                                                Int16 nInputFormatIndex,
                                                String szOutputPathname,
                                                IntPtr pBuffer,
                                                Int32 nBufferLength,
                                                Int16 nEncodeMode,
                                                bool bIsBigEndian,
                                                Int32 nFrequency,
                                                Int32 nChannels)
        {
            return djRecorderStartFromMemoryRaw(
                                                    nRecorder,
                                                    nInputFormatIndex,
                                                    szOutputPathname,
                                                    pBuffer,
                                                    nBufferLength,
                                                    nEncodeMode,
                                                    bIsBigEndian,
                                                    nFrequency,
                                                    nChannels);
        }
    }
}
