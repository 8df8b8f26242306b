using System;
using JalteBex;


namespace JalteBex
{
	partial class DJx86 : djWrapper
	{
		#region Interface for ID3 v2 COMMERCIAL FRAMES
		public short ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return djID3V2CommercialFramePictureBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}


		public short ID3V2CommercialFramePictureFileGet(short nIndex, String strPathname, short nFormat, int nFormatParameter)
		{
			return djID3V2CommercialFramePictureFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}


		public short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte [] pBuffer, int lenBuffer)
		{
			return djID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}


		public short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
		{
			return djID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}


		public short ID3V2CommercialFrameAddWithBitmap(int hPictureBitmap, short nFormat, int nFormatParameter, String strPrice, String strValidUntil, String strContactUrl, short nReceivedAs, String strSeller, String strDescription)
		{
			return djID3V2CommercialFrameAddWithBitmap(hPictureBitmap, nFormat, nFormatParameter, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
		}


		public short ID3V2CommercialFrameAddWithFile(String strPicturePathname, String strPrice, String strValidUntil, String strContactUrl, short nReceivedAs, String strSeller, String strDescription)
		{
			return djID3V2CommercialFrameAddWithFile(strPicturePathname, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
		}


		public short ID3V2CommercialFrameAddWithMemoryFile(byte [] pBuffer, int lenBuffer, String strPrice, String strValidUntil, String strContactUrl, short nReceivedAs, String strSeller, String strDescription)
		{
			return djID3V2CommercialFrameAddWithMemoryFile(pBuffer, lenBuffer, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
		}


		public short ID3V2CommercialFrameAddWithMemoryFile(IntPtr pBuffer, int lenBuffer, String strPrice, String strValidUntil, String strContactUrl, short nReceivedAs, String strSeller, String strDescription)
		{
			return djID3V2CommercialFrameAddWithMemoryFile(pBuffer, lenBuffer, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
		}


		public short ID3V2CommercialFrameRemove(short nIndex)
		{
			return djID3V2CommercialFrameRemove(nIndex);
		}
		#endregion



		#region Interface for ID3 v2 OWNERSHIP FRAME
		// nInfo: DJ_EDITOR_INFO_DESCRIPTION, DJ_EDITOR_INFO_PAYMENT_DATE, DJ_EDITOR_INFO_PRICE_PAYED, DJ_EDITOR_INFO_PURCHASED_FROM, 
		//        DJ_EDITOR_INFO_PURCHASING_DATE, DJ_EDITOR_INFO_SELLER_NAME
		public short ID3V2OwnershipFrameInfoGet(short nInfo, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2OwnershipFrameInfoGet(nInfo, pBuffer, ref lenBuffer);
		}
		#endregion



		#region Interface for ID3 v2 OWNERSHIP FRAME
		public short ID3V2OwnershipFrameSet(String strPrice, String strDateOfPurchase, String strSeller)
		{
			return djID3V2OwnershipFrameSet(strPrice, strDateOfPurchase, strSeller);
		}


		public short ID3V2OwnershipFrameRemove()
		{
			return djID3V2OwnershipFrameRemove();
		}
		#endregion



		#region Interface for ID3 v2 POPULARIMETER FRAME
		public short ID3V2PopularimeterFrameEmailGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2PopularimeterFrameEmailGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating)
		{
			return djID3V2PopularimeterFrameRatingGet(nIndex, ref nRating);
		}


		public short ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter)
		{
			return djID3V2PopularimeterFrameCounterGet(nIndex, ref nCounter);
		}


		public short ID3V2PopularimeterFrameAdd(String strEmail, short nRating, int nCounter)
		{
			return djID3V2PopularimeterFrameAdd(strEmail, nRating, nCounter);
		}


		public short ID3V2PopularimeterFrameRemove(short nIndex)
		{
			return djID3V2PopularimeterFrameRemove(nIndex);
		}
		#endregion



		#region Interface for ID3 v2 PLAY COUNTER FRAME
		public short ID3V2PlayCounterFrameCountGet(ref int nCount)
		{
			return djID3V2PlayCounterFrameCountGet(ref nCount);
		}


		public short ID3V2PlayCounterFrameCountSet(int nCount)
		{
			return djID3V2PlayCounterFrameCountSet(nCount);
		}


		public short ID3V2PlayCounterFrameRemove()
		{
			return djID3V2PlayCounterFrameRemove();
		}
		#endregion



		#region Interface for ID3 v2 USER TEXT FRAME
		public short ID3V2UserTextFrameGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2UserTextFrameGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2UserTextFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
		{
			return djID3V2UserTextFrameGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2UserTextFrameDescriptionGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2UserTextFrameDescriptionGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2UserTextFrameAdd(String strDescription, String strText)
		{
			return djID3V2UserTextFrameAdd(strDescription, strText);
		}


		public short ID3V2UserTextFrameRemove(short nIndex)
		{
			return djID3V2UserTextFrameRemove(nIndex);
		}
		#endregion



		#region Interface for ID3 v2 USER URL FRAME
		public short ID3V2UserURLFrameGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2UserURLFrameGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2UserURLFrameDescriptionGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2UserURLFrameDescriptionGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2UserURLFrameAdd(String strDescription, String strUrl)
		{
			return djID3V2UserURLFrameAdd(strDescription, strUrl);
		}


		public short ID3V2UserURLFrameRemove(short nIndex)
		{
			return djID3V2UserURLFrameRemove(nIndex);
		}
		#endregion



		#region Interface for ID3 v2 TERMS OF USE FRAME
		public short ID3V2TermsOfUseFrameGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2TermsOfUseFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
		{
			return djID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2TermsOfUseFrameLanguageGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djID3V2TermsOfUseFrameLanguageGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short ID3V2TermsOfUseFrameAdd(String strLanguage, String strText)
		{
			return djID3V2TermsOfUseFrameAdd(strLanguage, strText);
		}


		public short ID3V2TermsOfUseFrameRemove(short nIndex)
		{
			return djID3V2TermsOfUseFrameRemove(nIndex);
		}
		#endregion



		#region Interface for APE
		public short APESaveChanges()
		{
			return djAPESaveChanges();
		}

		public short APERemoveTag()
		{
			return djAPERemoveTag();
		}


		public short APEGetTextField(short nField, char [] pBuffer, ref int lenBuffer)
		{
			return djAPEGetTextField(nField, pBuffer, ref lenBuffer);
		}


		public short APEGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
		{
			return djAPEGetTextField(nField, pBuffer, ref lenBuffer);
		}

		
		public short APESetTextField(short nField, String szText)
		{
			return djAPESetTextField(nField, szText);
		}



		public short APEGetUserField(String szFieldId, char [] pBuffer, ref int lenBuffer)
		{
			return djAPEGetUserField(szFieldId, pBuffer, ref lenBuffer);
		}


		public short APEGetUserField(String szFieldId, IntPtr pBuffer, ref int lenBuffer)
		{
			return djAPEGetUserField(szFieldId, pBuffer, ref lenBuffer);
		}

		
		public short APESetUserField(String szFieldId, String szText)
		{
			return djAPESetUserField(szFieldId, szText);
		}
		#endregion



		#region Interface for LYRICS3
		public short LYRICS3SaveChanges()
		{
			return djLYRICS3SaveChanges();
		}

		public short LYRICS3RemoveTag()
		{
			return djLYRICS3RemoveTag();
		}


		public short LYRICS3GetTextField(short nField, char [] pBuffer, ref int lenBuffer)
		{
			return djLYRICS3GetTextField(nField, pBuffer, ref lenBuffer);
		}


		public short LYRICS3GetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
		{
			return djLYRICS3GetTextField(nField, pBuffer, ref lenBuffer);
		}

		
		public short LYRICS3SetTextField(short nField, String szText)
		{
			return djLYRICS3SetTextField(nField, szText);
		}



		public short LYRICS3GetLyricsSize(ref int lenBuffer)
		{
			return djLYRICS3GetLyrics(0, ref lenBuffer);
		}


		public short LYRICS3GetLyrics(char [] pBuffer, ref int lenBuffer)
		{
			return djLYRICS3GetLyrics(pBuffer, ref lenBuffer);
		}

		
		public short LYRICS3SetLyrics(String szText)
		{
			return djLYRICS3SetLyrics(szText);
		}



		public short LYRICS3GetImageLink(char [] pBuffer, ref int lenBuffer)
		{
			return djLYRICS3GetImageLink(pBuffer, ref lenBuffer);
		}

		
		public short LYRICS3SetImageLink(String szText)
		{
			return djLYRICS3SetImageLink(szText);
		}
		#endregion



		#region Interface for ASF
		public short WMASaveChanges()
		{
			return djWMASaveChanges();
		}


		public short WMAGetTextField(String szFrameId, char [] pBuffer, ref int lenBuffer)
		{
			return djWMAGetTextField(szFrameId, pBuffer, ref lenBuffer);
		}


		public short WMAGetTextField(String szFrameId, IntPtr pBuffer, ref int lenBuffer)
		{
			return djWMAGetTextField(szFrameId, pBuffer, ref lenBuffer);
		}

		
		public short WMASetTextField(String szFrameId, String szText)
		{
			return djWMASetTextField(szFrameId, szText);
		}



		// nInfo: DJ_EDITOR_INFO_PICTURE_DESCRIPTION, DJ_EDITOR_INFO_PICTURE_MIME_TYPE
		public short WMAPictureFrameInfoGet(short nIndex, short nInfo, char [] pBuffer, ref int lenBuffer)
		{
			return djWMAPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}


		public short WMAPictureFrameTypeGet(short nIndex, ref int nPictureType)
		{
			return djWMAPictureFrameTypeGet(nIndex, ref nPictureType);
		}


		public short WMAPictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return djWMAPictureFrameSizeGet(nIndex, ref nSize);
		}


		public short WMAPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return djWMAPictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}


		public short WMAPictureFrameFileGet(short nIndex, String strPathname, short nFormat, int nFormatParameter)
		{
			return djWMAPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}


		public short WMAPictureFrameMemoryFileGet(short nIndex, byte [] pBuffer, int lenBuffer)
		{
			return djWMAPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}


		public short WMAPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
		{
			return djWMAPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}



		public short WMAPictureFrameBitmapSet(int hBitmap, String strDescription, short nPictureType, short nFormat, int nFormatParameter)
		{
			return djWMAPictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
		}


		public short WMAPictureFrameFileSet(String strPathname, String strDescription, short nPictureType, bool bAsLink)
		{
			return djWMAPictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
		}


		public short WMAPictureFrameMemoryFileSet(byte [] pBuffer, int lenBuffer, String strDescription, short nPictureType)
		{
			return djWMAPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
		}


		public short WMAPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, String strDescription, short nPictureType)
		{
			return djWMAPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
		}


		public short WMAPictureFrameRemove(short nIndex)
		{
			return djWMAPictureFrameRemove(nIndex);
		}


		public short WMAPictureFrameCount()
		{
			return djWMAPictureFrameCount();
		}


		public short WMAAllFramesRemove()
		{
			return djWMAAllFramesRemove();
		}
		#endregion



		#region Interface for MP4
		public short MP4SaveChanges()
		{
			return djMP4SaveChanges();
		}


		public short MP4GetTextField(short nFrameId, String szFrameId, char [] pBuffer, ref int lenBuffer)
		{
			return djMP4GetTextField(nFrameId, szFrameId, pBuffer, ref lenBuffer);
		}


		public short MP4GetTextField(short nFrameId, String szFrameId, IntPtr pBuffer, ref int lenBuffer)
		{
			return djMP4GetTextField(nFrameId, szFrameId, pBuffer, ref lenBuffer);
		}

		
		public short MP4SetTextField(short nFrameId, String szFrameId, String szText)
		{
			return djMP4SetTextField(nFrameId, szFrameId, szText);
		}



		public short MP4PictureFrameMimeGet(short nIndex, char [] pBuffer, ref int lenBuffer)
		{
			return djMP4PictureFrameMimeGet(nIndex, pBuffer, ref lenBuffer);
		}


		public short MP4PictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return djMP4PictureFrameSizeGet(nIndex, ref nSize);
		}


		public short MP4PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return djMP4PictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}


		public short MP4PictureFrameFileGet(short nIndex, String strPathname, short nFormat, int nFormatParameter)
		{
			return djMP4PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}


		public short MP4PictureFrameMemoryFileGet(short nIndex, byte [] pBuffer, int lenBuffer)
		{
			return djMP4PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}


		public short MP4PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
		{
			return djMP4PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}



		public short MP4PictureFrameBitmapSet(int hBitmap, short nFormat, int nFormatParameter)
		{
			return djMP4PictureFrameBitmapSet(hBitmap, nFormat, nFormatParameter);
		}


		public short MP4PictureFrameFileSet(String strPathname)
		{
			return djMP4PictureFrameFileSet(strPathname);
		}


		public short MP4PictureFrameMemoryFileSet(byte [] pBuffer, int lenBuffer)
		{
			return djMP4PictureFrameMemoryFileSet(pBuffer, lenBuffer);
		}


		public short MP4PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer)
		{
			return djMP4PictureFrameMemoryFileSet(pBuffer, lenBuffer);
		}


		public short MP4PictureFrameRemove(short nIndex)
		{
			return djMP4PictureFrameRemove(nIndex);
		}


		public short MP4PictureFrameCount()
		{
			return djMP4PictureFrameCount();
		}

		public short MP4AllFramesRemove()
		{
			return djMP4AllFramesRemove();
		}
		#endregion



		#region Interface for OGG VORBIS COMMENTS
		public short OGGSaveChanges()
		{
			return djOGGSaveChanges();
		}

		public short OGGRemoveTag()
		{
			return djOGGRemoveTag();
		}


		public short OGGGetTextField(short nField, char [] pBuffer, ref int lenBuffer)
		{
			return djOGGGetTextField(nField, pBuffer, ref lenBuffer);
		}


		public short OGGGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
		{
			return djOGGGetTextField(nField, pBuffer, ref lenBuffer);
		}

		
		public short OGGSetTextField(short nField, String szText)
		{
			return djOGGSetTextField(nField, szText);
		}



		public short OGGGetUserField(String szFieldId, char [] pBuffer, ref int lenBuffer)
		{
			return djOGGGetUserField(szFieldId, pBuffer, ref lenBuffer);
		}


		public short OGGGetUserField(String szFieldId, IntPtr pBuffer, ref int lenBuffer)
		{
			return djOGGGetUserField(szFieldId, pBuffer, ref lenBuffer);
		}

		
		public short OGGSetUserField(String szFieldId, String szText)
		{
			return djOGGSetUserField(szFieldId, szText);
		}
		#endregion



		#region Interface for FLAC VORBIS COMMENTS
		public short FLACSaveChanges()
		{
			return djFLACSaveChanges();
		}


		public short FLACGetUserField(String szFieldId, char [] pBuffer, ref int lenBuffer)
		{
			return djFLACGetUserField(szFieldId, pBuffer, ref lenBuffer);
		}


		public short FLACGetUserField(String szFieldId, IntPtr pBuffer, ref int lenBuffer)
		{
			return djFLACGetUserField(szFieldId, pBuffer, ref lenBuffer);
		}

		
		public short FLACSetUserField(String szFieldId, String szText)
		{
			return djFLACSetUserField(szFieldId, szText);
		}



		// nInfo: DJ_EDITOR_INFO_PICTURE_DESCRIPTION, DJ_EDITOR_INFO_PICTURE_MIME_TYPE
		public short FLACPictureFrameInfoGet(short nIndex, short nInfo, char [] pBuffer, ref int lenBuffer)
		{
			return djFLACPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}


		public short FLACPictureFrameTypeGet(short nIndex, ref int nPictureType)
		{
			return djFLACPictureFrameTypeGet(nIndex, ref nPictureType);
		}


		public short FLACPictureFrameSizeGet(short nIndex, ref int nSize)
		{
			return djFLACPictureFrameSizeGet(nIndex, ref nSize);
		}


		public short FLACPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			return djFLACPictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}


		public short FLACPictureFrameFileGet(short nIndex, String strPathname, short nFormat, int nFormatParameter)
		{
			return djFLACPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}


		public short FLACPictureFrameMemoryFileGet(short nIndex, byte [] pBuffer, int lenBuffer)
		{
			return djFLACPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}


		public short FLACPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
		{
			return djFLACPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}



		public short FLACPictureFrameBitmapSet(int hBitmap, String strDescription, short nPictureType, short nFormat, int nFormatParameter)
		{
			return djFLACPictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
		}


		public short FLACPictureFrameFileSet(String strPathname, String strDescription, short nPictureType, bool bAsLink)
		{
			return djFLACPictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
		}


		public short FLACPictureFrameMemoryFileSet(byte [] pBuffer, int lenBuffer, String strDescription, short nPictureType)
		{
			return djFLACPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
		}


		public short FLACPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, String strDescription, short nPictureType)
		{
			return djFLACPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
		}


		public short FLACPictureFrameRemove(short nIndex)
		{
			return djFLACPictureFrameRemove(nIndex);
		}


		public short FLACPictureFrameCount()
		{
			return djFLACPictureFrameCount();
		}


		public short FLACAllFramesRemove()
		{
			return djFLACAllFramesRemove();
		}
		#endregion



		#region Interface for WAV files and associated TAGS
		public short WAVSaveChanges()
		{
			return djWAVSaveChanges();
		}



		public short WAVCartChunkRemove(bool bExternal)
		{
			return djWAVCartChunkRemove(bExternal);
		}


		public short WAVCartChunkGetTextField(short nField, char [] pBuffer, ref int lenBuffer)
		{
			return djWAVCartChunkGetTextField(nField, pBuffer, ref lenBuffer);
		}


		public short WAVCartChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
		{
			return djWAVCartChunkGetTextField(nField, pBuffer, ref lenBuffer);
		}

		
		public short WAVCartChunkSetTextField(short nField, String szText)
		{
			return djWAVCartChunkSetTextField(nField, szText);
		}



		public short WAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, char [] pBuffer, ref int lenBuffer)
		{
			return djWAVCartChunkGetTimerField(nField, ref nPositionInSamples, pBuffer, ref lenBuffer);
		}

		
		public short WAVCartChunkSetTimerField(short nField, String szFourccId, int nPositionInSamples)
		{
			return djWAVCartChunkSetTimerField(nField, szFourccId, nPositionInSamples);
		}



		public short WAVBextChunkRemove(bool bExternal)
		{
			return djWAVBextChunkRemove(bExternal);
		}


		public short WAVBextChunkGetTextField(short nField, char [] pBuffer, ref int lenBuffer)
		{
			return djWAVBextChunkGetTextField(nField, pBuffer, ref lenBuffer);
		}


		public short WAVBextChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
		{
			return djWAVBextChunkGetTextField(nField, pBuffer, ref lenBuffer);
		}

		
		public short WAVBextChunkSetTextField(short nField, String szText)
		{
			return djWAVBextChunkSetTextField(nField, szText);
		}



		public short WAVBextChunkGetBinaryField(short nField, byte [] pBuffer, ref int lenBuffer)
		{
			return djWAVBextChunkGetBinaryField(nField, pBuffer, ref lenBuffer);
		}


		public short WAVBextChunkGetBinaryField(short nField, IntPtr pBuffer, ref int lenBuffer)
		{
			return djWAVBextChunkGetBinaryField(nField, pBuffer, ref lenBuffer);
		}

		
		public short WAVBextChunkSetBinaryField(short nField, byte [] pBuffer, int lenBuffer)
		{
			return djWAVBextChunkSetBinaryField(nField, pBuffer, lenBuffer);
		}


		public short WAVBextChunkSetBinaryField(short nField, IntPtr pBuffer, int lenBuffer)
		{
			return djWAVBextChunkSetBinaryField(nField, pBuffer, lenBuffer);
		}



		public short WAVListInfoChunkRemove(bool bExternal)
		{
			return djWAVListInfoChunkRemove(bExternal);
		}


		public short WAVListInfoChunkGetTextField(String strFrameId, char [] pBuffer, ref int lenBuffer)
		{
			return djWAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer);
		}


		public short WAVListInfoChunkGetTextField(String strFrameId, IntPtr pBuffer, ref int lenBuffer)
		{
			return djWAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer);
		}

		
		public short WAVListInfoChunkSetTextField(String strFrameId, String szText)
		{
			return djWAVListInfoChunkSetTextField(strFrameId, szText);
		}



		public short WAVDisplayChunkGetText(char [] pBuffer, ref int lenBuffer)
		{
			return djWAVDisplayChunkGetText(pBuffer, ref lenBuffer);
		}


		public short WAVDisplayChunkGetText(IntPtr pBuffer, ref int lenBuffer)
		{
			return djWAVDisplayChunkGetText(pBuffer, ref lenBuffer);
		}


		public short WAVDisplayChunkSetText(String szText)
		{
			return djWAVDisplayChunkSetText(szText);
		}
		#endregion



		#region Interface for TIME CONVERSIONS
		public short EditorGetFileInfo(short nEditor, short nInfo, char [] pBuffer, int lenBuffer)
		{
			return djEditorGetFileInfo(nEditor, nInfo, pBuffer, lenBuffer);
		}


		public short GetFormattedTimeFromSamples(short nPlayer, long nTimeInSamples, char [] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs)
		{
			return djGetFormattedTimeFromSamples(nPlayer, nTimeInSamples, pBuffer, lenBuffer, bShowHour, bShowMs);
		}


		public short GetFormattedTimeFromMs(long nTimeInMs, char [] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs)
		{
			return djGetFormattedTimeFromMs(nTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs);
		}


		public long GetMsFromSamples(short nPlayer, long nTimeInSamples)
		{
			return djGetMsFromSamples(nPlayer, nTimeInSamples);
		}


		public long GetSamplesFromMs(short nPlayer, long nTimeInMs)
		{
			return djGetSamplesFromMs(nPlayer, nTimeInMs);
		}
		#endregion



		#region Interface for WAVEFORM ANALYZER
		public short WaveformAnalyzerSetPositionLineWidth(short nPlayer, short nWidthInPixels)
		{
			return djWaveformAnalyzerSetPositionLineWidth(nPlayer, nWidthInPixels);
		}


		public short WaveformAnalyzerSetPlaybackLineWidth(short nPlayer, short nWidthInPixels)
		{
			return djWaveformAnalyzerSetPlaybackLineWidth(nPlayer, nWidthInPixels);
		}
		#endregion



		#region Interface for RECORDING SPLIT
		public short GetRecordingSplitSize(short nRecorder, ref long nSizeLeft, ref long nSizeRight)
		{
			return djGetRecordingSplitSize(nRecorder, ref nSizeLeft, ref nSizeRight);
		}
		#endregion



		#region Interface for SPLIT TO FILE
		public short EditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, String strPathnameLeft, String strPathnameRight)
		{
			return djEditorRequestSplitToFileW(nEditor, nStartPosition, nEndPosition, strPathnameLeft, strPathnameRight);
		}


		public short EditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, String strPathname)
		{
			return djEditorRequestSplitChannelsToFileW(nEditor, nFirstChannel, bStereoOut, nStartPosition, nEndPosition, strPathname);
		}
		#endregion



		#region Interface for POSITION MARKERS
		#region POSITION MARKERS v2.0
		public short PositionMarkerAdd(short nRecorder, int nUniqueId, String strDescription)
		{
			return djPositionMarkerAdd(nRecorder, nUniqueId, strDescription);
		}


		public short PositionMarkerCountGet(short nRecorder, ref short nCount)
		{
			return djPositionMarkerCountGet(nRecorder, ref nCount);
		}


		public short PositionMarkerUniqueIdGet(short nRecorder, short nIndex, ref int nUniqueId)
		{
			return djPositionMarkerUniqueIdGet(nRecorder, nIndex, ref nUniqueId);
		}


		public short PositionMarkerDescGet(short nRecorder, int nUniqueId, char [] pBuffer, ref int lenBuffer)
		{
			return djPositionMarkerDescGet(nRecorder, nUniqueId, pBuffer, ref lenBuffer);
		}


		public short PositionMarkerPosGet(short nRecorder, int nUniqueId, ref int nNewPositionInMs)
		{
			return djPositionMarkerPosGet(nRecorder, nUniqueId, ref nNewPositionInMs);
		}


		public short PositionMarkerPosSet(short nRecorder, int nUniqueId, int nNewPositionInMs)
		{
			return djPositionMarkerPosSet(nRecorder, nUniqueId, nNewPositionInMs);
		}


		public short PositionMarkerRemove(short nRecorder, int nUniqueId)
		{
			return djPositionMarkerRemove(nRecorder, nUniqueId);
		}
		#endregion
		#endregion



		#region Interface for FROM VIDEO TO AUDIO AND BACK
		public int RecorderExtractAudioFromVideoFileW(short nPlayer, short nFormatIndex, String strOutputPath, String strInputPath)
		{
			return djRecorderExtractAudioFromVideoFileW(nPlayer, nFormatIndex, strOutputPath, strInputPath);
		}


		public int ExtractAudioFromVideoFileParamW(short nPlayer, int nFrequency, int nChannels, int nBits, String strOutputPath, String strInputPath)
		{
			return djExtractAudioFromVideoFileParamW(nPlayer, nFrequency, nChannels, nBits, strOutputPath, strInputPath);
		}
		#endregion



		#region Interface for PERFORMANCE ENHANCEMENT
		public short RecorderDisableSecondaryThreads(short nRecorder, bool bDisable)
		{
			return djRecorderDisableSecondaryThreads(nRecorder, bDisable);
		}


		public short EditorDisableSecondaryThreads(short nEditor, bool bDisable)
		{
			return djEditorDisableSecondaryThreads(nEditor, bDisable);
		}
		#endregion



		#region Interface for AUDIO CLOUD via FTP
		public short EditorRequestUploadFileToFTP(short nEditor, String szInputPathname, String szHost, String szUsername, String szPassword, int nPort, bool bPassiveMode, String szDirectory, String szFilename)
		{
			return djEditorRequestUploadFileToFTP(nEditor, szInputPathname, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
		}


		public short EditorRequestUploadToFTP(short nEditor, String szHost, String szUsername, String szPassword, int nPort, bool bPassiveMode, String szDirectory, String szFilename)
		{
			return djEditorRequestUploadToFTP(nEditor, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
		}


		public short EditorCancelUploadToFTP(short nEditor)
		{
			return djEditorCancelUploadToFTP(nEditor);
		}
		#endregion



		#region Interface for VERTICAL LINES in WAVEFORM ANALYZER
		public short WaveformAnalyzerVerticalLineAddWithName(short nPlayer, short nUniqueId, String strFriendlyName, int nPosition, int color, short nMode, short nWidth)
		{
			return djWaveformAnalyzerVerticalLineAddWithName(nPlayer, nUniqueId, strFriendlyName, nPosition, color, nMode, nWidth);
		}


		public short WaveformAnalyzerVerticalLineGetName(short nPlayer, short nUniqueId, char [] pBuffer, int lenBuffer)
		{
			return djWaveformAnalyzerVerticalLineGetName(nPlayer, nUniqueId, pBuffer, lenBuffer);
		}


		public short WaveformAnalyzerVerticalLineSetName(short nPlayer, short nUniqueId, String strFriendlyName)
		{
			return djWaveformAnalyzerVerticalLineSetName(nPlayer, nUniqueId, strFriendlyName);
		}


		public short WaveformAnalyzerVerticalLinesLoad(short nPlayer, String szPathname)
		{
			return djWaveformAnalyzerVerticalLinesLoad(nPlayer, szPathname);
		}


		public short WaveformAnalyzerVerticalLinesSave(short nPlayer, String szPathname)
		{
			return djWaveformAnalyzerVerticalLinesSave(nPlayer, szPathname);
		}
		#endregion



		#region Interface for WAVEFORM ANALYZER SCROLLBARS DURING PLAYBACK
		public short EnableScrollbarsDuringPlayback(short nPlayer, bool bEnable)
		{
			return djEnableScrollbarsDuringPlayback(nPlayer, bEnable);
		}
		#endregion



		#region Interface for VIDEO WINDOW
		public short VideoWindowGetHWND(short nPlayer, int nID, ref int hWnd)
		{
			return djVideoWindowGetHWND(nPlayer, nID, ref hWnd);
		}


		public short VideoMixerGetHWND(int nMixerUniqueId, ref int hWnd)
		{
			return djVideoMixerGetHWND(nMixerUniqueId, ref hWnd);
		}
		#endregion



		#region Interface for VIDEO FILTERS
		public void VideoFiltersBlacklistDisable(bool bDisable)
		{
			djVideoFiltersBlacklistDisable(bDisable);
		}
		#endregion




		#region Interface for ffdShow DECODER
		public bool FfdShowIsAvailable()
		{
			return djFfdShowIsAvailable();
		}


		public short FfdShowDecoderGet(String strVideoFormat, ref short nDecoder)
		{
			return djFfdShowDecoderGet(strVideoFormat, ref nDecoder);
		}
		#endregion
	}
}
