using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Description of the encoding formats manager interface.
    /// </summary>
    [Guid("7EFB403D-E71B-4E49-9EBA-5C568941AE01"), ComVisible(true)]
    public interface IEncodeFormatsMan
    {
        /// <summary>
        /// Gets the AAC encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeAAC AACGet();

        /// <summary>
        /// Gets the AAC+ encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeAACPlus AACPlusGet();

        /// <summary>
        /// Gets the ACM encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeACM ACMGet();

        /// <summary>
        /// Gets the AIFF encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeAIFF AIFFGet();

        /// <summary>
        /// Gets the AU encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeAU AUGet();

        /// <summary>
        /// Gets the CAF encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeCAF CAFGet();

        /// <summary>
        /// Gets the FLAC encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeFLAC FLACGet();

        /// <summary>
        /// Gets and sets the format used to perform the encoding.
        /// </summary>
        enumEncodingFormats FormatToUse { get; set; }

        /// <summary>
        /// Gets the IRCAM encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeIRCAM IRCAMGet();

        /// <summary>
        /// Gets the MP2 encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeMP2 MP2Get();

        /// <summary>
        /// Gets the MP3 encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeMP3 MP3Get();

        /// <summary>
        /// Gets the NIST encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeNIST NISTGet();

        /// <summary>
        /// Gets the OGG encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeOGG OGGGet();

        /// <summary>
        /// Gets the OPUS encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeOPUS OPUSGet();

        /// <summary>
        /// Gets the PAF encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodePAF PAFGet();

        /// <summary>
        /// Gets the PVF encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodePVF PVFGet();

        /// <summary>
        /// Gets the RAW encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeRAW RAWGet();

        /// <summary>
        /// Gets the SVX encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeSVX SVXGet();

        /// <summary>
        /// Gets the VOC encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeVOC VOCGet();

        /// <summary>
        /// Gets the W64 encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeW64 W64Get();

        /// <summary>
        /// Gets the WAV encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeWAV WAVGet();

        /// <summary>
        /// Gets the WMA encoding manager.
        /// </summary>
        /// <returns></returns>
        EncodeWMA WMAGet();
    }
}
