/*
 * Declares the internal, COM-visible downloader contract. Create sets the connection and data
 * timeouts. Sessions start either to a file or to a caller buffer, and later calls address a
 * session by an integer id.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [Guid("0430C1CA-877E-4B46-8B0A-8A945E463F22"), ComVisible(true)]
    internal interface IDownloaderEd
    {
        [PreserveSig]
        void Create(int nTimeoutConnectionInMs, int nTimeoutDataInMs);

        [PreserveSig]
        void Destroy();


        [PreserveSig]
        void EnableParallelDownload(bool bEnableParallelDownload);


        [PreserveSig]
        short LastFileExceptionGet();


        /// <summary>
        /// The size and SDK error come back through the ref integers. The extended message is
        /// marshalled as a BSTR in both directions, so the callee may replace the caller's string.
        /// </summary>
        [PreserveSig]
        enumErrorCodes SessionDataSizeGet(string strURL, string strUsername,
                string strPassword, ref Int32 nDataSize, ref Int32 nSdkError,
                    [MarshalAs(UnmanagedType.BStr)] ref string strExtededErrorMsg);


        /// <summary>
        /// PreserveSig hands the int result to the caller unchanged, without any HRESULT check.
        /// </summary>
        [PreserveSig]
        int SessionStartToFile(string strURL, string strUsername, string strPassword,
                string strDestinationPath, bool bDisableCache);


        [PreserveSig]
        int SessionStartToMemory(string strURL, string strUsername, string strPassword,
                char[] pBuffer, int nBufferLength, bool bDisableCache);


        [PreserveSig]
        enumErrorCodes SessionStop(int nDllSessionUniqueId);


        [PreserveSig]
        void SetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs);


        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        string SessionPathnameGet(int nDllSessionUniqueId);
    }
}
