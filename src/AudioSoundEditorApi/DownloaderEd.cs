using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Downloader manager: downloads files from the Internet into a file or into memory.
    /// </summary>
    /// <remarks>
    /// Download sessions are started with the editor index as target, so their events reach
    /// the callback registered for this editor (see AudioSoundEditorApiObj.CallbackForDownloaderEventsSet
    /// and the OnDownloaderEvents event).
    /// </remarks>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E4B19C62-7A3D-4F58-B2E6-0D8C5A1F9E37"), ProgId("AudioSoundEditorApiObj.DownloaderEd")]
    public class DownloaderEd : IDownloaderEd
    {
        //
        //Member variables.
        //============================================================
        //
        //Reference to our main object.
        private AudioSoundEditorApiObj m_editor = null;

        //Exception cause returned by the engine when the last session was started.
        private short m_nLastFileException = 0;

        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        public DownloaderEd()
        {
        }
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //
        //Methods.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Initializes the downloader with the given timeouts.
        /// </summary>
        public void Create(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            m_editor.DJ.DownloaderInit(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }

        /// <summary>
        /// Releases the downloader.
        /// </summary>
        public void Destroy()
        {
            m_editor.DJ.DownloaderExit();
        }

        /// <summary>
        /// Enables or disables parallel download sessions.
        /// </summary>
        public void EnableParallelDownload(bool bEnableParallelDownload)
        {
            m_editor.DJ.DownloaderSetMode(bEnableParallelDownload);
        }

        /// <summary>
        /// Returns the exception cause reported when the last session was started.
        /// </summary>
        public short LastFileExceptionGet()
        {
            return m_nLastFileException;
        }

        /// <summary>
        /// Gets the size of the data available at the given URL.
        /// </summary>
        public enumErrorCodes SessionDataSizeGet(string strURL, string strUsername,
                string strPassword, ref Int32 nDataSize, ref Int32 nSdkError,
                [MarshalAs(UnmanagedType.BStr)] ref string strExtededErrorMsg)
        {
            int nBufferLength = 1024;
            byte[] pBuffer = new byte[nBufferLength];

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DownloaderSessionGetDataSize(m_editor.m_nEditorIndex,
                strURL, strUsername, strPassword, ref nDataSize, ref nSdkError, pBuffer, ref nBufferLength);

            if (nBufferLength < 0 || nBufferLength > pBuffer.Length)
                nBufferLength = pBuffer.Length;
            strExtededErrorMsg = System.Text.Encoding.UTF8.GetString(pBuffer, 0, nBufferLength).TrimEnd('\0').Trim();

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Starts a download session into a file; returns the session unique identifier or a negative error code.
        /// </summary>
        public int SessionStartToFile(string strURL, string strUsername, string strPassword,
                string strDestinationPath, bool bDisableCache)
        {
            int nDllSessionUniqueId = 0;

            strDestinationPath = m_editor.CheckUnicodePathname(strDestinationPath, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DownloaderSessionStartToFile(m_editor.m_nEditorIndex,
                strURL, strUsername, strPassword, 0, strDestinationPath, bDisableCache, ref nDllSessionUniqueId, ref m_nLastFileException);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return (int)m_editor.m_errorLast;

            return nDllSessionUniqueId;
        }

        /// <summary>
        /// Starts a download session into a memory buffer; returns the session unique identifier or a negative error code.
        /// </summary>
        public int SessionStartToMemory(string strURL, string strUsername, string strPassword,
                char[] pBuffer, int nBufferLength, bool bDisableCache)
        {
            int nDllSessionUniqueId = 0;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DownloaderSessionStartToMemory(m_editor.m_nEditorIndex,
                strURL, strUsername, strPassword, 0, pBuffer, nBufferLength, bDisableCache, ref nDllSessionUniqueId, ref m_nLastFileException);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return (int)m_editor.m_errorLast;

            return nDllSessionUniqueId;
        }

        /// <summary>
        /// Stops a download session.
        /// </summary>
        public enumErrorCodes SessionStop(int nDllSessionUniqueId)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DownloaderSessionStop(nDllSessionUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Changes the connection and data timeouts.
        /// </summary>
        public void SetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            m_editor.DJ.DownloaderSetTimeouts(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }

        /// <summary>
        /// Returns the pathname of the file written by a download session.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public string SessionPathnameGet(int nDllSessionUniqueId)
        {
            int nBufferLength = 1024;
            char[] pBuffer = new char[nBufferLength];

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.DownloaderSessionPathnameGet(nDllSessionUniqueId, pBuffer, ref nBufferLength);
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return AudioSoundEditorApiObj.BufferToString(pBuffer);
        }
    }
}
