namespace AudioSoundEditorApi
{
	/// <summary>
	/// The connection limits in the member comments are not enforced by this enum.
	/// </summary>
	internal enum enumFeedbacks
	{
		FBK_VUMETER                            = 0,	// Graphical VU Meters Interface - No maximum connections.
		FBK_SPECTRUM                           = 1,	// Frequency band values, (Limited) up to 50 connections.
		FBK_OSCILLOSCOPE                       = 2,	// Amplitude peak values, (Limited) up to 100 connections.
		FBK_WAVEFORM                           = 3,	// Waveform of each billboard forming one whole song, (Limited) up to 100 connections.
		FBK_FADERDISPLAY                       = 4,	// Custom display feedback on the graphical VU Meter only for Faders, (Limited) up to 100 connections.
		/// <summary>
		/// The last member has no trailing comma, so add one before appending another kind.
		/// </summary>
		FBK_SPECTR_ENH                         = 5		// A better FFT sipmlification method - blackmann window FFT.
	}
}
