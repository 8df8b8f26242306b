namespace AudioSoundEditorApi
{
		/// <summary>
		/// Explicit numbers, not declaration order, define each mode, so existing members must not
		/// be renumbered.
		/// </summary>
		public enum enumFLACEncodeModes
		{
			FLAC_ENCODE_PCM_S8                              = 0,   /* Signed 8-bit PCM. */
			FLAC_ENCODE_PCM_S16                             = 1,   /* Signed 16-bit PCM. */
			FLAC_ENCODE_PCM_S24                             = 2    /* Signed 24-bit PCM. */
		}
}
