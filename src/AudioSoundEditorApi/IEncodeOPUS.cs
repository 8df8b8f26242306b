using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the OPUS encoding manager interface.
    /// </summary>
    [Guid("D371B885-FD0C-46B4-A657-B2B78937A25A"), ComVisible(true)]
    public interface IEncodeOPUS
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
        /// Gets and sets the bit-rate.
        /// </summary>
        int Bitrate { get; set; }

        /// <summary>
        /// Gets and sets a string which specifies the custom command line to use.
        /// </summary>
        string CustomString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Gets and sets a value that specifies whether or not to downmix the audio.
        /// </summary>
        enumOpusDownmixModes DownmixMode { get; set; }

        /// <summary>
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumOpusEncodeModes EncodeMode { get; set; }
    }
}
