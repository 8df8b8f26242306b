namespace AudioSoundEditorApi
{
	public enum enumFilterTypes
	{
		FILTER_TYPE_LOW_PASS	= 0,	//--- low-pass filtering is a kind of "smoothing" in time, and is therefore a kind of blurring — it performs a spatial averaging.
		FILTER_TYPE_HIGH_PASS   = 1,	//--- high-pass filtering is analogous to "unsharp masking" in photography
		/// <summary>
		/// Band-pass and band-stop work between two cutoff frequencies, while low-pass and
		/// high-pass use one.
		/// </summary>
		FILTER_TYPE_BAND_PASS	= 2,	//--- band-pass filtering is simply the concatenation of first high-pass filtering and then low-pass filtering
		FILTER_TYPE_BAND_STOP   = 3		//--- band-stop filtering is the reverse: it attenuates frequency bands between two cutoff frequencies
	}
}
