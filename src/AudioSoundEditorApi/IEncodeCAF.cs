using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the CAF encoding manager interface.
    /// </summary>
    [Guid("A41DA236-6891-4C44-AFB4-791463A59452"), ComVisible(true)]
    public interface IEncodeCAF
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
        enumCAFEncodeModes EncodeMode { get; set; }

    }
}
