using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the SVX encoding manager interface.
    /// </summary>
    [Guid("B0D7B053-3386-4009-88F5-C562FACE301F"), ComVisible(true)]
    public interface IEncodeSVX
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
        /// Gets and sets the enumeration that specifies the encoding mode of the SVX encoder.
        /// </summary>
        enumSVXEncodeModes EncodeMode { get; set; }

    }
}
