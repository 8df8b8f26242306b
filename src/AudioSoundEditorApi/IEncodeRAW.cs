using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the RAW encoding manager interface.
    /// </summary>
    [Guid("998FECBC-C185-4619-AE02-E299FF119582"), ComVisible(true)]
    public interface IEncodeRAW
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
        enumRAWEncodeModes EncodeMode { get; set; }

        /// <summary>
        /// Gets and sets a boolean value which specifies if the encoding is in Big endian format.
        /// </summary>
        bool UseBigEndian { get; set; }
    }
}
