/*
 * Gives managed code direct access to the native NorbeLor.dll functions: every public method
 * passes its arguments unchanged to a DllImport extern of matching shape and returns whatever that
 * extern returns, and no managed state is kept between calls. The groups cover buffer save and
 * load for cue points, equalizer and volume automation, editor and waveform helpers, CD store
 * lookups, MIDI playback, SoundFonts, event lists, markers, an on-screen keyboard, MIDI input, VST
 * instruments and video overlays. Data moves across the boundary in a few ways: strings and char
 * arrays as UTF-16, ref parameters as pointers the native side writes, and bools as 4-byte Win32
 * BOOL values. Several groups hand out an int id or handle from a create, add or init call, and
 * later calls in the same group take an int of that type back. Any required call order and all
 * range checks are enforced only on the native side.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
	internal partial class DJx86 : djWrapper
	{
		/// <summary>
		/// CharSet.Unicode marshals strVideoFormat as a UTF-16 string, and a null string arrives at
		/// native code as a null pointer. The short result passes through unchanged.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djFfdShowDecoderSet(string strVideoFormat, short nDecoder);
		public short FfdShowDecoderSet(string strVideoFormat, short nDecoder)
		{
			return djFfdShowDecoderSet(strVideoFormat, nDecoder);
		}

		/// <summary>
		/// The byte array reaches native code as a pointer to its first element, with lenBuffer as
		/// a separate argument. Nothing here compares lenBuffer with pBuffer.Length, so callers
		/// must keep it within the array.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djCuePointsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
		public short CuePointsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djCuePointsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

		/// <summary>
		/// nBufferLen is passed by address, so the length the native side writes is in the caller's
		/// variable when the call returns. A caller can use it to size the array for
		/// CuePointsSaveToBuffer.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djCuePointsSaveToBufferGetLength(short nPlayer, ref int nBufferLen);
		public short CuePointsSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djCuePointsSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

		/// <summary>
		/// Second step of the save: pass an array at least as large as the length reported just
		/// before. byte[] is blittable, so the runtime pins it and native writes go straight into
		/// the caller's array.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djCuePointsSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
		public short CuePointsSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djCuePointsSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		/// <summary>
		/// Equalizer settings use the same three calls as the cue points: get the length, allocate
		/// an array of that size, then save; the load call takes such an array back.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djPlayerEqualizerLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
		public short PlayerEqualizerLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djPlayerEqualizerSaveToBufferGetLength(short nPlayer, ref int nBufferLen);
		/// <summary>
		/// Writes the needed byte count through the ref int. If the player state changes before
		/// PlayerEqualizerSaveToBuffer runs, the count can be out of date.
		/// </summary>
		public short PlayerEqualizerSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djPlayerEqualizerSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djPlayerEqualizerSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
		public short PlayerEqualizerSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		/// <summary>
		/// Volume automation follows the same load, get-length and save sequence as the two groups
		/// above, again keyed only by the player index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djVolumeAutomationLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
		public short VolumeAutomationLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVolumeAutomationSaveToBufferGetLength(short nPlayer, ref int nBufferLen);
		public short VolumeAutomationSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djVolumeAutomationSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVolumeAutomationSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
		public short VolumeAutomationSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		/* ======= EDITOR ======== */
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djEditorJoinFilesFromDiskW(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput);
		/// <summary>
		/// Overrides the djWrapper member, so a call made through a base-typed reference reaches
		/// this import. The three paths are marshaled as UTF-16. The two offsets and nFrequency are
		/// ints passed through unchanged, with no sign or range check here.
		/// </summary>
		public override short EditorJoinFilesFromDiskW(short nEditor, int nFrequency, string szPathnameLeft,
					int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDiskW(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs,
					szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		/// <summary>
		/// On Windows, an import with CharSet.Unicode and the default ExactSpelling of false is
		/// looked up as the W-suffixed name first. This entry can therefore bind to the same native
		/// function as djEditorJoinFilesFromDiskW whenever the library exports both.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djEditorJoinFilesFromDisk(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput);
		public short EditorJoinFilesFromDisk(short nEditor, int nFrequency, string szPathnameLeft,
					int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDisk(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs,
					szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djEditorCancelJoinFilesFromDisk(short nEditor);
		/// <summary>
		/// Overrides djWrapper. It takes only the editor index that was also passed to the join
		/// call.
		/// </summary>
		public override short EditorCancelJoinFilesFromDisk(short nEditor)
		{
			return djEditorCancelJoinFilesFromDisk(nEditor);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djDrawWaveformOnHDC(short nPlayer, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformType, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPosInMs, int nEndPosInMs);
		/// <summary>
		/// Overrides djWrapper. hDC and the layout values are ints passed as is. The two bool flags
		/// marshal as 4-byte BOOL values, the default for bool in platform invoke. No check here
		/// enforces that nStartPosInMs is below nEndPosInMs.
		/// </summary>
		public override short DrawWaveformOnHDC(short nPlayer, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight,
					short nWaveformType, bool bUseHalfColorsForPeaks, bool bShowVerticalLines,
					int nStartPosInMs, int nEndPosInMs)
		{
			return djDrawWaveformOnHDC(nPlayer, hDC, nPosLeft, nPosTop, nWidth, nHeight, nWaveformType,
					bUseHalfColorsForPeaks, bShowVerticalLines, nStartPosInMs, nEndPosInMs);
		}

		/// <summary>
		/// Player-level counterpart of the editor vocal-removal effect below. It takes the same
		/// attenuation, gain and cutoff arguments but no start or end position. The reset call that
		/// follows takes only the player index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djFilterVocalRemoverApply(short nPlayer, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency);
		public short FilterVocalRemoverApply(short nPlayer, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djFilterVocalRemoverApply(nPlayer, nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djFilterVocalRemoverReset(short nPlayer);
		public short FilterVocalRemoverReset(short nPlayer)
		{
			return djFilterVocalRemoverReset(nPlayer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djEditorEffectVocalRemoveApply(short nEditor, int dwStartPosition, int dwEndPosition, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency);
		/// <summary>
		/// Overrides djWrapper. dwStartPosition and dwEndPosition are ints handed through
		/// unchanged, and only the native side decides their unit and what happens if start is past
		/// end.
		/// </summary>
		public override short EditorEffectVocalRemoveApply(short nEditor, int dwStartPosition, int dwEndPosition,
					short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djEditorEffectVocalRemoveApply(nEditor, dwStartPosition, dwEndPosition, nVoiceAttenuation,
					nSoundGain, nCutoffFrequency);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djGraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int color);
		/// <summary>
		/// Overrides djWrapper. color is a plain int whose byte layout is defined only by the
		/// native side.
		/// </summary>
		public override short GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int color)
		{
			return djGraphicBarSetFlatBorder(hWndGraphicBar, nWidth, color);
		}

		/* ======= AMAZON CD ======== */
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djAmazonStoreCdInfoCreate(short nPlayer, string szAmazonDeveloperCode);
		/// <summary>
		/// The developer code is marshaled as UTF-16. The getters and the navigate call below take
		/// the same player index as this create call.
		/// </summary>
		public short AmazonStoreCdInfoCreate(short nPlayer, string szAmazonDeveloperCode)
		{
			return djAmazonStoreCdInfoCreate(nPlayer, szAmazonDeveloperCode);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djAmazonStoreCdInfoGet(short nPlayer, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// An [In, Out] char[] with CharSet.Unicode is copied to native memory as UTF-16 and copied
		/// back after the call, so text the native side writes appears in pBuffer. lenBuffer is
		/// sent separately and is not checked against pBuffer.Length.
		/// </summary>
		public short AmazonStoreCdInfoGet(short nPlayer, short nInfo, char[] pBuffer, int lenBuffer)
		{
			return djAmazonStoreCdInfoGet(nPlayer, nInfo, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djAmazonStoreCdTrackTitleGet(short nPlayer, short nTrack, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Same buffer rules as the info getter above. nTrack is a short passed unchanged.
		/// </summary>
		public short AmazonStoreCdTrackTitleGet(short nPlayer, short nTrack, char[] pBuffer, int lenBuffer)
		{
			return djAmazonStoreCdTrackTitleGet(nPlayer, nTrack, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djAmazonStoreCdCoverGet(short nPlayer, short nSize, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// The cover result also comes back as text in the char buffer. nSize is a short whose
		/// meaning is set by the native side.
		/// </summary>
		public short AmazonStoreCdCoverGet(short nPlayer, short nSize, char[] pBuffer, int lenBuffer)
		{
			return djAmazonStoreCdCoverGet(nPlayer, nSize, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djAmazonStoreCdNavigateToUrl(short nPlayer);
		/// <summary>
		/// Needs no buffer or string: only the player index crosses the boundary.
		/// </summary>
		public short AmazonStoreCdNavigateToUrl(short nPlayer)
		{
			return djAmazonStoreCdNavigateToUrl(nPlayer);
		}

		/* ======= AUDIO IN/OUT: ASIO ======== */
		[DllImport("NorbeLor.dll")]
		internal static extern short djAsioMonoToStereoSet(short nDevice, bool bMonoToStereo);
		/// <summary>
		/// nDevice is a device number rather than the player index most calls take. bMonoToStereo
		/// marshals as a 4-byte BOOL.
		/// </summary>
		public short AsioMonoToStereoSet(short nDevice, bool bMonoToStereo)
		{
			return djAsioMonoToStereoSet(nDevice, bMonoToStereo);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern void djSetDirectSoundBufferUpdateTiming(short nUpdatePeriod);
		/// <summary>
		/// The only wrapper in this group whose extern returns void, so a caller gets no result
		/// code for this setting.
		/// </summary>
		public void SetDirectSoundBufferUpdateTiming(short nUpdatePeriod)
		{
			djSetDirectSoundBufferUpdateTiming(nUpdatePeriod);
		}

		/* ======= MIDI ======== */
		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiIsLoadedSoundMidi(short nPlayer, ref int bIsMidi);
		/// <summary>
		/// bIsMidi is an int passed by reference, not a bool, so the caller reads whatever 32-bit
		/// value the native side writes.
		/// </summary>
		public short MidiIsLoadedSoundMidi(short nPlayer, ref int bIsMidi)
		{
			return djMidiIsLoadedSoundMidi(nPlayer, ref bIsMidi);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiStreamQueueCreate(short nPlayer, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample);
		/// <summary>
		/// bMono marshals as a 4-byte BOOL. nFrequency is an int, while nMidiChannels and
		/// nBitsPerSample are shorts. The destroy call that follows takes the same player index.
		/// </summary>
		public short MidiStreamQueueCreate(short nPlayer, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
		{
			return djMidiStreamQueueCreate(nPlayer, nFrequency, nMidiChannels, bMono, nBitsPerSample);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiStreamQueueDestroy(short nPlayer);
		public short MidiStreamQueueDestroy(short nPlayer)
		{
			return djMidiStreamQueueDestroy(nPlayer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiVoicesDefaultSet(short nVoices);
		/// <summary>
		/// The default voice count takes no player index, unlike MidiVoicesSet and MidiVoicesGet,
		/// which each name one player.
		/// </summary>
		public short MidiVoicesDefaultSet(short nVoices)
		{
			return djMidiVoicesDefaultSet(nVoices);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiVoicesDefaultGet(ref short nVoices);
		/// <summary>
		/// ref short marshals as an in-out pointer, so the caller's current value is sent and then
		/// replaced by what the native side writes.
		/// </summary>
		public short MidiVoicesDefaultGet(ref short nVoices)
		{
			return djMidiVoicesDefaultGet(ref nVoices);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiVoicesSet(short nPlayer, short nVoices);
		public short MidiVoicesSet(short nPlayer, short nVoices)
		{
			return djMidiVoicesSet(nPlayer, nVoices);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiVoicesGet(short nPlayer, ref short nVoices);
		public short MidiVoicesGet(short nPlayer, ref short nVoices)
		{
			return djMidiVoicesGet(nPlayer, ref nVoices);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiChannelsSet(short nPlayer, short nChannels);
		public short MidiChannelsSet(short nPlayer, short nChannels)
		{
			return djMidiChannelsSet(nPlayer, nChannels);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiChannelsGet(short nPlayer, ref short nChannels);
		public short MidiChannelsGet(short nPlayer, ref short nChannels)
		{
			return djMidiChannelsGet(nPlayer, ref nChannels);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTrackCountGet(short nPlayer, ref short nTracks);
		/// <summary>
		/// The count written here gives a caller the range to walk with nTrack in
		/// MidiTrackVolumeSet and MidiTrackVolumeGet.
		/// </summary>
		public short MidiTrackCountGet(short nPlayer, ref short nTracks)
		{
			return djMidiTrackCountGet(nPlayer, ref nTracks);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTrackVolumeSet(short nPlayer, short nTrack, float fVolume);
		/// <summary>
		/// fVolume is a 32-bit float passed by value, and no range is enforced on this side.
		/// </summary>
		public short MidiTrackVolumeSet(short nPlayer, short nTrack, float fVolume)
		{
			return djMidiTrackVolumeSet(nPlayer, nTrack, fVolume);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTrackVolumeGet(short nPlayer, short nTrack, ref float fVolume);
		public short MidiTrackVolumeGet(short nPlayer, short nTrack, ref float fVolume)
		{
			return djMidiTrackVolumeGet(nPlayer, nTrack, ref fVolume);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiSoundFontDefaultSet(string szPathname);
		/// <summary>
		/// The path is marshaled as UTF-16, and a null string arrives as a null pointer.
		/// </summary>
		public short MidiSoundFontDefaultSet(string szPathname)
		{
			return djMidiSoundFontDefaultSet(szPathname);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiSoundFontDefaultGet([In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Same [In, Out] UTF-16 buffer rules as the other text getters. The buffer must hold at
		/// least lenBuffer chars.
		/// </summary>
		public short MidiSoundFontDefaultGet(char[] pBuffer, int lenBuffer)
		{
			return djMidiSoundFontDefaultGet(pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontAutoMatchSet(short nEnableLevel);
		/// <summary>
		/// The level is a short passed unchanged. The getter below returns it as the call's own
		/// result instead of through a ref parameter.
		/// </summary>
		public short MidiSoundFontAutoMatchSet(short nEnableLevel)
		{
			return djMidiSoundFontAutoMatchSet(nEnableLevel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontAutoMatchGet();
		/// <summary>
		/// One of the few getters here with no arguments, so the short result is the only thing
		/// that comes back.
		/// </summary>
		public short MidiSoundFontAutoMatchGet()
		{
			return djMidiSoundFontAutoMatchGet();
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djMidiSoundFontInit(string szPathname);
		/// <summary>
		/// Returns an int rather than a short. That int has the same type as the nUniqueId taken by
		/// MidiSoundFontFree, the info and volume calls, the list calls and MidiSoundFontApply, so
		/// a caller can keep it for those calls.
		/// </summary>
		public int MidiSoundFontInit(string szPathname)
		{
			return djMidiSoundFontInit(szPathname);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontFree(int nUniqueId);
		/// <summary>
		/// Frees by unique id. Any later call made with the same id still goes to native code
		/// unchanged, and the native side alone decides what a freed id does.
		/// </summary>
		public short MidiSoundFontFree(int nUniqueId)
		{
			return djMidiSoundFontFree(nUniqueId);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank);
		/// <summary>
		/// All three values come back through ref ints and can be read only after the call returns.
		/// </summary>
		public short MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
		{
			return djMidiSoundFontDefaultConfigGet(ref nUniqueId, ref nPreset, ref nBank);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Takes the id, preset and bank in the order MidiSoundFontDefaultConfigGet writes them,
		/// and the description text is written into pBuffer.
		/// </summary>
		public short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, char[] pBuffer, int lenBuffer)
		{
			return djMidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiSoundFontInfoStringGet(int nUniqueId, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
		public short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, char[] pBuffer, int lenBuffer)
		{
			return djMidiSoundFontInfoStringGet(nUniqueId, nInfo, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue);
		/// <summary>
		/// Numeric counterpart of MidiSoundFontInfoStringGet: it takes the same id and nInfo, but
		/// the answer lands in a ref int instead of a char buffer.
		/// </summary>
		public short MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue)
		{
			return djMidiSoundFontInfoNumGet(nUniqueId, nInfo, ref nValue);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontVolumeSet(int nUniqueId, float fVolume);
		/// <summary>
		/// fVolume is a float passed by value. The matching getter below writes the current value
		/// through a ref float.
		/// </summary>
		public short MidiSoundFontVolumeSet(int nUniqueId, float fVolume)
		{
			return djMidiSoundFontVolumeSet(nUniqueId, fVolume);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontVolumeGet(int nUniqueId, ref float fVolume);
		public short MidiSoundFontVolumeGet(int nUniqueId, ref float fVolume)
		{
			return djMidiSoundFontVolumeGet(nUniqueId, ref fVolume);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontListItemAdd(short nPlayer, int dwUniqueId, short nPreset, short nBank);
		/// <summary>
		/// Preset and bank are shorts here, while MidiSoundFontDefaultConfigGet reports them as
		/// ints, so a caller must cast them down. A value above 32767 does not fit in a short.
		/// </summary>
		public short MidiSoundFontListItemAdd(short nPlayer, int dwUniqueId, short nPreset, short nBank)
		{
			return djMidiSoundFontListItemAdd(nPlayer, dwUniqueId, nPreset, nBank);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontListItemCountGet(short nPlayer, ref short nCount);
		/// <summary>
		/// The count written here bounds the nIndex given to MidiSoundFontListItemUniqueIdGet.
		/// </summary>
		public short MidiSoundFontListItemCountGet(short nPlayer, ref short nCount)
		{
			return djMidiSoundFontListItemCountGet(nPlayer, ref nCount);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontListItemUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId);
		public short MidiSoundFontListItemUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId)
		{
			return djMidiSoundFontListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontListItemRemove(short nPlayer, int nUniqueId);
		/// <summary>
		/// Removal is by unique id, not by list position, so a caller first maps an index to an id
		/// with MidiSoundFontListItemUniqueIdGet.
		/// </summary>
		public short MidiSoundFontListItemRemove(short nPlayer, int nUniqueId)
		{
			return djMidiSoundFontListItemRemove(nPlayer, nUniqueId);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontListApply(short nPlayer);
		/// <summary>
		/// Takes only the player, while the list items were added per player beforehand.
		/// MidiSoundFontApply below takes a single unique id instead.
		/// </summary>
		public short MidiSoundFontListApply(short nPlayer)
		{
			return djMidiSoundFontListApply(nPlayer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontApply(short nPlayer, int nUniqueId);
		public short MidiSoundFontApply(short nPlayer, int nUniqueId)
		{
			return djMidiSoundFontApply(nPlayer, nUniqueId);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontsInStreamEnum(short nPlayer, ref int nCount);
		/// <summary>
		/// Writes a count through nCount. A caller then walks nFontIndex over that count with
		/// MidiSoundFontsInStreamItemGet.
		/// </summary>
		public short MidiSoundFontsInStreamEnum(short nPlayer, ref int nCount)
		{
			return djMidiSoundFontsInStreamEnum(nPlayer, ref nCount);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundFontsInStreamItemGet(short nPlayer, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank);
		/// <summary>
		/// nFontIndex is an int here, while the list index above is a short. Id, preset and bank
		/// come back through ref parameters.
		/// </summary>
		public short MidiSoundFontsInStreamItemGet(short nPlayer, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank)
		{
			return djMidiSoundFontsInStreamItemGet(nPlayer, nFontIndex, ref nUniqueId, ref nPreset, ref nBank);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventApplyInt(short nPlayer, int nMidiEvent, int nMidiParamBass, short nMidiChannel, bool bSendEventNotif);
		/// <summary>
		/// The Int form carries the event and its parameter as single ints, while MidiEventApply
		/// below takes a short event with two int parameters. Both forward straight through, and
		/// bSendEventNotif marshals as a 4-byte BOOL.
		/// </summary>
		public short MidiEventApplyInt(short nPlayer, int nMidiEvent, int nMidiParamBass, short nMidiChannel, bool bSendEventNotif)
		{
			return djMidiEventApplyInt(nPlayer, nMidiEvent, nMidiParamBass, nMidiChannel, bSendEventNotif);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif);
		public short MidiEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
			return djMidiEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djMidiEventsListItemAddInt(short nPlayer, int nMidiEventBass, int nMidiParamBass, short nMidiChannel);
		/// <summary>
		/// Returns an int of the same type as the nUniqueId taken by the Modify, Get and Remove
		/// calls below. The two add forms mirror the two MidiEventApply forms.
		/// </summary>
		public int MidiEventsListItemAddInt(short nPlayer, int nMidiEventBass, int nMidiParamBass, short nMidiChannel)
		{
			return djMidiEventsListItemAddInt(nPlayer, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djMidiEventsListItemAdd(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);
		public int MidiEventsListItemAdd(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return djMidiEventsListItemAdd(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemCountGet(short nPlayer, ref int nCount);
		/// <summary>
		/// The count written through nCount bounds the nIndex used by
		/// MidiEventsListItemUniqueIdGet.
		/// </summary>
		public short MidiEventsListItemCountGet(short nPlayer, ref int nCount)
		{
			return djMidiEventsListItemCountGet(nPlayer, ref nCount);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId);
		public short MidiEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId)
		{
			return djMidiEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemModifyInt(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParamBass, short nMidiChannel);
		/// <summary>
		/// Modifies by unique id rather than by index, in the same packed-int layout as
		/// MidiEventsListItemAddInt.
		/// </summary>
		public short MidiEventsListItemModifyInt(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParamBass, short nMidiChannel)
		{
			return djMidiEventsListItemModifyInt(nPlayer, nUniqueId, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemModify(short nPlayer, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);
		public short MidiEventsListItemModify(short nPlayer, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return djMidiEventsListItemModify(nPlayer, nUniqueId, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemGetInt(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParamBass, ref short nMidiChannel);
		/// <summary>
		/// Reads back an item in the packed layout, with every value written through a ref
		/// parameter. MidiEventsListItemGet below returns the split layout instead.
		/// </summary>
		public short MidiEventsListItemGetInt(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParamBass, ref short nMidiChannel)
		{
			return djMidiEventsListItemGetInt(nPlayer, nUniqueId, ref nMidiEventBass, ref nMidiParamBass, ref nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemGet(short nPlayer, int nUniqueId, ref short nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel);
		public short MidiEventsListItemGet(short nPlayer, int nUniqueId, ref short nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
			return djMidiEventsListItemGet(nPlayer, nUniqueId, ref nMidiEvent, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListItemRemove(short nPlayer, int nUniqueId);
		/// <summary>
		/// Takes the id returned by an add call, not a list index.
		/// </summary>
		public short MidiEventsListItemRemove(short nPlayer, int nUniqueId)
		{
			return djMidiEventsListItemRemove(nPlayer, nUniqueId);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsListApply(short nPlayer, bool bSendEventNotif);
		/// <summary>
		/// Sends the event list built through the ListItem calls to the player. bSendEventNotif
		/// marshals as a 4-byte BOOL.
		/// </summary>
		public short MidiEventsListApply(short nPlayer, bool bSendEventNotif)
		{
			return djMidiEventsListApply(nPlayer, bSendEventNotif);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiEventsRawApply(short nPlayer, [In, Out] char[] pBuffer, int lenBuffer, bool bSendEventNotif);
		/// <summary>
		/// Both overloads with this name call the same native entry point. This one copies a char[]
		/// in and back out as UTF-16, so each element takes two bytes on the native side. lenBuffer
		/// is not checked against pBuffer.Length.
		/// </summary>
		public short MidiEventsRawApply(short nPlayer, char[] pBuffer, int lenBuffer, bool bSendEventNotif)
		{
			return djMidiEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer, bool bSendEventNotif);
		/// <summary>
		/// nint is the C# alias of IntPtr, so the value reaches the IntPtr extern with no
		/// conversion. The memory at pBuffer must stay valid and must not move for the whole call,
		/// so pinning or unmanaged allocation is up to the caller.
		/// </summary>
		public short MidiEventsRawApply(short nPlayer, nint pBuffer, int lenBuffer, bool bSendEventNotif)
		{
			return djMidiEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEnableNotification(short nPlayer, short nNotifType, bool bEnable);
		/// <summary>
		/// nNotifType is a short passed unchanged, and bEnable marshals as a 4-byte BOOL.
		/// </summary>
		public short MidiEnableNotification(short nPlayer, short nNotifType, bool bEnable)
		{
			return djMidiEnableNotification(nPlayer, nNotifType, bEnable);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsEnableNotificationInt(short nPlayer, int nMidiEventBass, bool bEnable);
		public short MidiEventsEnableNotificationInt(short nPlayer, int nMidiEventBass, bool bEnable)
		{
			return djMidiEventsEnableNotificationInt(nPlayer, nMidiEventBass, bEnable);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsEnableNotification(short nPlayer, short nMidiEventRenvatec, bool bEnable);
		/// <summary>
		/// Short-typed counterpart of the Int form above. The event parameter's name is used as it
		/// stands.
		/// </summary>
		public short MidiEventsEnableNotification(short nPlayer, short nMidiEventRenvatec, bool bEnable)
		{
			return djMidiEventsEnableNotification(nPlayer, nMidiEventRenvatec, bEnable);
		}

		/* ======= MIDI MARKERS ======== */
		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTriggerAdd(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit);
		/// <summary>
		/// fTriggerPos is a double whose unit is chosen by nPositionUnit. MidiTriggerSetPos below
		/// takes the same trigger id and the same pair of values.
		/// </summary>
		public short MidiTriggerAdd(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerAdd(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTriggerSetPos(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit);
		public short MidiTriggerSetPos(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerSetPos(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiMarkerGet(short nPlayer, short nMarkerType, int nMarkerIndex, ref double nPosition, short nPositionUnit, ref int nTrack, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Combines two ref outputs, position and track, with an [In, Out] UTF-16 text buffer.
		/// nPositionUnit decides the unit of the position written back.
		/// </summary>
		public short MidiMarkerGet(short nPlayer, short nMarkerType, int nMarkerIndex, ref double nPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
			return djMidiMarkerGet(nPlayer, nMarkerType, nMarkerIndex, ref nPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSeekToPosition(short nPlayer, double fPosition, short nPositionUnit, bool bPerformDecay);
		/// <summary>
		/// bPerformDecay marshals as a 4-byte BOOL, and the position is a double in the unit given
		/// by nPositionUnit.
		/// </summary>
		public short MidiSeekToPosition(short nPlayer, double fPosition, short nPositionUnit, bool bPerformDecay)
		{
			return djMidiSeekToPosition(nPlayer, fPosition, nPositionUnit, bPerformDecay);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundPositionGet(short nPlayer, ref double fPosition, short nPositionUnit);
		/// <summary>
		/// Position and duration come back through ref doubles in the unit requested by
		/// nPositionUnit, so a caller should pass the same unit to both to compare them.
		/// </summary>
		public short MidiSoundPositionGet(short nPlayer, ref double fPosition, short nPositionUnit)
		{
			return djMidiSoundPositionGet(nPlayer, ref fPosition, nPositionUnit);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiSoundDurationGet(short nPlayer, ref double fDuration, short nPositionUnit);
		public short MidiSoundDurationGet(short nPlayer, ref double fDuration, short nPositionUnit)
		{
			return djMidiSoundDurationGet(nPlayer, ref fDuration, nPositionUnit);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiDecayModeSet(short nPlayer, bool bLetDecayOnEnd, bool bLetDecayOnSeek);
		/// <summary>
		/// The two bools are separate 4-byte BOOL arguments, one for end of playback and one for
		/// seeking.
		/// </summary>
		public short MidiDecayModeSet(short nPlayer, bool bLetDecayOnEnd, bool bLetDecayOnSeek)
		{
			return djMidiDecayModeSet(nPlayer, bLetDecayOnEnd, bLetDecayOnSeek);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiPulsesPerQuarterNoteGet(short nPlayer, ref float fPPQN);
		/// <summary>
		/// The pulses per quarter note value is reported as a float, not an integer.
		/// </summary>
		public short MidiPulsesPerQuarterNoteGet(short nPlayer, ref float fPPQN)
		{
			return djMidiPulsesPerQuarterNoteGet(nPlayer, ref fPPQN);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiPositionInMsConvert(short nPlayer, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage);
		/// <summary>
		/// One millisecond position produces both a tick value and a percentage, written through
		/// two ref doubles in a single call.
		/// </summary>
		public short MidiPositionInMsConvert(short nPlayer, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage)
		{
			return djMidiPositionInMsConvert(nPlayer, fPositionInMs, ref fPositionInTicks, ref fPositionInPercentage);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventDataGet(short nPlayer, int nEventUniqueId, ref short nMidiEvent, ref int nEventDataParam, ref short nEventDataChannel, ref double fPositionInMs);
		/// <summary>
		/// Keyed by an event unique id. The event and channel come back as shorts and the position
		/// as a double in milliseconds.
		/// </summary>
		public short MidiEventDataGet(short nPlayer, int nEventUniqueId, ref short nMidiEvent, ref int nEventDataParam, ref short nEventDataChannel, ref double fPositionInMs)
		{
			return djMidiEventDataGet(nPlayer, nEventUniqueId, ref nMidiEvent, ref nEventDataParam, ref nEventDataChannel, ref fPositionInMs);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiNotificationsEnum(short nPlayer, short nNotifType, ref int nCount);
		/// <summary>
		/// The count written here bounds nNotifIndex for the item getter that follows, which must
		/// receive the same nNotifType.
		/// </summary>
		public short MidiNotificationsEnum(short nPlayer, short nNotifType, ref int nCount)
		{
			return djMidiNotificationsEnum(nPlayer, nNotifType, ref nCount);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiNotificationsEnumItemGet(short nPlayer, short nNotifType, int nNotifIndex, ref double fPosition, short nPositionUnit, ref int nTrack, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Returns position, track and text for one notification. The text goes into the [In, Out]
		/// UTF-16 buffer under the usual length rules.
		/// </summary>
		public short MidiNotificationsEnumItemGet(short nPlayer, short nNotifType, int nNotifIndex, ref double fPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
			return djMidiNotificationsEnumItemGet(nPlayer, nNotifType, nNotifIndex, ref fPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsEnum(short nPlayer, short nTrack, short nMidiEvent, ref int nCount);
		/// <summary>
		/// Filters by track and event type and writes the match count. MidiEventsInRangeEnum adds a
		/// start and end position in the unit given by nPositionUnit.
		/// </summary>
		public short MidiEventsEnum(short nPlayer, short nTrack, short nMidiEvent, ref int nCount)
		{
			return djMidiEventsEnum(nPlayer, nTrack, nMidiEvent, ref nCount);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsInRangeEnum(short nPlayer, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount);
		public short MidiEventsInRangeEnum(short nPlayer, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
		{
			return djMidiEventsInRangeEnum(nPlayer, nTrack, nMidiEvent, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEvent, ref int nMidiEventParam, ref double fPosition, short nPositionUnit);
		/// <summary>
		/// Channel, event and parameter are written as ints here, unlike MidiEventDataGet, which
		/// returns event and channel as shorts.
		/// </summary>
		public short MidiEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEvent, ref int nMidiEventParam, ref double fPosition, short nPositionUnit)
		{
			return djMidiEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEvent, ref nMidiEventParam, ref fPosition, nPositionUnit);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiEventValueGet(short nPlayer, short nMidiEvent, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue);
		/// <summary>
		/// Reads one current value selected by event, key or note, and channel, written through the
		/// ref int.
		/// </summary>
		public short MidiEventValueGet(short nPlayer, short nMidiEvent, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
			return djMidiEventValueGet(nPlayer, nMidiEvent, nKeyNoteValue, nMidiChannel, ref nCurrValue);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTempoPercGet(short nPlayer, ref float fPercentage);
		/// <summary>
		/// The percentage and BPM getters and setters all use 32-bit floats, and the setters pass
		/// their value with no range check on this side.
		/// </summary>
		public short MidiTempoPercGet(short nPlayer, ref float fPercentage)
		{
			return djMidiTempoPercGet(nPlayer, ref fPercentage);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTempoPercSet(short nPlayer, float fPercentage);
		public short MidiTempoPercSet(short nPlayer, float fPercentage)
		{
			return djMidiTempoPercSet(nPlayer, fPercentage);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiBpmGet(short nPlayer, ref float fBpm);
		public short MidiBpmGet(short nPlayer, ref float fBpm)
		{
			return djMidiBpmGet(nPlayer, ref fBpm);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiBpmSet(short nPlayer, float fBpm);
		public short MidiBpmSet(short nPlayer, float fBpm)
		{
			return djMidiBpmSet(nPlayer, fBpm);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiTrackTagsEnum(short nPlayer, short nTrack, ref short nCount);
		/// <summary>
		/// Writes a tag count for a track. The item getter below takes no track argument, only
		/// nItemIndex.
		/// </summary>
		public short MidiTrackTagsEnum(short nPlayer, short nTrack, ref short nCount)
		{
			return djMidiTrackTagsEnum(nPlayer, nTrack, ref nCount);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiTrackTagsItemGet(short nPlayer, short nItemIndex, [In, Out] char[] pBuffer, int lenBuffer);
		public short MidiTrackTagsItemGet(short nPlayer, short nItemIndex, char[] pBuffer, int lenBuffer)
		{
			return djMidiTrackTagsItemGet(nPlayer, nItemIndex, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djMidiKeyboardCreate(short nPlayer, int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation);
		/// <summary>
		/// Returns an int, the same type as the hWndKeyboard taken by every later MidiKeyboard
		/// call, so that value is what a caller keeps. Window handles and coordinates are passed as
		/// ints, and the note range is given as two shorts.
		/// </summary>
		public int MidiKeyboardCreate(short nPlayer, int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight,
					short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation)
		{
			return djMidiKeyboardCreate(nPlayer, hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, nLowNote, nHighNote, bSendEventNotif, nOrientation);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote);
		/// <summary>
		/// The new range is a pair of shorts. Nothing here checks that nLowNote does not exceed
		/// nHighNote.
		/// </summary>
		public short MidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote)
		{
			return djMidiKeyboardRangeSet(hWndKeyboard, nLowNote, nHighNote);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardMove(int hWndKeyboard, int dwX, int dwY, int dwWidth, int dwHeight);
		/// <summary>
		/// Takes position and size as four ints. MidiKeyboardRefresh and MidiKeyboardShow below
		/// take only the handle and a flag.
		/// </summary>
		public short MidiKeyboardMove(int hWndKeyboard, int dwX, int dwY, int dwWidth, int dwHeight)
		{
			return djMidiKeyboardMove(hWndKeyboard, dwX, dwY, dwWidth, dwHeight);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardRefresh(int hWndKeyboard);
		public short MidiKeyboardRefresh(int hWndKeyboard)
		{
			return djMidiKeyboardRefresh(hWndKeyboard);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardShow(int hWndKeyboard, bool bShow);
		public short MidiKeyboardShow(int hWndKeyboard, bool bShow)
		{
			return djMidiKeyboardShow(hWndKeyboard, bShow);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated);
		/// <summary>
		/// nNote and nVelocity are shorts passed unchanged, and bSimulated marshals as a 4-byte
		/// BOOL.
		/// </summary>
		public short MidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated)
		{
			return djMidiKeyboardNote(hWndKeyboard, nNote, nVelocity, bSimulated);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config);
		/// <summary>
		/// The struct is passed by ref, so native code gets its address and the caller's copy holds
		/// the result after the call. Get then Set lets a caller read the settings, change fields
		/// and send them back.
		/// </summary>
		public short MidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
			return djMidiKeyboardGetSettings(hWndKeyboard, ref config);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config);
		public short MidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
			return djMidiKeyboardSetSettings(hWndKeyboard, ref config);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiInputDevicesEnum(ref short nCount);
		/// <summary>
		/// Enum and CountGet both write a count through ref short. The value bounds the nIndex used
		/// by the device info, start and stop calls.
		/// </summary>
		public short MidiInputDevicesEnum(ref short nCount)
		{
			return djMidiInputDevicesEnum(ref nCount);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiInputDevicesCountGet(ref short nCount);
		public short MidiInputDevicesCountGet(ref short nCount)
		{
			return djMidiInputDevicesCountGet(ref nCount);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int bIsEnabled, ref int bIsStarted, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// bIsEnabled and bIsStarted come back as ints, not bools. The device name goes into the
		/// [In, Out] UTF-16 buffer.
		/// </summary>
		public short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int bIsEnabled,
					ref int bIsStarted, char[] pBuffer, int lenBuffer)
		{
			return djMidiInputDevicesInfoGet(nIndex, ref nManufacturerId, ref nProductId, ref bIsEnabled, ref bIsStarted,
					pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiInputDevicesStart(short nIndex, IntPtr function, int nUserData);
		/// <summary>
		/// function is a raw function pointer. If it comes from
		/// Marshal.GetFunctionPointerForDelegate, the delegate must stay referenced until the
		/// device is stopped, or the garbage collector can reclaim it while native code still calls
		/// it. nUserData is an int passed along with the pointer.
		/// </summary>
		public short MidiInputDevicesStart(short nIndex, nint function, int nUserData)
		{
			return djMidiInputDevicesStart(nIndex, function, nUserData);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiInputDevicesStartOnPlayer(short nIndex, short nPlayer);
		/// <summary>
		/// Starts the device bound to a player index instead of a callback. MidiInputDevicesStop
		/// takes only the device index.
		/// </summary>
		public short MidiInputDevicesStartOnPlayer(short nIndex, short nPlayer)
		{
			return djMidiInputDevicesStartOnPlayer(nIndex, nPlayer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djMidiInputDevicesStop(short nIndex);
		public short MidiInputDevicesStop(short nIndex)
		{
			return djMidiInputDevicesStop(nIndex);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djGetFormattedTimeFloat(double fTimeInMs, [In, Out] char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits);
		/// <summary>
		/// Overrides djWrapper and returns an int, unlike most text getters here. The separator
		/// strings are UTF-16 inputs, while pBuffer is the [In, Out] output.
		/// </summary>
		public override int GetFormattedTimeFloat(double fTimeInMs, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs, string strHourSeparator,
					string strMsSeparator, short nNumberOfMsDigits)
		{
			return djGetFormattedTimeFloat(fTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVSTCreateMidiInstrument(short nPlayer, string szPathname, int nFrequency, short nChannels);
		/// <summary>
		/// Returns an int of the same type as the nIdVST taken by VSTGetType. The freeing call
		/// below takes only the player index.
		/// </summary>
		public int VSTCreateMidiInstrument(short nPlayer, string szPathname, int nFrequency, short nChannels)
		{
			return djVSTCreateMidiInstrument(nPlayer, szPathname, nFrequency, nChannels);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVSTFreeMidiInstrument(short nPlayer);
		public short VSTFreeMidiInstrument(short nPlayer)
		{
			return djVSTFreeMidiInstrument(nPlayer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVSTGetType(int nIdVST, ref int nType);
		public short VSTGetType(int nIdVST, ref int nType)
		{
			return djVSTGetType(nIdVST, ref nType);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVSTInstrumentEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);
		/// <summary>
		/// Split form of an event sent to the VST instrument. The raw form below takes three bytes,
		/// the size of a MIDI channel message: one status byte and up to two data bytes.
		/// </summary>
		public short VSTInstrumentEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
			return djVSTInstrumentEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVSTInstrumentEventRawApply(short nPlayer, byte nByte0, byte nByte1, byte nByte2);
		public short VSTInstrumentEventRawApply(short nPlayer, byte nByte0, byte nByte1, byte nByte2)
		{
			return djVSTInstrumentEventRawApply(nPlayer, nByte0, nByte1, nByte2);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djVSTInstrumentEventSysExRawApply(short nPlayer, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// As with the MIDI raw apply overloads, the char[] form marshals each element as two
		/// UTF-16 bytes, while the nint form passes caller-owned memory that must stay valid for
		/// the call.
		/// </summary>
		public short VSTInstrumentEventSysExRawApply(short nPlayer, char[] pBuffer, int lenBuffer)
		{
			return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVSTInstrumentEventSysExRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer);
		public short VSTInstrumentEventSysExRawApply(short nPlayer, nint pBuffer, int lenBuffer)
		{
			return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djVideoFiltersBlacklistItemAdd(string strCLSID);
		/// <summary>
		/// The class id string is marshaled as UTF-16. Remove takes the same string form, and the
		/// reset call takes no argument.
		/// </summary>
		public short VideoFiltersBlacklistItemAdd(string strCLSID)
		{
			return djVideoFiltersBlacklistItemAdd(strCLSID);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djVideoFiltersBlacklistItemRemove(string strCLSID);
		public short VideoFiltersBlacklistItemRemove(string strCLSID)
		{
			return djVideoFiltersBlacklistItemRemove(strCLSID);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVideoFiltersBlacklistReset();
		public short VideoFiltersBlacklistReset()
		{
			return djVideoFiltersBlacklistReset();
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djPlaybackRateRatioGet(short nPlayer, ref float fRatio);
		/// <summary>
		/// The ratio is written through a ref float.
		/// </summary>
		public short PlaybackRateRatioGet(short nPlayer, ref float fRatio)
		{
			return djPlaybackRateRatioGet(nPlayer, ref fRatio);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djSoundPositionGet(short nPlayer, ref double fPosition, bool bKeepCountOfRate);
		/// <summary>
		/// bKeepCountOfRate marshals as a 4-byte BOOL. Position and duration come back as doubles.
		/// </summary>
		public short SoundPositionGet(short nPlayer, ref double fPosition, bool bKeepCountOfRate)
		{
			return djSoundPositionGet(nPlayer, ref fPosition, bKeepCountOfRate);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djSoundDurationGet(short nPlayer, ref double fDuration, bool bKeepCountOfRate);
		public short SoundDurationGet(short nPlayer, ref double fDuration, bool bKeepCountOfRate)
		{
			return djSoundDurationGet(nPlayer, ref fDuration, bKeepCountOfRate);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djSoundPositionStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRate, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Separator strings go in as UTF-16 inputs and the formatted text comes back in pBuffer.
		/// nNumberOfMsDigits is a short passed unchanged.
		/// </summary>
		public short SoundPositionStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator,
					short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
			return djSoundPositionStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits,
					bKeepCountOfRate, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djSoundDurationStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRate, [In, Out] char[] pBuffer, int lenBuffer);
		public short SoundDurationStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator,
					short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
			return djSoundDurationStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits,
					bKeepCountOfRate, pBuffer, lenBuffer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoImageAdjustEnable(short nPlayer, bool bEnable);
		/// <summary>
		/// The video image calls return int rather than short, unlike most wrappers in the file.
		/// </summary>
		public int VideoImageAdjustEnable(short nPlayer, bool bEnable)
		{
			return djVideoImageAdjustEnable(nPlayer, bEnable);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoImageAdjustIsEnabled(short nPlayer, ref bool bEnabled);
		/// <summary>
		/// ref bool marshals as a pointer to a 4-byte BOOL, so the native side writes a full 32-bit
		/// value that the runtime converts back to bool.
		/// </summary>
		public int VideoImageAdjustIsEnabled(short nPlayer, ref bool bEnabled)
		{
			return djVideoImageAdjustIsEnabled(nPlayer, ref bEnabled);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoImageAdjustPropertySet(short nPlayer, short nProperty, int nValue);
		public int VideoImageAdjustPropertySet(short nPlayer, short nProperty, int nValue)
		{
			return djVideoImageAdjustPropertySet(nPlayer, nProperty, nValue);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoImageAdjustPropertyGet(short nPlayer, short nProperty, ref int nValue);
		public int VideoImageAdjustPropertyGet(short nPlayer, short nProperty, ref int nValue)
		{
			return djVideoImageAdjustPropertyGet(nPlayer, nProperty, ref nValue);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoImageAdjustPropertyRangeGet(short nPlayer, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping);
		/// <summary>
		/// Minimum, maximum, default and step come back in one call, so a caller can keep the value
		/// given to VideoImageAdjustPropertySet within them.
		/// </summary>
		public int VideoImageAdjustPropertyRangeGet(short nPlayer, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping)
		{
			return djVideoImageAdjustPropertyRangeGet(nPlayer, nProperty, ref nValueMin, ref nValueMax, ref nValueDefault, ref nValueStepping);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayEnable(short nPlayer, bool bEnable);
		public int VideoOverlayEnable(short nPlayer, bool bEnable)
		{
			return djVideoOverlayEnable(nPlayer, bEnable);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayIsEnabled(short nPlayer, ref bool bEnabled);
		public int VideoOverlayIsEnabled(short nPlayer, ref bool bEnabled)
		{
			return djVideoOverlayIsEnabled(nPlayer, ref bEnabled);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVideoOverlayItemTextAddW(short nPlayer, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
		/// <summary>
		/// The public name drops the W suffix of the extern it calls. pLogFont is passed by ref,
		/// and strFacename is a separate UTF-16 string. The int result has the type of
		/// nItemUniqueId taken by the overlay movement and change calls.
		/// </summary>
		public int VideoOverlayItemTextAdd(short nPlayer, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, 
					int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
		{
			return djVideoOverlayItemTextAddW(nPlayer, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern short djVideoOverlayItemMovementSet(short nPlayer, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec);
		/// <summary>
		/// The direction and the speed are both shorts passed unchanged to native code.
		/// </summary>
		public short VideoOverlayItemMovementSet(short nPlayer, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec)
		{
			return djVideoOverlayItemMovementSet(nPlayer, nItemUniqueId, nDirection, nSpeedInPixPerSec);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayGetKeyColor(short nPlayer);
		public int VideoOverlayGetKeyColor(short nPlayer)
		{
			return djVideoOverlayGetKeyColor(nPlayer);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlaySetKeyColor(short nPlayer, int colorKey);
		/// <summary>
		/// colorKey is a plain int, and VideoOverlayGetKeyColor above returns the key color as the
		/// call's own int result.
		/// </summary>
		public int VideoOverlaySetKeyColor(short nPlayer, int colorKey)
		{
			return djVideoOverlaySetKeyColor(nPlayer, colorKey);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVideoOverlayItemAddPicture(short nPlayer, string szPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
		/// <summary>
		/// The picture is given as a UTF-16 path, with position as float percentages, then alpha,
		/// z-order and a visibility BOOL.
		/// </summary>
		public int VideoOverlayItemAddPicture(short nPlayer, string szPathname, float xPosPerc, float yPosPerc, short nAlpha,
					int nZOrder, bool bShow)
		{
			return djVideoOverlayItemAddPicture(nPlayer, szPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVideoOverlayItemChangePicture(short nPlayer, int nItemUniqueId, string szPathname);
		public int VideoOverlayItemChangePicture(short nPlayer, int nItemUniqueId, string szPathname)
		{
			return djVideoOverlayItemChangePicture(nPlayer, nItemUniqueId, szPathname);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayItemAddBitmap(short nPlayer, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
		/// <summary>
		/// hBitmap is passed as an int. The matching change call takes an item id together with a
		/// new bitmap.
		/// </summary>
		public int VideoOverlayItemAddBitmap(short nPlayer, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
		{
			return djVideoOverlayItemAddBitmap(nPlayer, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayItemChangeBitmap(short nPlayer, int nItemUniqueId, int hBitmap);
		public int VideoOverlayItemChangeBitmap(short nPlayer, int nItemUniqueId, int hBitmap)
		{
			return djVideoOverlayItemChangeBitmap(nPlayer, nItemUniqueId, hBitmap);
		}

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVideoOverlayItemChangeTextW(short nPlayer, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
		/// <summary>
		/// Same text, color, font struct, face name and alignment arguments as the add call, keyed
		/// by an existing item id.
		/// </summary>
		public int VideoOverlayItemChangeText(short nPlayer, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
		{
			return djVideoOverlayItemChangeTextW(nPlayer, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayItemAddRect(short nPlayer, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color);
		/// <summary>
		/// The rectangle is given as four floats, with alpha, z-order, a visibility BOOL and an int
		/// color.
		/// </summary>
		public int VideoOverlayItemAddRect(short nPlayer, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha,
					int nZOrder, bool bShow, int color)
		{
			return djVideoOverlayItemAddRect(nPlayer, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djVideoOverlayItemChangeRect(short nPlayer, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color);
		/// <summary>
		/// Replaces geometry and color for an existing item id, leaving alpha, z-order and
		/// visibility out of the call.
		/// </summary>
		public int VideoOverlayItemChangeRect(short nPlayer, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth,
					float fHeight, int color)
		{
			return djVideoOverlayItemChangeRect(nPlayer, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
		}
	}
}
