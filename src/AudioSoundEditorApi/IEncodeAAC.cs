using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the AAC encoding manager interface.
    /// </summary>
    [Guid("352ED829-BACB-4D30-89E3-4D39CD55973D"), ComVisible(true)]
    public interface IEncodeAAC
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
        /// Gets and sets the quality when the encoding mode is set to aacQuality.
        /// </summary>
        float Quality { get; set; }

        /// <summary>
        /// Gets and sets a Boolean value that specifies if the AAC format should be wrapped in an MP4 container.
        /// </summary>
        bool WrapInMP4 { get; set; }

        /// <summary>
        /// Gets and sets a string which specifies the custom command line to use.
        /// </summary>
        string CustomString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Gets and sets the mode used to perform the MP4 encoding.
        /// </summary>
        enumAacEncodeModes EncodeMode { get; set; }

    }
}
