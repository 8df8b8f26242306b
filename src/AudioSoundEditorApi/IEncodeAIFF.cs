using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the AIFF encoding manager interface.
    /// </summary>
    [Guid("7F421B6D-29D4-4384-B95A-293F45A4D786"), ComVisible(true)]
    public interface IEncodeAIFF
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
        /// Gets and sets the enumeration that specifies the encoding mode of the AIFF encoder.
        /// </summary>
        enumAIFFEncodeModes EncodeMode { get; set; }
    }
}
