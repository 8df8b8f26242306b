namespace AudioSoundEditorApi
{
	/// <summary>
	/// Zero replaces the loaded sound, so a default-valued mode replaces rather than appends, mixes
	/// or inserts.
	/// </summary>
	public enum enumLoadingModes
	{
		LOAD_MODE_NEW		= 0,		// Replaces previous loaded sound with this one
		LOAD_MODE_APPEND	= 1,		// Mounts this sound after the previous one played/recorded.
		LOAD_MODE_MIX		= 2,		// Mixes the requested sound with existing.
		LOAD_MODE_INSERT	= 3,		// Inserts this sound at a given position inside the previous one.
		LOAD_MODE_OVERWRITE	= 4			// Overwrites the previous loaded sound.
	}
}
