using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the MP3 encoding manager interface.
    /// </summary>
    [Guid("AB2DE505-2B08-41F9-B320-8D55FC7BFC3E"), ComVisible(true)]
    public interface IEncodeMP3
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
        /// Gets the Lame encoding bits-rate.
        /// </summary>
        /// <param name="nInputDevice"></param>
        /// <param name="nFormatIndex"></param>
        /// <param name="nBitrateIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        int GetLameEncodingBitrate(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex);


        /// <summary>
        /// Gets the Lame encoding bits-rate.
        /// </summary>
        /// <param name="nFrequency"></param>
        /// <param name="nBitrateIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        int GetLameEncodingBitrateEx(int nFrequency, Int16 nBitrateIndex);


        /// <summary>
        /// Gets the count of the available encoding bitrates for a Lame device.
        /// </summary>
        /// <param name="nInputDevice"></param>
        /// <param name="nFormatIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        Int16 GetLameEncodingBitratesCount(Int16 nInputDevice, Int16 nFormatIndex);

        /// <summary>
        /// Gets the count of the available Lame encoding bitrates for a given frequency, used to
        /// bound the nBitrateIndex passed to GetLameEncodingBitrateEx. With PreserveSig the native
        /// return value is the count itself and is not treated as an HRESULT. Unlike
        /// GetEncodeModesCount, a failure here is therefore not turned into an exception by COM
        /// interop.
        /// </summary>
        [PreserveSig]
        Int16 GetLameEncodingBitratesCountEx(int nFrequency);


        /// <summary>
        /// Gets and sets the bit-rate when the encoding mode is set to Mp3Abr.
        /// </summary>
        int ABR { get; set; }

        /// <summary>
        /// Gets and sets the bit-rate when the encoding mode is set to Mp3Cbr.
        /// </summary>
        int CBR { get; set; }

        /// <summary>
        /// Gets and sets a string which specifies the custom command line to use.
        /// </summary>
        string CustomString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Gets and sets a Boolean value, which specifies if the mp3 file will be in mono or stereo format.
        /// </summary>
        bool Downmix { get; set; }


        /// <summary>
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumMp3EncodeModes EncodeMode { get; set; }


        /// <summary>
        /// Gets and sets the MP3 presets used to perform the encoding.
        /// </summary>
        enumMp3EncodePresets Preset { get; set; }
    }
}
