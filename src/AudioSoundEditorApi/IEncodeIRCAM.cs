using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the IRCAM encoding manager interface.
    /// </summary>
    [Guid("FB9E3D49-D658-4C9B-A56D-8E9ECC503EB2"), ComVisible(true)]
    public interface IEncodeIRCAM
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
        enumIRCAMEncodeModes EncodeMode { get; set; }
    }
}
