using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the FLAC encoding manager interface.
    /// </summary>
    [Guid("66508634-7761-4F69-A4FD-CA701DB32E1D"), ComVisible(true)]
    public interface IEncodeFLAC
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
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumFLACEncodeModes EncodeMode { get; set; }
    }
}
