using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the VOC encoding manager interface.
    /// </summary>
    [Guid("91029B67-2054-4028-9D3E-18598F1FF1FD"), ComVisible(true)]
    public interface IEncodeVOC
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
        /// Gets and sets the enumeration that specifies the encoding mode of the VOC encoder.
        /// </summary>
        enumVOCEncodeModes EncodeMode { get; set; }
    }
}
