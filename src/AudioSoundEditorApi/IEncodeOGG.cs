using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the OGG encoding manager interface.
    /// </summary>
    [Guid("7F32CC31-A581-4F9A-9AFC-B55F0176BC78"), ComVisible(true)]
    public interface IEncodeOGG
    {
        /// <summary>
        /// Gets the descriptions of a specified encoding mode.
        /// </summary>
        /// <param name="nEncodeModeIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEncodeModeDesc(short nEncodeModeIndex);

        /// <summary>
        /// Gets the number of available encoding modes.
        /// </summary>
        /// <returns></returns>
        short GetEncodeModesCount();


        /// <summary>
        /// Gets and sets the bit-rate when the encoding mode is set to oggBitrate.
        /// </summary>
        int Bitrate { get; set; }

        /// <summary>
        /// Gets and sets a string which specifies the custom command line to use.
        /// </summary>
        string CustomString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Gets and sets a Boolean value, which specifies if the ogg file will be in mono or stereo format.
        /// </summary>
        bool Downmix { get; set; }

        /// <summary>
        /// Gets and sets the quality when the encoding mode is set to oggQuality.
        /// </summary>
        float Quality { get; set; }

        /// <summary>
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumOggEncodeModes EncodeMode { get; set; }

        /// <summary>
        /// Gets and sets the frequency to which the source file will be re-sampled.
        /// </summary>
        int ResampleFrequency { get; set; }
    }
}
