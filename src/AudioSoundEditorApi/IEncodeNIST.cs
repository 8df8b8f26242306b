using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the NIST encoding manager interface.
    /// </summary>
    [Guid("39D1162C-5E61-4A3A-9F49-2930C13239EF"), ComVisible(true)]
    public interface IEncodeNIST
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
        enumNISTEncodeModes EncodeMode { get; set; }

    }
}
