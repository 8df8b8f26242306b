using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    partial class DJx86 : djWrapper
    {
        #region DJ Version 2.50 functions

        public int VideoOverlayItemAlignRect(short nPlayer, int nItemUniqueId, short nAlignment)
        {
            return djVideoOverlayItemAlignRect(nPlayer, nItemUniqueId, nAlignment);
        }

        public int VideoOverlayItemRemove(short nPlayer, int nItemUniqueId)
        {
            return djVideoOverlayItemRemove(nPlayer, nItemUniqueId);
        }

        public int VideoOverlayItemMove(short nPlayer, int nItemUniqueId, float xPosPerc, float yPosPerc)
        {
            return djVideoOverlayItemMove(nPlayer, nItemUniqueId, xPosPerc, yPosPerc);
        }

        public int VideoOverlayItemScrollByPixels(short nPlayer, int nItemUniqueId, int xOffset, int yOffset)
        {
            return djVideoOverlayItemScrollByPixels(nPlayer, nItemUniqueId, xOffset, yOffset);
        }

        public int VideoOverlayItemShow(short nPlayer, int nItemUniqueId, bool bShow)
        {
            return djVideoOverlayItemShow(nPlayer, nItemUniqueId, bShow);
        }

        public int VideoOverlayItemGetSettings(short nPlayer, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
        {
            return djVideoOverlayItemGetSettings(nPlayer, nItemUniqueId, ref nAlpha, ref nZOrder);
        }

        public int VideoOverlayItemSetSettings(short nPlayer, int nItemUniqueId, short nAlpha, int nZOrder)
        {
            return djVideoOverlayItemSetSettings(nPlayer, nItemUniqueId, nAlpha, nZOrder);
        }

        public int VideoOverlayItemIsOnVisibleArea(short nPlayer, int nItemUniqueId, ref int bIsOnVisibleArea)
        {
            return djVideoOverlayItemIsOnVisibleArea(nPlayer, nItemUniqueId, ref bIsOnVisibleArea);
        }

        public int VideoOverlayItemAddPictureMemory(short nPlayer, byte[] pBuffer,
                                                    int nBufferLen, float xPosPerc, float yPosPerc,
                                                    short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoOverlayItemAddPictureMemory(nPlayer, pBuffer, nBufferLen,
                                                      xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        public int VideoOverlayItemAddPictureMemory(short nPlayer, IntPtr pBuffer,
                                                    int nBufferLen, float xPosPerc, float yPosPerc,
                                                    short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoOverlayItemAddPictureMemory(nPlayer, pBuffer, nBufferLen,
                                                      xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        public int VideoOverlayItemChangePictureMemory(short nPlayer, int nItemUniqueId, byte[] pBuffer,
                                                       int nBufferLength)
        {
            return djVideoOverlayItemChangePictureMemory(nPlayer, nItemUniqueId, pBuffer, nBufferLength);
        }

        public int VideoOverlayItemChangePictureMemory(short nPlayer, int nItemUniqueId, IntPtr pBuffer,
                                                       int nBufferLength)
        {
            return djVideoOverlayItemChangePictureMemory(nPlayer, nItemUniqueId, pBuffer, nBufferLength);
        }

        public int VideoOverlayItemGetNormRect(short nPlayer, int nItemUniqueId,
                                               ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
        {
            return djVideoOverlayItemGetNormRect(nPlayer, nItemUniqueId,
                                                 ref fLeft, ref fTop, ref fRight, ref fBottom);
        }

        public int VideoOverlayItemBitmapGet(short nPlayer, int nItemUniqueId, ref int hBitmap,
                                             ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth,
                                             int nResizeHeight)
        {
            return djVideoOverlayItemBitmapGet(nPlayer, nItemUniqueId, ref hBitmap,
                                               ref nOriginalWidth, ref nOriginalHeight, nResizeWidth,
                                               nResizeHeight);
        }

        public int VideoOverlayItemOutlineTextAdd(short nPlayer, string strText, int colorText, int colorOutline,
                                                  float xPosPerc, float yPosPerc, short nAlpha, int nZOrder,
                                                  bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename,
                                                  short nAlignment, short nOutlineWidth)
        {
            return djVideoOverlayItemOutlineTextAddW(nPlayer, strText, colorText, colorOutline,
                                                     xPosPerc, yPosPerc, nAlpha, nZOrder,
                                                     bShow, ref pLogFont, strFacename,
                                                     nAlignment, nOutlineWidth);
        }

        public int VideoOverlayItemChangeOutlineText(short nPlayer, int nItemUniqueId, string strText, int colorText,
                                                     int colorOutline, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename,
                                                     short nAlignment, short nOutlineWidth)
        {
            return djVideoOverlayItemChangeOutlineTextW(nPlayer, nItemUniqueId, strText, colorText, colorOutline,
                                                        ref pLogFont, strFacename, nAlignment, nOutlineWidth);
        }

        public int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, byte[] pBuffer,
                                                         int nBufferLen, float xPosPerc, float yPosPerc,
                                                         short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLen,
                                                           xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        public int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, IntPtr pBuffer,
                                                         int nBufferLen, float xPosPerc, float yPosPerc,
                                                         short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLen,
                                                           xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        public int VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer,
                                                            int nBufferLength)
        {
            return djVideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
        }

        public int VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, IntPtr pBuffer,
                                                            int nBufferLength)
        {
            return djVideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
        }

        public int VideoMixerGraphicItemBitmapGet(int nMixerUniqueId, int nItemUniqueId,
                                                  ref int hBitmap,
                                                  ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth,
                                                  int nResizeHeight)
        {
            return djVideoMixerGraphicItemBitmapGet(nMixerUniqueId, nItemUniqueId, ref hBitmap,
                                                    ref nOriginalWidth, ref nOriginalHeight, nResizeWidth,
                                                    nResizeHeight);
        }

        public short VideoMixerGraphicItemMovementSet(int nMixerUniqueId, int nItemUniqueId, short nDirection,
                                                      short nSpeedInPixPerSec)
        {
            return djVideoMixerGraphicItemMovementSet(nMixerUniqueId, nItemUniqueId, nDirection, nSpeedInPixPerSec);
        }

        public int VideoMixerGraphicItemOutlineTextAdd(int nMixerUniqueId, string strText, int colorText,
                                                       int colorOutline,
                                                       float xPosPerc, float yPosPerc, short nAlpha, int nZOrder,
                                                       bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename,
                                                       short nAlignment, short nOutlineWidth)
        {
            return djVideoMixerGraphicItemOutlineTextAddW(nMixerUniqueId, strText, colorText, colorOutline,
                                                          xPosPerc, yPosPerc, nAlpha, nZOrder,
                                                          bShow, ref pLogFont, strFacename,
                                                          nAlignment, nOutlineWidth);
        }

        public int VideoMixerGraphicItemChangeOutlineText(int nMixerUniqueId, int nItemUniqueId, string strText,
                                                          int colorText, int colorOutline, ref QUAVONIX_LOGFONT_DLL pLogFont,
                                                          string strFacename,
                                                          short nAlignment, short nOutlineWidth)
        {
            return djVideoMixerGraphicItemChangeOutlineTextW(nMixerUniqueId, nItemUniqueId, strText, colorText,
                                                             colorOutline,
                                                             ref pLogFont, strFacename, nAlignment, nOutlineWidth);
        }

        public int VideoGoWideScreen(short nPlayer)
        {
            return djVideoGoWideScreen(nPlayer);
        }

        public short VideoFilterHasPropPage(short nPlayer, short nFilterIndex, ref bool bHasPropertyPage)
        {
            return djVideoFilterHasPropPage(nPlayer, nFilterIndex, ref bHasPropertyPage);
        }

        public short VideoFilterShowPropPage(short nPlayer, short nFilterIndex)
        {
            return djVideoFilterShowPropPage(nPlayer, nFilterIndex);
        }

        public short WasapiGetDevicesCount(short nDeviceType)
        {
            return djWasapiGetDevicesCount(nDeviceType);
        }

        public int WasapiGetDeviceDescDotNet(short nDevice, short nDeviceType, char[] pBuffer, int lenBuffer)
        {
            return djWasapiGetDeviceDescDotNet(nDevice, nDeviceType, pBuffer, lenBuffer);
        }

        public short WasapiDeviceStart(short nDevice, short nDeviceType, int nRate, int nChannels, bool bExclusiveMode,
                                       int nBufferLengthMs, int nBufferUpdateTimeMs)
        {
            return djWasapiDeviceStart(nDevice, nDeviceType, nRate, nChannels, bExclusiveMode, nBufferLengthMs,
                                       nBufferUpdateTimeMs);
        }

        public short WasapiDeviceStop(short nDevice, short nDeviceType, bool bReset)
        {
            return djWasapiDeviceStop(nDevice, nDeviceType, bReset);
        }

        public short WasapiGetDeviceChannelsCount(short nDevice, short nDeviceType)
        {
            return djWasapiGetDeviceChannelsCount(nDevice, nDeviceType);
        }

        public short WasapiDeviceIsStarted(short nDevice, short nDeviceType)
        {
            return djWasapiDeviceIsStarted(nDevice, nDeviceType);
        }

        public short WasapiDeviceVolumeGet(short nDevice, short nDeviceType, short nScaleType, ref float fVolume)
        {
            return djWasapiDeviceVolumeGet(nDevice, nDeviceType, nScaleType, ref fVolume);
        }

        public short WasapiDeviceVolumeSet(short nDevice, short nDeviceType, short nScaleType, float fVolume)
        {
            return djWasapiDeviceVolumeSet(nDevice, nDeviceType, nScaleType, fVolume);
        }

        public short WasapiDeviceMuteGet(short nDevice, short nDeviceType, ref int bMute)
        {
            return djWasapiDeviceMuteGet(nDevice, nDeviceType, ref bMute);
        }

        public short WasapiDeviceMuteSet(short nDevice, short nDeviceType, short bMute)
        {
            return djWasapiDeviceMuteSet(nDevice, nDeviceType, bMute);
        }

        public short WasapiDeviceIsFormatSupported(short nDevice, short nDeviceType, int nFrequency, short nChannels,
                                                   short bExclusiveMode)
        {
            return djWasapiDeviceIsFormatSupported(nDevice, nDeviceType, nFrequency, nChannels, bExclusiveMode);
        }

        public short WasapiDeviceSharedFormatGet(short nDevice, short nDeviceType, ref int nFrequency,
                                                 ref short nChannels,
                                                 ref int nBitDepth)
        {
            return djWasapiDeviceSharedFormatGet(nDevice, nDeviceType, ref nFrequency, ref nChannels, ref nBitDepth);
        }

        public short WasapiDeviceCoreAudioIndexGet(short nDevice, short nDeviceType, ref int nIndexCoreAudio)
        {
            return djWasapiDeviceCoreAudioIndexGet(nDevice, nDeviceType, ref nIndexCoreAudio);
        }

        public int WasapiAttachInputOnPlayer(short nPlayer, short nDevice, short nDeviceType)
        {
            return djWasapiAttachInputOnPlayer(nPlayer, nDevice, nDeviceType);
        }

        public short WasapiDeviceLatencyGet(short nDevice, short nDeviceType, ref int nLatency)
        {
            return djWasapiDeviceLatencyGet(nDevice, nDeviceType, ref nLatency);
        }

        public uint RecorderStartParamFromWasapiDevice(short nRecorder, int dwFrequency, int dwChannels,
                                                       int dwBits, short nDeviceType, short nDeviceIndex,
                                                       string szOutputPathname)
        {
            return djRecorderStartParamFromWasapiDevice(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceType,
                                                        nDeviceIndex, szOutputPathname);
        }

        public uint RecorderStartParamFromWasapiDeviceW(short nRecorder, int dwFrequency, int dwChannels,
                                                        int dwBits, short nDeviceType, short nDeviceIndex,
                                                        string szOutputPathname)
        {
            return djRecorderStartParamFromWasapiDeviceW(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceType,
                                                         nDeviceIndex, szOutputPathname);
        }

        public short GetDeviceType(short nDataFlow, short nDeviceIndex, ref int nDeviceType)
        {
            return djGetDeviceType(nDataFlow, nDeviceIndex, ref nDeviceType);
        }

        public void DisplaySoundApplet(string szParams)
        {
            djvDisplaySoundApplet(szParams);
        }

        public short SlidePlayerVolume(short nPlayer, int nSlideDuration, float fFinalVolume, short nScaleType,
                                       short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY)
        {
            return djSlidePlayerVolume(nPlayer, nSlideDuration, fFinalVolume, nScaleType,
                                       nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        public short SlidePlayerVolumeDes(short nPlayer, int nSlideDuration, float fFinalVolume, short nScaleType,
                                          short nCurveType, int nDesignerUniqueId)
        {
            return djSlidePlayerVolumeDes(nPlayer, nSlideDuration, fFinalVolume, nScaleType,
                                          nCurveType, nDesignerUniqueId);
        }

        public short PlayerVolumeIsSliding(short nPlayer)
        {
            return djPlayerVolumeIsSliding(nPlayer);
        }

        public short SetSmoothingVolumeCurve(short nPlayer, short bFadeout, int nSlideDuration, short nCurveType,
                                             short nLeftX, short nLeftY, short nRightX, short nRightY)
        {
            return djSetSmoothingVolumeCurve(nPlayer, bFadeout, nSlideDuration, nCurveType,
                                             nLeftX, nLeftY, nRightX, nRightY);
        }

        public short SetSmoothingVolumeCurveDes(short nPlayer, short bFadeout, int nSlideDuration, short nCurveType,
                                                int nDesignerUniqueId)
        {
            return djSetSmoothingVolumeCurveDes(nPlayer, bFadeout, nSlideDuration, nCurveType, nDesignerUniqueId);
        }

        public short VideoWindowChangeHost(short nPlayer, int nID, int hNewWnd)
        {
            return djVideoWindowChangeHost(nPlayer, nID, hNewWnd);
        }

        public short VideoFullscreenMonitorCountGet(ref short nCount)
        {
            return djVideoFullscreenMonitorCountGet(ref nCount);
        }

        public short VideoFullscreenMonitorNameGet(short nMonitorIndex, char[] pBuffer, int lenBuffer)
        {
            return djVideoFullscreenMonitorNameGet(nMonitorIndex, pBuffer, lenBuffer);
        }

        public short VideoFullscreenMonitorPositionGet(short nMonitorIndex, ref int nLeft, ref int nTop,
                                                       ref int nWidth,
                                                       ref int nHeight)
        {
            return djVideoFullscreenMonitorPositionGet(nMonitorIndex, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }

        public short VideoFullscreenMonitorPredispose(short nPlayer, short nMonitorIndex, int hTargetHwnd)
        {
            return djVideoFullscreenMonitorPredispose(nPlayer, nMonitorIndex, hTargetHwnd);
        }

        public short VideoFullscreenMonitorRemove(short nPlayer, short nMonitorIndex)
        {
            return djVideoFullscreenMonitorRemove(nPlayer, nMonitorIndex);
        }

        public short VideoFullscreenMonitorActivate(short nPlayer, short nMonitorIndex, bool bActivate)
        {
            return djVideoFullscreenMonitorActivate(nPlayer, nMonitorIndex, bActivate);
        }

        public short VideoFullscreenMonitorIsActivated(short nPlayer, short nMonitorIndex, ref bool bActivated)
        {
            return djVideoFullscreenMonitorIsActivated(nPlayer, nMonitorIndex, ref bActivated);
        }

        public short VideoFrameGrabberOutputResizeSet(short nPlayer, int nOutputWidth, int nOutputHeight)
        {
            return djVideoFrameGrabberOutputResizeSet(nPlayer, nOutputWidth, nOutputHeight);
        }

        public short SetFaderVolumeCurveDes(short nFaderID, bool bFadeOut, short nCurveType, int nDesignerUniqueId)
        {
            return djSetFaderVolumeCurveDes(nFaderID, bFadeOut, nCurveType, nDesignerUniqueId);
        }

        public short SetFaderVolumeCurve(short nFaderID, bool bFadeOut, short nCurveType, short nLeftX, short nLeftY,
                                         short nRightX, short nRightY)
        {
            return djSetFaderVolumeCurve(nFaderID, bFadeOut, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        public short PlayListGetNextIndex(short nPlayer, ref short nNextIndex)
        {
            return djPlayListGetNextIndex(nPlayer, ref nNextIndex);
        }

        public short GetEncodingMp2BitratesCount(short nInputDevice, short nFormatIndex)
        {
            return djGetEncodingMp2BitratesCount(nInputDevice, nFormatIndex);
        }

        public int GetEncodingMp2Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            return djGetEncodingMp2Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        public short GetEncodingMp2BitratesCountEx(int nFrequency)
        {
            return djGetEncodingMp2BitratesCountEx(nFrequency);
        }

        public int GetEncodingMp2BitrateEx(int nFrequency, short nBitrateIndex)
        {
            return djGetEncodingMp2BitrateEx(nFrequency, nBitrateIndex);
        }

        public int SetRecordingParametersMp2(short nRecorder, RECORDING_MP2_DESC descRecording)
        {
            return djSetRecordingParametersMp2(nRecorder, descRecording);
        }

        public int SetEditorEncodingParametersMp2(short nEditor, EDITOR_ENCODING_MP2_DESC descEncoding)
        {
            return djSetEditorEncodingParametersMp2(nEditor, descEncoding);
        }

        public short SetDirectXEffectEx(short nPlayerIndex, short nEffect, bool bSet, short nPriority)
        {
            return djSetDirectXEffectEx(nPlayerIndex, nEffect, bSet, nPriority);
        }

        public int VideoTransformIsAvailable(short nPlayerIndex, ref bool bIsAvailable)
        {
            return djVideoTransformIsAvailable(nPlayerIndex, ref bIsAvailable);
        }

        public short VideoGetFilterClsid(short nPlayerIndex, short nFilterIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetFilterClsid(nPlayerIndex, nFilterIndex, pBuffer, lenBuffer);
        }

        public int CastingCreateFromLoopback(short nPlayerIndex, short nDeviceIndex, string strServer, string strPassword, string strIcecastMountName,
                                          short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription,
                                          short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels)
        {
            return djCastingCreateFromLoopback(nPlayerIndex, nDeviceIndex, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders,
                                            strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
        }

        public int CastingWmaPubOpenFromLoopback(short nPlayer, short nDeviceIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
        {
            return djCastingWmaPubOpenFromLoopback(nPlayer, nDeviceIndex, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
        }

        public int CastingWmaNetOpenFromLoopback(short nPlayer, short nDeviceIndex, string strOutputPort, int nMaxClients,
            int nBitrate)
        {
            return djCastingWmaNetOpenFromLoopback(nPlayer, nDeviceIndex, strOutputPort, nMaxClients, nBitrate);
        }

        public float GetPlayerVolumeDS(short nPlayerIndex, short nScaleType)
        {
            return djGetPlayerVolumeDS(nPlayerIndex, nScaleType);
        }

        public short SetPlayerVolumeDS(short nPlayerIndex, float fNewVolume, short nScaleType)
        {
            return djSetPlayerVolumeDS(nPlayerIndex, fNewVolume, nScaleType);
        }

        public int WaveformScrollerCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformScrollerCreate(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight);
        }

        public int WaveformScrollerCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
        {
            return djWaveformScrollerCreateDotNet(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
        }

        public short WaveformScrollerSetBackPictureFromFile(IntPtr hWndScroller, string szPathname, short nMode)
        {
            return djWaveformScrollerSetBackPictureFromFile(hWndScroller, szPathname, nMode);
        }

        public short WaveformScrollerSetBackPictureFromHandle(IntPtr hWndScroller, int hBitmap, short nMode)
        {
            return djWaveformScrollerSetBackPictureFromHandle(hWndScroller, hBitmap, nMode);
        }

        public short WaveformScrollerGetSettings(IntPtr hWndScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerGetSettings(hWndScroller, ref config);
        }

        public short WaveformScrollerSetSettings(IntPtr hWndScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSetSettings(hWndScroller, ref config);
        }

        public short WaveformScrollerMove(IntPtr hWndScroller, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformScrollerMove(hWndScroller, dwX, dwY, dwWidth, dwHeight);
        }

        public short WaveformScrollerShow(IntPtr hWndScroller, bool bShow)
        {
            return djWaveformScrollerShow(hWndScroller, bShow);
        }

        public short WaveformScrollerDestroy(IntPtr hWndScroller)
        {
            return djWaveformScrollerDestroy(hWndScroller);
        }

        public short WaveformScrollerRefresh(IntPtr hWndScroller)
        {
            return djWaveformScrollerRefresh(hWndScroller);
        }

        public short WaveformScrollerSetDisplayDuration(IntPtr hWndScroller, int nDisplayDurationInMs)
        {
            return djWaveformScrollerSetDisplayDuration(hWndScroller, nDisplayDurationInMs);
        }

        public short WaveformScrollerGetDisplayDuration(IntPtr hWndScroller, ref int nDisplayDurationInMs)
        {
            return djWaveformScrollerGetDisplayDuration(hWndScroller, ref nDisplayDurationInMs);
        }

        public short WaveformScrollerGetDisplayRange(IntPtr hWndScroller, ref int nStartPosInMs, ref int nEndPosInMs)
        {
            return djWaveformScrollerGetDisplayRange(hWndScroller, ref nStartPosInMs, ref nEndPosInMs);
        }

        public short WaveformScrollerSetCursor(IntPtr hWndScroller, IntPtr hCursor)
        {
            return djWaveformScrollerSetCursor(hWndScroller, hCursor);
        }

        public short WaveformScrollerVerticalLineAdd(IntPtr hWndScroller, short nLineUniqueId, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformScrollerVerticalLineAdd(hWndScroller, nLineUniqueId, nPosition, color, nMode, nWidth);
        }

        public short WaveformScrollerVerticalLineRemove(IntPtr hWndScroller, short nLineUniqueId)
        {
            return djWaveformScrollerVerticalLineRemove(hWndScroller, nLineUniqueId);
        }

        public short WaveformScrollerVerticalLineGetPosition(IntPtr hWndScroller, short nUniqueId,ref int nPosition)
        {
            return djWaveformScrollerVerticalLineGetPosition(hWndScroller, nUniqueId, ref nPosition);
        }

        public short WaveformScrollerVerticalLineSetPosition(IntPtr hWndScroller, short nUniqueId, int nPosition)
        {
            return djWaveformScrollerVerticalLineSetPosition(hWndScroller, nUniqueId, nPosition);
        }

        public short WaveformScrollerVerticalLineShow(IntPtr hWndScroller, short nUniqueId, bool bShow)
        {
            return djWaveformScrollerVerticalLineShow(hWndScroller, nUniqueId, bShow);
        }

        public int WaveformScrollerMouseActionGet(int nMouseActionUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc, ref IntPtr hWndScroller)
        {
            return djWaveformScrollerMouseActionGet(nMouseActionUniqueId, MouseActionDesc, ref hWndScroller);
        }

        public double GetSoundFileSizeAfterLoad(string szPathname)
        {
            return djGetSoundFileSizeAfterLoad(szPathname);
        }

        public short AsioDeviceRatesCountGet(short nDevice, ref int nCount)
        {
            return djAsioDeviceRatesCountGet(nDevice, ref nCount);
        }

        public short AsioDeviceRateGet(short nDevice, int nIndex, ref int nRate)
        {
            return djAsioDeviceRateGet(nDevice, nIndex, ref nRate);
        }

        public short AsioDeviceRateCurrGet(short nDevice, ref int nRate)
        {
            return djAsioDeviceRateCurrGet(nDevice, ref nRate);
        }

        public short GetBassModule(short nModule, ref int hModule)
        {
            return djGetBassModule(nModule, ref hModule);
        }

        public void UseDspVolume(bool bUseDspVolume)
        {
            djUseDspVolume(bUseDspVolume);
        }

        public void UseDspVolumePlayer(short nPlayer, bool bUseDspVolume)
        {
            djUseDspVolumePlayer(nPlayer, bUseDspVolume);
        }

        public short MidiSoundFontLoad(int nUniqueId, int nPreset, int nBank)
        {
            return djMidiSoundFontLoad(nUniqueId, nPreset, nBank);
        }

        public short MidiSoundFontUnload(int nUniqueId, int nPreset, int nBank)
        {
            return djMidiSoundFontUnload(nUniqueId, nPreset, nBank);
        }

        public short MidiStreamPreloadSamples(short nPlayer)
        {
            return djMidiStreamPreloadSamples(nPlayer);
        }

        public short WaveformAnalyzerGraphicItemVerticalLineAdd(short nPlayer, string strFriendlyName, int nPosInMs, int color, short nMode, short nWidth, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineAdd(nPlayer, strFriendlyName, nPosInMs, color, nMode, nWidth, nTransparentFactor);
        }
        public short WaveformAnalyzerGraphicItemVerticalLineSetParams(short nPlayer, short nUniqueId, int color, short nMode, short nWidth, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineSetParams(nPlayer, nUniqueId, color, nMode, nWidth, nTransparentFactor);
        }
        public short WaveformAnalyzerGraphicItemHorizontalLineAdd(short nPlayer, string strFriendlyName, int nBeginPosition, int nEndPosition, int color, short nMode, short nChannel, short nHeight, short nVertPosInPerc, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineAdd(nPlayer, strFriendlyName, nBeginPosition, nEndPosition, color, nMode, nChannel, nHeight, nVertPosInPerc, nTransparentFactor);
        }
        public short WaveformAnalyzerGraphicItemHorizontalLineSetParams(short nPlayer, short nUniqueId, int color, short nMode, short nChannel, short nHeight, short nVertPosInPerc, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineSetParams(nPlayer, nUniqueId, color, nMode, nChannel, nHeight, nVertPosInPerc, nTransparentFactor);
        }
        public short WaveformAnalyzerGraphicItemWaveRangeAdd(short nPlayer, string strFriendlyName, int nBeginPosition, int nEndPosition, int colorBack, int colorWave, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeAdd(nPlayer, strFriendlyName, nBeginPosition, nEndPosition, colorBack, colorWave, nTransparentFactor);
        }
        public short WaveformAnalyzerGraphicItemWaveRangeSetParams(short nPlayer, short nUniqueId, int colorBack, int colorWave, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeSetParams(nPlayer, nUniqueId, colorBack, colorWave, nTransparentFactor);
        }
        public short WaveformAnalyzerGraphicItemRemove(short nPlayer, short nUniqueId)
        {
            return djWaveformAnalyzerGraphicItemRemove(nPlayer, nUniqueId);
        }
        public short WaveformAnalyzerGraphicItemGetName(short nPlayer, short nUniqueId, [Out] char[] pBuffer, [In, Out]ref int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short WaveformAnalyzerGraphicItemSetName(short nPlayer, short nUniqueId, string strFriendlyName)
        {
            return djWaveformAnalyzerGraphicItemSetName(nPlayer, nUniqueId, strFriendlyName);
        }
        public short WaveformAnalyzerGraphicItemGetDescription(short nPlayer, short nUniqueId, [Out]char[] pBuffer, [In, Out]ref int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        public short WaveformAnalyzerGraphicItemSetDescription(short nPlayer, short nUniqueId, string strDescription)
        {
            return djWaveformAnalyzerGraphicItemSetDescription(nPlayer, nUniqueId, strDescription);
        }
        public short WaveformAnalyzerGraphicItemPositionGet(short nPlayer, short nUniqueId, ref Int32 nBeginPosition, ref Int32 nEndPosition)
        {
            return djWaveformAnalyzerGraphicItemPositionGet(nPlayer, nUniqueId, ref nBeginPosition, ref nEndPosition);
        }
        public short WaveformAnalyzerGraphicItemPositionSet(short nPlayer, short nUniqueId, Int32 nBeginPosition, Int32 nEndPosition)
        {
            return djWaveformAnalyzerGraphicItemPositionSet(nPlayer, nUniqueId, nBeginPosition, nEndPosition);
        }
        public short WaveformAnalyzerGraphicItemVertPositionGet(short nPlayer, short nUniqueId, ref Int32 nPosition)
        {
            return djWaveformAnalyzerGraphicItemVertPositionGet(nPlayer, nUniqueId, ref nPosition);
        }
        public short WaveformAnalyzerGraphicItemVertPositionSet(short nPlayer, short nUniqueId, Int32 nPosition)
        {
            return djWaveformAnalyzerGraphicItemVertPositionSet(nPlayer, nUniqueId, nPosition);
        }
        public short WaveformAnalyzerGraphicItemShow(short nPlayer, short nUniqueId, bool bShow)
        {
            return djWaveformAnalyzerGraphicItemShow(nPlayer, nUniqueId, bShow);
        }
        public short WaveformAnalyzerGraphicItemGetType(short nPlayer, short nUniqueId, ref short nType)
        {
            return djWaveformAnalyzerGraphicItemGetType(nPlayer, nUniqueId, ref nType);
        }
        public short WaveformAnalyzerGraphicItemsLoad(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerGraphicItemsLoad(nPlayer, szPathname);
        }
        public short WaveformAnalyzerGraphicItemsSave(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerGraphicItemsSave(nPlayer, szPathname);
        }

        #endregion DJ Version 2.50 functions
    }
}
