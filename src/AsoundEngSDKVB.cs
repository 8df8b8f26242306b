using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
  partial class DJx64 : djWrapper
  {
    //====== GRAPHIC BAR ENGINE ==================================

    public int GraphicBarCreate (int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djGraphicBarCreate (hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight);
    }

    public int GraphicBarCreateDotNet (int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
    {
      return djGraphicBarCreateDotNet (hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
    }

    ////          These APIs refer to a specific GraphicBar instance
    public short GraphicBarMove (int hWndGraphicBar, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djGraphicBarMove (hWndGraphicBar, dwX, dwY, dwWidth, dwHeight);
    }

    public short GraphicBarShow (int hWndGraphicBar, bool bShow)
    {
      return djGraphicBarShow (hWndGraphicBar, bShow);
    }

    public short GraphicBarDestroy (int hWndGraphicBar)
    {
      return djGraphicBarDestroy (hWndGraphicBar);
    }

    public short GraphicBarRefresh (int hWndGraphicBar)
    {
      return djGraphicBarRefresh (hWndGraphicBar);
    }

    ////          These APIs refer to a specific GraphicBar instance
    public short GraphicBarGetRange (int hWndGraphicBar, ref int pnMinValue, ref int pnMaxValue)
    {
      return djGraphicBarGetRange (hWndGraphicBar, ref pnMinValue, ref pnMaxValue);
    }

    public short GraphicBarSetRange (int hWndGraphicBar, int nMinValue, int nMaxValue)
    {
      return djGraphicBarSetRange (hWndGraphicBar, nMinValue, nMaxValue);
    }

    public short GraphicBarGetValue (int hWndGraphicBar, ref int pnValue)
    {
      return djGraphicBarGetValue (hWndGraphicBar, ref pnValue);
    }

    public short GraphicBarSetValue (int hWndGraphicBar, int nValue)
    {
      return djGraphicBarSetValue (hWndGraphicBar, nValue);
    }

    public short GraphicBarGetSettings (int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
    {
      return djGraphicBarGetSettings (hWndGraphicBar, ref config);
    }

    public short GraphicBarSetSettings (int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
    {
      return djGraphicBarSetSettings (hWndGraphicBar, ref config);
    }

    /////////////////////////////////////////////////////////////////////
    //                  SOUND SPECTRUM
    /////////////////////////////////////////////////////////////////////
    public short SetSpectrumNumberOfBands (Int16 nPlayerIndex, Int16 nBands)
    {
      return djSetSpectrumNumberOfBands (nPlayerIndex, nBands);
    }

    /////////////////////////////////////////////////////////////////////
    //                  VIDEO MIXER
    /////////////////////////////////////////////////////////////////////
    public int VideoMixerCreate (IntPtr hInstance, int hWndControl, int hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorBack)
    {
      return djVideoMixerCreate (hInstance, hWndControl, hWndParent, dwX, dwY, dwWidth, dwHeight, colorBack);
    }

    public int VideoMixerMove (int nMixerUniqueId, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoMixerMove (nMixerUniqueId, dwX, dwY, dwWidth, dwHeight);
    }

    public int VideoMixerShow (int nMixerUniqueId, bool bShow)
    {
      return djVideoMixerShow (nMixerUniqueId, bShow);
    }

    public int VideoMixerSetBackColor (int nMixerUniqueId, int colorBack)
    {
      return djVideoMixerSetBackColor (nMixerUniqueId, colorBack);
    }

    public int VideoMixerReset (int nMixerUniqueId)
    {
      return djVideoMixerReset (nMixerUniqueId);
    }

    public int VideoMixerDestroy (int nMixerUniqueId)
    {
      return djVideoMixerDestroy (nMixerUniqueId);
    }

    //// Video Mixer Graphic Overlay
    public int VideoMixerGraphicOverlayEnable (int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
    {
      return djVideoMixerGraphicOverlayEnable (nMixerUniqueId, bEnable, bZoomContentsOnResize);
    }
    public bool VideoMixerGraphicOverlayIsEnabled (int nMixerUniqueId)
    {
      return djVideoMixerGraphicOverlayIsEnabled (nMixerUniqueId);
    }

    public int VideoMixerGraphicOverlaySetBackBitmap (int nMixerUniqueId, int hBackBitmap, bool bKeepAspectRatio)
    {
      return djVideoMixerGraphicOverlaySetBackBitmap (nMixerUniqueId, hBackBitmap, bKeepAspectRatio);
    }

    public int VideoMixerGraphicOverlaySetBackPictureFile (int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
    {
      return djVideoMixerGraphicOverlaySetBackPictureFile (nMixerUniqueId, strPathname, bKeepAspectRatio);
    }

    public int VideoMixerGraphicOverlayGetKeyColor (int nMixerUniqueId)
    {
      return djVideoMixerGraphicOverlayGetKeyColor (nMixerUniqueId);
    }

    public int VideoMixerGraphicOverlaySetKeyColor (int nMixerUniqueId, int colorKey)
    {
      return djVideoMixerGraphicOverlaySetKeyColor (nMixerUniqueId, colorKey);
    }

    // Graphic Items

    // Pictures...
    public int VideoMixerGraphicItemAddPicture (int nMixerUniqueID, string strPathname,
                                                  float xPosPerc,
                                                  float yPosPerc,
                                                  Int16 nAlpha,
                                                  int nZOrder,
                                                  bool bShow)
    {
      return djVideoMixerGraphicItemAddPicture (nMixerUniqueID, strPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
    }

    public int VideoMixerGraphicItemChangePicture (int nMixerUniqueID, int nItemUniqueId, string strPathname)
    {
      return djVideoMixerGraphicItemChangePicture (nMixerUniqueID, nItemUniqueId, strPathname);
    }

    // Bitmaps...
    public int VideoMixerGraphicItemAddBitmap (int nMixerUniqueID, int hBitmap,
                                                 float xPosPerc,
                                                 float yPosPerc,
                                                 Int16 nAlpha,
                                                 int nZOrder,
                                                 bool bShow)
    {
      return djVideoMixerGraphicItemAddBitmap (nMixerUniqueID, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
    }

    public int VideoMixerGraphicItemChangeBitmap (int nMixerUniqueID, int nItemUniqueId, int hBitmap)
    {
      return djVideoMixerGraphicItemChangeBitmap (nMixerUniqueID, nItemUniqueId, hBitmap);
    }

    // Texts...
    public int VideoMixerGraphicItemAddText (int nMixerUniqueID,
                                               string strText,
                                               int color,
                                               float xPosPerc,
                                               float yPosPerc,
                                               Int16 nAlpha,
                                               int nZOrder,
                                               bool bShow,
                                               ref QUAVONIX_LOGFONT_DLL pLogFont,
                                               string strFacename,
                                               Int16 nAlignment)
    {
      return djVideoMixerGraphicItemAddTextW (nMixerUniqueID, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
    }

    public int VideoMixerGraphicItemChangeText (int nMixerUniqueID, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, Int16 nAlignment)
    {
      return djVideoMixerGraphicItemChangeTextW (nMixerUniqueID, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
    }

    // Rect...
    public int VideoMixerGraphicItemAddRect (int nMixerUniqueId,
                                               float fLeftPos,
                                               float fTopPos,
                                               float fWidth,
                                               float fHeight,
                                               Int16 nAlpha,
                                               int nZOrder,
                                               bool bShow,
                                               int color)
    {
      return djVideoMixerGraphicItemAddRect (nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
    }

    public int VideoMixerGraphicItemChangeRect (int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color)
    {
      return djVideoMixerGraphicItemChangeRect (nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
    }

    // All
    public int VideoMixerGraphicItemRemove (int nMixerUniqueID, int nItemUniqueId)
    {
      return djVideoMixerGraphicItemRemove (nMixerUniqueID, nItemUniqueId);
    }

    public int VideoMixerGraphicItemMove (int nMixerUniqueID, int nItemUniqueId, float xPosPerc, float yPosPerc)
    {
      return djVideoMixerGraphicItemMove (nMixerUniqueID, nItemUniqueId, xPosPerc, yPosPerc);
    }

    public int VideoMixerGraphicItemAlignRect (int nMixerUniqueId, int nItemUniqueId, Int16 nAlignment)
    {
      return djVideoMixerGraphicItemAlignRect (nMixerUniqueId, nItemUniqueId, nAlignment);
    }

    public int VideoMixerGraphicItemScrollByPixels (int nMixerUniqueID, int nItemUniqueId, int xOffset, int yOffset)
    {
      return djVideoMixerGraphicItemScrollByPixels (nMixerUniqueID, nItemUniqueId, xOffset, yOffset);
    }

    public int VideoMixerGraphicItemShow (int nMixerUniqueID, int nItemUniqueId, bool bShow)
    {
      return djVideoMixerGraphicItemShow (nMixerUniqueID, nItemUniqueId, bShow);
    }

    public int VideoMixerGraphicItemGetSettings (int nMixerUniqueID, int nItemUniqueId, ref Int16 nAlpha, ref int nZOrder)
    {
      return djVideoMixerGraphicItemGetSettings (nMixerUniqueID, nItemUniqueId, ref nAlpha, ref  nZOrder);
    }

    public int VideoMixerGraphicItemSetSettings (int nMixerUniqueID, int nItemUniqueId, Int16 nAlpha, int nZOrder)
    {
      return djVideoMixerGraphicItemSetSettings (nMixerUniqueID, nItemUniqueId, nAlpha, nZOrder);
    }

    public int VideoMixerGraphicItemIsOnVisibleArea (int nMixerUniqueID, int nItemUniqueId, ref int bIsOnVisibleArea)
    {
      return djVideoMixerGraphicItemIsOnVisibleArea (nMixerUniqueID, nItemUniqueId, ref bIsOnVisibleArea);
    }

    public int VideoMixerGraphicItemGetNormRect (int nMixerUniqueId,
                                                     int nItemUniqueId,
                                                     ref float nLeft,
                                                     ref float nTop,
                                                     ref float nRight,
                                                     ref float nBottom)
    {
      return djVideoMixerGraphicItemGetNormRect (nMixerUniqueId, nItemUniqueId,
                                      ref nLeft, ref nTop, ref nRight, ref nBottom);
    }

    ////// Player Layout 

    public int VideoMixerPlayerNormalizedRectGet (int nMixerUniqueId,
                                             Int16 nPlayer,
                                             ref float nLeft,
                                             ref float nTop,
                                             ref float nRight,
                                             ref float nBottom)
    {
      return djVideoMixerPlayerNormalizedRectGet (nMixerUniqueId, nPlayer,
                                                  ref nLeft, ref nTop, ref nRight, ref nBottom);
    }

    public int VideoMixerPlayerNormalizedRectSet (int nMixerUniqueId, Int16 nPlayer, float nLeft, float nTop, float nRight, float nBottom)
    {
      return djVideoMixerPlayerNormalizedRectSet (nMixerUniqueId, nPlayer, nLeft, nTop, nRight, nBottom);
    }

    public int VideoMixerPlayerNormalizedRectSetIdeal (int nMixerUniqueId, Int16 nPlayer)
    {
      return djVideoMixerPlayerNormalizedRectSetIdeal (nMixerUniqueId, nPlayer);
    }

    public int VideoMixerPlayerAlphaGet (int nMixerUniqueId, Int16 nPlayer, ref int nAlpha)
    {
      return djVideoMixerPlayerAlphaGet (nMixerUniqueId, nPlayer, ref  nAlpha);
    }

    public int VideoMixerPlayerAlphaSet (int nMixerUniqueId, Int16 nPlayer, int nAlpha)
    {
      return djVideoMixerPlayerAlphaSet (nMixerUniqueId, nPlayer, nAlpha);
    }

    public int VideoMixerPlayerZOrderGet (int nMixerUniqueId, Int16 nPlayer, ref int nZOrder)
    {
      return djVideoMixerPlayerZOrderGet (nMixerUniqueId, nPlayer, ref  nZOrder);
    }

    public int VideoMixerPlayerZOrderSet (int nMixerUniqueId, Int16 nPlayer, int nZOrder)
    {
      return djVideoMixerPlayerZOrderSet (nMixerUniqueId, nPlayer, nZOrder);
    }

    ///////////////////////////////////////////////////////////////////
    //             VIDEO WINDOW
    ///////////////////////////////////////////////////////////////////
    public Int16 VideoWindowCreate (Int16 nPlayer, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowCreate (nPlayer, hWndTarget, dwX, dwY, dwWidth, dwHeight);
    }

    public Int16 VideoWindowCreateEx (Int16 nPlayer, int nUniqueID, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowCreateEx (nPlayer, nUniqueID, hWndTarget, dwX, dwY, dwWidth, dwHeight);
    }

    public Int16 VideoWindowMove (Int16 nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowMove (nPlayer, dwX, dwY, dwWidth, dwHeight);
    }

    public Int16 VideoWindowMoveEx (Int16 nPlayer, int nUniqueID, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowMoveEx (nPlayer, nUniqueID, dwX, dwY, dwWidth, dwHeight);
    }

    public Int16 VideoWindowShow (Int16 nPlayer, bool bShow)
    {
      return djVideoWindowShow (nPlayer, bShow);
    }

    public Int16 VideoWindowShowEx (Int16 nPlayer, int nUniqueID, bool bShow)
    {
      return djVideoWindowShowEx (nPlayer, nUniqueID, bShow);
    }

    //////////////////////////////////////////////////////////////////////
    //        VIDEO PLAYBACK
    //////////////////////////////////////////////////////////////////////
    public Int16 LoadVideo (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideo (nPlayer, strFileName, bLoadInMono);
    }

    public Int16 LoadVideoForMixing (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideoForMixing (nPlayer, strFileName, bLoadInMono);
    }

    public Int16 LoadVideoSync (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideoSync (nPlayer, strFileName, bLoadInMono);
    }

    public Int16 LoadVideoForMixingSync (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideoForMixingSync (nPlayer, strFileName, bLoadInMono);
    }

    public Int16 PlayVideo (Int16 nPlayer)
    {
      return djPlayVideo (nPlayer);
    }

    public Int16 PlayVideoRange (Int16 nPlayer, int nStartPosition, int nEndPosition)
    {
      return djPlayVideoRange (nPlayer, nStartPosition, nEndPosition);
    }

    public Int16 PlayVideoRangeLoop (Int16 nPlayer, int nStartPosition, int nEndPosition, int nLoopCount)
    {
      return djPlayVideoRangeLoop (nPlayer, nStartPosition, nEndPosition, nLoopCount);
    }

    public Int16 VideoLoopDisable (Int16 nPlayer)
    {
      return djVideoLoopDisable (nPlayer);
    }

    public Int16 PauseVideo (Int16 nPlayer)
    {
      return djPauseVideo (nPlayer);
    }

    public Int16 ResumeVideo (Int16 nPlayer)
    {
      return djResumeVideo (nPlayer);
    }

    public Int16 StopVideo (Int16 nPlayer)
    {
      return djStopVideo (nPlayer);
    }

    public Int16 SeekVideo (Int16 nPlayer, int nPosition)
    {
      return djSeekVideo (nPlayer, nPosition);
    }

    public Int16 CloseVideo (Int16 nPlayer)
    {
      return djCloseVideo (nPlayer);
    }

    //// Video playback features
    public bool VideoIsSeekable (Int16 nPlayer)
    {
      return djVideoIsSeekable (nPlayer);
    }

    public int VideoGetDuration (Int16 nPlayer)
    {
      return djVideoGetDuration (nPlayer);
    }

    public int VideoGetPosition (Int16 nPlayer)
    {
      return djVideoGetPosition (nPlayer);
    }

    public Int16 VideoGetNativeSize (Int16 nPlayer, ref int pnWidth, ref int pnHeight)
    {
      return djVideoGetNativeSize (nPlayer, ref pnWidth, ref pnHeight);
    }

    public int VideoGetAspectRatio (Int16 nPlayer, ref int pnAspectX, ref int pnAspectY)
    {
      return djVideoGetAspectRatio (nPlayer, ref pnAspectX, ref  pnAspectY);
    }

    public int VideoTempoEnable (Int16 nPlayer, bool bEnable)
    {
      return djVideoTempoEnable (nPlayer, bEnable);
    }

    public int ForwardVideo (Int16 nPlayer)
    {
      return djForwardVideo (nPlayer);
    }

    public int RewindVideo (Int16 nPlayer)
    {
      return djRewindVideo (nPlayer);
    }

    public int VideoGetAudioDelay (Int16 nPlayer)
    {
      return djVideoGetAudioDelay (nPlayer);
    }

    public int VideoGetAudioDelayEx (Int16 nPlayer, ref int nDelay)
    {
      return djVideoGetAudioDelayEx (nPlayer, ref nDelay);
    }

    public Int16 VideoSetAudioDelay (Int16 nPlayer, int nDelay)
    {
      return djVideoSetAudioDelay (nPlayer, nDelay);
    }

    public bool IsVideoStreamAvailable (Int16 nPlayer)
    {
      return djIsVideoStreamAvailable (nPlayer);
    }

    public bool IsAudioStreamAvailable (Int16 nPlayer)
    {
      return djIsAudioStreamAvailable (nPlayer);
    }

    // Extraction of audio track

    public uint VideoAudioTrackExtract (Int16 nPlayer, bool bStoreInMemory)
    {
      return djVideoAudioTrackExtract (nPlayer, bStoreInMemory);
    }

    public uint VideoAudioTrackExtractAbort (Int16 nPlayer)
    {
      return djVideoAudioTrackExtractAbort (nPlayer);
    }

    public long VideoAudioTrackGetMemoryPtr (Int16 nPlayer)
    {
      return djVideoAudioTrackGetMemoryPtr (nPlayer);
    }

    public long VideoAudioTrackGetMemorySize (Int16 nPlayer)
    {
      return djVideoAudioTrackGetMemorySize (nPlayer);
    }

    public uint VideoAudioTrackGetTempFilePathname (Int16 nPlayerIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoAudioTrackGetTempFilePathname (nPlayerIndex, pBuffer, lenBuffer);
    }

    public int VideoAudioTrackGetTempFileSize (Int16 nPlayer)
    {
      return djVideoAudioTrackGetTempFileSize (nPlayer);
    }

    public uint VideoAudioTrackFree (Int16 nPlayer)
    {
      return djVideoAudioTrackFree (nPlayer);
    }

    //// Video rendering features
    public Int16 VideoAudioRendererModeSet (Int16 nPlayer, Int16 nMode)
    {
      return djVideoAudioRendererModeSet (nPlayer, nMode);
    }

    public Int16 VideoAudioRendererModeGet (Int16 nPlayer)
    {
      return djVideoAudioRendererModeGet (nPlayer);
    }

    public Int16 VideoAudioRendererDsDeviceGetCount ()
    {
      return djVideoAudioRendererDsDeviceGetCount ();
    }

    public Int16 VideoAudioRendererDsDeviceGetDesc (Int16 nIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoAudioRendererDsDeviceGetDesc (nIndex, pBuffer, lenBuffer);
    }

    public Int16 VideoAudioRendererDsDeviceSet (Int16 nPlayer, Int16 nIndex)
    {
      return djVideoAudioRendererDsDeviceSet (nPlayer, nIndex);
    }

    public Int16 VideoAudioRendererDsDeviceGet (Int16 nPlayer)
    {
      return djVideoAudioRendererDsDeviceGet (nPlayer);
    }

    public Int16 VideoAudioRendererCustomModeSet (Int16 nPlayer, Int16 nMode)
    {
      return djVideoAudioRendererCustomModeSet (nPlayer, nMode);
    }

    public Int16 VideoAudioRendererCustomModeGet (Int16 nPlayer)
    {
      return djVideoAudioRendererCustomModeGet (nPlayer);
    }

    public bool IsDirectShowAvailable ()
    {
      return djIsDirectShowAvailable ();
    }


    public Int16 VideoRenderVideoOnActiveMovieWin (Int16 nPlayer, bool bSend)
    {
      return djVideoRenderVideoOnActiveMovieWin (nPlayer, bSend);
    }

    public int VideoMixerPlayerAttach (int nMixerUniqueId, Int16 nPlayer)
    {
      return djVideoMixerPlayerAttach (nMixerUniqueId, nPlayer);
    }

    public int VideoMixerPlayerDetach (int nMixerUniqueId, Int16 nPlayer)
    {
      return djVideoMixerPlayerDetach (nMixerUniqueId, nPlayer);
    }

    public Int16 VideoKeepAspectRatio (Int16 nPlayer, bool bKeepAspectRatio)
    {
      return djVideoKeepAspectRatio (nPlayer, bKeepAspectRatio);
    }

    public Int16 VideoSeekToFrame (Int16 nPlayer, int nFrame)
    {
      return djVideoSeekToFrame (nPlayer, nFrame);
    }

    public Int16 VideoSeekToNextFrame (Int16 nPlayer)
    {
      return djVideoSeekToNextFrame (nPlayer);
    }

    public Int16 VideoSeekToPreviousFrame (Int16 nPlayer)
    {
      return djVideoSeekToPreviousFrame (nPlayer);
    }

    public int VideoGetFramesInfo (Int16 nPlayer, ref int pnNumberOfFrames, ref float pfFrameRate)
    {
      return djVideoGetFramesInfo (nPlayer, ref pnNumberOfFrames, ref pfFrameRate);
    }

    public int VideoGetVideoCodecDescr (Int16 nIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoGetVideoCodecDescr (nIndex, pBuffer, lenBuffer);
    }

    public int VideoGetAudioCodecDescr (Int16 nIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoGetAudioCodecDescr (nIndex, pBuffer, lenBuffer);
    }

    public uint LoadVideoFromMemory (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemory (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemory (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemory (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemoryForMixing (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixing (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemoryForMixing (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixing (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemorySync (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemorySync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemorySync (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemorySync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemoryForMixingSync (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixingSync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public uint LoadVideoFromMemoryForMixingSync (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixingSync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    public Int16 VideoGetFiltersCount (Int16 nPlayerIndex)
    {
      return djVideoGetFiltersCount (nPlayerIndex);
    }

    public Int16 VideoGetFilterName (Int16 nPlayerIndex, Int16 nFilterIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoGetFilterName (nPlayerIndex, nFilterIndex, pBuffer, lenBuffer);
    }

    public Int16 VuMeterKeepCountOfVolume (Int16 nPlayerIndex, bool bKeepCountOfVolume)
    {
      return djVuMeterKeepCountOfVolume (nPlayerIndex, bKeepCountOfVolume);
    }

    public int AnalyseSoundWaveform (Int16 nPlayerIndex, Int16 nResolution)
    {
      return djAnalyseSoundWaveform (nPlayerIndex, nResolution);
    }

    public int CancelAnalyseSoundWaveform (Int16 nPlayerIndex)
    {
      return djCancelAnalyseSoundWaveform (nPlayerIndex);
    }

    public Int16 CreateSoundWaveformOnSizedBitmap (Int16 nPlayerIndex,
                                                         int nStartPos,
                                                         int nEndPos,
                                                         int nBitmapWidth,
                                                         int nBitmapHeight,
                                                         Int16 nWaveformType,
                                                         string strFileName)
    {
      return djCreateSoundWaveformOnSizedBitmap (nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName);
    }

    public Int16 CreateSoundWaveformOnSizedBitmap2 (Int16 nPlayerIndex,
                                                      int nStartPos,
                                                      int nEndPos,
                                                      int nBitmapWidth,
                                                      int nBitmapHeight,
                                                      Int16 nWaveformType,
                                                      string strFileName,
                                                      Int16 nFormat,
                                                      int nFormatParameter)
    {
      return djCreateSoundWaveformOnSizedBitmap2 (nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName, nFormat, nFormatParameter);
    }

    public int GetSoundWaveformPeaksNumForRange (Int16 nPlayerIndex, int nStartPos, int nEndPos)
    {
      return djGetSoundWaveformPeaksNumForRange (nPlayerIndex, nStartPos, nEndPos);
    }

    public int GetSoundWaveformBitmap (Int16 nPlayerIndex)
    {
      return djGetSoundWaveformBitmap (nPlayerIndex);
    }

    public Int16 SoundWaveformPeaksSave (Int16 nPlayerIndex, string strPathname)
    {
      return djSoundWaveformPeaksSave (nPlayerIndex, strPathname);
    }

    public Int16 SoundWaveformPeaksLoad (Int16 nPlayerIndex, string strPathname)
    {
      return djSoundWaveformPeaksLoad (nPlayerIndex, strPathname);
    }

    public Int16 SoundWaveformPeaksLoadFromMemory (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer)
    {
      return djSoundWaveformPeaksLoadFromMemory (nPlayerIndex, pBuffer, lenBuffer);
    }

    public Int16 SoundWaveformPeaksLoadFromMemory (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer)
    {
      return djSoundWaveformPeaksLoadFromMemory (nPlayerIndex, pBuffer, lenBuffer);
    }

    public Int16 GetInternetStreamFromPlaylist (Int16 nPlayerIndex, Int16 nItemIndex, char[] pBuffer, uint lenBuffer)
    {
      return djGetInternetStreamFromPlaylist (nPlayerIndex, nItemIndex, pBuffer, lenBuffer);
    }

    public Int16 SetSlideVolumeTimeOnSeekOps (Int16 nPlayer, int nSlideTime)
    {
      return djSetSlideVolumeTimeOnSeekOps (nPlayer, nSlideTime);
    }

    public void GetInternetBufferLength (ref int nBufferlengthInMs)
    {
      djGetInternetBufferLength (ref  nBufferlengthInMs);
    }

    public Int16 SetInternetBufferLength (int nBufferlengthInMs)
    {
      return djSetInternetBufferLength (nBufferlengthInMs);
    }

    public Int16 VideoFrameGrabberInit (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberInit (nPlayerIndex);
    }

    public Int16 VideoFrameGrabberExit (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberExit (nPlayerIndex);
    }

    public Int16 VideoFrameGrabberExecToFile (Int16 nPlayerIndex,
                                                     Int16 nRangeType,
                                                     int nStartPosition,
                                                     int nStopPosition,
                                                     int nNumberOfFrames,
                                                     string strOutputPath,
                                                     string strOutputFilenamePrefix,
                                                     Int16 nFormat,
                                                     int nFormatParameter)
    {
      return djVideoFrameGrabberExecToFile (nPlayerIndex, nRangeType, nStartPosition, nStopPosition, nNumberOfFrames, strOutputPath, strOutputFilenamePrefix, nFormat, nFormatParameter);
    }

    public Int16 VideoFrameGrabberExecToMemory (Int16 nPlayerIndex, Int16 nRangeType, int nStartPosition, int nStopPosition, int nNumberOfFrames)
    {
      return djVideoFrameGrabberExecToMemory (nPlayerIndex, nRangeType, nStartPosition, nStopPosition, nNumberOfFrames);
    }

    public Int16 VideoFrameGrabberResultsGetAvailableType (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberResultsGetAvailableType (nPlayerIndex);
    }

    public int VideoFrameGrabberResultsGetFilesCount (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberResultsGetFilesCount (nPlayerIndex);
    }

    public Int16 VideoFrameGrabberResultsGetFilePathname (Int16 nPlayerIndex, int nFrameIndex,
                                                              [In, Out, MarshalAs (UnmanagedType.LPArray)] char[] pBuffer,
                                                              uint lenBuffer)
    {
      return djVideoFrameGrabberResultsGetFilePathname (nPlayerIndex, nFrameIndex, pBuffer, lenBuffer);
    }

    public int VideoFrameGrabberResultsGetBitmapsCount (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberResultsGetBitmapsCount (nPlayerIndex);
    }

    public Int16 VideoFrameGrabberResultsGetBitmap (Int16 nPlayerIndex, int nFrameIndex, ref int phBitmap)
    {
      return djVideoFrameGrabberResultsGetBitmap (nPlayerIndex, nFrameIndex, ref  phBitmap);
    }

    public Int16 VideoFrameGrabberResultsGetPixelColor (Int16 nPlayerIndex, int nFrameIndex, int X, int Y, ref int color)
    {
      return djVideoFrameGrabberResultsGetPixelColor (nPlayerIndex, nFrameIndex, X, Y, ref  color);
    }

    public int GetMp3BitrateType (Int16 nPlayerIndex)
    {
      return djGetMp3BitrateType (nPlayerIndex);
    }

    public Int16 VideoIsAudioMultiStream (Int16 nPlayerIndex)
    {
      return djVideoIsAudioMultiStream (nPlayerIndex);
    }

    public int VideoGetAudioMultiStreamCount (Int16 nPlayerIndex)
    {
      return djVideoGetAudioMultiStreamCount (nPlayerIndex);
    }

    public Int16 VideoGetAudioMultiStreamName (Int16 nPlayerIndex, int nIndex,
                                                  [In, Out, MarshalAs (UnmanagedType.LPArray)] char[] pBuffer,
                                                  uint lenBuffer)
    {
      return djVideoGetAudioMultiStreamName (nPlayerIndex, nIndex, pBuffer, lenBuffer);
    }

    public Int16 VideoSelectAudioMultiStream (Int16 nPlayerIndex, int nIndex)
    {
      return djVideoSelectAudioMultiStream (nPlayerIndex, nIndex);
    }

    /////// VISTA ENUM AND RECORDING
    public Int16 VistaEnumMMDevices (int dwStateMask)
    {
      return djvEnumMMDevices (dwStateMask);
    }

    public void VistaFreeMMDevices ()
    {
      djvFreeMMDevices ();
    }

    public Int16 VistaGetDevicesCount (Int16 nDataFlow, ref Int16 nCount)
    {
      return djvGetDevicesCount (nDataFlow, ref  nCount);
    }

    public Int16 VistaGetDeviceDescDotNet (Int16 nDataFlow, Int16 nDeviceIndex, Int16 nTypeOfName,
                                               [In, Out, MarshalAs (UnmanagedType.LPArray)] char[] pBuffer,
                                               uint lenBuffer)
    {
      return djvGetDeviceDescDotNet (nDataFlow, nDeviceIndex, nTypeOfName, pBuffer, lenBuffer);
    }
  }
}
