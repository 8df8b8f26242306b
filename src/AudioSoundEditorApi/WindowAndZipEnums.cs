using System.Windows.Forms;

namespace AudioSoundEditorApi
{
    #region public enums

    /// <summary>
    /// AudioSoundEditor Window Types.
    /// </summary>
    public enum enumWindowTypes
    {
        /// <summary>
        /// Values run from 0 in declaration order, so inserting or reordering members shifts every
        /// later value.
        /// </summary>
        WINDOW_YYPE_BARTLETT,
        WINDOW_YYPE_BLACKMAN,
        WINDOW_YYPE_GAUSSIAN,
        WINDOW_YYPE_HAMMING,
        WINDOW_YYPE_HANNING,
        WINDOW_YYPE_HARRIS,
        WINDOW_YYPE_WELCH
    }

    /// <summary>
    /// AudioSoundEditor Wave Form Types.
    /// </summary>
    public enum enumWaveformTypes
    {
        WAVEFORM_TYPE_LEFT,
        WAVEFORM_TYPE_RIGHT,
        WAVEFORM_TYPE_MIXED
    }

    internal enum enumZoomDirections
    {
        ZOOM_DIR_IN,
        ZOOM_DIR_OUT
    }

    /// <summary>
    /// AudioSoundEditor Encryption Types for ZIP documents.
    /// </summary>
    public enum enumZipEncryptionTypes
    {
        ZIP_ENCRYPT_NONE,
        ZIP_ENCRYPT_PWD_20,
        ZIP_ENCRYPT_AES_128,
        ZIP_ENCRYPT_AES_192,
        ZIP_ENCRYPT_AES_256
    }

    public enum enumWmaEncodeModes
    {
        WMA_ENCODE_VBR_QUALITY,
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        WMA_ENCODE_CBR, /*Constant bit rate*/
        /// <summary>
        /// Alias of WMA_ENCODE_CBR, so both names equal 1 and turning the value back into a name
        /// may give either.
        /// </summary>
        WMA_ENCODE_CBR_STD_16 = WMA_ENCODE_CBR, /*Constant bit rate*/
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        WMA_ENCODE_PROFILE,
        /// <summary>
        /// Alias of WMA_ENCODE_PROFILE (2); numbering continues from here, so WMA_ENCODE_CBR_PRO_16
        /// is 3.
        /// </summary>
        WMA_ENCODE_PROFILE_STD  = WMA_ENCODE_PROFILE,
        WMA_ENCODE_CBR_PRO_16, /*Constant bit rate Professional 16*/
        WMA_ENCODE_CBR_PRO_24, /*Constant bit rate Professional 24*/
        WMA_ENCODE_PROFILE_PRO
    }

    #endregion public enums
}
