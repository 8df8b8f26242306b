namespace AudioSoundEditorApi
{
		/// <summary>
		/// Numbering differs from enumFLACEncodeModes: signed 16-bit is 0 here but 1 there, so the
		/// two must not be cast into each other.
		/// </summary>
		public enum enumIRCAMEncodeModes
		{
			IRCAM_ENCODE_PCM_S16                      = 0,    /* Signed 16-bit PCM. */
			IRCAM_ENCODE_PCM_S24                      = 1,    /* Signed 24-bit PCM. */
			IRCAM_ENCODE_PCM_S32                      = 2,    /* Signed 32-bit PCM. */
			IRCAM_ENCODE_FLOAT32                      = 3,    /* 32-Bit float point encoding. */
			IRCAM_ENCODE_G711_ULAW                    = 4,    /* logarythmic compressed encoding using Ulaw carl mu algorithm. */
			IRCAM_ENCODE_G711_ALAW                    = 5     /* logarythmic compressed encoding using Alaw carl mu algorithm. */
		}
}
