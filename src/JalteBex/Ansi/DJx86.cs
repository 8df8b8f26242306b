using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;    

namespace JalteBex
{
    partial class DJx86 : djWrapper
    {
        public int
        GraphicBarCreate(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djGraphicBarCreate(hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight);
        }

        public int
        GraphicBarCreateDotNet(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
        {
            return djGraphicBarCreateDotNet(hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
        }

        public short
        GraphicBarMove(int hWndGraphicBar, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djGraphicBarMove(hWndGraphicBar, dwX, dwY, dwWidth, dwHeight);
        }

        public short
        GraphicBarShow(int hWndGraphicBar, bool bShow)
        {
            return djGraphicBarShow(hWndGraphicBar, bShow);
        }

        public short
        GraphicBarDestroy(int hWndGraphicBar)
        {
            return djGraphicBarDestroy(hWndGraphicBar);
        }

        public short
        GraphicBarRefresh(int hWndGraphicBar)
        {
            return djGraphicBarRefresh(hWndGraphicBar);
        }

        public short
        GraphicBarGetRange(int hWndGraphicBar, ref int pnMinValue, ref int pnMaxValue)
        {
            return djGraphicBarGetRange(hWndGraphicBar, ref pnMinValue, ref pnMaxValue);
        }

        public short
        GraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue)
        {
            return djGraphicBarSetRange(hWndGraphicBar, nMinValue, nMaxValue);
        }

        public short
        GraphicBarGetValue(int hWndGraphicBar, ref int pnValue)
        {
            return djGraphicBarGetValue(hWndGraphicBar, ref pnValue);
        }

        public short
        GraphicBarSetValue(int hWndGraphicBar, int nValue)
        {
            return djGraphicBarSetValue(hWndGraphicBar, nValue);
        }

        public short
        GraphicBarGetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
        {
            return djGraphicBarGetSettings(hWndGraphicBar, ref config);
        }

        public short
        GraphicBarSetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
        {
            return djGraphicBarSetSettings(hWndGraphicBar, ref config);
        }

        public short
        SetSpectrumNumberOfBands(short nPlayerIndex, short nBands)
        {
            return djSetSpectrumNumberOfBands(nPlayerIndex, nBands);
        }

        //
        // MIXER FUNCTIONS
        // 

        public int
        VideoMixerCreate(IntPtr hInstance, int hWndControl, int hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorBack)
        {
            return djVideoMixerCreate(hInstance, hWndControl, hWndParent, dwX, dwY, dwWidth, dwHeight, colorBack);      
        }

        public int
        VideoMixerMove(int nMixerUniqueId, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoMixerMove(nMixerUniqueId, dwX, dwY, dwWidth, dwHeight);
        }

        public int
        VideoMixerShow(int nMixerUniqueId, bool bShow)
        {
            return djVideoMixerShow(nMixerUniqueId, bShow);
        }

        public int
        VideoMixerSetBackColor(int nMixerUniqueId, int colorBack)
        {
            return djVideoMixerSetBackColor(nMixerUniqueId, colorBack);
        }

        public int
        VideoMixerReset(int nMixerUniqueId)
        {
            return djVideoMixerReset(nMixerUniqueId);
        }

        public int
        VideoMixerDestroy(int nMixerUniqueId)
        {
            return djVideoMixerDestroy(nMixerUniqueId);
        }

        public int
        VideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
        {
            return djVideoMixerGraphicOverlayEnable(nMixerUniqueId, bEnable, bZoomContentsOnResize);
        }

        public bool
        VideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId)
        {
            return djVideoMixerGraphicOverlayIsEnabled(nMixerUniqueId);
        }

        public int
        VideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBackBitmap, bool bKeepAspectRatio)
        {
            return djVideoMixerGraphicOverlaySetBackBitmap(nMixerUniqueId, hBackBitmap, bKeepAspectRatio);
        }

        public int
        VideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
        {
            return djVideoMixerGraphicOverlaySetBackPictureFile(nMixerUniqueId, strPathname, bKeepAspectRatio);        
        }

