using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the PVF encoding manager interface.
    /// </summary>
    [Guid("FEF6F61F-8A2D-42B5-A888-5992ABA059D7"), ComVisible(true)]
    public interface IEncodePVF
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
        /// Gets and sets the enumeration that specifies the encoding mode of the PVF encoder.
        /// </summary>
        enumPVFEncodeModes EncodeMode { get; set; }
    }
}
