/*
 * Forwards ZIP archive work to the DJ member of the shared AudioSoundEditorApiObj: opening and
 * closing, counting, naming, sizing, extracting and checking protection of entries, and building
 * an archive by creating it, adding files or buffers, removing entries and saving. No archive
 * handle is kept here. Instead every call passes the same Int16 value, m_nEditorIndex + 2000,
 * which WaveformScroller.Create also uses, so all calls from one editor carry one identifying
 * value. Each result is cast to enumErrorCodes and stored in m_errorLast before it is returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ZIP file manager.
    /// </summary>
    /// <remarks>
    /// <para><see cref="IZipMan.Open">Opening</see> an existing ZIP file allows you to
    /// perform these operations: <see cref="IZipMan.EntryExtractToFile"/>,
    /// <see cref="IZipMan.Close"/>, <see cref="IZipMan.EntriesCountGet"/>,
    /// <see cref="IZipMan.EntryNameGet"/> and <see cref="IZipMan.EntryUncompressedSizeGet"/>.
    /// </para>
    /// <para><see cref="IZipMan.Create"/> a new or overwrite an existing ZIP file allows you
    /// to perform these operations: <see cref="IZipMan.EntryAdd"/>,
    /// <see cref="IZipMan.EntryAddFromMemory"/>, <see cref="IZipMan.Save"/>
    /// and <see cref="IZipMan.Close"/>.
    /// </para>
    /// </remarks>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("28600DB7-7689-4141-85E5-5A7C85D6DAEE"), ProgId("AudioSoundEditorApi.ZipMan")]
    public class ZipMan : IZipMan
    {
        //
        //Member variables.
        //============================================================
        //
        //Members.
        //------------------------------------------------------------
        //
        //Objects.
        //
        //Reference to our main object (see explanation in constructor section).
        private AudioSoundEditorApiObj m_editor = null;

        //
        //Methods.
        //============================================================
        //
        //Constructor and initialization.
        //------------------------------------------------------------
        //
        public ZipMan()
        {
        }
        /// <summary>
        /// Same binding step as WaveformScroller.Init. Without it, the first call throws
        /// NullReferenceException because every method dereferences m_editor.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }

        //
        //Methods.
        //------------------------------------------------------------
        //
        /// <summary>
        /// Open ZIP file for reading.
        /// </summary>
        /// <param name="strZipFilePathname">See <see cref="IZipMan.Open"/>.strZipFilePathname.</param>
        /// <param name="strPassword">See <see cref="IZipMan.Open"/>.strPassword.</param>
        /// <returns>See <see cref="IZipMan.Open"/>.</returns>
        public enumErrorCodes Open(string strZipFilePathname, string strPassword)
        {
            // Path and password strings go to the W-suffixed DLL entry point with no checks in
            // this class, so any validation happens in the DLL.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipOpenFileW((Int16)(m_editor.m_nEditorIndex + 2000), strZipFilePathname, strPassword);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Close opened open ZIP file.
        /// </summary>
        /// <returns>See <see cref="IZipMan.Close"/>.</returns>
        public enumErrorCodes Close()
        {
            // Takes no archive argument. The editor-derived value alone tells the DLL which
            // archive the call is for.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipCloseFile((Int16)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        //
        //Functions which function on open zip file.
        //------------------------------------------------------------

        public enumErrorCodes EntriesCountGet(ref int nCount)
        {
            // nCount is written through ref by the DLL. The caller's variable is not cleared here
            // on failure, so check the returned code first.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntriesNumGet((Int16)(m_editor.m_nEditorIndex + 2000), ref nCount);
            return m_editor.m_errorLast;
        }

        public string EntryNameGet(int nEntryIndex, ref bool bIsDirectory)
        {
            // The capacity in characters (1024) is passed by ref together with the buffer, so the
            // DLL may write back through it. The value is not read again afterwards.
            int nNameBufferSize = 1024; //1K, should be plenty, but may change in future?
            char[] pBuff = new char[nNameBufferSize];

            // Unlike the other methods this returns the name, so the error travels only through
            // m_errorLast, with 0 treated as success.
            int retVal = m_editor.DJ.ZipEntryGetName((Int16)(m_editor.m_nEditorIndex + 2000), nEntryIndex, ref bIsDirectory,
                        pBuff, ref nNameBufferSize);
            if (0 == retVal)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The whole 1024-character array becomes the string. Trailing null padding is cut
                // by TrimEnd('\0') and then surrounding whitespace by Trim: for example a.wav
                // followed by 1019 nulls yields a.wav, and a name with leading or trailing spaces
                // loses them.
                string str = new string(pBuff);
                return str.TrimEnd('\0').Trim();
            }

            // An empty string is returned on failure, which can be told apart from an empty name
            // only through m_errorLast.
            m_editor.m_errorLast = (enumErrorCodes)retVal;
            return "";
        }

        public enumErrorCodes EntryUncompressedSizeGet(string strEntryName, ref int nSize)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryGetUncompressedSizeW((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName, ref nSize);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Entries are addressed by name, not by the index EntryNameGet takes, so names read
        /// through EntryNameGet are how an index leads to an extraction.
        /// </summary>
        public enumErrorCodes EntryExtractToFile(string strEntryName, string strPassword,
            string strDestPath, bool bAddRelativePathToDest)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryExtractW((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName, strPassword,
                    strDestPath, bAddRelativePathToDest);
            return m_editor.m_errorLast;
        }

        public enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword,
            byte[] pBuffer, int nBufferLength)
        {
            // nBufferLength is sent as given rather than taken from pBuffer.Length, so the caller
            // must keep it no larger than the array.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryExtractToMemoryW((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName, strPassword,
                    pBuffer, nBufferLength);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Hidden overload for unmanaged memory. The caller owns pBuffer and must keep at least
        /// nBufferLength bytes valid for the whole call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword,
            IntPtr pBuffer, int nBufferLength)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryExtractToMemoryW((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName, strPassword,
                    pBuffer, nBufferLength);
            return m_editor.m_errorLast;
        }
        
        public enumErrorCodes IsProtected(ref bool bHasPassword, ref bool bHasEncryption)
        {
            // Both flags come back through ref and are not reset here if the call fails.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipIsProtected((Int16)(m_editor.m_nEditorIndex + 2000), ref bHasPassword, ref bHasEncryption);
            return m_editor.m_errorLast;
        }

        //
        //Functions used for creating new zip file.
        //------------------------------------------------------------

        public enumErrorCodes Create(string strZipFilePathname, enumZipEncryptionTypes nEncryptionType,
            string strPassword, bool bReplaceExisting)
        {
            // nEncryptionType is narrowed from its enum to Int16, while the path, password and
            // replace flag pass through unchanged.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipCreateFileW((Int16)(m_editor.m_nEditorIndex + 2000), strZipFilePathname,
                    (Int16)nEncryptionType, strPassword, bReplaceExisting);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes EntryAdd(string strSourcePath, bool bRecurseDirs, bool bAddExtraPath)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryAddW((Int16)(m_editor.m_nEditorIndex + 2000), strSourcePath,
                    bRecurseDirs, bAddExtraPath);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes EntryAddFromMemory(string strEntryName, byte[] pBuffer, int nBufferLength)
        {
            // Same length rule as EntryExtractToMemory: nBufferLength is not checked against
            // pBuffer.Length here.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryAddFromMemory((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName,
                    pBuffer, nBufferLength);
            return m_editor.m_errorLast;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes EntryAddFromMemory(string strEntryName, IntPtr pBuffer, int nBufferLength)
        {
            // Unmanaged-pointer variant, where the caller owns the memory behind pBuffer for the
            // duration of the call.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryAddFromMemory((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName,
                    pBuffer, nBufferLength);
            return m_editor.m_errorLast;
        }
        public enumErrorCodes Save()
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipSaveFile((Int16)(m_editor.m_nEditorIndex + 2000));
            return m_editor.m_errorLast;
        }

        public enumErrorCodes EntryRemove(string strEntryName)
        {
            // Removes an entry by name, the same name form that EntryUncompressedSizeGet and the
            // extract calls take.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.ZipEntryRemoveW((Int16)(m_editor.m_nEditorIndex + 2000), strEntryName);
            return m_editor.m_errorLast;
        }
        //============================================================
    }
}
