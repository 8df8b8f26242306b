using System;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        public override short ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djID3V2CommercialFramePictureBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        public override short ID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djID3V2CommercialFramePictureFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        public override short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short ID3V2CommercialFrameAddWithBitmap(int hPictureBitmap, short nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithBitmap(hPictureBitmap, nFormat, nFormatParameter, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        public override short ID3V2CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithFile(strPicturePathname, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        public override short ID3V2CommercialFrameAddWithMemoryFile(byte[] pBuffer, int lenBuffer, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithMemoryFile(pBuffer, lenBuffer, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        public override short ID3V2CommercialFrameAddWithMemoryFile(IntPtr pBuffer, int lenBuffer, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithMemoryFile(pBuffer, lenBuffer, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        public override short ID3V2CommercialFrameRemove(short nIndex)
        {
            return djID3V2CommercialFrameRemove(nIndex);
        }

        public override short ID3V2OwnershipFrameInfoGet(short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2OwnershipFrameInfoGet(nInfo, pBuffer, ref lenBuffer);
        }

        public override short ID3V2OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller)
        {
            return djID3V2OwnershipFrameSet(strPrice, strDateOfPurchase, strSeller);
        }

        public override short ID3V2OwnershipFrameRemove()
        {
            return djID3V2OwnershipFrameRemove();
        }

        public override short ID3V2PopularimeterFrameEmailGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2PopularimeterFrameEmailGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating)
        {
            return djID3V2PopularimeterFrameRatingGet(nIndex, ref nRating);
        }

        public override short ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter)
        {
            return djID3V2PopularimeterFrameCounterGet(nIndex, ref nCounter);
        }

        public override short ID3V2PopularimeterFrameAdd(string strEmail, short nRating, int nCounter)
        {
            return djID3V2PopularimeterFrameAdd(strEmail, nRating, nCounter);
        }

        public override short ID3V2PopularimeterFrameRemove(short nIndex)
        {
            return djID3V2PopularimeterFrameRemove(nIndex);
        }

        public override short ID3V2PlayCounterFrameCountGet(ref int nCount)
        {
            return djID3V2PlayCounterFrameCountGet(ref nCount);
        }

        public override short ID3V2PlayCounterFrameCountSet(int nCount)
        {
            return djID3V2PlayCounterFrameCountSet(nCount);
        }

        public override short ID3V2PlayCounterFrameRemove()
        {
            return djID3V2PlayCounterFrameRemove();
        }

        public override short ID3V2UserTextFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserTextFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2UserTextFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
        {
            return djID3V2UserTextFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2UserTextFrameDescriptionGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserTextFrameDescriptionGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2UserTextFrameAdd(string strDescription, string strText)
        {
            return djID3V2UserTextFrameAdd(strDescription, strText);
        }

        public override short ID3V2UserTextFrameRemove(short nIndex)
        {
            return djID3V2UserTextFrameRemove(nIndex);
        }

        public override short ID3V2UserURLFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserURLFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2UserURLFrameDescriptionGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserURLFrameDescriptionGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2UserURLFrameAdd(string strDescription, string strUrl)
        {
            return djID3V2UserURLFrameAdd(strDescription, strUrl);
        }

        public override short ID3V2UserURLFrameRemove(short nIndex)
        {
            return djID3V2UserURLFrameRemove(nIndex);
        }

        public override short ID3V2TermsOfUseFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2TermsOfUseFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
        {
            return djID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2TermsOfUseFrameLanguageGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2TermsOfUseFrameLanguageGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short ID3V2TermsOfUseFrameAdd(string strLanguage, string strText)
        {
            return djID3V2TermsOfUseFrameAdd(strLanguage, strText);
        }

        public override short ID3V2TermsOfUseFrameRemove(short nIndex)
        {
            return djID3V2TermsOfUseFrameRemove(nIndex);
        }

        public override short APESaveChanges()
        {
            return djAPESaveChanges();
        }

        public override short APERemoveTag()
        {
            return djAPERemoveTag();
        }

        public override short APEGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djAPEGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short APEGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djAPEGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short APESetTextField(short nField, string szText)
        {
            return djAPESetTextField(nField, szText);
        }

        public override short APEGetUserField(string szFieldId, char[] pBuffer, ref int lenBuffer)
        {
            return djAPEGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        public override short APEGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djAPEGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        public override short APESetUserField(string szFieldId, string szText)
        {
            return djAPESetUserField(szFieldId, szText);
        }

        public override short LYRICS3SaveChanges()
        {
            return djLYRICS3SaveChanges();
        }

        public override short LYRICS3RemoveTag()
        {
            return djLYRICS3RemoveTag();
        }

        public override short LYRICS3GetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short LYRICS3GetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short LYRICS3SetTextField(short nField, string szText)
        {
            return djLYRICS3SetTextField(nField, szText);
        }

        public override short LYRICS3GetLyricsSize(ref int lenBuffer)
        {
            return djLYRICS3GetLyrics(0, ref lenBuffer);
        }

        public override short LYRICS3GetLyrics(char[] pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetLyrics(pBuffer, ref lenBuffer);
        }

        public override short LYRICS3SetLyrics(string szText)
        {
            return djLYRICS3SetLyrics(szText);
        }

        public override short LYRICS3GetImageLink(char[] pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetImageLink(pBuffer, ref lenBuffer);
        }

        public override short LYRICS3SetImageLink(string szText)
        {
            return djLYRICS3SetImageLink(szText);
        }

        public override short WMASaveChanges()
        {
            return djWMASaveChanges();
        }

        public override short WMAGetTextField(string szFrameId, char[] pBuffer, ref int lenBuffer)
        {
            return djWMAGetTextField(szFrameId, pBuffer, ref lenBuffer);
        }

        public override short WMAGetTextField(string szFrameId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWMAGetTextField(szFrameId, pBuffer, ref lenBuffer);
        }

        public override short WMASetTextField(string szFrameId, string szText)
        {
            return djWMASetTextField(szFrameId, szText);
        }

        public override short WMAPictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djWMAPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        public override short WMAPictureFrameTypeGet(short nIndex, ref int nPictureType)
        {
            return djWMAPictureFrameTypeGet(nIndex, ref nPictureType);
        }

        public override short WMAPictureFrameSizeGet(short nIndex, ref int nSize)
        {
            return djWMAPictureFrameSizeGet(nIndex, ref nSize);
        }

        public override short WMAPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djWMAPictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        public override short WMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djWMAPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        public override short WMAPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djWMAPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short WMAPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djWMAPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short WMAPictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter)
        {
            return djWMAPictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        public override short WMAPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink)
        {
            return djWMAPictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
        }

        public override short WMAPictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djWMAPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        public override short WMAPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djWMAPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        public override short WMAPictureFrameRemove(short nIndex)
        {
            return djWMAPictureFrameRemove(nIndex);
        }

        public override short WMAPictureFrameCount()
        {
            return djWMAPictureFrameCount();
        }

        public override short WMAAllFramesRemove()
        {
            return djWMAAllFramesRemove();
        }

        public override short MP4SaveChanges()
        {
            return djMP4SaveChanges();
        }

        public override short MP4GetTextField(short nFrameId, string szFrameId, char[] pBuffer, ref int lenBuffer)
        {
            return djMP4GetTextField(nFrameId, szFrameId, pBuffer, ref lenBuffer);
        }

        public override short MP4GetTextField(short nFrameId, string szFrameId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djMP4GetTextField(nFrameId, szFrameId, pBuffer, ref lenBuffer);
        }

        public override short MP4SetTextField(short nFrameId, string szFrameId, string szText)
        {
            return djMP4SetTextField(nFrameId, szFrameId, szText);
        }

        public override short MP4PictureFrameMimeGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djMP4PictureFrameMimeGet(nIndex, pBuffer, ref lenBuffer);
        }

        public override short MP4PictureFrameSizeGet(short nIndex, ref int nSize)
        {
            return djMP4PictureFrameSizeGet(nIndex, ref nSize);
        }

        public override short MP4PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djMP4PictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        public override short MP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djMP4PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        public override short MP4PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short MP4PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short MP4PictureFrameBitmapSet(int hBitmap, short nFormat, int nFormatParameter)
        {
            return djMP4PictureFrameBitmapSet(hBitmap, nFormat, nFormatParameter);
        }

        public override short MP4PictureFrameFileSet(string strPathname)
        {
            return djMP4PictureFrameFileSet(strPathname);
        }

        public override short MP4PictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileSet(pBuffer, lenBuffer);
        }

        public override short MP4PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileSet(pBuffer, lenBuffer);
        }

        public override short MP4PictureFrameRemove(short nIndex)
        {
            return djMP4PictureFrameRemove(nIndex);
        }

        public override short MP4PictureFrameCount()
        {
            return djMP4PictureFrameCount();
        }

        public override short MP4AllFramesRemove()
        {
            return djMP4AllFramesRemove();
        }

        public override short OGGSaveChanges()
        {
            return djOGGSaveChanges();
        }

        public override short OGGRemoveTag()
        {
            return djOGGRemoveTag();
        }

        public override short OGGGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djOGGGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short OGGGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djOGGGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short OGGSetTextField(short nField, string szText)
        {
            return djOGGSetTextField(nField, szText);
        }

        public override short OGGGetUserField(string szFieldId, char[] pBuffer, ref int lenBuffer)
        {
            return djOGGGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        public override short OGGGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djOGGGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        public override short OGGSetUserField(string szFieldId, string szText)
        {
            return djOGGSetUserField(szFieldId, szText);
        }

        public override short FLACSaveChanges()
        {
            return djFLACSaveChanges();
        }

        public override short FLACGetUserField(string szFieldId, char[] pBuffer, ref int lenBuffer)
        {
            return djFLACGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        public override short FLACGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djFLACGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        public override short FLACSetUserField(string szFieldId, string szText)
        {
            return djFLACSetUserField(szFieldId, szText);
        }

        public override short FLACPictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djFLACPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        public override short FLACPictureFrameTypeGet(short nIndex, ref int nPictureType)
        {
            return djFLACPictureFrameTypeGet(nIndex, ref nPictureType);
        }

        public override short FLACPictureFrameSizeGet(short nIndex, ref int nSize)
        {
            return djFLACPictureFrameSizeGet(nIndex, ref nSize);
        }

        public override short FLACPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djFLACPictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        public override short FLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djFLACPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        public override short FLACPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djFLACPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short FLACPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djFLACPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        public override short FLACPictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter)
        {
            return djFLACPictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        public override short FLACPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink)
        {
            return djFLACPictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
        }

        public override short FLACPictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djFLACPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        public override short FLACPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djFLACPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        public override short FLACPictureFrameRemove(short nIndex)
        {
            return djFLACPictureFrameRemove(nIndex);
        }

        public override short FLACPictureFrameCount()
        {
            return djFLACPictureFrameCount();
        }

        public override short FLACAllFramesRemove()
        {
            return djFLACAllFramesRemove();
        }

        public override short WAVSaveChanges()
        {
            return djWAVSaveChanges();
        }

        public override short WAVCartChunkRemove(bool bExternal)
        {
            return djWAVCartChunkRemove(bExternal);
        }

        public override short WAVCartChunkGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVCartChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short WAVCartChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVCartChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short WAVCartChunkSetTextField(short nField, string szText)
        {
            return djWAVCartChunkSetTextField(nField, szText);
        }

        public override short WAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVCartChunkGetTimerField(nField, ref nPositionInSamples, pBuffer, ref lenBuffer);
        }

        public override short WAVCartChunkSetTimerField(short nField, string szFourccId, int nPositionInSamples)
        {
            return djWAVCartChunkSetTimerField(nField, szFourccId, nPositionInSamples);
        }

        public override short WAVBextChunkRemove(bool bExternal)
        {
            return djWAVBextChunkRemove(bExternal);
        }

        public override short WAVBextChunkGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short WAVBextChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        public override short WAVBextChunkSetTextField(short nField, string szText)
        {
            return djWAVBextChunkSetTextField(nField, szText);
        }

        public override short WAVBextChunkGetBinaryField(short nField, byte[] pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetBinaryField(nField, pBuffer, ref lenBuffer);
        }

        public override short WAVBextChunkGetBinaryField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetBinaryField(nField, pBuffer, ref lenBuffer);
        }

        public override short WAVBextChunkSetBinaryField(short nField, byte[] pBuffer, int lenBuffer)
        {
            return djWAVBextChunkSetBinaryField(nField, pBuffer, lenBuffer);
        }

        public override short WAVBextChunkSetBinaryField(short nField, IntPtr pBuffer, int lenBuffer)
        {
            return djWAVBextChunkSetBinaryField(nField, pBuffer, lenBuffer);
        }

        public override short WAVListInfoChunkRemove(bool bExternal)
        {
            return djWAVListInfoChunkRemove(bExternal);
        }

        public override short WAVListInfoChunkGetTextField(string strFrameId, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer);
        }

        public override short WAVListInfoChunkGetTextField(string strFrameId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer);
        }

        public override short WAVListInfoChunkSetTextField(string strFrameId, string szText)
        {
            return djWAVListInfoChunkSetTextField(strFrameId, szText);
        }

        public override short WAVDisplayChunkGetText(char[] pBuffer, ref int lenBuffer)
        {
            return djWAVDisplayChunkGetText(pBuffer, ref lenBuffer);
        }

        public override short WAVDisplayChunkGetText(IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVDisplayChunkGetText(pBuffer, ref lenBuffer);
        }

        public override short WAVDisplayChunkSetText(string szText)
        {
            return djWAVDisplayChunkSetText(szText);
        }

        public override short EditorGetFileInfo(short nEditor, short nInfo, char[] pBuffer, int lenBuffer)
        {
            return djEditorGetFileInfo(nEditor, nInfo, pBuffer, lenBuffer);
        }

        public override short GetFormattedTimeFromSamples(short nPlayer, long nTimeInSamples, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs)
        {
            return djGetFormattedTimeFromSamples(nPlayer, nTimeInSamples, pBuffer, lenBuffer, bShowHour, bShowMs);
        }

        public override short GetFormattedTimeFromMs(long nTimeInMs, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs)
        {
            return djGetFormattedTimeFromMs(nTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs);
        }

        public override long GetMsFromSamples(short nPlayer, long nTimeInSamples)
        {
            return djGetMsFromSamples(nPlayer, nTimeInSamples);
        }

        public override long GetSamplesFromMs(short nPlayer, long nTimeInMs)
        {
            return djGetSamplesFromMs(nPlayer, nTimeInMs);
        }

        public override short WaveformAnalyzerSetPositionLineWidth(short nPlayer, short nWidthInPixels)
        {
            return djWaveformAnalyzerSetPositionLineWidth(nPlayer, nWidthInPixels);
        }

        public override short WaveformAnalyzerSetPlaybackLineWidth(short nPlayer, short nWidthInPixels)
        {
            return djWaveformAnalyzerSetPlaybackLineWidth(nPlayer, nWidthInPixels);
        }

        public override short GetRecordingSplitSize(short nRecorder, ref long nSizeLeft, ref long nSizeRight)
        {
            return djGetRecordingSplitSize(nRecorder, ref nSizeLeft, ref nSizeRight);
        }

        public override short EditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, string strPathnameLeft, string strPathnameRight)
        {
            return djEditorRequestSplitToFileW(nEditor, nStartPosition, nEndPosition, strPathnameLeft, strPathnameRight);
        }

        public override short EditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djEditorRequestSplitChannelsToFileW(nEditor, nFirstChannel, bStereoOut, nStartPosition, nEndPosition, strPathname);
        }

        public override short PositionMarkerAdd(short nRecorder, int nUniqueId, string strDescription)
        {
            return djPositionMarkerAdd(nRecorder, nUniqueId, strDescription);
        }

        public override short PositionMarkerCountGet(short nRecorder, ref short nCount)
        {
            return djPositionMarkerCountGet(nRecorder, ref nCount);
        }

        public override short PositionMarkerUniqueIdGet(short nRecorder, short nIndex, ref int nUniqueId)
        {
            return djPositionMarkerUniqueIdGet(nRecorder, nIndex, ref nUniqueId);
        }

        public override short PositionMarkerDescGet(short nRecorder, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djPositionMarkerDescGet(nRecorder, nUniqueId, pBuffer, ref lenBuffer);
        }

        public override short PositionMarkerPosGet(short nRecorder, int nUniqueId, ref int nNewPositionInMs)
        {
            return djPositionMarkerPosGet(nRecorder, nUniqueId, ref nNewPositionInMs);
        }

        public override short PositionMarkerPosSet(short nRecorder, int nUniqueId, int nNewPositionInMs)
        {
            return djPositionMarkerPosSet(nRecorder, nUniqueId, nNewPositionInMs);
        }

        public override short PositionMarkerRemove(short nRecorder, int nUniqueId)
        {
            return djPositionMarkerRemove(nRecorder, nUniqueId);
        }

        public override int RecorderExtractAudioFromVideoFileW(short nPlayer, short nFormatIndex, string strOutputPath, string strInputPath)
        {
            return djRecorderExtractAudioFromVideoFileW(nPlayer, nFormatIndex, strOutputPath, strInputPath);
        }

        public override int ExtractAudioFromVideoFileParamW(short nPlayer, int nFrequency, int nChannels, int nBits, string strOutputPath, string strInputPath)
        {
            return djExtractAudioFromVideoFileParamW(nPlayer, nFrequency, nChannels, nBits, strOutputPath, strInputPath);
        }

        public override short RecorderDisableSecondaryThreads(short nRecorder, bool bDisable)
        {
            return djRecorderDisableSecondaryThreads(nRecorder, bDisable);
        }

        public override short EditorDisableSecondaryThreads(short nEditor, bool bDisable)
        {
            return djEditorDisableSecondaryThreads(nEditor, bDisable);
        }

        public override short EditorRequestUploadFileToFTP(short nEditor, string szInputPathname, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename)
        {
            return djEditorRequestUploadFileToFTP(nEditor, szInputPathname, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
        }

        public override short EditorRequestUploadToFTP(short nEditor, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename)
        {
            return djEditorRequestUploadToFTP(nEditor, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
        }

        public override short EditorCancelUploadToFTP(short nEditor)
        {
            return djEditorCancelUploadToFTP(nEditor);
        }

        public override short WaveformAnalyzerVerticalLineAddWithName(short nPlayer, short nUniqueId, string strFriendlyName, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineAddWithName(nPlayer, nUniqueId, strFriendlyName, nPosition, color, nMode, nWidth);
        }

        public override short WaveformAnalyzerVerticalLineGetName(short nPlayer, short nUniqueId, char[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerVerticalLineGetName(nPlayer, nUniqueId, pBuffer, lenBuffer);
        }

        public override short WaveformAnalyzerVerticalLineSetName(short nPlayer, short nUniqueId, string strFriendlyName)
        {
            return djWaveformAnalyzerVerticalLineSetName(nPlayer, nUniqueId, strFriendlyName);
        }

        public override short WaveformAnalyzerVerticalLinesLoad(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerVerticalLinesLoad(nPlayer, szPathname);
        }

        public override short WaveformAnalyzerVerticalLinesSave(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerVerticalLinesSave(nPlayer, szPathname);
        }

        public override short EnableScrollbarsDuringPlayback(short nPlayer, bool bEnable)
        {
            return djEnableScrollbarsDuringPlayback(nPlayer, bEnable);
        }

        public override short VideoWindowGetHWND(short nPlayer, int nID, ref int hWnd)
        {
            return djVideoWindowGetHWND(nPlayer, nID, ref hWnd);
        }

        public override short VideoMixerGetHWND(int nMixerUniqueId, ref int hWnd)
        {
            return djVideoMixerGetHWND(nMixerUniqueId, ref hWnd);
        }

        public override void VideoFiltersBlacklistDisable(bool bDisable)
        {
            djVideoFiltersBlacklistDisable(bDisable);
        }

        public override bool FfdShowIsAvailable()
        {
            return djFfdShowIsAvailable();
        }

        public override short FfdShowDecoderGet(string strVideoFormat, ref short nDecoder)
        {
            return djFfdShowDecoderGet(strVideoFormat, ref nDecoder);
        }
    }
}
