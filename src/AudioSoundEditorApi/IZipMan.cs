/*
 * Declares a COM contract for zip archives. Create or Open names an archive and its password, and
 * the entry members then act on it without any archive argument, ending with Save and Close.
 * Entries can be listed by count and then by index, where EntryNameGet also reports whether the
 * entry is a directory.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	[ComVisible(true)]
	[Guid("AA8330C5-30DF-41d5-996C-A1704FFDB045")]
	public interface IZipMan
	{
		enumErrorCodes Close();
		enumErrorCodes Create(string strZipFilePathname,
				enumZipEncryptionTypes nEncryptionType, string strPassword,
				bool bReplaceExisting);
		enumErrorCodes EntriesCountGet(ref int nCount);
		enumErrorCodes EntryAdd(string strSourcePath, bool bRecurseDirs,
				bool bAddExtraPath);
		enumErrorCodes EntryAddFromMemory(string strEntryName, IntPtr pBuffer,
				int nBufferLength);
		enumErrorCodes EntryExtractToFile(string strEntryName, string strPassword,
				string strDestPath, bool bAddRelativePathToDest);
		enumErrorCodes EntryExtractToMemory(string strEntryName, string strPassword,
				IntPtr pBuffer, int nBufferLength);
		string EntryNameGet(int nEntryIndex, ref bool bIsDirectory);
		enumErrorCodes EntryRemove(string strEntryName);
		enumErrorCodes EntryUncompressedSizeGet(string strEntryName,
				ref int nSize);
		enumErrorCodes IsProtected(ref bool bHasPassword, ref bool bHasEncryption);
		enumErrorCodes Open(string strZipFilePathname, string strPassword);
		enumErrorCodes Save();
	}
}
