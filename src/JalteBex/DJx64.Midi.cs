/*
 * Exposes native audio, video, MIDI and synthesis functions to managed code as instance methods of
 * DJx64. Each method is a one-line forward to a static extern entry point imported from
 * NorbeLor64.dll, and the native result is returned unchanged. No managed state is kept: players,
 * editors, sound fonts, event lists, overlay items and keyboard windows live in the native
 * library, and each call names them by a player or editor number, a window handle or an integer
 * unique ID returned by an earlier call. Most calls return a short status code, and data comes
 * back through ref parameters or caller-allocated arrays whose length is passed alongside. Several
 * features need calls in a set order: ask for a buffer length before saving into a buffer, build a
 * list before applying it, and read a count before fetching items by index.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        //***************************************************************
        //*           migliorie alle funzioni generali: decoder set
        //***************************************************************
        // Imposta un decoder video per uno specifico formato di codec
        // nDecoder= viene passato uno dei valori DEC_xxx  
        // throws InvalidCastException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern short djFfdShowDecoderSet(string strVideoFormat, short nDecoder);
		/// <summary>
		/// Because of CharSet.Unicode on the import, the video format name is sent as a UTF-16
		/// string. nDecoder is not range-checked in managed code.
		/// </summary>
		public short FfdShowDecoderSet(string strVideoFormat, short nDecoder) 
		{
		    return djFfdShowDecoderSet(strVideoFormat, nDecoder);
		}


        //***************************************************************
        //*           external synchronization
        //***************************************************************
        // Imposta i cue points sul player in base ai dati passati
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCuePointsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The reverse of CuePointsSaveToBuffer: bytes saved there can be stored and later passed
        /// back here to restore a player's cue points. lenBuffer is forwarded as given, not taken
        /// from pBuffer.Length, so the caller must keep the two in agreement.
        /// </summary>
        public short CuePointsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer) 
		{
            return djCuePointsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

        // Ritorna in nBufferLen la lunghezza del buffer necessaria per salvare i cue points letti nel player
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCuePointsSaveToBufferGetLength(short nPlayer, ref int nBufferLen);
        /// <summary>
        /// First step of a two-call save. The native side writes the needed byte count into
        /// nBufferLen, and the caller allocates that many bytes before calling
        /// CuePointsSaveToBuffer. For example, if 512 comes back, allocate new byte[512] and pass
        /// 512 as lenBuffer. Check the short status before trusting nBufferLen.
        /// </summary>
        public short CuePointsSaveToBufferGetLength(short nPlayer, ref int nBufferLen) 
		{
            return djCuePointsSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

        // Ritorna i cue points letti dal player eventualmente sono gia' stati impostati con CuePointsLoadFromBuffer
        [DllImport("NorbeLor64.dll")]
        internal static extern short djCuePointsSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// Second step of the save. The array comes from the caller and is filled in place, so it
        /// must hold at least lenBuffer bytes. Use the length that CuePointsSaveToBufferGetLength
        /// reported for the same nPlayer.
        /// </summary>
        public short CuePointsSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer) 
		{
            return djCuePointsSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		//***************************************************************
        //*           sound player: Audio EQ support
        //***************************************************************
        // Imposta l'equalizzazione audio per il player sulla base dei dati passati
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerEqualizerLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The equalizer counterpart of CuePointsLoadFromBuffer. It takes a byte block of lenBuffer
        /// bytes, such as one saved earlier with PlayerEqualizerSaveToBuffer, and applies it to the
        /// player named by nPlayer.
        /// </summary>
        public short PlayerEqualizerLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

        // Ritorna in nBufferLen la lunghezza del buffer necessaria per salvare l'equalizzazione audio per il player
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerEqualizerSaveToBufferGetLength(short nPlayer, ref int nBufferLen);
        /// <summary>
        /// Reports through nBufferLen how many bytes the equalizer save needs for this player. Call
        /// it before PlayerEqualizerSaveToBuffer so the caller can allocate an array of exactly
        /// that size.
        /// </summary>
        public short PlayerEqualizerSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djPlayerEqualizerSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

        // Ritorna l'equalizzazione audio letta dal player
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlayerEqualizerSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// Fills the caller's byte array with the player's equalizer data. The same size-then-fill
        /// order as the cue point calls applies, and the bytes can later go back through
        /// PlayerEqualizerLoadFromBuffer.
        /// </summary>
        public short PlayerEqualizerSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djPlayerEqualizerSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}

		//***************************************************************
        //*           sound player: Volume automation support
        //***************************************************************
        // Imposta le automazioni del volume per il player sulla base dei dati passati
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeAutomationLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// Loads volume automation from a caller-supplied byte block into the player. The block is
        /// normally one produced by VolumeAutomationSaveToBuffer, and lenBuffer must describe how
        /// many of its bytes are valid.
        /// </summary>
        public short VolumeAutomationLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
		}

        // Ritorna in nBufferLen la lunghezza del buffer necessaria per salvare le automazioni del volume per il player
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeAutomationSaveToBufferGetLength(short nPlayer, ref int nBufferLen);
        /// <summary>
        /// Sizing step for the volume automation save. The required byte count lands in nBufferLen,
        /// while the short return only carries the call status.
        /// </summary>
        public short VolumeAutomationSaveToBufferGetLength(short nPlayer, ref int nBufferLen)
		{
			return djVolumeAutomationSaveToBufferGetLength(nPlayer, ref nBufferLen);
		}

        // Ritorna le automazioni del volume lette dal player: eventualmente sono gia' state impostate con VolumeAutomationLoadFromBuffer
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVolumeAutomationSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// Writes the player's volume automation into the caller's byte array. Allocate it from the
        /// length that VolumeAutomationSaveToBufferGetLength just gave for the same player.
        /// </summary>
        public short VolumeAutomationSaveToBuffer(short nPlayer, byte[] pBuffer, int lenBuffer)
		{
			return djVolumeAutomationSaveToBuffer(nPlayer, pBuffer, lenBuffer);
		}


		//***********************************************************
		// Joining: unisce due file (anche 'in place') in un file di output
		//***********************************************************
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern short djEditorJoinFilesFromDiskW(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput);
		/// <summary>
		/// Overrides the djWrapper member, so code holding a djWrapper reference reaches this
		/// native call. The three paths go out as UTF-16 strings, the left and right offsets are
		/// millisecond values forwarded unchanged, and nFrequency is passed through without checks.
		/// </summary>
		public override short EditorJoinFilesFromDiskW(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDiskW(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs, szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		/// <summary>
		/// Has the same parameter list as the W import and is also marshaled with CharSet.Unicode,
		/// so both exported entry points receive wide strings.
		/// </summary>
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern short djEditorJoinFilesFromDisk(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput);
		/// <summary>
		/// Unlike EditorJoinFilesFromDiskW this is not an override. It forwards the same seven
		/// arguments to the other exported name.
		/// </summary>
		public short EditorJoinFilesFromDisk(short nEditor, int nFrequency, string szPathnameLeft, int nOffsetLeftInMs, string szPathnameRight, int nOffsetRightInMs, string szPathnameOutput)
		{
			return djEditorJoinFilesFromDisk(nEditor, nFrequency, szPathnameLeft, nOffsetLeftInMs, szPathnameRight, nOffsetRightInMs, szPathnameOutput);
		}

		// canceling editing file operation joining 2 files from disk (in thread)
		[DllImport("NorbeLor64.dll")]
		internal static extern short djEditorCancelJoinFilesFromDisk(short nEditor);
		/// <summary>
		/// Overrides djWrapper. It takes only the editor number, so the same nEditor that started
		/// the join identifies the operation to stop.
		/// </summary>
		public override short EditorCancelJoinFilesFromDisk(short nEditor)
		{
			return djEditorCancelJoinFilesFromDisk(nEditor);
		}


		//***************************************************************
		//*  waveform drawing on HDC: nWaveformType = c.f. WAVEFORM_TYPE_xxx 
		// throws InvalidCastException, OverflowException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djDrawWaveformOnHDC(short nPlayer, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, short nWaveformType, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPosInMs, int nEndPosInMs);
		/// <summary>
		/// Overrides djWrapper. The device context is passed as an int, the drawing rectangle as
		/// left, top, width and height, and the part of the sound to draw as start and end
		/// positions in milliseconds. For example, 0 and 30000 would cover the first 30 seconds.
		/// Both bool flags go to native code as 4-byte Win32 BOOL values, the default marshaling
		/// for bool.
		/// </summary>
		public override short DrawWaveformOnHDC(short nPlayer, int hDC, int nPosLeft, int nPosTop, int nWidth, int nHeight, 
			short nWaveformType, bool bUseHalfColorsForPeaks, bool bShowVerticalLines, int nStartPosInMs, int nEndPosInMs)
		{
			return djDrawWaveformOnHDC(nPlayer, hDC, nPosLeft, nPosTop, 
				nWidth, nHeight, nWaveformType, bUseHalfColorsForPeaks, bShowVerticalLines,	nStartPosInMs, nEndPosInMs);  
		}

		//***************************************************************
		//*  vocal attenuation/sound gain and high pass filtering
		[DllImport("NorbeLor64.dll")]
		internal static extern short djFilterVocalRemoverApply(short nPlayer, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency);
		/// <summary>
		/// Applies the filter live on a player. Voice attenuation and sound gain are shorts, and
		/// the high-pass cutoff is an int frequency. Because these values are shorts, a caller
		/// starting from int must cast them to fit.
		/// </summary>
		public short FilterVocalRemoverApply(short nPlayer, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djFilterVocalRemoverApply(nPlayer, nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		}

		[DllImport("NorbeLor64.dll")]
		internal static extern short djFilterVocalRemoverReset(short nPlayer);
		/// <summary>
		/// Takes only the player number, so the settings given to FilterVocalRemoverApply do not
		/// need to be repeated here.
		/// </summary>
		public short FilterVocalRemoverReset(short nPlayer)
		{
			return djFilterVocalRemoverReset(nPlayer);
		}

		// throws OverflowException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djEditorEffectVocalRemoveApply(short nEditor, int dwStartPosition, int dwEndPosition, short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency);
		/// <summary>
		/// The editor counterpart of FilterVocalRemoverApply. Instead of a player it takes an
		/// editor and a start and end position, and it applies the same three filter parameters to
		/// that span. It overrides the djWrapper member.
		/// </summary>
		public override short EditorEffectVocalRemoveApply(short nEditor, int dwStartPosition, int dwEndPosition, 
			short nVoiceAttenuation, short nSoundGain, int nCutoffFrequency)
		{
			return djEditorEffectVocalRemoveApply(nEditor, dwStartPosition, dwEndPosition, 
				nVoiceAttenuation, nSoundGain, nCutoffFrequency);
		} 

		//***************************************************************
		//*  graphic bar flat border styles
		// throws OverflowException
        // throws NullReferenceException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djGraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int color);
		/// <summary>
		/// Overrides djWrapper. The window handle is an int, nWidth is the border width, and color
		/// is forwarded as a plain int, so any packing of colour channels is done by the caller.
		/// </summary>
		public override short GraphicBarSetFlatBorder(int hWndGraphicBar, short nWidth, int color) 
		{
			return djGraphicBarSetFlatBorder(hWndGraphicBar, nWidth, color);
		}

        //***************************************************************
        //*            Amazon Store: gestione dati CD
        //***************************************************************
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAmazonStoreCdInfoCreate(short nPlayer, string szAmazonDeveloperCode);
        /// <summary>
        /// Set-up call for the CD information read by the following calls, which take the same
        /// player number. The developer code is sent as a UTF-16 string, and only a status comes
        /// back.
        /// </summary>
        public short AmazonStoreCdInfoCreate(short nPlayer, string szAmazonDeveloperCode) 
		{
		    return djAmazonStoreCdInfoCreate(nPlayer, szAmazonDeveloperCode);
		}

        /// <summary>
        /// [In, Out] on the char array makes the characters written by the native side visible in
        /// the caller's array after the call. With CharSet.Unicode, each char is one UTF-16 unit.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAmazonStoreCdInfoGet(short nPlayer, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// nInfo selects which piece of CD information is wanted. The caller supplies the char
        /// array and its length in lenBuffer, then reads the text from that array if the status
        /// allows.
        /// </summary>
        public short AmazonStoreCdInfoGet(short nPlayer, short nInfo, char[] pBuffer, int lenBuffer) 
		{
		    return djAmazonStoreCdInfoGet(nPlayer, nInfo, pBuffer, lenBuffer);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAmazonStoreCdTrackTitleGet(short nPlayer, short nTrack, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Uses the same buffer pattern as the CD info call above, with nTrack choosing the track
        /// whose title is copied into pBuffer.
        /// </summary>
        public short AmazonStoreCdTrackTitleGet(short nPlayer, short nTrack, char[] pBuffer, int lenBuffer) 
		{
		    return djAmazonStoreCdTrackTitleGet(nPlayer, nTrack, pBuffer, lenBuffer);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAmazonStoreCdCoverGet(short nPlayer, short nSize, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// nSize is forwarded as given. The result arrives as characters in the caller's array, not
        /// as a byte array.
        /// </summary>
        public short AmazonStoreCdCoverGet(short nPlayer, short nSize, char[] pBuffer, int lenBuffer) 
		{
		    return djAmazonStoreCdCoverGet(nPlayer, nSize, pBuffer, lenBuffer);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAmazonStoreCdNavigateToUrl(short nPlayer);
        /// <summary>
        /// Takes only the player number. Nothing comes back to managed code besides the status.
        /// </summary>
        public short AmazonStoreCdNavigateToUrl(short nPlayer)
		{
        return djAmazonStoreCdNavigateToUrl(nPlayer); 
		}

        //***************************************************************
		//*       ASIO devices drivers settings
		// throws InvalidCastException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djAsioMonoToStereoSet(short nDevice, bool bMonoToStereo);
		/// <summary>
		/// The mono-to-stereo flag is marshaled as a 4-byte BOOL, and nDevice names the device by
		/// number.
		/// </summary>
		public short AsioMonoToStereoSet(short nDevice, bool bMonoToStereo) 
		{
		    return djAsioMonoToStereoSet(nDevice, bMonoToStereo);
		}


        //***************************************************************
		//*      DirectSound Buffer Update timing
		// throws InvalidCastException
		[DllImport("NorbeLor64.dll")]
		internal static extern void djSetDirectSoundBufferUpdateTiming(short nUpdatePeriod);
		/// <summary>
		/// The only method here that returns nothing, so there is no status to check. nUpdatePeriod
		/// is forwarded unchanged.
		/// </summary>
		public void SetDirectSoundBufferUpdateTiming(short nUpdatePeriod)
		{
			djSetDirectSoundBufferUpdateTiming(nUpdatePeriod);
		}

		//***************************************************************
		//*            Sound Midi: gestione generica            
		//***************************************************************
		// throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiIsLoadedSoundMidi(short nPlayer, ref int bIsMidi);
        /// <summary>
        /// The answer goes into bIsMidi, an int flag rather than a bool, while the short return
        /// carries the call status, so both need checking.
        /// </summary>
        public short MidiIsLoadedSoundMidi(short nPlayer, ref int bIsMidi) 
		{
		    return djMidiIsLoadedSoundMidi(nPlayer, ref bIsMidi);
		}

		// Create a slave sound (Midi stream) on specified player, for live playing MIDI events, 
		// without any reference to an MIDI file.
		// Once created the slave sound, MIDI events can be played through the MidiEventsApply() function
		// wFormatTag WAVE_FORMAT_PCM; 
		// throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiStreamQueueCreate(short nPlayer, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample);
        /// <summary>
        /// Builds the live MIDI stream on a player with the output format given by frequency, MIDI
        /// channel count, mono flag and bits per sample. For example, 44100, 16, false and 16
        /// request 44.1 kHz, 16 channels, stereo and 16-bit samples. Pair it with
        /// MidiStreamQueueDestroy on the same player number.
        /// </summary>
        public short MidiStreamQueueCreate(short nPlayer, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
		{
		    return djMidiStreamQueueCreate(nPlayer, nFrequency, nMidiChannels, bMono, nBitsPerSample);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiStreamQueueDestroy(short nPlayer);
        /// <summary>
        /// Releases the stream made by MidiStreamQueueCreate. Only the player number identifies it.
        /// </summary>
        public short MidiStreamQueueDestroy(short nPlayer)
		{
		    return djMidiStreamQueueDestroy(nPlayer);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiVoicesDefaultSet(short nVoices);
        /// <summary>
        /// No player is given, so this sets a library-wide default, unlike MidiVoicesSet, which
        /// takes a player.
        /// </summary>
        public short MidiVoicesDefaultSet(short nVoices)
		{
		    return djMidiVoicesDefaultSet(nVoices);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiVoicesDefaultGet(ref short nVoices);
        /// <summary>
        /// Reads the default voice count into nVoices. The return is the status, not the count.
        /// </summary>
        public short MidiVoicesDefaultGet(ref short nVoices) 
		{
		    return djMidiVoicesDefaultGet(ref nVoices);
		}

        // throws OverflowException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djMidiVoicesSet(short nPlayer, short nVoices);
		/// <summary>
		/// Per-player voice count, set separately from the default written by MidiVoicesDefaultSet.
		/// </summary>
		public short MidiVoicesSet(short nPlayer, short nVoices) 
		{
		    return djMidiVoicesSet(nPlayer, nVoices);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiVoicesGet(short nPlayer, ref short nVoices);
        /// <summary>
        /// Writes the player's current voice count into nVoices.
        /// </summary>
        public short MidiVoicesGet(short nPlayer, ref short nVoices) 
		{
		    return djMidiVoicesGet(nPlayer, ref nVoices);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiChannelsSet(short nPlayer, short nChannels);
        /// <summary>
        /// Sets the MIDI channel count for one player, given as a short.
        /// </summary>
        public short MidiChannelsSet(short nPlayer, short nChannels) 
		{
		    return djMidiChannelsSet(nPlayer, nChannels);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiChannelsGet(short nPlayer, ref short nChannels);
        /// <summary>
        /// Reads the player's channel count into nChannels. Check the returned status before using
        /// it.
        /// </summary>
        public short MidiChannelsGet(short nPlayer, ref short nChannels) 
		{
		    return djMidiChannelsGet(nPlayer, ref nChannels);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTrackCountGet(short nPlayer, ref short nTracks);
        /// <summary>
        /// Writes the number of tracks in the loaded MIDI sound into nTracks. Callers can use it to
        /// loop over tracks for the track volume calls.
        /// </summary>
        public short MidiTrackCountGet(short nPlayer, ref short nTracks) 
		{
		    return djMidiTrackCountGet(nPlayer, ref nTracks);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTrackVolumeSet(short nPlayer, short nTrack, float fVolume);
        /// <summary>
        /// Sets one track's volume as a 4-byte float, with the track chosen by player and track
        /// number.
        /// </summary>
        public short MidiTrackVolumeSet(short nPlayer, short nTrack, float fVolume) 
		{
		    return djMidiTrackVolumeSet(nPlayer, nTrack, fVolume);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTrackVolumeGet(short nPlayer, short nTrack, ref float fVolume);
        /// <summary>
        /// Reads one track's volume into fVolume, keyed the same way as MidiTrackVolumeSet.
        /// </summary>
        public short MidiTrackVolumeGet(short nPlayer, short nTrack, ref float fVolume) 
		{
		    return djMidiTrackVolumeGet(nPlayer, nTrack, ref fVolume);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiSoundFontDefaultSet(string szPathname);
        /// <summary>
        /// Sets the library-wide default sound font by path, sent as UTF-16. Compare
        /// MidiSoundFontInit, which loads a font and returns an ID for later calls.
        /// </summary>
        public short MidiSoundFontDefaultSet(string szPathname) 
		{
		    return djMidiSoundFontDefaultSet(szPathname);
		}

        // throws NullReferenceException
        // throws OverflowException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern short djMidiSoundFontDefaultGet([In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Copies the default sound font path into the caller's array of lenBuffer chars.
		/// </summary>
		public short MidiSoundFontDefaultGet(char[] pBuffer, int lenBuffer)
		{
		    return djMidiSoundFontDefaultGet(pBuffer, lenBuffer);
		}

		//***************************************************************
		//*            Midi Sound Font : extended support
		//***************************************************************
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontAutoMatchSet(short nEnableLevel);
        /// <summary>
        /// Takes the setting as a short level rather than a bool.
        /// </summary>
        public short MidiSoundFontAutoMatchSet(short nEnableLevel)
		{
		    return djMidiSoundFontAutoMatchSet(nEnableLevel);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontAutoMatchGet();
        /// <summary>
        /// Like VideoOverlayGetKeyColor, it has no ref parameter, so the value read comes back as
        /// the return itself.
        /// </summary>
        public short MidiSoundFontAutoMatchGet()
		{
		    return djMidiSoundFontAutoMatchGet();
		}

        // return: 0 if no sound font has been initialized, a Unique ID otherwise
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djMidiSoundFontInit(string szPathname);
        /// <summary>
        /// The returned int is the handle that the other sound font calls take as nUniqueId. Keep
        /// it until it is passed to MidiSoundFontFree.
        /// </summary>
        public int MidiSoundFontInit(string szPathname) 
		{
		    return djMidiSoundFontInit(szPathname);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontFree(int nUniqueId);
        /// <summary>
        /// Releases a font loaded by MidiSoundFontInit. Pass the ID that call returned.
        /// </summary>
        public short MidiSoundFontFree(int nUniqueId) 
		{
		    return djMidiSoundFontFree(nUniqueId);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank);
        /// <summary>
        /// Three outputs in one call: the default font's ID plus its preset and bank, each written
        /// into a ref argument.
        /// </summary>
        public short MidiSoundFontDefaultConfigGet(ref int nUniqueId, ref int nPreset, ref int nBank)
		{
		    return djMidiSoundFontDefaultConfigGet(ref nUniqueId, ref nPreset, ref nBank);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Selects one preset by font ID, preset and bank, all ints here, and copies its
        /// description into the caller's char array.
        /// </summary>
        public short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, char[] pBuffer, int lenBuffer) 
		{
		    return djMidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, pBuffer, lenBuffer);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiSoundFontInfoStringGet(int nUniqueId, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// nInfo picks which text field of the font is read. The numeric counterpart is
        /// MidiSoundFontInfoNumGet.
        /// </summary>
        public short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, char[] pBuffer, int lenBuffer)
		{
		    return djMidiSoundFontInfoStringGet(nUniqueId, nInfo, pBuffer, lenBuffer);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue);
        /// <summary>
        /// The numeric counterpart of MidiSoundFontInfoStringGet. It uses the same ID and nInfo
        /// selector and puts the result in nValue.
        /// </summary>
        public short MidiSoundFontInfoNumGet(int nUniqueId, short nInfo, ref int nValue) 
		{
		    return djMidiSoundFontInfoNumGet(nUniqueId, nInfo, ref nValue);
		}

        // throws an InvalidCastException exception if it is NaN
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontVolumeSet(int nUniqueId, float fVolume);
        /// <summary>
        /// Sets the volume of one loaded font, chosen by ID, as a float.
        /// </summary>
        public short MidiSoundFontVolumeSet(int nUniqueId, float fVolume) 	   
		{
		    return djMidiSoundFontVolumeSet(nUniqueId, fVolume);
		}

        // throws an NullReferenceException exception if it is null
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontVolumeGet(int nUniqueId, ref float fVolume);
        /// <summary>
        /// Reads a loaded font's volume into fVolume. The return is the status.
        /// </summary>
        public short MidiSoundFontVolumeGet(int nUniqueId, ref float fVolume) 
		{
		    return djMidiSoundFontVolumeGet(nUniqueId, ref fVolume);
		}

		//*  manage sound font list: first reset font list then add elements in the right order,
		//*  eventually apply changes

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontListItemAdd(short nPlayer, int dwUniqueId, short nPreset, short nBank);
        /// <summary>
        /// Appends one font to the player's list. dwUniqueId is an ID from MidiSoundFontInit.
        /// Preset and bank are shorts here, while the preset description call takes ints, so values
        /// must fit in a short.
        /// </summary>
        public short MidiSoundFontListItemAdd(short nPlayer, int dwUniqueId, short nPreset, short nBank)
		{
		    return djMidiSoundFontListItemAdd(nPlayer, dwUniqueId, nPreset, nBank);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontListItemCountGet(short nPlayer, ref short nCount);
        /// <summary>
        /// Count of entries in the player's font list. It bounds the index passed to
        /// MidiSoundFontListItemUniqueIdGet.
        /// </summary>
        public short MidiSoundFontListItemCountGet(short nPlayer, ref short nCount) 
		{
		    return djMidiSoundFontListItemCountGet(nPlayer, ref nCount);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontListItemUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId);
        /// <summary>
        /// Maps a list position to the font ID stored there. That ID is what
        /// MidiSoundFontListItemRemove expects.
        /// </summary>
        public short MidiSoundFontListItemUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId) 
		{
            return djMidiSoundFontListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontListItemRemove(short nPlayer, int nUniqueId);
        /// <summary>
        /// Removes an entry by font ID, not by list position.
        /// </summary>
        public short MidiSoundFontListItemRemove(short nPlayer, int nUniqueId)
		{
		    return djMidiSoundFontListItemRemove(nPlayer, nUniqueId);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontListApply(short nPlayer);
        /// <summary>
        /// Takes only the player, so it acts on the list that the add and remove calls built for
        /// that player number.
        /// </summary>
        public short MidiSoundFontListApply(short nPlayer) 
		{
		    return djMidiSoundFontListApply(nPlayer);
		}

        // Change the Sound Font used by the Stream playing the sound related to nPlayer
        // nUniqueId = 0 for no SoundFont, nUniqueId from 1 to 256 for Sound font loaded
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontApply(short nPlayer, int nUniqueId);
        /// <summary>
        /// Sets a single font for the player's stream directly by ID, without going through the
        /// list calls.
        /// </summary>
        public short MidiSoundFontApply(short nPlayer, int nUniqueId) 
		{
		    return djMidiSoundFontApply(nPlayer, nUniqueId);
		}

        // return nCount = nFontIndex+1 if nUniqueId element is present
        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontsInStreamEnum(short nPlayer, ref int nCount);
        /// <summary>
        /// Writes a count into nCount. MidiSoundFontsInStreamItemGet then reads the entries one
        /// index at a time.
        /// </summary>
        public short MidiSoundFontsInStreamEnum(short nPlayer, ref int nCount) 
		{
		    return djMidiSoundFontsInStreamEnum(nPlayer, ref nCount);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundFontsInStreamItemGet(short nPlayer, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank);
        /// <summary>
        /// Reads the entry at nFontIndex and returns its font ID, preset and bank through the ref
        /// arguments.
        /// </summary>
        public short MidiSoundFontsInStreamItemGet(short nPlayer, int nFontIndex, ref int nUniqueId, ref short nPreset, ref short nBank) 
		{
		    return djMidiSoundFontsInStreamItemGet(nPlayer, nFontIndex, ref nUniqueId, ref nPreset, ref nBank);
		}

		//***************************************************************
        //*            Midi event support
        //***************************************************************
		[DllImport("NorbeLor64.dll")]
		internal static extern short djMidiEventApplyInt(short nPlayer, int nMidiEvent, int nMidiParamBass, short nMidiChannel, bool bSendEventNotif);
		/// <summary>
		/// Int form of the event call: the event and its parameter are one int each, whereas
		/// MidiEventApply takes the event as a short with two int parameters. bSendEventNotif goes
		/// to native code as a 4-byte BOOL.
		/// </summary>
		public short MidiEventApplyInt(short nPlayer, int nMidiEvent, int nMidiParamBass, short nMidiChannel, bool bSendEventNotif)
		{
			return djMidiEventApplyInt(nPlayer, nMidiEvent, nMidiParamBass, nMidiChannel, bSendEventNotif);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif);
        /// <summary>
        /// Sends one event to the player at once on nMidiChannel, with two separate int parameters.
        /// </summary>
        public short MidiEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
		    return djMidiEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
		}

        // return-> nUniqueId
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMidiEventsListItemAddInt(short nPlayer, int nMidiEventBass, int nMidiParamBass, short nMidiChannel);
        /// <summary>
        /// Stores an event in the player's event list instead of playing it. The returned int ID is
        /// the key for the modify, get and remove calls.
        /// </summary>
        public int MidiEventsListItemAddInt(short nPlayer, int nMidiEventBass, int nMidiParamBass, short nMidiChannel) 
		{
            return djMidiEventsListItemAddInt(nPlayer, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

        // return-> nUniqueId
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMidiEventsListItemAdd(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);
        /// <summary>
        /// Two-parameter form of MidiEventsListItemAddInt. It also returns the new item's ID.
        /// </summary>
        public int MidiEventsListItemAdd(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
            return djMidiEventsListItemAdd(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemCountGet(short nPlayer, ref int nCount);
        /// <summary>
        /// Writes the number of stored events into nCount. This is the bound for the index given to
        /// MidiEventsListItemUniqueIdGet.
        /// </summary>
        public short MidiEventsListItemCountGet(short nPlayer, ref int nCount) 
		{
            return djMidiEventsListItemCountGet(nPlayer, ref nCount);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId);
        /// <summary>
        /// Turns a list position into the event's unique ID, which the modify, get and remove calls
        /// take.
        /// </summary>
        public short MidiEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId) 
		{
            return djMidiEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemModifyInt(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParamBass, short nMidiChannel);
        /// <summary>
        /// Replaces the stored event named by nUniqueId with new values in the same int form that
        /// MidiEventsListItemAddInt uses.
        /// </summary>
        public short MidiEventsListItemModifyInt(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParamBass, short nMidiChannel)
		{
		    return djMidiEventsListItemModifyInt(nPlayer, nUniqueId, nMidiEventBass, nMidiParamBass, nMidiChannel);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemModify(short nPlayer, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);
        /// <summary>
        /// Two-parameter form of the modify call. The event must already exist under nUniqueId.
        /// </summary>
        public short MidiEventsListItemModify(short nPlayer, int nUniqueId, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
		    return djMidiEventsListItemModify(nPlayer, nUniqueId, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemGetInt(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParamBass, ref short nMidiChannel);
        /// <summary>
        /// Reads a stored event back in int form, through three ref arguments.
        /// </summary>
        public short MidiEventsListItemGetInt(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParamBass, ref short nMidiChannel)
		{
		    return djMidiEventsListItemGetInt(nPlayer, nUniqueId, ref nMidiEventBass, ref nMidiParamBass, ref nMidiChannel);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemGet(short nPlayer, int nUniqueId, ref short nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel);
        /// <summary>
        /// Reads a stored event back in the two-parameter form. The event and channel arrive as
        /// shorts, and the parameters as ints.
        /// </summary>
        public short MidiEventsListItemGet(short nPlayer, int nUniqueId, ref short nMidiEvent, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel)
		{
		    return djMidiEventsListItemGet(nPlayer, nUniqueId, ref nMidiEvent, ref nMidiParam1, ref nMidiParam2, ref nMidiChannel);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListItemRemove(short nPlayer, int nUniqueId);
        /// <summary>
        /// Removes one stored event by unique ID. Any IDs kept by the caller for other items are
        /// not passed here.
        /// </summary>
        public short MidiEventsListItemRemove(short nPlayer, int nUniqueId)
		{
		    return djMidiEventsListItemRemove(nPlayer, nUniqueId);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsListApply(short nPlayer, bool bSendEventNotif);
        /// <summary>
        /// Takes only the player and the notification flag, so it applies the event list built for
        /// that player number in one call.
        /// </summary>
        public short MidiEventsListApply(short nPlayer, bool bSendEventNotif) 
		{
		    return djMidiEventsListApply(nPlayer, bSendEventNotif);
		}

        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiEventsRawApply(short nPlayer, [In, Out] char[] pBuffer, int lenBuffer, bool bSendEventNotif);
        /// <summary>
        /// char[] overload. Because of CharSet.Unicode the raw data travels as UTF-16 chars, and
        /// [In, Out] makes any native writes show up in the caller's array.
        /// </summary>
        public short MidiEventsRawApply(short nPlayer, char[] pBuffer, int lenBuffer, bool bSendEventNotif)
		{
		    return djMidiEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer, bool bSendEventNotif);
        /// <summary>
        /// IntPtr overload of the same name. The pointer crosses unchanged, so the caller owns that
        /// unmanaged memory and must keep it valid and sized for lenBuffer until the call returns.
        /// </summary>
        public short MidiEventsRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer, bool bSendEventNotif)
		{
		    return djMidiEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEnableNotification(short nPlayer, short nNotifType, bool bEnable);
        /// <summary>
        /// Turns one notification type on or off for the player, with nNotifType selecting the
        /// type.
        /// </summary>
        public short MidiEnableNotification(short nPlayer, short nNotifType, bool bEnable) 
		{
            return djMidiEnableNotification(nPlayer, nNotifType, bEnable);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsEnableNotificationInt(short nPlayer, int nMidiEventBass, bool bEnable);
        /// <summary>
        /// Int-form event filter: enables or disables notifications for one event value given as an
        /// int.
        /// </summary>
        public short MidiEventsEnableNotificationInt(short nPlayer, int nMidiEventBass, bool bEnable)
		{
		    return djMidiEventsEnableNotificationInt(nPlayer, nMidiEventBass, bEnable);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsEnableNotification(short nPlayer, short nMidiEventRenvatec, bool bEnable);
        /// <summary>
        /// Short-form version of MidiEventsEnableNotificationInt. The event value must fit in a
        /// short.
        /// </summary>
        public short MidiEventsEnableNotification(short nPlayer, short nMidiEventRenvatec, bool bEnable)
		{
		    return djMidiEventsEnableNotification(nPlayer, nMidiEventRenvatec, bEnable);
		}

// nPositionUnit -> c.f. the constants AUDIOSOUND_POSITION_UNITS_xxx 
		//***************************************************************
		//*           MIDI trigger support
		//***************************************************************
        // throws OverflowException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djMidiTriggerAdd(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit);
		/// <summary>
		/// Adds a trigger under nTriggerID at fTriggerPos, read in the unit chosen by
		/// nPositionUnit. MidiTriggerSetPos later moves it using the same ID.
		/// </summary>
		public short MidiTriggerAdd(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerAdd(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTriggerSetPos(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit);
        /// <summary>
        /// Moves an existing trigger, found by nTriggerID, to a new position in the given unit.
        /// </summary>
        public short MidiTriggerSetPos(short nPlayer, short nTriggerID, double fTriggerPos, short nPositionUnit)
		{
			return djMidiTriggerSetPos(nPlayer, nTriggerID, fTriggerPos, nPositionUnit);
		}

		//***************************************************************
		//*           MIDI markers support
		//***************************************************************
		//*  nMarkerType = MIDI_MARKER_TYPE_xxx 
		//*  nPositionUnit = AUDIOSOUND_POSITION_UNIT_xxx
        // throws NullReferenceException
        // throws InvalidCastException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiMarkerGet(short nPlayer, short nMarkerType, int nMarkerIndex, ref double nPosition, short nPositionUnit, ref int nTrack, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Reads marker nMarkerIndex of type nMarkerType in one call: the position in
        /// nPositionUnit, the track, and the text in the caller's char array.
        /// </summary>
        public short MidiMarkerGet(short nPlayer, short nMarkerType, int nMarkerIndex, ref double nPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
		    return djMidiMarkerGet(nPlayer, nMarkerType, nMarkerIndex, ref nPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSeekToPosition(short nPlayer, double fPosition, short nPositionUnit, bool bPerformDecay);
        /// <summary>
        /// Seeks the player to fPosition, read in nPositionUnit. The decay flag is sent as a 4-byte
        /// BOOL for this one call.
        /// </summary>
        public short MidiSeekToPosition(short nPlayer, double fPosition, short nPositionUnit, bool bPerformDecay) 
		{
		    return djMidiSeekToPosition(nPlayer, fPosition, nPositionUnit, bPerformDecay);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundPositionGet(short nPlayer, ref double fPosition, short nPositionUnit);
        /// <summary>
        /// Writes the current position into fPosition, expressed in the unit chosen by
        /// nPositionUnit.
        /// </summary>
        public short MidiSoundPositionGet(short nPlayer, ref double fPosition, short nPositionUnit)
		{
		    return djMidiSoundPositionGet(nPlayer, ref fPosition, nPositionUnit);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiSoundDurationGet(short nPlayer, ref double fDuration, short nPositionUnit);
        /// <summary>
        /// Writes the sound's duration into fDuration in the chosen unit, so it can be compared
        /// directly with MidiSoundPositionGet given the same unit.
        /// </summary>
        public short MidiSoundDurationGet(short nPlayer, ref double fDuration, short nPositionUnit) 
		{
		    return djMidiSoundDurationGet(nPlayer, ref fDuration, nPositionUnit);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiDecayModeSet(short nPlayer, bool bLetDecayOnEnd, bool bLetDecayOnSeek);
        /// <summary>
        /// Sets two separate flags in one call: one for the end of playback and one for seeking.
        /// </summary>
        public short MidiDecayModeSet(short nPlayer, bool bLetDecayOnEnd, bool bLetDecayOnSeek)
		{
		    return djMidiDecayModeSet(nPlayer, bLetDecayOnEnd, bLetDecayOnSeek);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiPulsesPerQuarterNoteGet(short nPlayer, ref float fPPQN);
        /// <summary>
        /// Pulses per quarter note come back as a float in fPPQN.
        /// </summary>
        public short MidiPulsesPerQuarterNoteGet(short nPlayer, ref float fPPQN)
		{
		    return djMidiPulsesPerQuarterNoteGet(nPlayer, ref fPPQN);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiPositionInMsConvert(short nPlayer, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage);
        /// <summary>
        /// Converts one millisecond position into both ticks and a percentage in a single call,
        /// through two ref outputs.
        /// </summary>
        public short MidiPositionInMsConvert(short nPlayer, double fPositionInMs, ref double fPositionInTicks, ref double fPositionInPercentage) 
		{
		    return djMidiPositionInMsConvert(nPlayer, fPositionInMs, ref fPositionInTicks, ref fPositionInPercentage);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventDataGet(short nPlayer, int nEventUniqueId, ref short nMidiEvent, ref int nEventDataParam, ref short nEventDataChannel, ref double fPositionInMs);
        /// <summary>
        /// Reads the event stored under nEventUniqueId: its type, parameter, channel, and its
        /// position in milliseconds.
        /// </summary>
        public short MidiEventDataGet(short nPlayer, int nEventUniqueId, ref short nMidiEvent, ref int nEventDataParam, ref short nEventDataChannel, ref double fPositionInMs)
		{
		    return djMidiEventDataGet(nPlayer, nEventUniqueId, ref nMidiEvent, ref nEventDataParam, ref nEventDataChannel, ref fPositionInMs);
		}

		//***************************************************************
		//* nNotifType = MIDI_EVENT_xxx
        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiNotificationsEnum(short nPlayer, short nNotifType, ref int nCount);
        /// <summary>
        /// Count step for the notifications of type nNotifType. MidiNotificationsEnumItemGet then
        /// reads them by index.
        /// </summary>
        public short MidiNotificationsEnum(short nPlayer, short nNotifType, ref int nCount) 
		{
		    return djMidiNotificationsEnum(nPlayer, nNotifType, ref nCount);
		}

        // throws NullReferenceException
        // throws InvalidCastException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiNotificationsEnumItemGet(short nPlayer, short nNotifType, int nNotifIndex, ref double fPosition, short nPositionUnit, ref int nTrack, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Reads notification nNotifIndex. The position comes back in nPositionUnit, along with the
        /// track and the text in the caller's char array.
        /// </summary>
        public short MidiNotificationsEnumItemGet(short nPlayer, short nNotifType, int nNotifIndex, ref double fPosition, short nPositionUnit, ref int nTrack, char[] pBuffer, int lenBuffer)
		{
		    return djMidiNotificationsEnumItemGet(nPlayer, nNotifType, nNotifIndex, ref fPosition, nPositionUnit, ref nTrack, pBuffer, lenBuffer);
		}

        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsEnum(short nPlayer, short nTrack, short nMidiEvent, ref int nCount);
        /// <summary>
        /// Counts events of type nMidiEvent on track nTrack and writes the result into nCount.
        /// </summary>
        public short MidiEventsEnum(short nPlayer, short nTrack, short nMidiEvent, ref int nCount)
		{
		    return djMidiEventsEnum(nPlayer, nTrack, nMidiEvent, ref nCount);
		}

        // throws OverflowException
        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsInRangeEnum(short nPlayer, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount);
        /// <summary>
        /// Range form of MidiEventsEnum: only events between the start and end positions, read in
        /// nPositionUnit, are counted.
        /// </summary>
        public short MidiEventsInRangeEnum(short nPlayer, short nTrack, short nMidiEvent, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount)
		{
		    return djMidiEventsInRangeEnum(nPlayer, nTrack, nMidiEvent, fStartPosition, fEndPosition, nPositionUnit, ref nCount);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEvent, ref int nMidiEventParam, ref double fPosition, short nPositionUnit);
        /// <summary>
        /// Has no track or event filter of its own. Call it after MidiEventsEnum or
        /// MidiEventsInRangeEnum for the same player, with nEventIndex below the count they gave.
        /// Channel and event come back as ints here, though other calls use shorts for them.
        /// </summary>
        public short MidiEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEvent, ref int nMidiEventParam, ref double fPosition, short nPositionUnit) 
		{
		    return djMidiEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEvent, ref nMidiEventParam, ref fPosition, nPositionUnit);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiEventValueGet(short nPlayer, short nMidiEvent, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue);
        /// <summary>
        /// Reads the current value of one event for a given key or note and channel into
        /// nCurrValue.
        /// </summary>
        public short MidiEventValueGet(short nPlayer, short nMidiEvent, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue)
		{
		    return djMidiEventValueGet(nPlayer, nMidiEvent, nKeyNoteValue, nMidiChannel, ref nCurrValue);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTempoPercGet(short nPlayer, ref float fPercentage);
        /// <summary>
        /// Reads the tempo as a percentage into a float.
        /// </summary>
        public short MidiTempoPercGet(short nPlayer, ref float fPercentage) 
		{
		    return djMidiTempoPercGet(nPlayer, ref fPercentage);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTempoPercSet(short nPlayer, float fPercentage);
        /// <summary>
        /// Sets the tempo as a float percentage.
        /// </summary>
        public short MidiTempoPercSet(short nPlayer, float fPercentage)
		{
		    return djMidiTempoPercSet(nPlayer, fPercentage);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiBpmGet(short nPlayer, ref float fBpm);
        /// <summary>
        /// Reads the tempo in beats per minute as a float.
        /// </summary>
        public short MidiBpmGet(short nPlayer, ref float fBpm) 
		{
            return djMidiBpmGet(nPlayer, ref fBpm);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiBpmSet(short nPlayer, float fBpm);
        /// <summary>
        /// Sets the tempo in beats per minute as a float, an alternative to MidiTempoPercSet.
        /// </summary>
        public short MidiBpmSet(short nPlayer, float fBpm) 
		{
            return djMidiBpmSet(nPlayer, fBpm);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiTrackTagsEnum(short nPlayer, short nTrack, ref short nCount);
        /// <summary>
        /// Writes the number of tags for track nTrack into nCount.
        /// </summary>
        public short MidiTrackTagsEnum(short nPlayer, short nTrack, ref short nCount) 
		{
		    return djMidiTrackTagsEnum(nPlayer, nTrack, ref nCount);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiTrackTagsItemGet(short nPlayer, short nItemIndex, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Has no track parameter. Use it after MidiTrackTagsEnum, with nItemIndex below the count
        /// that call gave, to copy one tag into the caller's array.
        /// </summary>
        public short MidiTrackTagsItemGet(short nPlayer, short nItemIndex, char[] pBuffer, int lenBuffer) 
		{
		    return djMidiTrackTagsItemGet(nPlayer, nItemIndex, pBuffer, lenBuffer);
		}

        //***************************************************************
        //* Ritorna il Window Handle(HWNDx64) di tipo MIDI IN Keyboard Control
        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern int djMidiKeyboardCreate(short nPlayer, int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation);
        /// <summary>
        /// Builds the keyboard control inside hWndParent at the given position and size, and
        /// returns its window handle as an int. Every MidiKeyboard call below takes that handle.
        /// The low and high notes bound the keys, for example 48 to 72 for two octaves around MIDI
        /// note 60, middle C.
        /// </summary>
        public int MidiKeyboardCreate(short nPlayer, int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, 
			int dwHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation)
		{
            return djMidiKeyboardCreate(nPlayer, hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, 
				nLowNote, nHighNote, bSendEventNotif, nOrientation);
		}

		//*  Change the range of notes handled by the Keyboard
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote);
        /// <summary>
        /// Changes the key range of an existing keyboard, found by the handle from
        /// MidiKeyboardCreate.
        /// </summary>
        public short MidiKeyboardRangeSet(int hWndKeyboard, short nLowNote, short nHighNote)
		{
		    return djMidiKeyboardRangeSet(hWndKeyboard, nLowNote, nHighNote);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardMove(int hWndKeyboard, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// Moves and resizes the keyboard window in one call, using the same four values as at
        /// creation.
        /// </summary>
        public short MidiKeyboardMove(int hWndKeyboard, int dwX, int dwY, int dwWidth, int dwHeight)
		{
            return djMidiKeyboardMove(hWndKeyboard, dwX, dwY, dwWidth, dwHeight);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardRefresh(int hWndKeyboard);
        /// <summary>
        /// Takes only the keyboard handle and returns a status.
        /// </summary>
        public short MidiKeyboardRefresh(int hWndKeyboard)
		{
            return djMidiKeyboardRefresh(hWndKeyboard); 
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardShow(int hWndKeyboard, bool bShow);
        /// <summary>
        /// The show flag is sent as a 4-byte BOOL, and the keyboard is addressed by its handle.
        /// </summary>
        public short MidiKeyboardShow(int hWndKeyboard, bool bShow)
		{
            return djMidiKeyboardShow(hWndKeyboard, bShow);
			}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated);
        /// <summary>
        /// Note and velocity are MIDI values given as shorts, with velocity 0 to 127 in the MIDI
        /// standard. bSimulated is sent as a BOOL.
        /// </summary>
        public short MidiKeyboardNote(int hWndKeyboard, short nNote, short nVelocity, bool bSimulated)
		{
		    return djMidiKeyboardNote(hWndKeyboard, nNote, nVelocity, bSimulated);
		}

        //*  retrieve/set per tutta la struct MIDI_KEYBOARD_SETTINGS
        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config);
        /// <summary>
        /// The struct is passed by reference, so the native side fills the caller's variable in
        /// place.
        /// </summary>
        public short MidiKeyboardGetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
		    return djMidiKeyboardGetSettings(hWndKeyboard, ref config);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config);
        /// <summary>
        /// Sends the whole struct at once. To change one field, fill config from
        /// MidiKeyboardGetSettings first so the other fields go back as they were.
        /// </summary>
        public short MidiKeyboardSetSettings(int hWndKeyboard, ref MIDI_KEYBOARD_SETTINGS_DLL config)
		{
		    return djMidiKeyboardSetSettings(hWndKeyboard, ref config);
		}

        // throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiInputDevicesEnum(ref short nCount);
        /// <summary>
        /// Writes a device count into nCount, and the short return is the status.
        /// </summary>
        public short MidiInputDevicesEnum(ref short nCount) 
		{
            return djMidiInputDevicesEnum(ref nCount);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiInputDevicesCountGet(ref short nCount);
        /// <summary>
        /// Also writes into nCount. Its indexes serve MidiInputDevicesInfoGet, Start and Stop.
        /// </summary>
        public short MidiInputDevicesCountGet(ref short nCount) 
		{
            return djMidiInputDevicesCountGet(ref nCount);
		}

        // throws NullReferenceException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int bIsEnabled, ref int bIsStarted, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// For device nIndex, returns IDs, two int flags and the name in the caller's char array,
        /// all in one call.
        /// </summary>
        public short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int bIsEnabled, ref int bIsStarted, char[] pBuffer, int lenBuffer)
		{
            return djMidiInputDevicesInfoGet(nIndex, ref nManufacturerId, ref nProductId, ref bIsEnabled, ref bIsStarted, pBuffer, lenBuffer);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiInputDevicesStart(short nIndex, IntPtr function, int nUserData);
        /// <summary>
        /// The function pointer is passed raw. If it comes from
        /// Marshal.GetFunctionPointerForDelegate, the delegate must stay referenced for as long as
        /// the device may call it, or it can be collected.
        /// </summary>
        public short MidiInputDevicesStart(short nIndex, IntPtr function, int nUserData)
		{
           return djMidiInputDevicesStart(nIndex, function, nUserData);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiInputDevicesStartOnPlayer(short nIndex, short nPlayer);
        /// <summary>
        /// Starts device nIndex sending to a player instead of to a callback.
        /// </summary>
        public short MidiInputDevicesStartOnPlayer(short nIndex, short nPlayer)
		{
            return djMidiInputDevicesStartOnPlayer(nIndex, nPlayer);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djMidiInputDevicesStop(short nIndex);
        /// <summary>
        /// Stops device nIndex. It takes the same index used to start it.
        /// </summary>
        public short MidiInputDevicesStop(short nIndex)
		{
            return djMidiInputDevicesStop(nIndex);
		}

		//***************************************************
		//* formattazione del tempo: fTimeInMs in millisecondi (double usato come unsigned int64)
        // return: required length of pBuffer, 
        // return < 0: error
        // throws InvalidCastException
        // throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djGetFormattedTimeFloat(double fTimeInMs, [In, Out] char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits);
        /// <summary>
        /// Overrides djWrapper. Both separators go out as UTF-16 strings, and the result is an int
        /// length or a negative error rather than a short status.
        /// </summary>
        public override int GetFormattedTimeFloat(double fTimeInMs, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits)	   
		{
            return djGetFormattedTimeFloat(fTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits);
		}

        //*******************************************************
		//*                  Synthesis       
		//*******************************************************
        // loading di un plugin VST 
        // Ritorna Unique Id della Istanza se > di zero, c.f. VSTxxx
        // throws OverflowException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVSTCreateMidiInstrument(short nPlayer, string szPathname, int nFrequency, short nChannels);
		/// <summary>
		/// Loads the plugin file named by szPathname onto the player at the given frequency and
		/// channel count. The int result is the instance ID.
		/// </summary>
		public int VSTCreateMidiInstrument(short nPlayer, string szPathname, int nFrequency, short nChannels) 
		{
		    return djVSTCreateMidiInstrument(nPlayer, szPathname, nFrequency, nChannels);
		}

        // Chiusura e rilascio di risorse assocate al Plugin associato al player
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVSTFreeMidiInstrument(short nPlayer);
        /// <summary>
        /// Takes only the player, so it releases the instrument that VSTCreateMidiInstrument
        /// attached to that player number.
        /// </summary>
        public short VSTFreeMidiInstrument(short nPlayer)
		{
		    return djVSTFreeMidiInstrument(nPlayer);
		}

        // Ritorna il tipo di plugin: VST_TYPE_xxx
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVSTGetType(int nIdVST, ref int nType);
        /// <summary>
        /// Takes the instance ID from VSTCreateMidiInstrument, not a player number, and writes the
        /// type into nType.
        /// </summary>
        public short VSTGetType(int nIdVST, ref int nType)
		{
		    return djVSTGetType(nIdVST, ref nType);
		}

        [DllImport("NorbeLor64.dll")]
        internal static extern short djVSTInstrumentEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel);
        /// <summary>
        /// Sends one event to the player's instrument, in the same split form as MidiEventApply.
        /// </summary>
        public short VSTInstrumentEventApply(short nPlayer, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel)
		{
		    return djVSTInstrumentEventApply(nPlayer, nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
		}

        // Applicazione diretta di events MIDI ad un VSTi: nByte0 e' il byte di stato
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVSTInstrumentEventRawApply(short nPlayer, byte nByte0, byte nByte1, byte nByte2);
        /// <summary>
        /// Three raw bytes. In the MIDI standard a note-on for channel 1 uses status 0x90, so note
        /// 60 at velocity 100 is 0x90, 60, 100, and channel 3 would use 0x92.
        /// </summary>
        public short VSTInstrumentEventRawApply(short nPlayer, byte nByte0, byte nByte1, byte nByte2)
		{
		    return djVSTInstrumentEventRawApply(nPlayer, nByte0, nByte1, nByte2);
		}

        // Applicazione diretta di lungo MIDI messages di tipo Sys Exclusive ad un VSTi: nel buffer ci sono 'nLenBuffer' bytes compreso il messaggio SysEx iniziale 240 0 ma escluso l'ultimo terminatore SysEx 247
        // non utilizzabili per modificare fonti sonore
        // throws InvalidCastException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVSTInstrumentEventSysExRawApply(short nPlayer, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// char[] overload: with CharSet.Unicode each element crosses as a 2-byte UTF-16 unit, and
        /// [In, Out] copies native writes back.
        /// </summary>
        public short VSTInstrumentEventSysExRawApply(short nPlayer, char[] pBuffer, int lenBuffer)
		{
		    return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

        // throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVSTInstrumentEventSysExRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer);
        /// <summary>
        /// IntPtr overload: the caller owns the unmanaged block and must keep it valid for
        /// lenBuffer until the call returns.
        /// </summary>
        public short VSTInstrumentEventSysExRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer)
		{
		    return djVSTInstrumentEventSysExRawApply(nPlayer, pBuffer, lenBuffer);
		}

        //***************************************************************
		//*                         General purpose devices
		//***************************************************************
		//*  API introdotte per consentire blacklist di filtri DirectShow da non utilizzare in particolari ambiti.
		// adjmjepg.ax mantis bug #0003086
	    // throws OverflowException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern short djVideoFiltersBlacklistItemAdd(string strCLSID);
		/// <summary>
		/// Adds one class ID string, sent as UTF-16, to the list of filters to avoid.
		/// </summary>
		public short VideoFiltersBlacklistItemAdd(string strCLSID) 
		{
		    return djVideoFiltersBlacklistItemAdd(strCLSID);
		}

		// throws OverflowException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern short djVideoFiltersBlacklistItemRemove(string strCLSID);
		/// <summary>
		/// Removes one class ID string from that list, in the same string form it was added.
		/// </summary>
		public short VideoFiltersBlacklistItemRemove(string strCLSID) 
		{
		    return djVideoFiltersBlacklistItemRemove(strCLSID);
		}

		[DllImport("NorbeLor64.dll")]
		internal static extern short djVideoFiltersBlacklistReset();
		/// <summary>
		/// Clears the blacklist. It takes no arguments.
		/// </summary>
		public short VideoFiltersBlacklistReset() 
		{
			return djVideoFiltersBlacklistReset();
		}

		//***************************************************************
		//*            Compatibility with previous versions
		//***************************************************************
		// throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPlaybackRateRatioGet(short nPlayer, ref float fRatio);
        /// <summary>
        /// Reads the playback rate ratio into a float.
        /// </summary>
        public short PlaybackRateRatioGet(short nPlayer, ref float fRatio) 
		{
            return djPlaybackRateRatioGet(nPlayer, ref fRatio);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundPositionGet(short nPlayer, ref double fPosition, bool bKeepCountOfRate);
        /// <summary>
        /// The bKeepCountOfRate flag is sent as a BOOL and selects how the rate is taken into
        /// account in fPosition.
        /// </summary>
        public short SoundPositionGet(short nPlayer, ref double fPosition, bool bKeepCountOfRate)
		{
            return djSoundPositionGet(nPlayer, ref fPosition, bKeepCountOfRate);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSoundDurationGet(short nPlayer, ref double fDuration, bool bKeepCountOfRate);
        /// <summary>
        /// Duration counterpart of SoundPositionGet, with the same rate flag.
        /// </summary>
        public short SoundDurationGet(short nPlayer, ref double fDuration, bool bKeepCountOfRate)
		{
            return djSoundDurationGet(nPlayer, ref fDuration, bKeepCountOfRate);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundPositionStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRate, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Formats the position as text into the caller's array, using the separators and ms digit
        /// count given.
        /// </summary>
        public short SoundPositionStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, 
			short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
            return djSoundPositionStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits, 
			bKeepCountOfRate, pBuffer, lenBuffer);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundDurationStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bKeepCountOfRate, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// Duration counterpart of SoundPositionStringGet. It takes the same formatting arguments
        /// and writes into the caller's array.
        /// </summary>
        public short SoundDurationStringGet(short nPlayer, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, 
			short nNumberOfMsDigits, bool bKeepCountOfRate, char[] pBuffer, int lenBuffer)
		{
		    return djSoundDurationStringGet(nPlayer, bShowHour, bShowMs, strHourSeparator, strMsSeparator, nNumberOfMsDigits, 
			bKeepCountOfRate, pBuffer, lenBuffer);
		}


		//*******************************************************************
		//*    extended support for audio video mixing & image adjustment
		//*******************************************************************
		// Provides acces to possibility to adjust/control rendering process. Direct use of 
		// IVideoWindow, IBasicVideo, IBasicVideo2, IDistributorNotify, IQualProp, IVideoFrameStep  
		// [out] if nValueMin != nValueMax value is controlled by this interface
		// throws NullReferenceException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoImageAdjustEnable(short nPlayer, bool bEnable);
		/// <summary>
		/// Returns an int rather than a short, unlike most calls here. The enable flag is sent as a
		/// BOOL.
		/// </summary>
		public int VideoImageAdjustEnable(short nPlayer, bool bEnable)
		{
			return djVideoImageAdjustEnable(nPlayer, bEnable);
		}

		// throws NullReferenceException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoImageAdjustIsEnabled(short nPlayer, ref bool bEnabled);
		/// <summary>
		/// ref bool is marshaled as a 4-byte BOOL, and the result lands in bEnabled.
		/// </summary>
		public int VideoImageAdjustIsEnabled(short nPlayer, ref bool bEnabled) 
		{
			return djVideoImageAdjustIsEnabled(nPlayer, ref bEnabled);
		}

		// throws OverflowException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoImageAdjustPropertySet(short nPlayer, short nProperty, int nValue);
		/// <summary>
		/// Sets one property, chosen by nProperty. Its range can be checked first with
		/// VideoImageAdjustPropertyRangeGet.
		/// </summary>
		public int VideoImageAdjustPropertySet(short nPlayer, short nProperty, int nValue)
		{
		    return djVideoImageAdjustPropertySet(nPlayer, nProperty, nValue);
		}

		// throws NullReferenceException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoImageAdjustPropertyGet(short nPlayer, short nProperty, ref int nValue);
		/// <summary>
		/// Reads the property chosen by nProperty into nValue.
		/// </summary>
		public int VideoImageAdjustPropertyGet(short nPlayer, short nProperty, ref int nValue)
		{
		    return djVideoImageAdjustPropertyGet(nPlayer, nProperty, ref nValue);
		}

		// throws NullReferenceException
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVideoImageAdjustPropertyRangeGet(short nPlayer, short nProperty, ref int nValueMin, ref int nValueMax, ref int nValueDefault, ref int nValueStepping);
        /// <summary>
        /// Writes four values at once: minimum, maximum, default and step. For example, a range of
        /// 0 to 100 with step 10 allows 11 settings.
        /// </summary>
        public int VideoImageAdjustPropertyRangeGet(short nPlayer, short nProperty, 
			ref int nValueMin, ref int nValueMax, ref int nValueDefault,  ref int nValueStepping)
		{
            return djVideoImageAdjustPropertyRangeGet(nPlayer, nProperty, 
			ref nValueMin, ref nValueMax, ref nValueDefault,  ref nValueStepping);
		}

		// show/hide/remove/add text or image overlay
		// throws NullReferenceException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoOverlayEnable(short nPlayer, bool bEnable);
		/// <summary>
		/// Enables or disables overlays for the player, with the flag sent as a BOOL.
		/// </summary>
		public int VideoOverlayEnable(short nPlayer, bool bEnable) 
		{
			return djVideoOverlayEnable(nPlayer, bEnable);
		}

		// throws NullReferenceException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoOverlayIsEnabled(short nPlayer, ref bool bEnabled);
		/// <summary>
		/// Reads the overlay state into bEnabled through a 4-byte BOOL.
		/// </summary>
		public int VideoOverlayIsEnabled(short nPlayer, ref bool bEnabled) 
		{
			return djVideoOverlayIsEnabled(nPlayer, ref bEnabled);
		}

		// 'xPosPerc': horizontal positioning percentage from left to right 0% - 100%
		// 'yPosPerc': vertical positioning percentage from bottom to top 0% - 100%
			// throws OverflowException
			// throws InvalidCastException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVideoOverlayItemTextAddW(short nPlayer, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
		/// <summary>
		/// Calls the W entry point. The text and face name are UTF-16, the font struct is passed by
		/// reference, and the int return is what the change and movement calls take as
		/// nItemUniqueId.
		/// </summary>
		public int VideoOverlayItemTextAdd(short nPlayer, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, 
        int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment) 
		{
            return djVideoOverlayItemTextAddW(nPlayer, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
		}

		// throws InvalidCastException
		[DllImport("NorbeLor64.dll")]
		internal static extern short djVideoOverlayItemMovementSet(short nPlayer, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec);
		/// <summary>
		/// Sets direction and speed in pixels per second for an overlay item found by its ID.
		/// </summary>
		public short VideoOverlayItemMovementSet(short nPlayer, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec) 
		{
		    return djVideoOverlayItemMovementSet(nPlayer, nItemUniqueId, nDirection, nSpeedInPixPerSec);
		}

		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoOverlayGetKeyColor(short nPlayer);
		/// <summary>
		/// The key colour comes back as the int return itself, with no ref parameter.
		/// </summary>
		public int VideoOverlayGetKeyColor(short nPlayer) 
		{
			return djVideoOverlayGetKeyColor(nPlayer);
		}

		// throws OverflowException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoOverlaySetKeyColor(short nPlayer, int colorKey);
		/// <summary>
		/// Sets the key colour as a plain int.
		/// </summary>
		public int VideoOverlaySetKeyColor(short nPlayer, int colorKey) 
		{
		    return djVideoOverlaySetKeyColor(nPlayer, colorKey);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoOverlayItemAddPicture(short nPlayer, string szPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        /// <summary>
        /// Adds a picture from a file path sent as UTF-16. The int return identifies the new item
        /// for VideoOverlayItemChangePicture.
        /// </summary>
        public int VideoOverlayItemAddPicture(short nPlayer, string szPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
		{
		    return djVideoOverlayItemAddPicture(nPlayer, szPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		// throws OverflowException
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoOverlayItemChangePicture(short nPlayer, int nItemUniqueId, string szPathname);
        /// <summary>
        /// Swaps the picture of an existing item, found by ID, for another file.
        /// </summary>
        public int VideoOverlayItemChangePicture(short nPlayer, int nItemUniqueId, string szPathname)
		{
		    return djVideoOverlayItemChangePicture(nPlayer, nItemUniqueId, szPathname);
		}

		// throws InvalidCastException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoOverlayItemAddBitmap(short nPlayer, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
		/// <summary>
		/// Adds a picture from a bitmap handle passed as an int instead of a path.
		/// </summary>
		public int VideoOverlayItemAddBitmap(short nPlayer, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
		{
		    return djVideoOverlayItemAddBitmap(nPlayer, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
		}

		// throws InvalidCastException
		[DllImport("NorbeLor64.dll")]
		internal static extern int djVideoOverlayItemChangeBitmap(short nPlayer, int nItemUniqueId, int hBitmap);
		/// <summary>
		/// Replaces the bitmap of an existing item, found by ID.
		/// </summary>
		public int VideoOverlayItemChangeBitmap(short nPlayer, int nItemUniqueId, int hBitmap)
		{
		    return djVideoOverlayItemChangeBitmap(nPlayer, nItemUniqueId, hBitmap);
		}

		// throws OverflowException
		// throws InvalidCastException
		[DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
		internal static extern int djVideoOverlayItemChangeTextW(short nPlayer, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
		/// <summary>
		/// Calls the W entry point to replace the text, colour and font of an existing text item,
		/// found by ID.
		/// </summary>
		public int VideoOverlayItemChangeText(short nPlayer, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
		{
            return djVideoOverlayItemChangeTextW(nPlayer, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
		}

		// throws InvalidCastException
		// throws OverflowException
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVideoOverlayItemAddRect(short nPlayer, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color);
        /// <summary>
        /// Adds a filled rectangle given as float left, top, width and height. Alpha, z-order and
        /// show flag follow the same pattern as the other add calls.
        /// </summary>
        public int VideoOverlayItemAddRect(short nPlayer, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color)
		{
		    return djVideoOverlayItemAddRect(nPlayer, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
		}

		// throws InvalidCastException
        [DllImport("NorbeLor64.dll")]
        internal static extern int djVideoOverlayItemChangeRect(short nPlayer, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color);
        /// <summary>
        /// Changes the position, size and colour of an existing rectangle item, found by ID.
        /// </summary>
        public int VideoOverlayItemChangeRect(short nPlayer, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color)
		{
		    return djVideoOverlayItemChangeRect(nPlayer, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
		}

    }
}
