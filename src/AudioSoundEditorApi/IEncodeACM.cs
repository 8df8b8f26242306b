using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the ACM encoding manager interface.
    /// </summary>
    [Guid("C7E29D16-72B8-4AD8-A9E8-5797CBB8129A"), ComVisible(true)]
    public interface IEncodeACM
    {
        /// <summary>
        /// Gets codec descriptions.
        /// </summary>
        /// <param name="nCodecIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCodecDesc(short nCodecIndex);


        /// <summary>
        /// Gets the descriptions of codec formats.
        /// </summary>
        /// <param name="nCodecIndex"></param>
        /// <param name="nCodecFormatIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCodecFormatDesc(short nCodecIndex, short nCodecFormatIndex);


        /// <summary>
        /// Gets the count of the available wave formats of a given codec.
        /// </summary>
        /// <param name="nCodecIndex"></param>
        /// <returns></returns>
        [PreserveSig]
        int GetCodecFormatsCount(Int16 nCodecIndex);


        /// <summary>
        /// Gets the wave data of a codec format.
        /// </summary>
        /// <param name="nCodecIndex"></param>
        /// <param name="nFormatIndex"></param>
        /// <param name="pWavData"></param>
        /// <param name="sizeWavData"></param>
        /// <returns></returns>
        [PreserveSig]
        enumErrorCodes GetCodecFormatWavData(Int16 nCodecIndex, Int16 nFormatIndex,
            IntPtr pWavData, int sizeWavData);


        /// <summary>
        /// Gets the length of a codec format wave data.
        /// </summary>
        /// <param name="nCodecIndex"></param>
        /// <param name="nFormatIndex"></param>
        /// <param name="sizeWavData"></param>
        /// <returns></returns>
        [PreserveSig]
        enumErrorCodes GetCodecFormatWavDataLength(Int16 nCodecIndex, Int16 nFormatIndex,
            ref int sizeWavData);


        /// <summary>
        /// Gets the count of the available codecs.
        /// </summary>
        /// <returns></returns>
        int GetCodecsCount();


        /// <summary>
        /// Initializes the codecs.
        /// </summary>
        /// <returns></returns>
        enumErrorCodes InitCodecs();


        /// <summary>
        /// Sets the wave data of a codec format.
        /// </summary>
        /// <param name="pWavData"></param>
        /// <param name="sizeWavData"></param>
        /// <returns></returns>
        enumErrorCodes SetCodecFormatWavData(IntPtr pWavData, int sizeWavData);

        /// <summary>
        /// Gets and specifies the codec to use when using the enumAcmEncodeModes.acmCodec.
        /// </summary>
        Int16 CodecIndex { get; set; }

        /// <summary>
        /// Gets and specifies which codec format to use when using the enumAcmEncodeModes.acmCodec.
        /// </summary>
        Int16 CodecFormatIndex { get; set; }


        /// <summary>
        /// Gets and sets the mode used to perform the encoding.
        /// </summary>
        enumAcmEncodeModes EncodeMode { get; set; }
    }
}
