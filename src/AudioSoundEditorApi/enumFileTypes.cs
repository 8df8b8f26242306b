namespace AudioSoundEditorApi
{
	/// <summary>
	/// Numbers are explicit and not contiguous. Built-in formats run from 0 to 36, and external
	/// plugin formats sit in 1000 to 1999. Casting any other int still compiles and gives an
	/// unnamed value.
	/// </summary>
	public enum enumFileTypes
	{ 
		SOUNDTYPE_MP3                  = 0,	// MPEG-1, layer 3 file (.mp3)
		/// <summary>
		/// SOUNDTYPE_WAV_ENCODED (20) uses the same .wav extension, so the extension alone doesn't
		/// tell PCM from compressed.
		/// </summary>
		SOUNDTYPE_WAV                  = 1,	// RIFF WAV PCM file (.wav)
		SOUNDTYPE_MP2                  = 2,	// MPEG-1, layer 2 file (.mp2)
		SOUNDTYPE_MP1                  = 3,	// MPEG-1 layer 1 file (.mp1)
		SOUNDTYPE_OGG                  = 4,	// Ogg Vorbis file (.ogg)
		SOUNDTYPE_WMA                  = 5,	// Windows Media Audio (.wma)
		SOUNDTYPE_MOD                  = 6,	// MOD module music file (.mod)
		SOUNDTYPE_MTM                  = 7,	// MTM module music file (.mtm)
		SOUNDTYPE_S3M                  = 8,	// S3M module music file (.s3m)
		SOUNDTYPE_XM                   = 9,	// XM module music file (.xm)
		SOUNDTYPE_IT                   = 10,	// IT module music file (.it)
		SOUNDTYPE_MO3                  = 11,	// Compressed MO3 music file (.mo3)
		SOUNDTYPE_CD                   = 12,	// CD audio track
		SOUNDTYPE_AIFF                 = 13,	// Apple AIFF file (.aiff)
		SOUNDTYPE_FLAC                 = 14,	// Free lossless audio codec file (.flac)
		SOUNDTYPE_AAC                  = 15,	// MPEG-2 (NeroAacEnc only) AAC file (.aac)
		SOUNDTYPE_MP4                  = 16,	// MPEG-4 (NeroAacEnc only) AAC file (.mp4)
		SOUNDTYPE_AC3                  = 17,	// AC-3 codec file (.ac3)
		SOUNDTYPE_ALAC                 = 18,	// Apple encoded m4a file (.m4a)
		SOUNDTYPE_WV                   = 19,	// WavPack file (.wv)
		SOUNDTYPE_WAV_ENCODED          = 20,	// RIFF WAV compressed file (.wav)
		SOUNDTYPE_AU                   = 21,	// Sun basic wave file (.au)
		SOUNDTYPE_PAF                  = 22,	// Ensoniq PARIS audio file (.paf)
		SOUNDTYPE_SVX                  = 23,	// 8SVX audio file (.iff)
		SOUNDTYPE_NIST                 = 24,	// NIST audio file (.sph)
		SOUNDTYPE_VOC                  = 25,	// VOC audio file (.voc)
		SOUNDTYPE_IRCAM                = 26,	// Berkeley, IRCAM, CARL audio file (.sf)
		SOUNDTYPE_W64                  = 27,	// Sonic Foundry W64 audio file (.w64)
		SOUNDTYPE_PVF                  = 28,	// Portable Voice Format (.pvf)
		SOUNDTYPE_CAF                  = 29,	// Apple Core Audio Format (.caf)
		SOUNDTYPE_RAW                  = 30,	// PCM, encoded or otherwise raw audio file format (.pcm, .raw)
		SOUNDTYPE_APE                  = 31,	// Monkey's audio compression format (.ape)
		SOUNDTYPE_MPC                  = 32,	// Musepack audio compression format (.mpc)
		SOUNDTYPE_SPX                  = 33,	// Speex audio compression format (.spx)
		SOUNDTYPE_MIDI                 = 34,	// MIDI (and karaoke) file
		SOUNDTYPE_MIDI_INSTRUMENT      = 35,	// a single channel instrument rendering using a MIDI sound, either selected channel or the channel assigned to a midi instrument (.ins)
		/// <summary>
		/// SOUNDTYPE_EXT_PLUGIN_OPUS (1004) also covers .opus, so two members map to one extension.
		/// </summary>
		SOUNDTYPE_OPUS                 = 36,	// opus compression format (.opus)
		//--- 1000 - 1999 reserved for external plugin formats
		SOUNDTYPE_EXT_PLUGIN_ADX       = 1000,	// CRI ADX audio format (.adx)
		SOUNDTYPE_EXT_PLUGIN_AIX       = 1001,	// Audio-relevant ADX audio format (.aix)
		SOUNDTYPE_EXT_PLUGIN_OFR       = 1002,	// OptimFrog audio compression (.ofr, ofs)
		SOUNDTYPE_EXT_PLUGIN_TTA       = 1003,	// TTA audio compression format (.tta)
		SOUNDTYPE_EXT_PLUGIN_OPUS      = 1004,	// Opus audio compression format (.opus)
	}
}
