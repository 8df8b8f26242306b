using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the AAC+ encoding manager interface.
    /// </summary>
    [Guid("D119DB64-BD52-4a0e-9A95-86945356EECD"), ComVisible(true)]
    internal interface IEncodeAACPlus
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
        /// Gets and sets the bit-rate when the encoding mode is set to aacCbr.
        /// </summary>
        int CBR { get; set; }

        /// <summary>
        /// Gets and sets a string which specifies the custom command line to use.
        /// </summary>
        string CustomString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumAacPlusEncodeModes EncodeMode { get; set; }
    }
}
