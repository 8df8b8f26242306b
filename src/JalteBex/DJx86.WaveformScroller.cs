/*
 * Exposes entry points of the native NorbeLor.dll to managed code through DJx86. Each DllImport
 * extern is followed by a public instance method that forwards its arguments unchanged and returns
 * whatever the native call returns, with no checking or conversion. The calls cover video overlay
 * and mixer graphic items, WASAPI devices, volume slides and curves, fullscreen monitors, MP2
 * encoding, loopback casting, the waveform scroller window, ASIO rates, MIDI sound fonts and
 * waveform analyzer graphic items. These wrappers read and write no fields, so the state they act
 * on is addressed by the player index, unique id or window handle passed on each call. Members
 * marked override replace djWrapper members and are reached through a djWrapper reference; the
 * others are reachable only through a DJx86 reference.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    partial class DJx86 : djWrapper
    {
        #region DJ Version 2.50 functions

        /// <summary>
        /// The DLL and this entry point are resolved on the first call, so a missing library or
        /// export surfaces as an exception there and not when DJx86 is created. The overlay item is
        /// picked by the player index plus item unique id pair. The alignment code goes through as
        /// a short with no range check.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemAlignRect(short nPlayer, int nItemUniqueId, short nAlignment);
        public int VideoOverlayItemAlignRect(short nPlayer, int nItemUniqueId, short nAlignment)
        {
            return djVideoOverlayItemAlignRect(nPlayer, nItemUniqueId, nAlignment);
        }

        /// <summary>
        /// Removal takes the same player and item unique id pair that the other overlay calls use.
        /// The managed side keeps no record of the id, so nothing here forgets it after the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemRemove(short nPlayer, int nItemUniqueId);
        public int VideoOverlayItemRemove(short nPlayer, int nItemUniqueId)
        {
            return djVideoOverlayItemRemove(nPlayer, nItemUniqueId);
        }

        /// <summary>
        /// The two floats are named as percentages and pass through unconverted and unclamped. The
        /// caller must supply them on whatever scale the DLL expects.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemMove(short nPlayer, int nItemUniqueId, float xPosPerc, float yPosPerc);
        public int VideoOverlayItemMove(short nPlayer, int nItemUniqueId, float xPosPerc, float yPosPerc)
        {
            return djVideoOverlayItemMove(nPlayer, nItemUniqueId, xPosPerc, yPosPerc);
        }

        /// <summary>
        /// This call takes integer pixel offsets, where Move takes float positions. Negative
        /// offsets pass through as they are.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemScrollByPixels(short nPlayer, int nItemUniqueId, int xOffset, int yOffset);
        public int VideoOverlayItemScrollByPixels(short nPlayer, int nItemUniqueId, int xOffset, int yOffset)
        {
            return djVideoOverlayItemScrollByPixels(nPlayer, nItemUniqueId, xOffset, yOffset);
        }

        /// <summary>
        /// A bool parameter on an extern without MarshalAs is marshaled as a 4-byte Win32 BOOL, so
        /// true arrives as nonzero and false as zero.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemShow(short nPlayer, int nItemUniqueId, bool bShow);
        public int VideoOverlayItemShow(short nPlayer, int nItemUniqueId, bool bShow)
        {
            return djVideoOverlayItemShow(nPlayer, nItemUniqueId, bShow);
        }

        /// <summary>
        /// nAlpha and nZOrder are passed by reference. Their current values go in, and whatever the
        /// DLL writes shows up in the caller's variables after return.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemGetSettings(short nPlayer, int nItemUniqueId, ref short nAlpha, ref int nZOrder);
        public int VideoOverlayItemGetSettings(short nPlayer, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
        {
            return djVideoOverlayItemGetSettings(nPlayer, nItemUniqueId, ref nAlpha, ref nZOrder);
        }

        /// <summary>
        /// This is the setter for the same pair with the same short alpha and int z-order types.
        /// Values read by VideoOverlayItemGetSettings can be sent back here without conversion.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemSetSettings(short nPlayer, int nItemUniqueId, short nAlpha, int nZOrder);
        public int VideoOverlayItemSetSettings(short nPlayer, int nItemUniqueId, short nAlpha, int nZOrder)
        {
            return djVideoOverlayItemSetSettings(nPlayer, nItemUniqueId, nAlpha, nZOrder);
        }

        /// <summary>
        /// The visibility flag comes back through a ref int, not a bool, so the caller tests it
        /// against zero. It is separate from the int the method returns.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemIsOnVisibleArea(short nPlayer, int nItemUniqueId, ref int bIsOnVisibleArea);
        public int VideoOverlayItemIsOnVisibleArea(short nPlayer, int nItemUniqueId, ref int bIsOnVisibleArea)
        {
            return djVideoOverlayItemIsOnVisibleArea(nPlayer, nItemUniqueId, ref bIsOnVisibleArea);
        }

        /// <summary>
        /// With the byte[] overload the DLL receives a pointer to the array's data for the duration
        /// of the call. nBufferLen is not taken from pBuffer.Length, so the caller must keep it no
        /// larger than the array. For example, a 4096-byte array needs an nBufferLen of at most
        /// 4096.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemAddPictureMemory(short nPlayer, byte[] pBuffer, int nBufferLen, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        public int VideoOverlayItemAddPictureMemory(short nPlayer, byte[] pBuffer,
                                                    int nBufferLen, float xPosPerc, float yPosPerc,
                                                    short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoOverlayItemAddPictureMemory(nPlayer, pBuffer, nBufferLen,
                                                      xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        /// <summary>
        /// This binds to the same export as the byte[] overload but takes an IntPtr, for picture
        /// data already in unmanaged memory. The caller owns that memory and must keep it valid and
        /// at least nBufferLen bytes long for the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemAddPictureMemory(short nPlayer, IntPtr pBuffer, int nBufferLen, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        public int VideoOverlayItemAddPictureMemory(short nPlayer, IntPtr pBuffer,
                                                    int nBufferLen, float xPosPerc, float yPosPerc,
                                                    short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoOverlayItemAddPictureMemory(nPlayer, pBuffer, nBufferLen,
                                                      xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        /// <summary>
        /// Replaces the picture of an existing item chosen by nItemUniqueId. As with the add call,
        /// the byte count is supplied separately from the array.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemChangePictureMemory(short nPlayer, int nItemUniqueId, byte[] pBuffer, int nBufferLength);
        public int VideoOverlayItemChangePictureMemory(short nPlayer, int nItemUniqueId, byte[] pBuffer,
                                                       int nBufferLength)
        {
            return djVideoOverlayItemChangePictureMemory(nPlayer, nItemUniqueId, pBuffer, nBufferLength);
        }

        /// <summary>
        /// This IntPtr overload and the byte[] one bind to the same export name. C# overload
        /// resolution picks between them by the static type of the buffer argument.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemChangePictureMemory(short nPlayer, int nItemUniqueId, IntPtr pBuffer, int nBufferLength);
        public int VideoOverlayItemChangePictureMemory(short nPlayer, int nItemUniqueId, IntPtr pBuffer,
                                                       int nBufferLength)
        {
            return djVideoOverlayItemChangePictureMemory(nPlayer, nItemUniqueId, pBuffer, nBufferLength);
        }

        /// <summary>
        /// All four floats are passed by reference and carry the rectangle's edges in left, top,
        /// right, bottom order. This differs from the monitor position call further down, which
        /// reports width and height.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemGetNormRect(short nPlayer, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom);
        public int VideoOverlayItemGetNormRect(short nPlayer, int nItemUniqueId,
                                               ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
        {
            return djVideoOverlayItemGetNormRect(nPlayer, nItemUniqueId,
                                                 ref fLeft, ref fTop, ref fRight, ref fBottom);
        }

        /// <summary>
        /// The bitmap handle comes back in a ref int, a 32-bit value, together with the original
        /// width and height. The requested resize width and height go in by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoOverlayItemBitmapGet(short nPlayer, int nItemUniqueId, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
        public int VideoOverlayItemBitmapGet(short nPlayer, int nItemUniqueId, ref int hBitmap,
                                             ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth,
                                             int nResizeHeight)
        {
            return djVideoOverlayItemBitmapGet(nPlayer, nItemUniqueId, ref hBitmap,
                                               ref nOriginalWidth, ref nOriginalHeight, nResizeWidth,
                                               nResizeHeight);
        }

        /// <summary>
        /// CharSet.Unicode makes both strText and strFacename marshal as null-terminated UTF-16
        /// strings. pLogFont is passed by reference, so the DLL receives its address, and any
        /// change it makes is visible in the caller's struct after return.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoOverlayItemOutlineTextAddW(short nPlayer, string strText, int colorText, int colorOutline, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment, short nOutlineWidth);
        /// <summary>
        /// The public name drops the W suffix of the export it calls. Otherwise the argument list
        /// matches the extern one for one and in the same order.
        /// </summary>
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

        /// <summary>
        /// Changes the text of an existing overlay item with the same marshaling as
        /// VideoOverlayItemOutlineTextAdd. The item is chosen by nItemUniqueId instead of being
        /// placed by position, alpha and z-order.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoOverlayItemChangeOutlineTextW(short nPlayer, int nItemUniqueId, string strText, int colorText, int colorOutline, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment, short nOutlineWidth);
        public int VideoOverlayItemChangeOutlineText(short nPlayer, int nItemUniqueId, string strText, int colorText,
                                                     int colorOutline, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename,
                                                     short nAlignment, short nOutlineWidth)
        {
            return djVideoOverlayItemChangeOutlineTextW(nPlayer, nItemUniqueId, strText, colorText, colorOutline,
                                                        ref pLogFont, strFacename, nAlignment, nOutlineWidth);
        }

        /// <summary>
        /// Mixer graphic items are addressed by an int mixer unique id where overlay items use a
        /// short player index. Otherwise the arguments match VideoOverlayItemAddPictureMemory,
        /// including the separately supplied buffer length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, byte[] pBuffer, int nBufferLen, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        public int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, byte[] pBuffer,
                                                         int nBufferLen, float xPosPerc, float yPosPerc,
                                                         short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLen,
                                                           xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        /// <summary>
        /// IntPtr counterpart of the byte[] overload above, for picture data held in unmanaged
        /// memory that the caller keeps alive during the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, IntPtr pBuffer, int nBufferLen, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        public int VideoMixerGraphicItemAddPictureMemory(int nMixerUniqueId, IntPtr pBuffer,
                                                         int nBufferLen, float xPosPerc, float yPosPerc,
                                                         short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLen,
                                                           xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        /// <summary>
        /// The byte[] variant hands the array data to the DLL and passes nBufferLength as given,
        /// without comparing it to the array's length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer, int nBufferLength);
        public int VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer,
                                                            int nBufferLength)
        {
            return djVideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
        }

        /// <summary>
        /// The IntPtr variant binds to the same export name as the byte[] variant and is selected
        /// by the argument's static type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, IntPtr pBuffer, int nBufferLength);
        public int VideoMixerGraphicItemChangePictureMemory(int nMixerUniqueId, int nItemUniqueId, IntPtr pBuffer,
                                                            int nBufferLength)
        {
            return djVideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
        }

        /// <summary>
        /// Same shape as VideoOverlayItemBitmapGet, keyed by mixer id and item id instead of player
        /// and item id. The handle comes back as a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemBitmapGet(int nMixerUniqueId, int nItemUniqueId, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
        public int VideoMixerGraphicItemBitmapGet(int nMixerUniqueId, int nItemUniqueId,
                                                  ref int hBitmap,
                                                  ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth,
                                                  int nResizeHeight)
        {
            return djVideoMixerGraphicItemBitmapGet(nMixerUniqueId, nItemUniqueId, ref hBitmap,
                                                    ref nOriginalWidth, ref nOriginalHeight, nResizeWidth,
                                                    nResizeHeight);
        }

        /// <summary>
        /// Returns a short where most mixer calls return int. Because nSpeedInPixPerSec is a short,
        /// this signature cannot express a speed above 32767 pixels per second.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoMixerGraphicItemMovementSet(int nMixerUniqueId, int nItemUniqueId, short nDirection, short nSpeedInPixPerSec);
        public short VideoMixerGraphicItemMovementSet(int nMixerUniqueId, int nItemUniqueId, short nDirection,
                                                      short nSpeedInPixPerSec)
        {
            return djVideoMixerGraphicItemMovementSet(nMixerUniqueId, nItemUniqueId, nDirection, nSpeedInPixPerSec);
        }

        /// <summary>
        /// Uses the same Unicode marshaling and argument order as VideoOverlayItemOutlineTextAdd,
        /// with the leading player index replaced by the int mixer unique id.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicItemOutlineTextAddW(int nMixerUniqueId, string strText, int colorText, int colorOutline, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment, short nOutlineWidth);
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

        /// <summary>
        /// Changes the text of an existing mixer graphic item. The font struct is passed by
        /// reference and both strings as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicItemChangeOutlineTextW(int nMixerUniqueId, int nItemUniqueId, string strText, int colorText, int colorOutline, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment, short nOutlineWidth);
        public int VideoMixerGraphicItemChangeOutlineText(int nMixerUniqueId, int nItemUniqueId, string strText,
                                                          int colorText, int colorOutline, ref QUAVONIX_LOGFONT_DLL pLogFont,
                                                          string strFacename,
                                                          short nAlignment, short nOutlineWidth)
        {
            return djVideoMixerGraphicItemChangeOutlineTextW(nMixerUniqueId, nItemUniqueId, strText, colorText,
                                                             colorOutline,
                                                             ref pLogFont, strFacename, nAlignment, nOutlineWidth);
        }

        /// <summary>
        /// Takes only the player index and returns the DLL's int unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGoWideScreen(short nPlayer);
        public int VideoGoWideScreen(short nPlayer)
        {
            return djVideoGoWideScreen(nPlayer);
        }

        /// <summary>
        /// bHasPropertyPage is a ref bool, marshaled by default as a 4-byte BOOL. The DLL's write
        /// lands in the caller's variable, separate from the short result.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFilterHasPropPage(short nPlayer, short nFilterIndex, ref bool bHasPropertyPage);
        public short VideoFilterHasPropPage(short nPlayer, short nFilterIndex, ref bool bHasPropertyPage)
        {
            return djVideoFilterHasPropPage(nPlayer, nFilterIndex, ref bHasPropertyPage);
        }

        /// <summary>
        /// Takes the same player and filter index pair as VideoFilterHasPropPage, so a caller can
        /// check there first.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFilterShowPropPage(short nPlayer, short nFilterIndex);
        public short VideoFilterShowPropPage(short nPlayer, short nFilterIndex)
        {
            return djVideoFilterShowPropPage(nPlayer, nFilterIndex);
        }

        /// <summary>
        /// Overrides the djWrapper member. The device count for nDeviceType comes back as the short
        /// return value itself, not through a ref parameter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiGetDevicesCount(short nDeviceType);
        public override short WasapiGetDevicesCount(short nDeviceType)
        {
            return djWasapiGetDevicesCount(nDeviceType);
        }

        /// <summary>
        /// CharSet.Unicode with [In, Out] on the char array lets the DLL write UTF-16 characters
        /// into it and have them copied back. lenBuffer should match the array, for example new
        /// char[256] with lenBuffer 256, because the array's real length is not passed.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djWasapiGetDeviceDescDotNet(short nDevice, short nDeviceType, [In, Out] char[] pBuffer, int lenBuffer);
        public override int WasapiGetDeviceDescDotNet(short nDevice, short nDeviceType, char[] pBuffer, int lenBuffer)
        {
            return djWasapiGetDeviceDescDotNet(nDevice, nDeviceType, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Sample rate, channel count and both buffer timings in milliseconds are plain ints.
        /// bExclusiveMode goes over as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceStart(short nDevice, short nDeviceType, int nRate, int nChannels, bool bExclusiveMode, int nBufferLengthMs, int nBufferUpdateTimeMs);
        public override short WasapiDeviceStart(short nDevice, short nDeviceType, int nRate, int nChannels, bool bExclusiveMode,
                                       int nBufferLengthMs, int nBufferUpdateTimeMs)
        {
            return djWasapiDeviceStart(nDevice, nDeviceType, nRate, nChannels, bExclusiveMode, nBufferLengthMs,
                                       nBufferUpdateTimeMs);
        }

        /// <summary>
        /// bReset is a bool marshaled as a 4-byte BOOL. The device is addressed by the same index
        /// and type pair used by WasapiDeviceStart.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceStop(short nDevice, short nDeviceType, bool bReset);
        public override short WasapiDeviceStop(short nDevice, short nDeviceType, bool bReset)
        {
            return djWasapiDeviceStop(nDevice, nDeviceType, bReset);
        }

        /// <summary>
        /// Returns the channel count directly as a short for the given device index and type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiGetDeviceChannelsCount(short nDevice, short nDeviceType);
        public override short WasapiGetDeviceChannelsCount(short nDevice, short nDeviceType)
        {
            return djWasapiGetDeviceChannelsCount(nDevice, nDeviceType);
        }

        /// <summary>
        /// Returns a short rather than a bool, so the caller compares it against a value instead of
        /// using it as a condition directly.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceIsStarted(short nDevice, short nDeviceType);
        public override short WasapiDeviceIsStarted(short nDevice, short nDeviceType)
        {
            return djWasapiDeviceIsStarted(nDevice, nDeviceType);
        }

        /// <summary>
        /// nScaleType tells the DLL how fVolume is expressed. The float is passed by reference, so
        /// the read value lands in the caller's variable.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceVolumeGet(short nDevice, short nDeviceType, short nScaleType, ref float fVolume);
        public override short WasapiDeviceVolumeGet(short nDevice, short nDeviceType, short nScaleType, ref float fVolume)
        {
            return djWasapiDeviceVolumeGet(nDevice, nDeviceType, nScaleType, ref fVolume);
        }

        /// <summary>
        /// Setter counterpart of WasapiDeviceVolumeGet. Using the same nScaleType keeps a read
        /// value and a written value on the same scale.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceVolumeSet(short nDevice, short nDeviceType, short nScaleType, float fVolume);
        public override short WasapiDeviceVolumeSet(short nDevice, short nDeviceType, short nScaleType, float fVolume)
        {
            return djWasapiDeviceVolumeSet(nDevice, nDeviceType, nScaleType, fVolume);
        }

        /// <summary>
        /// The mute state comes back through a ref int, to be tested against zero.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceMuteGet(short nDevice, short nDeviceType, ref int bMute);
        public override short WasapiDeviceMuteGet(short nDevice, short nDeviceType, ref int bMute)
        {
            return djWasapiDeviceMuteGet(nDevice, nDeviceType, ref bMute);
        }

        /// <summary>
        /// The mute flag goes in as a short here, while WasapiDeviceMuteGet reports it through an
        /// int, so a caller round-tripping the value must narrow it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceMuteSet(short nDevice, short nDeviceType, short bMute);
        public override short WasapiDeviceMuteSet(short nDevice, short nDeviceType, short bMute)
        {
            return djWasapiDeviceMuteSet(nDevice, nDeviceType, bMute);
        }

        /// <summary>
        /// bExclusiveMode is a short here, unlike the bool in WasapiDeviceStart, so the caller
        /// passes 0 or 1 explicitly. Channels are also a short here rather than an int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceIsFormatSupported(short nDevice, short nDeviceType, int nFrequency, short nChannels, short bExclusiveMode);
        public override short WasapiDeviceIsFormatSupported(short nDevice, short nDeviceType, int nFrequency, short nChannels,
                                                   short bExclusiveMode)
        {
            return djWasapiDeviceIsFormatSupported(nDevice, nDeviceType, nFrequency, nChannels, bExclusiveMode);
        }

        /// <summary>
        /// The three outputs have mixed widths: int frequency, short channels and int bit depth.
        /// Each ref type must match the export exactly, because a wider or narrower variable would
        /// overrun or underfill the native write.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceSharedFormatGet(short nDevice, short nDeviceType, ref int nFrequency, ref short nChannels, ref int nBitDepth);
        public override short WasapiDeviceSharedFormatGet(short nDevice, short nDeviceType, ref int nFrequency,
                                                 ref short nChannels,
                                                 ref int nBitDepth)
        {
            return djWasapiDeviceSharedFormatGet(nDevice, nDeviceType, ref nFrequency, ref nChannels, ref nBitDepth);
        }

        /// <summary>
        /// Not an override, so it is reachable only through a DJx86 reference. The index comes back
        /// by reference.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceCoreAudioIndexGet(short nDevice, short nDeviceType, ref int nIndexCoreAudio);
        public short WasapiDeviceCoreAudioIndexGet(short nDevice, short nDeviceType, ref int nIndexCoreAudio)
        {
            return djWasapiDeviceCoreAudioIndexGet(nDevice, nDeviceType, ref nIndexCoreAudio);
        }

        /// <summary>
        /// Links a WASAPI device, given by index and type, to a player. The DLL's int result is
        /// returned unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djWasapiAttachInputOnPlayer(short nPlayer, short nDevice, short nDeviceType);
        public int WasapiAttachInputOnPlayer(short nPlayer, short nDevice, short nDeviceType)
        {
            return djWasapiAttachInputOnPlayer(nPlayer, nDevice, nDeviceType);
        }

        /// <summary>
        /// The latency value comes back through a ref int, separate from the short result.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWasapiDeviceLatencyGet(short nDevice, short nDeviceType, ref int nLatency);
        public override short WasapiDeviceLatencyGet(short nDevice, short nDeviceType, ref int nLatency)
        {
            return djWasapiDeviceLatencyGet(nDevice, nDeviceType, ref nLatency);
        }

        /// <summary>
        /// Both this method and the W-suffixed one below declare CharSet.Unicode, so
        /// szOutputPathname reaches the DLL as UTF-16 in either case. They bind to differently
        /// named exports, and both return uint rather than a short or int.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djRecorderStartParamFromWasapiDevice(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceType, short nDeviceIndex, string szOutputPathname);
        public uint RecorderStartParamFromWasapiDevice(short nRecorder, int dwFrequency, int dwChannels,
                                                       int dwBits, short nDeviceType, short nDeviceIndex,
                                                       string szOutputPathname)
        {
            return djRecorderStartParamFromWasapiDevice(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceType,
                                                        nDeviceIndex, szOutputPathname);
        }

        /// <summary>
        /// W-suffixed twin of RecorderStartParamFromWasapiDevice with an identical parameter list.
        /// The only difference is the export it binds to.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djRecorderStartParamFromWasapiDeviceW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceType, short nDeviceIndex, string szOutputPathname);
        public uint RecorderStartParamFromWasapiDeviceW(short nRecorder, int dwFrequency, int dwChannels,
                                                        int dwBits, short nDeviceType, short nDeviceIndex,
                                                        string szOutputPathname)
        {
            return djRecorderStartParamFromWasapiDeviceW(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceType,
                                                         nDeviceIndex, szOutputPathname);
        }

        /// <summary>
        /// nDataFlow and nDeviceIndex go in by value, and the device type comes back through a ref
        /// int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetDeviceType(short nDataFlow, short nDeviceIndex, ref int nDeviceType);
        public short GetDeviceType(short nDataFlow, short nDeviceIndex, ref int nDeviceType)
        {
            return djGetDeviceType(nDataFlow, nDeviceIndex, ref nDeviceType);
        }

        /// <summary>
        /// The extern returns void, so the caller gets no status. szParams is passed as a UTF-16
        /// string.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern void djvDisplaySoundApplet(string szParams);
        public void DisplaySoundApplet(string szParams)
        {
            djvDisplaySoundApplet(szParams);
        }

        /// <summary>
        /// The slide takes an int duration, a float target volume read according to nScaleType, a
        /// curve type and four short control-point coordinates.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSlidePlayerVolume(short nPlayer, int nSlideDuration, float fFinalVolume, short nScaleType, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY);
        public short SlidePlayerVolume(short nPlayer, int nSlideDuration, float fFinalVolume, short nScaleType,
                                       short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY)
        {
            return djSlidePlayerVolume(nPlayer, nSlideDuration, fFinalVolume, nScaleType,
                                       nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// Designer variant of SlidePlayerVolume: the four control-point shorts are replaced by a
        /// single int designer unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSlidePlayerVolumeDes(short nPlayer, int nSlideDuration, float fFinalVolume, short nScaleType, short nCurveType, int nDesignerUniqueId);
        public short SlidePlayerVolumeDes(short nPlayer, int nSlideDuration, float fFinalVolume, short nScaleType,
                                          short nCurveType, int nDesignerUniqueId)
        {
            return djSlidePlayerVolumeDes(nPlayer, nSlideDuration, fFinalVolume, nScaleType,
                                          nCurveType, nDesignerUniqueId);
        }

        /// <summary>
        /// Returns a short flag for the player rather than a bool.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayerVolumeIsSliding(short nPlayer);
        public short PlayerVolumeIsSliding(short nPlayer)
        {
            return djPlayerVolumeIsSliding(nPlayer);
        }

        /// <summary>
        /// bFadeout is a short here, while SetFaderVolumeCurve takes a bool for its fade-out flag.
        /// The four shorts are control-point coordinates, as in SlidePlayerVolume.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetSmoothingVolumeCurve(short nPlayer, short bFadeout, int nSlideDuration, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY);
        public short SetSmoothingVolumeCurve(short nPlayer, short bFadeout, int nSlideDuration, short nCurveType,
                                             short nLeftX, short nLeftY, short nRightX, short nRightY)
        {
            return djSetSmoothingVolumeCurve(nPlayer, bFadeout, nSlideDuration, nCurveType,
                                             nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// Designer variant of SetSmoothingVolumeCurve: the curve shape comes from
        /// nDesignerUniqueId instead of four coordinates.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetSmoothingVolumeCurveDes(short nPlayer, short bFadeout, int nSlideDuration, short nCurveType, int nDesignerUniqueId);
        public short SetSmoothingVolumeCurveDes(short nPlayer, short bFadeout, int nSlideDuration, short nCurveType,
                                                int nDesignerUniqueId)
        {
            return djSetSmoothingVolumeCurveDes(nPlayer, bFadeout, nSlideDuration, nCurveType, nDesignerUniqueId);
        }

        /// <summary>
        /// The new host window handle is passed as an int, not an IntPtr, together with the player
        /// and an nID value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowChangeHost(short nPlayer, int nID, int hNewWnd);
        public short VideoWindowChangeHost(short nPlayer, int nID, int hNewWnd)
        {
            return djVideoWindowChangeHost(nPlayer, nID, hNewWnd);
        }

        /// <summary>
        /// The monitor count comes back through a ref short, separate from the short status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFullscreenMonitorCountGet(ref short nCount);
        public short VideoFullscreenMonitorCountGet(ref short nCount)
        {
            return djVideoFullscreenMonitorCountGet(ref nCount);
        }

        /// <summary>
        /// Writes the monitor name into the caller's char array as UTF-16 via [In, Out]. lenBuffer
        /// must describe that array, because its length is not taken from the array.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoFullscreenMonitorNameGet(short nMonitorIndex, [In, Out] char[] pBuffer, int lenBuffer);
        public short VideoFullscreenMonitorNameGet(short nMonitorIndex, char[] pBuffer, int lenBuffer)
        {
            return djVideoFullscreenMonitorNameGet(nMonitorIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// All four outputs come back by reference as left, top, width and height. They give width
        /// and height, not right and bottom as VideoOverlayItemGetNormRect does.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFullscreenMonitorPositionGet(short nMonitorIndex, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);
        public short VideoFullscreenMonitorPositionGet(short nMonitorIndex, ref int nLeft, ref int nTop,
                                                       ref int nWidth,
                                                       ref int nHeight)
        {
            return djVideoFullscreenMonitorPositionGet(nMonitorIndex, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }

        /// <summary>
        /// The target window handle is passed as an int. The monitor index is the same one used by
        /// the other VideoFullscreenMonitor calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFullscreenMonitorPredispose(short nPlayer, short nMonitorIndex, int hTargetHwnd);
        public short VideoFullscreenMonitorPredispose(short nPlayer, short nMonitorIndex, int hTargetHwnd)
        {
            return djVideoFullscreenMonitorPredispose(nPlayer, nMonitorIndex, hTargetHwnd);
        }

        /// <summary>
        /// Takes the same player and monitor index pair as VideoFullscreenMonitorPredispose.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFullscreenMonitorRemove(short nPlayer, short nMonitorIndex);
        public short VideoFullscreenMonitorRemove(short nPlayer, short nMonitorIndex)
        {
            return djVideoFullscreenMonitorRemove(nPlayer, nMonitorIndex);
        }

        /// <summary>
        /// bActivate marshals as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFullscreenMonitorActivate(short nPlayer, short nMonitorIndex, bool bActivate);
        public short VideoFullscreenMonitorActivate(short nPlayer, short nMonitorIndex, bool bActivate)
        {
            return djVideoFullscreenMonitorActivate(nPlayer, nMonitorIndex, bActivate);
        }

        /// <summary>
        /// The activation state comes back through a ref bool.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFullscreenMonitorIsActivated(short nPlayer, short nMonitorIndex, ref bool bActivated);
        public short VideoFullscreenMonitorIsActivated(short nPlayer, short nMonitorIndex, ref bool bActivated)
        {
            return djVideoFullscreenMonitorIsActivated(nPlayer, nMonitorIndex, ref bActivated);
        }

        /// <summary>
        /// The output width and height are ints passed straight through for the given player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberOutputResizeSet(short nPlayer, int nOutputWidth, int nOutputHeight);
        public short VideoFrameGrabberOutputResizeSet(short nPlayer, int nOutputWidth, int nOutputHeight)
        {
            return djVideoFrameGrabberOutputResizeSet(nPlayer, nOutputWidth, nOutputHeight);
        }

        /// <summary>
        /// Designer variant of SetFaderVolumeCurve. bFadeOut is a bool here, and the curve comes
        /// from nDesignerUniqueId.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetFaderVolumeCurveDes(short nFaderID, bool bFadeOut, short nCurveType, int nDesignerUniqueId);
        public short SetFaderVolumeCurveDes(short nFaderID, bool bFadeOut, short nCurveType, int nDesignerUniqueId)
        {
            return djSetFaderVolumeCurveDes(nFaderID, bFadeOut, nCurveType, nDesignerUniqueId);
        }

        /// <summary>
        /// The fade direction is a bool, and the curve is described by a curve type plus four short
        /// control-point coordinates.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetFaderVolumeCurve(short nFaderID, bool bFadeOut, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY);
        public short SetFaderVolumeCurve(short nFaderID, bool bFadeOut, short nCurveType, short nLeftX, short nLeftY,
                                         short nRightX, short nRightY)
        {
            return djSetFaderVolumeCurve(nFaderID, bFadeOut, nCurveType, nLeftX, nLeftY, nRightX, nRightY);
        }

        /// <summary>
        /// The next playlist index comes back through a ref short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayListGetNextIndex(short nPlayer, ref short nNextIndex);
        public short PlayListGetNextIndex(short nPlayer, ref short nNextIndex)
        {
            return djPlayListGetNextIndex(nPlayer, ref nNextIndex);
        }

        /// <summary>
        /// Returns how many MP2 bitrates exist for an input device and format.
        /// GetEncodingMp2Bitrate takes an index within that count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetEncodingMp2BitratesCount(short nInputDevice, short nFormatIndex);
        public short GetEncodingMp2BitratesCount(short nInputDevice, short nFormatIndex)
        {
            return djGetEncodingMp2BitratesCount(nInputDevice, nFormatIndex);
        }

        /// <summary>
        /// Returns the bitrate itself as an int for one bitrate index under the given device and
        /// format.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetEncodingMp2Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);
        public int GetEncodingMp2Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
        {
            return djGetEncodingMp2Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
        }

        /// <summary>
        /// The Ex form is keyed only by frequency and overrides djWrapper. GetEncodingMp2BitrateEx
        /// takes an index within the count returned here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetEncodingMp2BitratesCountEx(int nFrequency);
        public override short GetEncodingMp2BitratesCountEx(int nFrequency)
        {
            return djGetEncodingMp2BitratesCountEx(nFrequency);
        }

        /// <summary>
        /// Returns the bitrate for nBitrateIndex at the given frequency as an int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetEncodingMp2BitrateEx(int nFrequency, short nBitrateIndex);
        public override int GetEncodingMp2BitrateEx(int nFrequency, short nBitrateIndex)
        {
            return djGetEncodingMp2BitrateEx(nFrequency, nBitrateIndex);
        }

        /// <summary>
        /// RECORDING_MP2_DESC is passed without ref. How it crosses to native code therefore
        /// follows that type's own definition.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSetRecordingParametersMp2(short nRecorder, RECORDING_MP2_DESC descRecording);
        public int SetRecordingParametersMp2(short nRecorder, RECORDING_MP2_DESC descRecording)
        {
            return djSetRecordingParametersMp2(nRecorder, descRecording);
        }

        /// <summary>
        /// EDITOR_ENCODING_MP2_DESC is passed the same way, without ref, and is keyed by an editor
        /// index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djSetEditorEncodingParametersMp2(short nEditor, EDITOR_ENCODING_MP2_DESC descEncoding);
        public int SetEditorEncodingParametersMp2(short nEditor, EDITOR_ENCODING_MP2_DESC descEncoding)
        {
            return djSetEditorEncodingParametersMp2(nEditor, descEncoding);
        }

        /// <summary>
        /// bSet marshals as a 4-byte BOOL, and nPriority goes through as a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetDirectXEffectEx(short nPlayerIndex, short nEffect, bool bSet, short nPriority);
        public short SetDirectXEffectEx(short nPlayerIndex, short nEffect, bool bSet, short nPriority)
        {
            return djSetDirectXEffectEx(nPlayerIndex, nEffect, bSet, nPriority);
        }

        /// <summary>
        /// Availability comes back through a ref bool, separate from the int result.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoTransformIsAvailable(short nPlayerIndex, ref bool bIsAvailable);
        public int VideoTransformIsAvailable(short nPlayerIndex, ref bool bIsAvailable)
        {
            return djVideoTransformIsAvailable(nPlayerIndex, ref bIsAvailable);
        }

        /// <summary>
        /// lenBuffer is a uint here, unlike the int used by the other buffer-filling calls. The
        /// array is filled with UTF-16 via [In, Out].
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoGetFilterClsid(short nPlayerIndex, short nFilterIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short VideoGetFilterClsid(short nPlayerIndex, short nFilterIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetFilterClsid(nPlayerIndex, nFilterIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Eight of the fifteen parameters are strings, all marshaled as UTF-16. Because several
        /// adjacent parameters share a type, swapping two of them in the forwarding call would
        /// still compile, so the wrapper's argument order must stay matched to the extern.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingCreateFromLoopback(short nPlayerIndex, short nDeviceIndex, string strServer, string strPassword, string strIcecastMountName, short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription, short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels);
        public int CastingCreateFromLoopback(short nPlayerIndex, short nDeviceIndex, string strServer, string strPassword, string strIcecastMountName,
                                          short nEncodeFormat, string strName, string strURL, string strGenre, string strHeaders, string strIcecastDescription,
                                          short nEncodeMode, float fEncodeValue, int nResampleFrequency, short nChannels)
        {
            return djCastingCreateFromLoopback(nPlayerIndex, nDeviceIndex, strServer, strPassword, strIcecastMountName, nEncodeFormat, strName, strURL, strGenre, strHeaders,
                                            strIcecastDescription, nEncodeMode, fEncodeValue, nResampleFrequency, nChannels);
        }

        /// <summary>
        /// Opens from loopback on a device index with a URL, username, password and int bitrate.
        /// All strings go as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingWmaPubOpenFromLoopback(short nPlayer, short nDeviceIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate);
        public int CastingWmaPubOpenFromLoopback(short nPlayer, short nDeviceIndex, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate)
        {
            return djCastingWmaPubOpenFromLoopback(nPlayer, nDeviceIndex, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
        }

        /// <summary>
        /// The output port is passed as a string, not a number, along with an int client limit and
        /// bitrate.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCastingWmaNetOpenFromLoopback(short nPlayer, short nDeviceIndex, string strOutputPort, int nMaxClients, int nBitrate);
        public int CastingWmaNetOpenFromLoopback(short nPlayer, short nDeviceIndex, string strOutputPort, int nMaxClients,
            int nBitrate)
        {
            return djCastingWmaNetOpenFromLoopback(nPlayer, nDeviceIndex, strOutputPort, nMaxClients, nBitrate);
        }

        /// <summary>
        /// Returns the volume itself as a float in the requested scale, not a status code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern float djGetPlayerVolumeDS(short nPlayerIndex, short nScaleType);
        public float GetPlayerVolumeDS(short nPlayerIndex, short nScaleType)
        {
            return djGetPlayerVolumeDS(nPlayerIndex, nScaleType);
        }

        /// <summary>
        /// Setter counterpart of GetPlayerVolumeDS. It takes the volume before the scale type, the
        /// reverse of the getter's argument order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetPlayerVolumeDS(short nPlayerIndex, float fNewVolume, short nScaleType);
        public short SetPlayerVolumeDS(short nPlayerIndex, float fNewVolume, short nScaleType)
        {
            return djSetPlayerVolumeDS(nPlayerIndex, fNewVolume, nScaleType);
        }

        /// <summary>
        /// The parent window is an IntPtr. Position and size are ints in the order x, y, width,
        /// height, and the DLL's int result is returned unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djWaveformScrollerCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight);
        public int WaveformScrollerCreate(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformScrollerCreate(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight);
        }

        /// <summary>
        /// Overrides djWrapper and adds a background color int after the size arguments. The other
        /// arguments match WaveformScrollerCreate.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djWaveformScrollerCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground);
        public override int WaveformScrollerCreateDotNet(short nPlayer, IntPtr hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
        {
            return djWaveformScrollerCreateDotNet(nPlayer, hWndParent, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
        }

        /// <summary>
        /// The scroller is addressed by its IntPtr window handle. The file path is marshaled as
        /// UTF-16, and nMode is passed as given.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformScrollerSetBackPictureFromFile(IntPtr hWndScroller, string szPathname, short nMode);
        public override short WaveformScrollerSetBackPictureFromFile(IntPtr hWndScroller, string szPathname, short nMode)
        {
            return djWaveformScrollerSetBackPictureFromFile(hWndScroller, szPathname, nMode);
        }

        /// <summary>
        /// The bitmap handle is an int while the scroller handle is an IntPtr, so the two handle
        /// kinds use different widths in this signature.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerSetBackPictureFromHandle(IntPtr hWndScroller, int hBitmap, short nMode);
        public override short WaveformScrollerSetBackPictureFromHandle(IntPtr hWndScroller, int hBitmap, short nMode)
        {
            return djWaveformScrollerSetBackPictureFromHandle(hWndScroller, hBitmap, nMode);
        }

        /// <summary>
        /// The settings struct is passed by reference, so the DLL fills the caller's variable
        /// directly.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerGetSettings(IntPtr hWndScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL config);
        public override short WaveformScrollerGetSettings(IntPtr hWndScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerGetSettings(hWndScroller, ref config);
        }

        /// <summary>
        /// Also takes the struct by reference. A value read with WaveformScrollerGetSettings can be
        /// modified and sent back here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerSetSettings(IntPtr hWndScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL config);
        public override short WaveformScrollerSetSettings(IntPtr hWndScroller, ref WAVEFORM_SCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSetSettings(hWndScroller, ref config);
        }

        /// <summary>
        /// Takes the same x, y, width, height order as the create calls, with the scroller handle
        /// in place of player and parent.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerMove(IntPtr hWndScroller, int dwX, int dwY, int dwWidth, int dwHeight);
        public override short WaveformScrollerMove(IntPtr hWndScroller, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djWaveformScrollerMove(hWndScroller, dwX, dwY, dwWidth, dwHeight);
        }

        /// <summary>
        /// bShow marshals as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerShow(IntPtr hWndScroller, bool bShow);
        public override short WaveformScrollerShow(IntPtr hWndScroller, bool bShow)
        {
            return djWaveformScrollerShow(hWndScroller, bShow);
        }

        /// <summary>
        /// Takes only the scroller handle and returns the DLL's short unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerDestroy(IntPtr hWndScroller);
        public override short WaveformScrollerDestroy(IntPtr hWndScroller)
        {
            return djWaveformScrollerDestroy(hWndScroller);
        }

        /// <summary>
        /// Takes only the scroller handle.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerRefresh(IntPtr hWndScroller);
        public override short WaveformScrollerRefresh(IntPtr hWndScroller)
        {
            return djWaveformScrollerRefresh(hWndScroller);
        }

        /// <summary>
        /// The duration is in milliseconds, so 10000 asks for ten seconds of waveform on screen.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerSetDisplayDuration(IntPtr hWndScroller, int nDisplayDurationInMs);
        public override short WaveformScrollerSetDisplayDuration(IntPtr hWndScroller, int nDisplayDurationInMs)
        {
            return djWaveformScrollerSetDisplayDuration(hWndScroller, nDisplayDurationInMs);
        }

        /// <summary>
        /// Reads back the duration in milliseconds through a ref int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerGetDisplayDuration(IntPtr hWndScroller, ref int nDisplayDurationInMs);
        public override short WaveformScrollerGetDisplayDuration(IntPtr hWndScroller, ref int nDisplayDurationInMs)
        {
            return djWaveformScrollerGetDisplayDuration(hWndScroller, ref nDisplayDurationInMs);
        }

        /// <summary>
        /// Not an override. The start and end positions in milliseconds both come back by
        /// reference.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerGetDisplayRange(IntPtr hWndScroller, ref int nStartPosInMs, ref int nEndPosInMs);
        public short WaveformScrollerGetDisplayRange(IntPtr hWndScroller, ref int nStartPosInMs, ref int nEndPosInMs)
        {
            return djWaveformScrollerGetDisplayRange(hWndScroller, ref nStartPosInMs, ref nEndPosInMs);
        }

        /// <summary>
        /// Both the scroller and the cursor are passed as IntPtr handles.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerSetCursor(IntPtr hWndScroller, IntPtr hCursor);
        public override short WaveformScrollerSetCursor(IntPtr hWndScroller, IntPtr hCursor)
        {
            return djWaveformScrollerSetCursor(hWndScroller, hCursor);
        }

        /// <summary>
        /// The caller supplies the short line id here rather than receiving it. The Remove,
        /// GetPosition, SetPosition and Show calls below address the line by that same id on the
        /// same scroller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerVerticalLineAdd(IntPtr hWndScroller, short nLineUniqueId, int nPosition, int color, short nMode, short nWidth);
        public short WaveformScrollerVerticalLineAdd(IntPtr hWndScroller, short nLineUniqueId, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformScrollerVerticalLineAdd(hWndScroller, nLineUniqueId, nPosition, color, nMode, nWidth);
        }

        /// <summary>
        /// Removes the line with the given caller-chosen id from the scroller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerVerticalLineRemove(IntPtr hWndScroller, short nLineUniqueId);
        public short WaveformScrollerVerticalLineRemove(IntPtr hWndScroller, short nLineUniqueId)
        {
            return djWaveformScrollerVerticalLineRemove(hWndScroller, nLineUniqueId);
        }

        /// <summary>
        /// The position comes back through a ref int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerVerticalLineGetPosition(IntPtr hWndScroller, short nUniqueId, ref int nPosition);
        public short WaveformScrollerVerticalLineGetPosition(IntPtr hWndScroller, short nUniqueId,ref int nPosition)
        {
            return djWaveformScrollerVerticalLineGetPosition(hWndScroller, nUniqueId, ref nPosition);
        }

        /// <summary>
        /// Sets the position of an existing line, addressed by its id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerVerticalLineSetPosition(IntPtr hWndScroller, short nUniqueId, int nPosition);
        public short WaveformScrollerVerticalLineSetPosition(IntPtr hWndScroller, short nUniqueId, int nPosition)
        {
            return djWaveformScrollerVerticalLineSetPosition(hWndScroller, nUniqueId, nPosition);
        }

        /// <summary>
        /// bShow marshals as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerVerticalLineShow(IntPtr hWndScroller, short nUniqueId, bool bShow);
        public short WaveformScrollerVerticalLineShow(IntPtr hWndScroller, short nUniqueId, bool bShow)
        {
            return djWaveformScrollerVerticalLineShow(hWndScroller, nUniqueId, bShow);
        }

        /// <summary>
        /// MouseActionDesc is passed without ref. The scroller handle is a ref IntPtr, so the DLL
        /// can write a window handle back into the caller's variable.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djWaveformScrollerMouseActionGet(int nMouseActionUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc, ref IntPtr hWndScroller);
        public int WaveformScrollerMouseActionGet(int nMouseActionUniqueId, MOUSE_ACTION_DESC_2 MouseActionDesc, ref IntPtr hWndScroller)
        {
            return djWaveformScrollerMouseActionGet(nMouseActionUniqueId, MouseActionDesc, ref hWndScroller);
        }

        /// <summary>
        /// Returns a double. The path is marshaled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern double djGetSoundFileSizeAfterLoad(string szPathname);
        public override double GetSoundFileSizeAfterLoad(string szPathname)
        {
            return djGetSoundFileSizeAfterLoad(szPathname);
        }

        /// <summary>
        /// The count comes back through a ref int. AsioDeviceRateGet then takes nIndex within that
        /// count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceRatesCountGet(short nDevice, ref int nCount);
        public short AsioDeviceRatesCountGet(short nDevice, ref int nCount)
        {
            return djAsioDeviceRatesCountGet(nDevice, ref nCount);
        }

        /// <summary>
        /// Reads one rate by index into a ref int for the given device.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceRateGet(short nDevice, int nIndex, ref int nRate);
        public short AsioDeviceRateGet(short nDevice, int nIndex, ref int nRate)
        {
            return djAsioDeviceRateGet(nDevice, nIndex, ref nRate);
        }

        /// <summary>
        /// Reads the device's current rate into a ref int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceRateCurrGet(short nDevice, ref int nRate);
        public short AsioDeviceRateCurrGet(short nDevice, ref int nRate)
        {
            return djAsioDeviceRateCurrGet(nDevice, ref nRate);
        }

        /// <summary>
        /// Overrides djWrapper. The module handle comes back as a 32-bit int through a ref
        /// parameter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetBassModule(short nModule, ref int hModule);
        public override short GetBassModule(short nModule, ref int hModule)
        {
            return djGetBassModule(nModule, ref hModule);
        }

        /// <summary>
        /// A global switch with a void return, so the caller gets no confirmation. The flag
        /// marshals as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djUseDspVolume(bool bUseDspVolume);
        public void UseDspVolume(bool bUseDspVolume)
        {
            djUseDspVolume(bUseDspVolume);
        }

        /// <summary>
        /// Per-player form of UseDspVolume, also returning nothing.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djUseDspVolumePlayer(short nPlayer, bool bUseDspVolume);
        public void UseDspVolumePlayer(short nPlayer, bool bUseDspVolume)
        {
            djUseDspVolumePlayer(nPlayer, bUseDspVolume);
        }

        /// <summary>
        /// The sound font is identified by an int unique id plus preset and bank.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiSoundFontLoad(int nUniqueId, int nPreset, int nBank);
        public short MidiSoundFontLoad(int nUniqueId, int nPreset, int nBank)
        {
            return djMidiSoundFontLoad(nUniqueId, nPreset, nBank);
        }

        /// <summary>
        /// Unload takes the same id, preset and bank triple as MidiSoundFontLoad.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiSoundFontUnload(int nUniqueId, int nPreset, int nBank);
        public short MidiSoundFontUnload(int nUniqueId, int nPreset, int nBank)
        {
            return djMidiSoundFontUnload(nUniqueId, nPreset, nBank);
        }

        /// <summary>
        /// Takes only the player index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamPreloadSamples(short nPlayer);
        public short MidiStreamPreloadSamples(short nPlayer)
        {
            return djMidiStreamPreloadSamples(nPlayer);
        }

        /// <summary>
        /// Adds a vertical line at a position in milliseconds. The friendly name is marshaled as
        /// UTF-16, and color, mode, width and transparency factor pass through.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemVerticalLineAdd(short nPlayer, string strFriendlyName, int nPosInMs, int color, short nMode, short nWidth, short nTransparentFactor);
        public short WaveformAnalyzerGraphicItemVerticalLineAdd(short nPlayer, string strFriendlyName, int nPosInMs, int color, short nMode, short nWidth, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineAdd(nPlayer, strFriendlyName, nPosInMs, color, nMode, nWidth, nTransparentFactor);
        }
        /// <summary>
        /// After creation the line is addressed by a short unique id, not by its friendly name.
        /// This call changes only its appearance fields.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemVerticalLineSetParams(short nPlayer, short nUniqueId, int color, short nMode, short nWidth, short nTransparentFactor);
        public short WaveformAnalyzerGraphicItemVerticalLineSetParams(short nPlayer, short nUniqueId, int color, short nMode, short nWidth, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineSetParams(nPlayer, nUniqueId, color, nMode, nWidth, nTransparentFactor);
        }
        /// <summary>
        /// Adds a horizontal line spanning a begin and end position, with a channel, a height and a
        /// vertical position given as a short percentage.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemHorizontalLineAdd(short nPlayer, string strFriendlyName, int nBeginPosition, int nEndPosition, int color, short nMode, short nChannel, short nHeight, short nVertPosInPerc, short nTransparentFactor);
        public short WaveformAnalyzerGraphicItemHorizontalLineAdd(short nPlayer, string strFriendlyName, int nBeginPosition, int nEndPosition, int color, short nMode, short nChannel, short nHeight, short nVertPosInPerc, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineAdd(nPlayer, strFriendlyName, nBeginPosition, nEndPosition, color, nMode, nChannel, nHeight, nVertPosInPerc, nTransparentFactor);
        }
        /// <summary>
        /// Changes the horizontal line's appearance and vertical placement by unique id. Its begin
        /// and end positions are changed with WaveformAnalyzerGraphicItemPositionSet instead.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemHorizontalLineSetParams(short nPlayer, short nUniqueId, int color, short nMode, short nChannel, short nHeight, short nVertPosInPerc, short nTransparentFactor);
        public short WaveformAnalyzerGraphicItemHorizontalLineSetParams(short nPlayer, short nUniqueId, int color, short nMode, short nChannel, short nHeight, short nVertPosInPerc, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineSetParams(nPlayer, nUniqueId, color, nMode, nChannel, nHeight, nVertPosInPerc, nTransparentFactor);
        }
        /// <summary>
        /// Adds a wave range from begin to end with separate background and wave colors and a
        /// transparency factor.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemWaveRangeAdd(short nPlayer, string strFriendlyName, int nBeginPosition, int nEndPosition, int colorBack, int colorWave, short nTransparentFactor);
        public short WaveformAnalyzerGraphicItemWaveRangeAdd(short nPlayer, string strFriendlyName, int nBeginPosition, int nEndPosition, int colorBack, int colorWave, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeAdd(nPlayer, strFriendlyName, nBeginPosition, nEndPosition, colorBack, colorWave, nTransparentFactor);
        }
        /// <summary>
        /// Changes only the colors and transparency of an existing range, chosen by unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemWaveRangeSetParams(short nPlayer, short nUniqueId, int colorBack, int colorWave, short nTransparentFactor);
        public short WaveformAnalyzerGraphicItemWaveRangeSetParams(short nPlayer, short nUniqueId, int colorBack, int colorWave, short nTransparentFactor)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeSetParams(nPlayer, nUniqueId, colorBack, colorWave, nTransparentFactor);
        }
        /// <summary>
        /// Overrides djWrapper and removes by unique id, the same id every analyzer call below
        /// takes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemRemove(short nPlayer, short nUniqueId);
        public override short WaveformAnalyzerGraphicItemRemove(short nPlayer, short nUniqueId)
        {
            return djWaveformAnalyzerGraphicItemRemove(nPlayer, nUniqueId);
        }
        /// <summary>
        /// lenBuffer is passed by reference: the caller sends its buffer size in, and any value the
        /// DLL writes back is visible after return. The char array is filled as UTF-16 through [In,
        /// Out].
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemGetName(short nPlayer, short nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The [Out] and [In, Out] attributes on this managed override do not change marshaling.
        /// The extern's declaration is what controls how the buffer and length cross to native
        /// code.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemGetName(short nPlayer, short nUniqueId, [Out] char[] pBuffer, [In, Out]ref int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// The new friendly name is marshaled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemSetName(short nPlayer, short nUniqueId, string strFriendlyName);
        public override short WaveformAnalyzerGraphicItemSetName(short nPlayer, short nUniqueId, string strFriendlyName)
        {
            return djWaveformAnalyzerGraphicItemSetName(nPlayer, nUniqueId, strFriendlyName);
        }
        /// <summary>
        /// Uses the same buffer and ref length pattern as WaveformAnalyzerGraphicItemGetName,
        /// filled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemGetDescription(short nPlayer, short nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WaveformAnalyzerGraphicItemGetDescription(short nPlayer, short nUniqueId, [Out]char[] pBuffer, [In, Out]ref int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// The description is passed as a UTF-16 string.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemSetDescription(short nPlayer, short nUniqueId, string strDescription);
        public override short WaveformAnalyzerGraphicItemSetDescription(short nPlayer, short nUniqueId, string strDescription)
        {
            return djWaveformAnalyzerGraphicItemSetDescription(nPlayer, nUniqueId, strDescription);
        }
        /// <summary>
        /// Int32 and int name the same type, so the override's parameters match the extern's
        /// exactly.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemPositionGet(short nPlayer, short nUniqueId, ref int nBeginPosition, ref int nEndPosition);
        public override short WaveformAnalyzerGraphicItemPositionGet(short nPlayer, short nUniqueId, ref Int32 nBeginPosition, ref Int32 nEndPosition)
        {
            return djWaveformAnalyzerGraphicItemPositionGet(nPlayer, nUniqueId, ref nBeginPosition, ref nEndPosition);
        }
        /// <summary>
        /// Begin and end positions go in by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemPositionSet(short nPlayer, short nUniqueId, int nBeginPosition, int nEndPosition);
        public override short WaveformAnalyzerGraphicItemPositionSet(short nPlayer, short nUniqueId, Int32 nBeginPosition, Int32 nEndPosition)
        {
            return djWaveformAnalyzerGraphicItemPositionSet(nPlayer, nUniqueId, nBeginPosition, nEndPosition);
        }
        /// <summary>
        /// Reads a single vertical position through a ref int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemVertPositionGet(short nPlayer, short nUniqueId, ref int nPosition);
        public override short WaveformAnalyzerGraphicItemVertPositionGet(short nPlayer, short nUniqueId, ref Int32 nPosition)
        {
            return djWaveformAnalyzerGraphicItemVertPositionGet(nPlayer, nUniqueId, ref nPosition);
        }
        /// <summary>
        /// Writes the vertical position read by WaveformAnalyzerGraphicItemVertPositionGet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemVertPositionSet(short nPlayer, short nUniqueId, int nPosition);
        public override short WaveformAnalyzerGraphicItemVertPositionSet(short nPlayer, short nUniqueId, Int32 nPosition)
        {
            return djWaveformAnalyzerGraphicItemVertPositionSet(nPlayer, nUniqueId, nPosition);
        }
        /// <summary>
        /// bShow marshals as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemShow(short nPlayer, short nUniqueId, bool bShow);
        public override short WaveformAnalyzerGraphicItemShow(short nPlayer, short nUniqueId, bool bShow)
        {
            return djWaveformAnalyzerGraphicItemShow(nPlayer, nUniqueId, bShow);
        }
        /// <summary>
        /// The item type comes back through a ref short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemGetType(short nPlayer, short nUniqueId, ref short nType);
        public override short WaveformAnalyzerGraphicItemGetType(short nPlayer, short nUniqueId, ref short nType)
        {
            return djWaveformAnalyzerGraphicItemGetType(nPlayer, nUniqueId, ref nType);
        }
        /// <summary>
        /// The pathname is marshaled as UTF-16. Loading applies to the whole set of analyzer items
        /// for the player rather than one id.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemsLoad(short nPlayer, string szPathname);
        public override short WaveformAnalyzerGraphicItemsLoad(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerGraphicItemsLoad(nPlayer, szPathname);
        }
        /// <summary>
        /// Saves the player's analyzer items to a path passed as UTF-16. It is the counterpart of
        /// WaveformAnalyzerGraphicItemsLoad.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemsSave(short nPlayer, string szPathname);
        public override short WaveformAnalyzerGraphicItemsSave(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerGraphicItemsSave(nPlayer, szPathname);
        }

        #endregion DJ Version 2.50 functions
    }
}
