using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the MP2 encoding manager interface.
    /// </summary>
    [Guid("BDFC54DF-E057-46BF-910F-72B5353B466E"), ComVisible(true)]
    public interface IEncodeMP2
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
        /// Gets the TwoLame encoding bits-rate.
        /// </summary>
        /// <param name="nFrequency"></param>
        /// <param name="nBitrateIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        int GetTwoLameEncodingBitrateEx(int nFrequency, Int16 nBitrateIndex);


        /// <summary>
        /// Gets the count of the available encoding bitrates for TwoLame.
        /// </summary>
        /// <param name="nFrequency"></param>
        /// <returns></returns>
        [PreserveSig]
        Int16 GetTwoLameEncodingBitratesCountEx(int nFrequency);


        /// <summary>
        /// Gets and sets the bit-rate when the encoding mode is set to FraunhoferCBR.
        /// </summary>
        int CBR { get; set; }

        /// <summary>
        /// Gets and sets a string which specifies the custom command line to use.
        /// </summary>
        string CustomString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }


        /// <summary>
        /// Gets and sets a Boolean value, which specifies if the mp2 file will be in mono or stereo format.
        /// </summary>
        bool Downmix { get; set; }

        /// <summary>
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumMp2EncodeModes EncodeMode { get; set; }
    }
}