        public int
        VideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId)
        {
            return djVideoMixerGraphicOverlayGetKeyColor(nMixerUniqueId);
        }

        public int
        VideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey)
        {
            return djVideoMixerGraphicOverlaySetKeyColor(nMixerUniqueId, colorKey);
        }



        public int
        VideoMixerGraphicItemAddPicture(int nMixerUniqueID, string strPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddPicture(nMixerUniqueID, strPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        public int
        VideoMixerGraphicItemChangePicture(int nMixerUniqueID, int nItemUniqueId, string strPathname)
        {
            return djVideoMixerGraphicItemChangePicture(nMixerUniqueID, nItemUniqueId, strPathname);
        }

        public int
        VideoMixerGraphicItemAddBitmap(int nMixerUniqueID, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddBitmap(nMixerUniqueID, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        public int
        VideoMixerGraphicItemChangeBitmap(int nMixerUniqueID, int nItemUniqueId, int hBitmap)
        {
            return djVideoMixerGraphicItemChangeBitmap(nMixerUniqueID, nItemUniqueId, hBitmap);
        }

        public int
        VideoMixerGraphicItemAddText(int nMixerUniqueID, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow,
                                      ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
        {
            return djVideoMixerGraphicItemAddTextW(nMixerUniqueID, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
        }

        public int
        VideoMixerGraphicItemChangeText(int nMixerUniqueID, int nItemUniqueId, string strText,  int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
        {
            return djVideoMixerGraphicItemChangeTextW(nMixerUniqueID, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
        }

        public int 
        VideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color)
        {
            return djVideoMixerGraphicItemAddRect(nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
        }

        public int
        VideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color)
        {
            return djVideoMixerGraphicItemChangeRect(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
        }

        public int
        VideoMixerGraphicItemRemove(int nMixerUniqueID, int nItemUniqueId)
        {
            return djVideoMixerGraphicItemRemove(nMixerUniqueID, nItemUniqueId);
        }

        public int
        VideoMixerGraphicItemMove(int nMixerUniqueID, int nItemUniqueId, float xPosPerc, float yPosPerc)
        {
            return djVideoMixerGraphicItemMove(nMixerUniqueID, nItemUniqueId, xPosPerc, yPosPerc);
        }

        public int
        VideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment)
        {
            return djVideoMixerGraphicItemAlignRect(nMixerUniqueId, nItemUniqueId, nAlignment);
        }

        public int
        VideoMixerGraphicItemScrollByPixels(int nMixerUniqueID, int nItemUniqueId, int xOffset, int yOffset)
        {
            return djVideoMixerGraphicItemScrollByPixels(nMixerUniqueID, nItemUniqueId, xOffset, yOffset);
        }

        public int
        VideoMixerGraphicItemShow(int nMixerUniqueID, int nItemUniqueId, bool bShow)
        {
            return djVideoMixerGraphicItemShow(nMixerUniqueID, nItemUniqueId, bShow);
        }

        public int 
        VideoMixerGraphicItemGetSettings(int nMixerUniqueID, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
        {
            return djVideoMixerGraphicItemGetSettings(nMixerUniqueID, nItemUniqueId, ref nAlpha, ref nZOrder);
        }

        public int 
        VideoMixerGraphicItemSetSettings(int nMixerUniqueID, int nItemUniqueId, short nAlpha, int nZOrder)
        {
            return djVideoMixerGraphicItemSetSettings(nMixerUniqueID, nItemUniqueId, nAlpha, nZOrder);
        }

        public int
        VideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueID, int nItemUniqueId, ref int bIsOnVisibleArea)
        {
            return djVideoMixerGraphicItemIsOnVisibleArea(nMixerUniqueID, nItemUniqueId, ref bIsOnVisibleArea);
        }

        public int
        VideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom)
        {
            return djVideoMixerGraphicItemGetNormRect(nMixerUniqueId, nItemUniqueId, ref nLeft, ref nTop, ref nRight, ref nBottom);
        }



        public int
        VideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, short nPlayer, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom)
        {
            return djVideoMixerPlayerNormalizedRectGet(nMixerUniqueId, nPlayer, ref nLeft, ref nTop, ref nRight, ref nBottom);
        }

        public int 
        VideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayer, float nLeft, float nTop, float nRight, float nBottom)
        {
            return djVideoMixerPlayerNormalizedRectSet(nMixerUniqueId, nPlayer, nLeft, nTop, nRight, nBottom);
        }

        public int
        VideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayer)
        {
            return djVideoMixerPlayerNormalizedRectSetIdeal(nMixerUniqueId, nPlayer);
        }

        public int 
        VideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayer, ref int nAlpha)
        {
            return djVideoMixerPlayerAlphaGet(nMixerUniqueId, nPlayer, ref nAlpha);
        }

        public int 
        VideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayer, int nAlpha)
        {
            return djVideoMixerPlayerAlphaSet(nMixerUniqueId, nPlayer, nAlpha);
        }

        public int 
        VideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayer, ref int nZOrder)
        {
            return djVideoMixerPlayerZOrderGet(nMixerUniqueId, nPlayer, ref nZOrder);
        }

        public int 
        VideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayer, int nZOrder)
        {
            return djVideoMixerPlayerZOrderSet(nMixerUniqueId, nPlayer, nZOrder);
        }

        //
        // WINDOW FUNCTIONS
        // 

        public short
        VideoWindowCreate(short nPlayer, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowCreate(nPlayer, hWndTarget, dwX, dwY, dwWidth, dwHeight);
        }

        public short
        VideoWindowCreateEx(short nPlayer, int nUniqueID, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowCreateEx(nPlayer, nUniqueID, hWndTarget, dwX, dwY, dwWidth, dwHeight);
        }

        public short 
        VideoWindowMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowMove(nPlayer, dwX, dwY, dwWidth, dwHeight);
        }

        public short
        VideoWindowMoveEx(short nPlayer, int nUniqueID, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowMoveEx(nPlayer, nUniqueID, dwX, dwY, dwWidth, dwHeight);
        }

        public short
        VideoWindowShow(short nPlayer, bool bShow)
        {
            return djVideoWindowShow(nPlayer, bShow);
        }

        public short
        VideoWindowShowEx(short nPlayer, int nUniqueID, bool bShow)
        {
            return djVideoWindowShowEx(nPlayer, nUniqueID, bShow);
        }


        //
        // VIDEO FUNCTIONS - NON BLOCKING                                                                          
        //

        public short
        LoadVideo(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideo(nPlayer, strFileName, bLoadInMono);
        }

        public short
        LoadVideoForMixing(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideoForMixing(nPlayer, strFileName, bLoadInMono);
        }

        //
        // VIDEO FUNCTIONS - BLOCKING

        public short
        LoadVideoSync(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideoSync(nPlayer, strFileName, bLoadInMono);
        }

        public short
        LoadVideoForMixingSync(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideoForMixingSync(nPlayer, strFileName, bLoadInMono);
        }

        public short
        PlayVideo(short nPlayer)
        {
            return djPlayVideo(nPlayer);
        }

        public short
        PlayVideoRange(short nPlayer, int nStartPosition, int nEndPosition)
        {
            return djPlayVideoRange(nPlayer, nStartPosition, nEndPosition);
        }

        public short
        PlayVideoRangeLoop(short nPlayer, int nStartPosition, int nEndPosition, int nLoopCount)
        {
            return djPlayVideoRangeLoop(nPlayer, nStartPosition, nEndPosition, nLoopCount);
        }

        public short
        VideoLoopDisable(short nPlayer)
        {
            return djVideoLoopDisable(nPlayer);
        }

        public short
        PauseVideo(short nPlayer)
        {
            return djPauseVideo(nPlayer);
        }

        public short
        ResumeVideo(short nPlayer)
        {
            return djResumeVideo(nPlayer);
        }

        public short
        StopVideo(short nPlayer)
        {
            return djStopVideo(nPlayer);
        }

        public short
        SeekVideo(short nPlayer, int nPosition)
        {
            return djSeekVideo(nPlayer, nPosition);
        }

        public short
        CloseVideo(short nPlayer)
        {
            return djCloseVideo(nPlayer);
        }

        public bool
        VideoIsSeekable(short nPlayer)
        {
            return djVideoIsSeekable(nPlayer);
        }

        public int
        VideoGetDuration(short nPlayer)
        {
            return djVideoGetDuration(nPlayer);
        }

        public int
        VideoGetPosition(short nPlayer)
        {
            return djVideoGetPosition(nPlayer);
        }

        public short
        VideoGetNativeSize(short nPlayer, ref int pnWidth, ref int pnHeight)
        {
            return djVideoGetNativeSize(nPlayer, ref pnWidth, ref pnHeight);
        }

        public int
        VideoGetAspectRatio(short nPlayer, ref int pnAspectX, ref int pnAspectY)
        {
            return djVideoGetAspectRatio(nPlayer, ref pnAspectX, ref pnAspectY);
        }

        public int
        VideoTempoEnable(short nPlayer, bool bEnable)
        {
            return djVideoTempoEnable(nPlayer, bEnable);
        }

        public int
        ForwardVideo(short nPlayer)
        {
            return djForwardVideo(nPlayer);
        }

        public int
        RewindVideo(short nPlayer)
        {
            return djRewindVideo(nPlayer);
        }

        public int
        VideoGetAudioDelay(short nPlayer)
        {
            return djVideoGetAudioDelay(nPlayer);
        }

        public int
        VideoGetAudioDelayEx(short nPlayer, ref int nDelay)
        {
            return djVideoGetAudioDelayEx(nPlayer, ref nDelay);
        }

        public short
        VideoSetAudioDelay(short nPlayer, int nDelay)
        {
            return djVideoSetAudioDelay(nPlayer, nDelay);
        }

        public bool
        IsVideoStreamAvailable(short nPlayer)
        {
            return djIsVideoStreamAvailable(nPlayer);
        }

        public bool
        IsAudioStreamAvailable(short nPlayer)
        {
            return djIsAudioStreamAvailable(nPlayer);
        }

        public uint
        VideoAudioTrackExtract(short nPlayer, bool bStoreInMemory)
        {
            return djVideoAudioTrackExtract(nPlayer, bStoreInMemory);
        }

        public uint
        VideoAudioTrackExtractAbort(short nPlayer)
        {
            return djVideoAudioTrackExtractAbort(nPlayer);
        }

        public Int64
        VideoAudioTrackGetMemoryPtr(short nPlayer)
        {
            return djVideoAudioTrackGetMemoryPtr(nPlayer);
        }

        public Int64
        VideoAudioTrackGetMemorySize(short nPlayer)
        {
            return djVideoAudioTrackGetMemorySize(nPlayer);
        }

        public uint
        VideoAudioTrackGetTempFilePathname(short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoAudioTrackGetTempFilePathname(nPlayerIndex, pBuffer, lenBuffer);
        }

        public int
        VideoAudioTrackGetTempFileSize(short nPlayer)
        {
            return djVideoAudioTrackGetTempFileSize(nPlayer);
        }

        public uint
        VideoAudioTrackFree(short nPlayer)
        {
            return djVideoAudioTrackFree(nPlayer);
        }

        // AUDIO RENDERER
        public short
        VideoAudioRendererModeSet(short nPlayer, short nMode)
        {
            return djVideoAudioRendererModeSet(nPlayer, nMode);
        }

        public short
        VideoAudioRendererModeGet(short nPlayer)
        {
            return djVideoAudioRendererModeGet(nPlayer);
        }

        public short
        VideoAudioRendererDsDeviceGetCount()
        {
            return djVideoAudioRendererDsDeviceGetCount();
        }

        public short
        VideoAudioRendererDsDeviceGetDesc(short nIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoAudioRendererDsDeviceGetDesc( nIndex, pBuffer, lenBuffer);
        }

        public short
        VideoAudioRendererDsDeviceSet(short nPlayer, short nIndex)
        {
            return djVideoAudioRendererDsDeviceSet(nPlayer, nIndex);
        }

        public short
        VideoAudioRendererDsDeviceGet(short nPlayer)
        {
            return djVideoAudioRendererDsDeviceGet(nPlayer);
        }

        public short
        VideoAudioRendererCustomModeSet(short nPlayer, short nMode)
        {
            return djVideoAudioRendererCustomModeSet(nPlayer, nMode);
        }

        public short
        VideoAudioRendererCustomModeGet(short nPlayer)
        {
            return djVideoAudioRendererCustomModeGet(nPlayer);
        }

        // DIRECT SHOW FUNCTIONS
        public bool
        IsDirectShowAvailable()
        {
            return djIsDirectShowAvailable();
        }

        public short
        VideoRenderVideoOnActiveMovieWin(short nPlayer, bool bSend)
        {
            return djVideoRenderVideoOnActiveMovieWin(nPlayer, bSend);
        }

        public int 
        VideoMixerPlayerAttach(int nMixerUniqueId, short nPlayer)
        {
            return djVideoMixerPlayerAttach(nMixerUniqueId, nPlayer);
        }

        public int 
        VideoMixerPlayerDetach(int nMixerUniqueId, short nPlayer)
        {
            return djVideoMixerPlayerDetach(nMixerUniqueId, nPlayer);
        }

        public short
        VideoKeepAspectRatio(short nPlayer, bool bKeepAspectRatio)
        {
            return djVideoKeepAspectRatio(nPlayer, bKeepAspectRatio);
        }

        public short
        VideoSeekToFrame(short nPlayer, int nFrame)
        {
            return djVideoSeekToFrame(nPlayer, nFrame);
        }

        public short
        VideoSeekToNextFrame(short nPlayer)
        {
            return djVideoSeekToNextFrame(nPlayer);
        }

        public short
        VideoSeekToPreviousFrame(short nPlayer)
        {
            return djVideoSeekToPreviousFrame(nPlayer);
        }

        public int
        VideoGetFramesInfo(short nPlayer, ref int pnNumberOfFrames, ref float pfFrameRate)
        {
            return djVideoGetFramesInfo(nPlayer, ref pnNumberOfFrames, ref pfFrameRate);
        }

        public int
        VideoGetVideoCodecDescr(short nIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetVideoCodecDescr(nIndex, pBuffer, lenBuffer);
        }

        public int
        VideoGetAudioCodecDescr(short nIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetAudioCodecDescr(nIndex, pBuffer, lenBuffer);
        }


        public UInt32
        LoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemory(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
            
        }

        public UInt32
        LoadVideoFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemory(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public UInt32
        LoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public UInt32
        LoadVideoFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public UInt32
        LoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public UInt32
        LoadVideoFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public UInt32
        LoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixingSync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public UInt32
        LoadVideoFromMemoryForMixingSync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixingSync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        public short 
        VideoGetFiltersCount(short nPlayerIndex)
        {
            return djVideoGetFiltersCount(nPlayerIndex);
        }

        public short 
        VideoGetFilterName(short nPlayerIndex, short nFilterIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetFilterName(nPlayerIndex, nFilterIndex, pBuffer, lenBuffer);
        }

        // STATS EXTRACTION

        public short
        VuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume)
        {
            return djVuMeterKeepCountOfVolume(nPlayerIndex, bKeepCountOfVolume);
        }

        public int
        AnalyseSoundWaveform(short nPlayerIndex, short nResolution)
        {
            return djAnalyseSoundWaveform(nPlayerIndex, nResolution);
        }

        public int
        CancelAnalyseSoundWaveform(short nPlayerIndex)
        {
            return djCancelAnalyseSoundWaveform(nPlayerIndex);
        }

        public short
        CreateSoundWaveformOnSizedBitmap(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName)
        {
            return djCreateSoundWaveformOnSizedBitmap(nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName);
        }

        public short
        CreateSoundWaveformOnSizedBitmap2(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName, short nFormat, int nFormatParameter)
        {
            return djCreateSoundWaveformOnSizedBitmap2(nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName, nFormat, nFormatParameter); 
        }

        public int
        GetSoundWaveformPeaksNumForRange(short nPlayerIndex, int nStartPos, int nEndPos)
        {
            return djGetSoundWaveformPeaksNumForRange(nPlayerIndex, nStartPos, nEndPos);
        }

        public int
        GetSoundWaveformBitmap(short nPlayerIndex)
        {
            return djGetSoundWaveformBitmap(nPlayerIndex);
        }

        public short
        SoundWaveformPeaksSave(short nPlayerIndex, string strPathname)
        {
            return djSoundWaveformPeaksSave(nPlayerIndex, strPathname);
        }

        public short
        SoundWaveformPeaksLoad(short nPlayerIndex, string strPathname)
        {
            return djSoundWaveformPeaksLoad(nPlayerIndex, strPathname);
        }

        public short
        SoundWaveformPeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return djSoundWaveformPeaksLoadFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }

        public short
        SoundWaveformPeaksLoadFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djSoundWaveformPeaksLoadFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }  

        public short 
        // ULTIMATE PLAYER
        GetInternetStreamFromPlaylist(short nPlayerIndex, short nItemIndex, char[] pBuffer, uint lenBuffer)
        {
            return djGetInternetStreamFromPlaylist(nPlayerIndex, nItemIndex, pBuffer, lenBuffer);
        }

        public short
        SetSlideVolumeTimeOnSeekOps(short nPlayer, int nSlideTime)
        {
            return djSetSlideVolumeTimeOnSeekOps(nPlayer, nSlideTime);
        }
      

        public void
        GetInternetBufferLength(ref int nBufferlengthInMs)
        {
            djGetInternetBufferLength(ref nBufferlengthInMs);
        }

        public short
        SetInternetBufferLength(int nBufferlengthInMs)
        {
            return djSetInternetBufferLength(nBufferlengthInMs);
        }


        // FRAME-GRABBER

        public short
        VideoFrameGrabberInit(short nPlayerIndex)
        {
            return djVideoFrameGrabberInit(nPlayerIndex);
        }

        public short
        VideoFrameGrabberExit(short nPlayerIndex)
        {
            return djVideoFrameGrabberExit(nPlayerIndex);
        }

        public short
        VideoFrameGrabberExecToFile(short nPlayerIndex, short nRangeType, int nStartPosition, 
                                    int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix,
                                    short nFormat, int nFormatParameter)
        {
            return djVideoFrameGrabberExecToFile(nPlayerIndex, nRangeType, nStartPosition, nStopPosition, nNumberOfFrames,
                                                 strOutputPath, strOutputFilenamePrefix, nFormat, nFormatParameter);
        }

        public short
        VideoFrameGrabberExecToMemory(short nPlayerIndex, short nRangeType, int nStartPosition,
                                    int nStopPosition, int nNumberOfFrames)
        {
            return djVideoFrameGrabberExecToMemory(nPlayerIndex, nRangeType, nStartPosition, nStopPosition,
                                                    nNumberOfFrames);
        }

        public short
        VideoFrameGrabberResultsGetAvailableType(short nPlayerIndex)
        {
            return djVideoFrameGrabberResultsGetAvailableType(nPlayerIndex);
        }

        public int
        VideoFrameGrabberResultsGetFilesCount(short nPlayerIndex)
        {
            return djVideoFrameGrabberResultsGetFilesCount(nPlayerIndex);
        }

        public short
        VideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex,
                                                [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djVideoFrameGrabberResultsGetFilePathname(nPlayerIndex, nFrameIndex, pBuffer, lenBuffer);
        }

        public int
        VideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex)
        {
            return djVideoFrameGrabberResultsGetBitmapsCount(nPlayerIndex);
        }

        public short
        VideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int phBitmap)
        {
            return djVideoFrameGrabberResultsGetBitmap(nPlayerIndex, nFrameIndex, ref phBitmap);
        }

        public short
        VideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int X, int Y, ref int color)
        {
            return djVideoFrameGrabberResultsGetPixelColor(nPlayerIndex, nFrameIndex, X, Y, ref color);
        }

        //ADVANCED FUNCTION
        public int
        GetMp3BitrateType(short nPlayerIndex)
        {
            return djGetMp3BitrateType(nPlayerIndex);
        }

        public short
        VideoIsAudioMultiStream(short nPlayerIndex)
        {
            return djVideoIsAudioMultiStream(nPlayerIndex);
        }

        public int
        VideoGetAudioMultiStreamCount(short nPlayerIndex)
        {
            return djVideoGetAudioMultiStreamCount(nPlayerIndex);
        }

        public short
        VideoGetAudioMultiStreamName(short nPlayerIndex, int nIndex,
                                     [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetAudioMultiStreamName(nPlayerIndex, nIndex, pBuffer, lenBuffer);
        }

        public short
        VideoSelectAudioMultiStream(short nPlayerIndex, int nIndex)
        {
            return djVideoSelectAudioMultiStream(nPlayerIndex, nIndex);
        }

        public short
        VistaEnumMMDevices(int dwStateMask)
        {
            return djvEnumMMDevices(dwStateMask);
        }

        public void
        VistaFreeMMDevices()
        {
            djvFreeMMDevices();
        }

        public short
        VistaGetDevicesCount(short nDataFlow, ref short nCount)
        {
            return djvGetDevicesCount(nDataFlow, ref nCount);
        }
        public short
        VistaGetDeviceDescDotNet(short nDataFlow, short nDeviceIndex, short nTypeOfName, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djvGetDeviceDescDotNet(nDataFlow, nDeviceIndex, nTypeOfName, pBuffer, lenBuffer);
        }

    } // public class
} // namespace
