using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the AU encoding manager interface.
    /// </summary>
    [Guid("332247EB-7856-4F3B-A73B-EC2A46852973"), ComVisible(true)]
    public interface IEncodeAU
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
        enumAUEncodeModes EncodeMode { get; set; }
    }
}
