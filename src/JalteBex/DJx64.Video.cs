/*
 * Exposes NorbeLor64.dll's graphic-bar, spectrum, video-mixer, video-window, video-playback,
 * audio-renderer, waveform, frame-grabber and device-enumeration entry points as instance methods
 * of DJx64. Each method is a one-line forwarder to a matching internal static extern. No method
 * keeps state, checks arguments or translates results, so every native return value and ref output
 * reaches the caller unchanged. Any call order, such as creating a mixer before using its id, is
 * therefore left to the caller and the native library. Members marked override replace djWrapper
 * members, so a djWrapper reference reaches them. Every import that takes a string or char buffer
 * sets CharSet.Unicode, so text crosses as UTF-16.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
  partial class DJx64 : djWrapper
  {
    //====== GRAPHIC BAR ENGINE ==================================

    [DllImport("NorbeLor64.dll")]
    internal static extern int djGraphicBarCreate(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight);
    /// <summary>
    /// Returns the native int result as-is. hWndParent and hWndControl travel as 32-bit ints, so a
    /// caller holding an IntPtr handle must narrow it first. An explicit (int) cast of an IntPtr
    /// throws OverflowException when the value does not fit.
    /// </summary>
    public int GraphicBarCreate (int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djGraphicBarCreate (hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djGraphicBarCreateDotNet(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground);
    /// <summary>
    /// Takes the same geometry as GraphicBarCreate and appends colorParentBackground as a plain
    /// int. Because it is an override, a djWrapper reference dispatches here. The native int comes
    /// back without inspection.
    /// </summary>
    public override int GraphicBarCreateDotNet (int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
    {
      return djGraphicBarCreateDotNet (hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
    }

    /// <summary>
    /// Position and size go through with no clamping, so zero or negative widths reach the native
    /// side unchanged. The short the native call returns is the only result.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarMove(int hWndGraphicBar, int dwX, int dwY, int dwWidth, int dwHeight);
    ////          These APIs refer to a specific GraphicBar instance
    public override short GraphicBarMove (int hWndGraphicBar, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djGraphicBarMove (hWndGraphicBar, dwX, dwY, dwWidth, dwHeight);
    }

    /// <summary>
    /// bShow is marshaled as the default 4-byte Win32 BOOL, so true arrives as nonzero and false as
    /// zero. The short result is returned without interpretation.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarShow(int hWndGraphicBar, bool bShow);
    public override short GraphicBarShow (int hWndGraphicBar, bool bShow)
    {
      return djGraphicBarShow (hWndGraphicBar, bShow);
    }

    /// <summary>
    /// The wrapper keeps no record of bars, so it cannot tell a destroyed handle from a live one.
    /// Any later call with the same int goes straight to the native library.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarDestroy(int hWndGraphicBar);
    public override short GraphicBarDestroy (int hWndGraphicBar)
    {
      return djGraphicBarDestroy (hWndGraphicBar);
    }

    /// <summary>
    /// Only the handle is sent, and the native short comes back directly.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarRefresh(int hWndGraphicBar);
    public override short GraphicBarRefresh (int hWndGraphicBar)
    {
      return djGraphicBarRefresh (hWndGraphicBar);
    }

    /// <summary>
    /// pnMinValue and pnMaxValue are ref, so the native call writes into the caller's own
    /// variables. C# requires them to be assigned before the call, e.g. int min = 0, max = 0. What
    /// they hold afterwards is decided by the native side.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarGetRange(int hWndGraphicBar, ref int pnMinValue, ref int pnMaxValue);
    ////          These APIs refer to a specific GraphicBar instance
    public override short GraphicBarGetRange (int hWndGraphicBar, ref int pnMinValue, ref int pnMaxValue)
    {
      return djGraphicBarGetRange (hWndGraphicBar, ref pnMinValue, ref pnMaxValue);
    }

    /// <summary>
    /// The two ints go in by value in min, max order. Nothing here checks that nMinValue is below
    /// nMaxValue, so a call like GraphicBarSetRange(h, 100, 0) reaches the native side unchanged.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue);
    public override short GraphicBarSetRange (int hWndGraphicBar, int nMinValue, int nMaxValue)
    {
      return djGraphicBarSetRange (hWndGraphicBar, nMinValue, nMaxValue);
    }

    /// <summary>
    /// Reads the current value into pnValue through a ref int, the same write-back pattern as
    /// GraphicBarGetRange.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarGetValue(int hWndGraphicBar, ref int pnValue);
    public override short GraphicBarGetValue (int hWndGraphicBar, ref int pnValue)
    {
      return djGraphicBarGetValue (hWndGraphicBar, ref pnValue);
    }

    /// <summary>
    /// The value goes by value. Nothing on the managed side clamps it to the range given through
    /// GraphicBarSetRange.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarSetValue(int hWndGraphicBar, int nValue);
    public override short GraphicBarSetValue (int hWndGraphicBar, int nValue)
    {
      return djGraphicBarSetValue (hWndGraphicBar, nValue);
    }

    /// <summary>
    /// GRAPHIC_BAR_SETTINGS_DLL goes by ref, so the native side receives a pointer to the caller's
    /// struct and can fill it in. The struct's field layout must match what the native library
    /// expects for the bytes to line up.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarGetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config);
    public override short GraphicBarGetSettings (int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
    {
      return djGraphicBarGetSettings (hWndGraphicBar, ref config);
    }

    /// <summary>
    /// Uses the same ref struct as GraphicBarGetSettings, so a get, edit, set sequence can reuse
    /// one variable. Because the struct goes by ref, the native call can also write back into that
    /// variable.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern short djGraphicBarSetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config);
    public override short GraphicBarSetSettings (int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
    {
      return djGraphicBarSetSettings (hWndGraphicBar, ref config);
    }

    /////////////////////////////////////////////////////////////////////
    //                  SOUND SPECTRUM
    [DllImport("NorbeLor64.dll")]
    internal static extern short djSetSpectrumNumberOfBands(short nPlayerIndex, short nBands);
    /////////////////////////////////////////////////////////////////////
    public short SetSpectrumNumberOfBands (Int16 nPlayerIndex, Int16 nBands)
    {
      // Int16 and the extern's short are the same type, so no conversion occurs. nBands is
      // forwarded without range checks and the native short comes back unchanged.
      return djSetSpectrumNumberOfBands (nPlayerIndex, nBands);
    }

    /////////////////////////////////////////////////////////////////////
    //                  VIDEO MIXER
    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerCreate(IntPtr hInstance, int hWndControl, int hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorBack);
    /////////////////////////////////////////////////////////////////////
    public int VideoMixerCreate (IntPtr hInstance, int hWndControl, int hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorBack)
    {
      // hInstance is the only IntPtr in the signature; the window handles stay int. The returned
      // int is passed back unchanged. The other VideoMixer methods take an int id as their first
      // argument, which the wrapper never validates.
      return djVideoMixerCreate (hInstance, hWndControl, hWndParent, dwX, dwY, dwWidth, dwHeight, colorBack);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerMove(int nMixerUniqueId, int dwX, int dwY, int dwWidth, int dwHeight);
    /// <summary>
    /// Like every mixer call here, it returns the native int without translation, so the caller
    /// must interpret success or error codes.
    /// </summary>
    public int VideoMixerMove (int nMixerUniqueId, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoMixerMove (nMixerUniqueId, dwX, dwY, dwWidth, dwHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerShow(int nMixerUniqueId, bool bShow);
    /// <summary>
    /// bShow crosses as a 4-byte BOOL, and the native int code is returned.
    /// </summary>
    public int VideoMixerShow (int nMixerUniqueId, bool bShow)
    {
      return djVideoMixerShow (nMixerUniqueId, bShow);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerSetBackColor(int nMixerUniqueId, int colorBack);
    /// <summary>
    /// colorBack is an int, the same form VideoMixerCreate takes, so the value from creation can be
    /// passed again unchanged.
    /// </summary>
    public int VideoMixerSetBackColor (int nMixerUniqueId, int colorBack)
    {
      return djVideoMixerSetBackColor (nMixerUniqueId, colorBack);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerReset(int nMixerUniqueId);
    /// <summary>
    /// Only the mixer id is sent; the native library decides what a reset restores.
    /// </summary>
    public int VideoMixerReset (int nMixerUniqueId)
    {
      return djVideoMixerReset (nMixerUniqueId);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerDestroy(int nMixerUniqueId);
    /// <summary>
    /// After this call the id is still just an int the caller holds. No registry exists on the
    /// managed side, so later calls reusing it are not rejected here.
    /// </summary>
    public int VideoMixerDestroy (int nMixerUniqueId)
    {
      return djVideoMixerDestroy (nMixerUniqueId);
    }

    /// <summary>
    /// Both flags are forwarded as separate BOOLs on every call. bZoomContentsOnResize is sent even
    /// when bEnable is false.
    /// </summary>
    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize);
    //// Video Mixer Graphic Overlay
    public int VideoMixerGraphicOverlayEnable (int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
    {
      return djVideoMixerGraphicOverlayEnable (nMixerUniqueId, bEnable, bZoomContentsOnResize);
    }
    [DllImport("NorbeLor64.dll")]
    internal static extern bool djVideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId);
    /// <summary>
    /// The native 4-byte BOOL becomes a managed bool, with any nonzero value read as true.
    /// </summary>
    public bool VideoMixerGraphicOverlayIsEnabled (int nMixerUniqueId)
    {
      return djVideoMixerGraphicOverlayIsEnabled (nMixerUniqueId);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBackBitmap, bool bKeepAspectRatio);
    /// <summary>
    /// hBackBitmap is a bitmap handle narrowed to int. The wrapper does not release it, so the
    /// bitmap's lifetime stays with whoever created it.
    /// </summary>
    public int VideoMixerGraphicOverlaySetBackBitmap (int nMixerUniqueId, int hBackBitmap, bool bKeepAspectRatio)
    {
      return djVideoMixerGraphicOverlaySetBackBitmap (nMixerUniqueId, hBackBitmap, bKeepAspectRatio);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio);
    /// <summary>
    /// strPathname is marshaled as a null-terminated UTF-16 string because the import sets
    /// CharSet.Unicode. A null string is passed as a null pointer.
    /// </summary>
    public int VideoMixerGraphicOverlaySetBackPictureFile (int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
    {
      return djVideoMixerGraphicOverlaySetBackPictureFile (nMixerUniqueId, strPathname, bKeepAspectRatio);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId);
    /// <summary>
    /// The key color is the method result itself, unlike getters that fill ref parameters, so no
    /// separate code accompanies it.
    /// </summary>
    public int VideoMixerGraphicOverlayGetKeyColor (int nMixerUniqueId)
    {
      return djVideoMixerGraphicOverlayGetKeyColor (nMixerUniqueId);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey);
    /// <summary>
    /// colorKey is forwarded as an int, the same form VideoMixerGraphicOverlayGetKeyColor returns,
    /// so a value read there can be passed back here.
    /// </summary>
    public int VideoMixerGraphicOverlaySetKeyColor (int nMixerUniqueId, int colorKey)
    {
      return djVideoMixerGraphicOverlaySetKeyColor (nMixerUniqueId, colorKey);
    }

    // Graphic Items

    // Pictures...
    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoMixerGraphicItemAddPicture(int nMixerUniqueID, string strPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
    /// <summary>
    /// Adds a picture item from a file path. xPosPerc and yPosPerc are floats, nAlpha is Int16 and
    /// nZOrder is int, all forwarded in the extern's order. The returned int comes back unchanged.
    /// The Change, Move, Show, Remove and settings calls below take an int item id alongside the
    /// mixer id.
    /// </summary>
    public int VideoMixerGraphicItemAddPicture (int nMixerUniqueID, string strPathname,
                                                  float xPosPerc,
                                                  float yPosPerc,
                                                  Int16 nAlpha,
                                                  int nZOrder,
                                                  bool bShow)
    {
      return djVideoMixerGraphicItemAddPicture (nMixerUniqueID, strPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoMixerGraphicItemChangePicture(int nMixerUniqueID, int nItemUniqueId, string strPathname);
    /// <summary>
    /// Addresses an existing item by mixer id and item id and sends only a new path. Position,
    /// alpha and z-order are not part of this call.
    /// </summary>
    public int VideoMixerGraphicItemChangePicture (int nMixerUniqueID, int nItemUniqueId, string strPathname)
    {
      return djVideoMixerGraphicItemChangePicture (nMixerUniqueID, nItemUniqueId, strPathname);
    }

    // Bitmaps...
    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemAddBitmap(int nMixerUniqueID, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
    /// <summary>
    /// Uses the same argument layout as VideoMixerGraphicItemAddPicture, with an int bitmap handle
    /// in place of the path string.
    /// </summary>
    public int VideoMixerGraphicItemAddBitmap (int nMixerUniqueID, int hBitmap,
                                                 float xPosPerc,
                                                 float yPosPerc,
                                                 Int16 nAlpha,
                                                 int nZOrder,
                                                 bool bShow)
    {
      return djVideoMixerGraphicItemAddBitmap (nMixerUniqueID, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemChangeBitmap(int nMixerUniqueID, int nItemUniqueId, int hBitmap);
    /// <summary>
    /// Bitmap counterpart of VideoMixerGraphicItemChangePicture, with the handle again passed as
    /// int.
    /// </summary>
    public int VideoMixerGraphicItemChangeBitmap (int nMixerUniqueID, int nItemUniqueId, int hBitmap)
    {
      return djVideoMixerGraphicItemChangeBitmap (nMixerUniqueID, nItemUniqueId, hBitmap);
    }

    // Texts...
    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoMixerGraphicItemAddTextW(int nMixerUniqueID, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
    /// <summary>
    /// Calls the W-suffixed import, so strText and strFacename cross as UTF-16. pLogFont goes by
    /// ref: the native side gets a pointer to the caller's QUAVONIX_LOGFONT_DLL, which must be a
    /// definitely assigned variable.
    /// </summary>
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
      // The eleven arguments follow the extern's exact order. Reordering either list would
      // silently swap same-typed values, such as xPosPerc and yPosPerc, or nAlpha and nAlignment,
      // which are both Int16.
      return djVideoMixerGraphicItemAddTextW (nMixerUniqueID, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoMixerGraphicItemChangeTextW(int nMixerUniqueID, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
    /// <summary>
    /// Changes text, color, font and alignment of an existing item in one call. Position, alpha and
    /// z-order are not included.
    /// </summary>
    public int VideoMixerGraphicItemChangeText (int nMixerUniqueID, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, Int16 nAlignment)
    {
      return djVideoMixerGraphicItemChangeTextW (nMixerUniqueID, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
    }

    // Rect...
    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color);
    /// <summary>
    /// Rect items take left, top, width and height as floats, with color last. In
    /// VideoMixerGraphicItemAddText, by contrast, color comes right after the text.
    /// </summary>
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
      // The fourth and fifth floats are width and height, not right and bottom as in
      // VideoMixerGraphicItemGetNormRect.
      return djVideoMixerGraphicItemAddRect (nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color);
    /// <summary>
    /// Takes the same geometry floats as AddRect plus the item id. Alpha, z-order and visibility
    /// are not parameters here; they go through VideoMixerGraphicItemSetSettings and
    /// VideoMixerGraphicItemShow.
    /// </summary>
    public int VideoMixerGraphicItemChangeRect (int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color)
    {
      return djVideoMixerGraphicItemChangeRect (nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
    }

    // All
    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemRemove(int nMixerUniqueID, int nItemUniqueId);
    /// <summary>
    /// Takes only the mixer and item ids, whatever kind of item was added. The int result is
    /// returned without inspection.
    /// </summary>
    public int VideoMixerGraphicItemRemove (int nMixerUniqueID, int nItemUniqueId)
    {
      return djVideoMixerGraphicItemRemove (nMixerUniqueID, nItemUniqueId);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemMove(int nMixerUniqueID, int nItemUniqueId, float xPosPerc, float yPosPerc);
    /// <summary>
    /// Places the item by float position in the same xPosPerc and yPosPerc form the Add calls use.
    /// VideoMixerGraphicItemScrollByPixels instead shifts by integer offsets.
    /// </summary>
    public int VideoMixerGraphicItemMove (int nMixerUniqueID, int nItemUniqueId, float xPosPerc, float yPosPerc)
    {
      return djVideoMixerGraphicItemMove (nMixerUniqueID, nItemUniqueId, xPosPerc, yPosPerc);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment);
    /// <summary>
    /// nAlignment is Int16, like the alignment passed to the text calls; its values are defined by
    /// the native library.
    /// </summary>
    public int VideoMixerGraphicItemAlignRect (int nMixerUniqueId, int nItemUniqueId, Int16 nAlignment)
    {
      return djVideoMixerGraphicItemAlignRect (nMixerUniqueId, nItemUniqueId, nAlignment);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemScrollByPixels(int nMixerUniqueID, int nItemUniqueId, int xOffset, int yOffset);
    /// <summary>
    /// Offsets are ints and may be negative. No accumulation or bounds checking happens on the
    /// managed side.
    /// </summary>
    public int VideoMixerGraphicItemScrollByPixels (int nMixerUniqueID, int nItemUniqueId, int xOffset, int yOffset)
    {
      return djVideoMixerGraphicItemScrollByPixels (nMixerUniqueID, nItemUniqueId, xOffset, yOffset);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemShow(int nMixerUniqueID, int nItemUniqueId, bool bShow);
    /// <summary>
    /// Visibility is sent as a BOOL; the bShow given when the item was added is not consulted here.
    /// </summary>
    public int VideoMixerGraphicItemShow (int nMixerUniqueID, int nItemUniqueId, bool bShow)
    {
      return djVideoMixerGraphicItemShow (nMixerUniqueID, nItemUniqueId, bShow);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemGetSettings(int nMixerUniqueID, int nItemUniqueId, ref short nAlpha, ref int nZOrder);
    /// <summary>
    /// Fills nAlpha as a ref Int16 and nZOrder as a ref int, the same types the Add calls take.
    /// Values read here can therefore go straight back to VideoMixerGraphicItemSetSettings.
    /// </summary>
    public int VideoMixerGraphicItemGetSettings (int nMixerUniqueID, int nItemUniqueId, ref Int16 nAlpha, ref int nZOrder)
    {
      return djVideoMixerGraphicItemGetSettings (nMixerUniqueID, nItemUniqueId, ref nAlpha, ref  nZOrder);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemSetSettings(int nMixerUniqueID, int nItemUniqueId, short nAlpha, int nZOrder);
    /// <summary>
    /// Alpha and z-order travel together. To change only one, the caller supplies the other as
    /// well, for example the value just read with VideoMixerGraphicItemGetSettings.
    /// </summary>
    public int VideoMixerGraphicItemSetSettings (int nMixerUniqueID, int nItemUniqueId, Int16 nAlpha, int nZOrder)
    {
      return djVideoMixerGraphicItemSetSettings (nMixerUniqueID, nItemUniqueId, nAlpha, nZOrder);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueID, int nItemUniqueId, ref int bIsOnVisibleArea);
    /// <summary>
    /// The answer arrives in bIsOnVisibleArea as a ref int rather than a bool, so callers test it
    /// against zero. The method's own int result is returned separately.
    /// </summary>
    public int VideoMixerGraphicItemIsOnVisibleArea (int nMixerUniqueID, int nItemUniqueId, ref int bIsOnVisibleArea)
    {
      return djVideoMixerGraphicItemIsOnVisibleArea (nMixerUniqueID, nItemUniqueId, ref bIsOnVisibleArea);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom);
    /// <summary>
    /// Reads four floats through ref parameters in left, top, right, bottom order. Each must be
    /// assigned before the call, e.g. float l = 0, t = 0, r = 0, b = 0.
    /// </summary>
    public int VideoMixerGraphicItemGetNormRect (int nMixerUniqueId,
                                                     int nItemUniqueId,
                                                     ref float nLeft,
                                                     ref float nTop,
                                                     ref float nRight,
                                                     ref float nBottom)
    {
      // The ref modifiers let the native function write through pointers into the caller's four
      // variables.
      return djVideoMixerGraphicItemGetNormRect (nMixerUniqueId, nItemUniqueId,
                                      ref nLeft, ref nTop, ref nRight, ref nBottom);
    }

    ////// Player Layout 

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, short nPlayer, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom);
    /// <summary>
    /// Reads a player's rectangle in the same left, top, right, bottom float form as
    /// VideoMixerGraphicItemGetNormRect. The player is addressed by mixer id plus Int16 player
    /// index.
    /// </summary>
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

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayer, float nLeft, float nTop, float nRight, float nBottom);
    /// <summary>
    /// Sets a player's rectangle by value in left, top, right, bottom order. No check that left is
    /// below right, or top below bottom, is made here.
    /// </summary>
    public int VideoMixerPlayerNormalizedRectSet (int nMixerUniqueId, Int16 nPlayer, float nLeft, float nTop, float nRight, float nBottom)
    {
      return djVideoMixerPlayerNormalizedRectSet (nMixerUniqueId, nPlayer, nLeft, nTop, nRight, nBottom);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayer);
    /// <summary>
    /// Sends no geometry; whatever rectangle results can be read back with
    /// VideoMixerPlayerNormalizedRectGet.
    /// </summary>
    public int VideoMixerPlayerNormalizedRectSetIdeal (int nMixerUniqueId, Int16 nPlayer)
    {
      return djVideoMixerPlayerNormalizedRectSetIdeal (nMixerUniqueId, nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayer, ref int nAlpha);
    /// <summary>
    /// nAlpha is a ref int here, while graphic items use Int16. Moving a value from one to the
    /// other needs an explicit cast.
    /// </summary>
    public int VideoMixerPlayerAlphaGet (int nMixerUniqueId, Int16 nPlayer, ref int nAlpha)
    {
      return djVideoMixerPlayerAlphaGet (nMixerUniqueId, nPlayer, ref  nAlpha);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayer, int nAlpha);
    /// <summary>
    /// Setter counterpart of VideoMixerPlayerAlphaGet, taking the alpha as an int by value.
    /// </summary>
    public int VideoMixerPlayerAlphaSet (int nMixerUniqueId, Int16 nPlayer, int nAlpha)
    {
      return djVideoMixerPlayerAlphaSet (nMixerUniqueId, nPlayer, nAlpha);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayer, ref int nZOrder);
    /// <summary>
    /// Reads a player's z-order into a ref int, the same type graphic items use for nZOrder.
    /// </summary>
    public int VideoMixerPlayerZOrderGet (int nMixerUniqueId, Int16 nPlayer, ref int nZOrder)
    {
      return djVideoMixerPlayerZOrderGet (nMixerUniqueId, nPlayer, ref  nZOrder);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayer, int nZOrder);
    /// <summary>
    /// Sends the z-order by value and returns the native int unchanged.
    /// </summary>
    public int VideoMixerPlayerZOrderSet (int nMixerUniqueId, Int16 nPlayer, int nZOrder)
    {
      return djVideoMixerPlayerZOrderSet (nMixerUniqueId, nPlayer, nZOrder);
    }

    ///////////////////////////////////////////////////////////////////
    //             VIDEO WINDOW
    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoWindowCreate(short nPlayer, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight);
    ///////////////////////////////////////////////////////////////////
    public Int16 VideoWindowCreate (Int16 nPlayer, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      // Creates a window for one player by Int16 index, with the target handle narrowed to int.
      // The short result is returned unchanged.
      return djVideoWindowCreate (nPlayer, hWndTarget, dwX, dwY, dwWidth, dwHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoWindowCreateEx(short nPlayer, int nUniqueID, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight);
    /// <summary>
    /// Inserts an int nUniqueID right after nPlayer. VideoWindowMoveEx and VideoWindowShowEx take
    /// the same id in the same position, so one id can be passed to all three.
    /// </summary>
    public Int16 VideoWindowCreateEx (Int16 nPlayer, int nUniqueID, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowCreateEx (nPlayer, nUniqueID, hWndTarget, dwX, dwY, dwWidth, dwHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoWindowMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight);
    /// <summary>
    /// Addressed by player index alone, without the id the Ex form takes.
    /// </summary>
    public Int16 VideoWindowMove (Int16 nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowMove (nPlayer, dwX, dwY, dwWidth, dwHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoWindowMoveEx(short nPlayer, int nUniqueID, int dwX, int dwY, int dwWidth, int dwHeight);
    /// <summary>
    /// Id-addressed form of VideoWindowMove, with nUniqueID between nPlayer and the geometry.
    /// </summary>
    public Int16 VideoWindowMoveEx (Int16 nPlayer, int nUniqueID, int dwX, int dwY, int dwWidth, int dwHeight)
    {
      return djVideoWindowMoveEx (nPlayer, nUniqueID, dwX, dwY, dwWidth, dwHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoWindowShow(short nPlayer, bool bShow);
    /// <summary>
    /// bShow crosses as a 4-byte BOOL, and the native short comes back.
    /// </summary>
    public Int16 VideoWindowShow (Int16 nPlayer, bool bShow)
    {
      return djVideoWindowShow (nPlayer, bShow);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoWindowShowEx(short nPlayer, int nUniqueID, bool bShow);
    /// <summary>
    /// Id-addressed form of VideoWindowShow.
    /// </summary>
    public Int16 VideoWindowShowEx (Int16 nPlayer, int nUniqueID, bool bShow)
    {
      return djVideoWindowShowEx (nPlayer, nUniqueID, bShow);
    }

    //////////////////////////////////////////////////////////////////////
    //        VIDEO PLAYBACK
    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djLoadVideo(short nPlayer, string strFileName, bool bLoadInMono);
    //////////////////////////////////////////////////////////////////////
    public Int16 LoadVideo (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      // strFileName crosses as UTF-16 because of CharSet.Unicode, and bLoadInMono goes as a BOOL.
      // The native short is the only feedback.
      return djLoadVideo (nPlayer, strFileName, bLoadInMono);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djLoadVideoForMixing(short nPlayer, string strFileName, bool bLoadInMono);
    /// <summary>
    /// Takes the same arguments as LoadVideo but calls a separate entry point. The managed side
    /// does nothing different, so any difference lies in the native function.
    /// </summary>
    public Int16 LoadVideoForMixing (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideoForMixing (nPlayer, strFileName, bLoadInMono);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djLoadVideoSync(short nPlayer, string strFileName, bool bLoadInMono);
    /// <summary>
    /// Same signature as LoadVideo, bound to djLoadVideoSync. The wrapper neither waits nor polls,
    /// so any blocking happens inside the native call.
    /// </summary>
    public Int16 LoadVideoSync (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideoSync (nPlayer, strFileName, bLoadInMono);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djLoadVideoForMixingSync(short nPlayer, string strFileName, bool bLoadInMono);
    /// <summary>
    /// Argument and result types are identical to LoadVideo; only the entry point differs.
    /// </summary>
    public Int16 LoadVideoForMixingSync (Int16 nPlayer, string strFileName, bool bLoadInMono)
    {
      return djLoadVideoForMixingSync (nPlayer, strFileName, bLoadInMono);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djPlayVideo(short nPlayer);
    /// <summary>
    /// Takes only the player index, the Int16 key every playback call below uses.
    /// </summary>
    public Int16 PlayVideo (Int16 nPlayer)
    {
      return djPlayVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djPlayVideoRange(short nPlayer, int nStartPosition, int nEndPosition);
    /// <summary>
    /// Positions are ints forwarded unchanged, so a start beyond the end reaches the native side
    /// as-is.
    /// </summary>
    public Int16 PlayVideoRange (Int16 nPlayer, int nStartPosition, int nEndPosition)
    {
      return djPlayVideoRange (nPlayer, nStartPosition, nEndPosition);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djPlayVideoRangeLoop(short nPlayer, int nStartPosition, int nEndPosition, int nLoopCount);
    /// <summary>
    /// Adds nLoopCount to the PlayVideoRange arguments. VideoLoopDisable takes only the player
    /// index.
    /// </summary>
    public Int16 PlayVideoRangeLoop (Int16 nPlayer, int nStartPosition, int nEndPosition, int nLoopCount)
    {
      return djPlayVideoRangeLoop (nPlayer, nStartPosition, nEndPosition, nLoopCount);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoLoopDisable(short nPlayer);
    public Int16 VideoLoopDisable (Int16 nPlayer)
    {
      return djVideoLoopDisable (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djPauseVideo(short nPlayer);
    /// <summary>
    /// Pause and resume take only the player index and return the native short.
    /// </summary>
    public Int16 PauseVideo (Int16 nPlayer)
    {
      return djPauseVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djResumeVideo(short nPlayer);
    public Int16 ResumeVideo (Int16 nPlayer)
    {
      return djResumeVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djStopVideo(short nPlayer);
    /// <summary>
    /// StopVideo and CloseVideo are separate native calls. The wrapper holds no player state, so it
    /// does not track which of them has run.
    /// </summary>
    public Int16 StopVideo (Int16 nPlayer)
    {
      return djStopVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djSeekVideo(short nPlayer, int nPosition);
    /// <summary>
    /// nPosition is forwarded unchanged; VideoIsSeekable is not consulted first on the managed
    /// side.
    /// </summary>
    public Int16 SeekVideo (Int16 nPlayer, int nPosition)
    {
      return djSeekVideo (nPlayer, nPosition);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djCloseVideo(short nPlayer);
    public Int16 CloseVideo (Int16 nPlayer)
    {
      return djCloseVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern bool djVideoIsSeekable(short nPlayer);
    //// Video playback features
    public bool VideoIsSeekable (Int16 nPlayer)
    {
      // Converts the native 4-byte BOOL to a managed bool, with nonzero meaning true.
      return djVideoIsSeekable (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetDuration(short nPlayer);
    public int VideoGetDuration (Int16 nPlayer)
    {
      // The duration is the int result itself, so no separate code distinguishes an error from a
      // value.
      return djVideoGetDuration (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetPosition(short nPlayer);
    public int VideoGetPosition (Int16 nPlayer)
    {
      // Like VideoGetDuration, the position is the returned int itself.
      return djVideoGetPosition (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoGetNativeSize(short nPlayer, ref int pnWidth, ref int pnHeight);
    /// <summary>
    /// Fills pnWidth and pnHeight through ref ints, and the short result is returned alongside
    /// them.
    /// </summary>
    public Int16 VideoGetNativeSize (Int16 nPlayer, ref int pnWidth, ref int pnHeight)
    {
      return djVideoGetNativeSize (nPlayer, ref pnWidth, ref pnHeight);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetAspectRatio(short nPlayer, ref int pnAspectX, ref int pnAspectY);
    /// <summary>
    /// Also fills two ref ints, but returns int where VideoGetNativeSize returns Int16.
    /// </summary>
    public int VideoGetAspectRatio (Int16 nPlayer, ref int pnAspectX, ref int pnAspectY)
    {
      return djVideoGetAspectRatio (nPlayer, ref pnAspectX, ref  pnAspectY);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoTempoEnable(short nPlayer, bool bEnable);
    /// <summary>
    /// bEnable crosses as a BOOL, and the int result is returned.
    /// </summary>
    public int VideoTempoEnable (Int16 nPlayer, bool bEnable)
    {
      return djVideoTempoEnable (nPlayer, bEnable);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djForwardVideo(short nPlayer);
    /// <summary>
    /// Forward and rewind take only the player index and return int, where most playback calls
    /// return Int16.
    /// </summary>
    public int ForwardVideo (Int16 nPlayer)
    {
      return djForwardVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djRewindVideo(short nPlayer);
    public int RewindVideo (Int16 nPlayer)
    {
      return djRewindVideo (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetAudioDelay(short nPlayer);
    /// <summary>
    /// Returns the delay as the int result. VideoGetAudioDelayEx instead delivers it through a ref
    /// int, leaving its return value separate.
    /// </summary>
    public int VideoGetAudioDelay (Int16 nPlayer)
    {
      return djVideoGetAudioDelay (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetAudioDelayEx(short nPlayer, ref int nDelay);
    /// <summary>
    /// Writes the delay into nDelay, which must be assigned before the call.
    /// </summary>
    public int VideoGetAudioDelayEx (Int16 nPlayer, ref int nDelay)
    {
      return djVideoGetAudioDelayEx (nPlayer, ref nDelay);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoSetAudioDelay(short nPlayer, int nDelay);
    /// <summary>
    /// Setter for the delay, taking an int by value and returning Int16.
    /// </summary>
    public Int16 VideoSetAudioDelay (Int16 nPlayer, int nDelay)
    {
      return djVideoSetAudioDelay (nPlayer, nDelay);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern bool djIsVideoStreamAvailable(short nPlayer);
    /// <summary>
    /// Each stream query returns a managed bool converted from the native BOOL.
    /// </summary>
    public bool IsVideoStreamAvailable (Int16 nPlayer)
    {
      return djIsVideoStreamAvailable (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern bool djIsAudioStreamAvailable(short nPlayer);
    public bool IsAudioStreamAvailable (Int16 nPlayer)
    {
      return djIsAudioStreamAvailable (nPlayer);
    }

    // Extraction of audio track

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djVideoAudioTrackExtract(short nPlayer, bool bStoreInMemory);
    /// <summary>
    /// Returns a uint, with bStoreInMemory forwarded as a BOOL. The memory and temp-file getters
    /// below and VideoAudioTrackFree all take the same player index.
    /// </summary>
    public uint VideoAudioTrackExtract (Int16 nPlayer, bool bStoreInMemory)
    {
      return djVideoAudioTrackExtract (nPlayer, bStoreInMemory);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djVideoAudioTrackExtractAbort(short nPlayer);
    /// <summary>
    /// As an override it is reachable through djWrapper; the native uint is returned unchanged.
    /// </summary>
    public override uint VideoAudioTrackExtractAbort (Int16 nPlayer)
    {
      return djVideoAudioTrackExtractAbort (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern long djVideoAudioTrackGetMemoryPtr(short nPlayer);
    /// <summary>
    /// The pointer arrives as a 64-bit long. To read it from managed code, wrap it as new
    /// IntPtr(value) and copy with Marshal.Copy, using the length from
    /// VideoAudioTrackGetMemorySize.
    /// </summary>
    public long VideoAudioTrackGetMemoryPtr (Int16 nPlayer)
    {
      return djVideoAudioTrackGetMemoryPtr (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern long djVideoAudioTrackGetMemorySize(short nPlayer);
    /// <summary>
    /// The size is a long, while Marshal.Copy takes int lengths, so the caller must check that the
    /// value fits before casting.
    /// </summary>
    public long VideoAudioTrackGetMemorySize (Int16 nPlayer)
    {
      return djVideoAudioTrackGetMemorySize (nPlayer);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern uint djVideoAudioTrackGetTempFilePathname(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    /// <summary>
    /// pBuffer is a caller-allocated char array the native side fills as UTF-16. lenBuffer is
    /// passed separately and should not exceed pBuffer.Length, e.g. new char[260] paired with 260.
    /// </summary>
    public uint VideoAudioTrackGetTempFilePathname (Int16 nPlayerIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoAudioTrackGetTempFilePathname (nPlayerIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoAudioTrackGetTempFileSize(short nPlayer);
    /// <summary>
    /// Returns the temp file size as int, whereas the in-memory size getter returns long.
    /// </summary>
    public int VideoAudioTrackGetTempFileSize (Int16 nPlayer)
    {
      return djVideoAudioTrackGetTempFileSize (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djVideoAudioTrackFree(short nPlayer);
    /// <summary>
    /// Takes only the player index; no copy of a pointer or path read earlier is held on the
    /// managed side.
    /// </summary>
    public uint VideoAudioTrackFree (Int16 nPlayer)
    {
      return djVideoAudioTrackFree (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererModeSet(short nPlayer, short nMode);
    //// Video rendering features
    public Int16 VideoAudioRendererModeSet (Int16 nPlayer, Int16 nMode)
    {
      // Sends nMode as Int16 by value; VideoAudioRendererModeGet returns the same type.
      return djVideoAudioRendererModeSet (nPlayer, nMode);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererModeGet(short nPlayer);
    public Int16 VideoAudioRendererModeGet (Int16 nPlayer)
    {
      return djVideoAudioRendererModeGet (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererDsDeviceGetCount();
    /// <summary>
    /// Takes no arguments and returns the device count as Int16.
    /// </summary>
    public Int16 VideoAudioRendererDsDeviceGetCount ()
    {
      return djVideoAudioRendererDsDeviceGetCount ();
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djVideoAudioRendererDsDeviceGetDesc(short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    /// <summary>
    /// Fills a caller-supplied char array for device nIndex. The same buffer rule applies:
    /// lenBuffer no larger than pBuffer.Length.
    /// </summary>
    public Int16 VideoAudioRendererDsDeviceGetDesc (Int16 nIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoAudioRendererDsDeviceGetDesc (nIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererDsDeviceSet(short nPlayer, short nIndex);
    /// <summary>
    /// Sets a device index for a player; VideoAudioRendererDsDeviceGet returns the index for the
    /// same player.
    /// </summary>
    public Int16 VideoAudioRendererDsDeviceSet (Int16 nPlayer, Int16 nIndex)
    {
      return djVideoAudioRendererDsDeviceSet (nPlayer, nIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererDsDeviceGet(short nPlayer);
    public Int16 VideoAudioRendererDsDeviceGet (Int16 nPlayer)
    {
      return djVideoAudioRendererDsDeviceGet (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererCustomModeSet(short nPlayer, short nMode);
    /// <summary>
    /// Custom mode set and get exchange an Int16 by value, like the renderer mode calls above.
    /// </summary>
    public Int16 VideoAudioRendererCustomModeSet (Int16 nPlayer, Int16 nMode)
    {
      return djVideoAudioRendererCustomModeSet (nPlayer, nMode);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoAudioRendererCustomModeGet(short nPlayer);
    public Int16 VideoAudioRendererCustomModeGet (Int16 nPlayer)
    {
      return djVideoAudioRendererCustomModeGet (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern bool djIsDirectShowAvailable();
    /// <summary>
    /// A global query with no player index, returning a managed bool from the native BOOL.
    /// </summary>
    public bool IsDirectShowAvailable ()
    {
      return djIsDirectShowAvailable ();
    }


    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoRenderVideoOnActiveMovieWin(short nPlayer, bool bSend);
    /// <summary>
    /// bSend crosses as a 4-byte BOOL, and the short result is returned.
    /// </summary>
    public Int16 VideoRenderVideoOnActiveMovieWin (Int16 nPlayer, bool bSend)
    {
      return djVideoRenderVideoOnActiveMovieWin (nPlayer, bSend);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerAttach(int nMixerUniqueId, short nPlayer);
    /// <summary>
    /// Attach and Detach take the mixer id first and the Int16 player index second, the same order
    /// as the VideoMixerPlayer layout calls.
    /// </summary>
    public int VideoMixerPlayerAttach (int nMixerUniqueId, Int16 nPlayer)
    {
      return djVideoMixerPlayerAttach (nMixerUniqueId, nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoMixerPlayerDetach(int nMixerUniqueId, short nPlayer);
    public int VideoMixerPlayerDetach (int nMixerUniqueId, Int16 nPlayer)
    {
      return djVideoMixerPlayerDetach (nMixerUniqueId, nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoKeepAspectRatio(short nPlayer, bool bKeepAspectRatio);
    /// <summary>
    /// bKeepAspectRatio crosses as a BOOL, and the short result is returned unchanged.
    /// </summary>
    public Int16 VideoKeepAspectRatio (Int16 nPlayer, bool bKeepAspectRatio)
    {
      return djVideoKeepAspectRatio (nPlayer, bKeepAspectRatio);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoSeekToFrame(short nPlayer, int nFrame);
    /// <summary>
    /// nFrame is an int frame index, separate from the positions SeekVideo takes.
    /// VideoGetFramesInfo reports a frame count through pnNumberOfFrames.
    /// </summary>
    public Int16 VideoSeekToFrame (Int16 nPlayer, int nFrame)
    {
      return djVideoSeekToFrame (nPlayer, nFrame);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoSeekToNextFrame(short nPlayer);
    /// <summary>
    /// Steps by frame with only the player index, as does VideoSeekToPreviousFrame.
    /// </summary>
    public Int16 VideoSeekToNextFrame (Int16 nPlayer)
    {
      return djVideoSeekToNextFrame (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoSeekToPreviousFrame(short nPlayer);
    public Int16 VideoSeekToPreviousFrame (Int16 nPlayer)
    {
      return djVideoSeekToPreviousFrame (nPlayer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetFramesInfo(short nPlayer, ref int pnNumberOfFrames, ref float pfFrameRate);
    /// <summary>
    /// Returns two values through ref: an int frame count and a float frame rate. For example, 250
    /// frames at 25.0 gives ten seconds.
    /// </summary>
    public int VideoGetFramesInfo (Int16 nPlayer, ref int pnNumberOfFrames, ref float pfFrameRate)
    {
      return djVideoGetFramesInfo (nPlayer, ref pnNumberOfFrames, ref pfFrameRate);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoGetVideoCodecDescr(short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    /// <summary>
    /// Takes an Int16 index rather than a player and fills a UTF-16 char buffer; keep lenBuffer no
    /// larger than pBuffer.Length.
    /// </summary>
    public int VideoGetVideoCodecDescr (Int16 nIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoGetVideoCodecDescr (nIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern int djVideoGetAudioCodecDescr(short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    /// <summary>
    /// Audio counterpart of VideoGetVideoCodecDescr, with the same index and buffer rules.
    /// </summary>
    public int VideoGetAudioCodecDescr (Int16 nIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoGetAudioCodecDescr (nIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// With a byte[] argument the marshaler pins the array for the call and passes its address.
    /// lenBuffer is independent of pBuffer.Length and should not exceed it.
    /// </summary>
    public uint LoadVideoFromMemory (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemory (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// The IntPtr overload binds to the same native entry point because both externs share the name
    /// djLoadVideoFromMemory. The caller owns this unmanaged memory and must keep it valid for at
    /// least the call.
    /// </summary>
    public uint LoadVideoFromMemory (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemory (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// Byte-array form of the ForMixing memory load, with the same pinning and length rule.
    /// </summary>
    public uint LoadVideoFromMemoryForMixing (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixing (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// IntPtr form sharing the djLoadVideoFromMemoryForMixing entry point; the caller keeps the
    /// memory valid.
    /// </summary>
    public uint LoadVideoFromMemoryForMixing (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixing (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// Byte-array form of the Sync memory load.
    /// </summary>
    public uint LoadVideoFromMemorySync (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemorySync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// IntPtr form sharing the djLoadVideoFromMemorySync entry point.
    /// </summary>
    public uint LoadVideoFromMemorySync (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemorySync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// Byte-array form combining ForMixing and Sync.
    /// </summary>
    public uint LoadVideoFromMemoryForMixingSync (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixingSync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern uint djLoadVideoFromMemoryForMixingSync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
    /// <summary>
    /// IntPtr form sharing the djLoadVideoFromMemoryForMixingSync entry point.
    /// </summary>
    public uint LoadVideoFromMemoryForMixingSync (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, Int16 nMediaFormat)
    {
      return djLoadVideoFromMemoryForMixingSync (nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoGetFiltersCount(short nPlayerIndex);
    /// <summary>
    /// Returns the filter count as Int16. VideoGetFilterName takes an Int16 filter index alongside
    /// the player index.
    /// </summary>
    public Int16 VideoGetFiltersCount (Int16 nPlayerIndex)
    {
      return djVideoGetFiltersCount (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djVideoGetFilterName(short nPlayerIndex, short nFilterIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    /// <summary>
    /// Fills a UTF-16 char buffer for one filter; keep lenBuffer no larger than pBuffer.Length.
    /// </summary>
    public Int16 VideoGetFilterName (Int16 nPlayerIndex, Int16 nFilterIndex, char[] pBuffer, uint lenBuffer)
    {
      return djVideoGetFilterName (nPlayerIndex, nFilterIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume);
    /// <summary>
    /// bKeepCountOfVolume crosses as a BOOL, and the short result is returned.
    /// </summary>
    public Int16 VuMeterKeepCountOfVolume (Int16 nPlayerIndex, bool bKeepCountOfVolume)
    {
      return djVuMeterKeepCountOfVolume (nPlayerIndex, bKeepCountOfVolume);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djAnalyseSoundWaveform(short nPlayerIndex, short nResolution);
    /// <summary>
    /// nResolution is forwarded unchanged. CancelAnalyseSoundWaveform takes the same player index.
    /// </summary>
    public int AnalyseSoundWaveform (Int16 nPlayerIndex, Int16 nResolution)
    {
      return djAnalyseSoundWaveform (nPlayerIndex, nResolution);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djCancelAnalyseSoundWaveform(short nPlayerIndex);
    /// <summary>
    /// An override reachable through djWrapper, returning the native int.
    /// </summary>
    public override int CancelAnalyseSoundWaveform (Int16 nPlayerIndex)
    {
      return djCancelAnalyseSoundWaveform (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djCreateSoundWaveformOnSizedBitmap(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName);
    /// <summary>
    /// strFileName crosses as UTF-16. The range and bitmap size are not checked, so nStartPos above
    /// nEndPos, or a zero width, reaches the native side as-is.
    /// </summary>
    public override Int16 CreateSoundWaveformOnSizedBitmap (Int16 nPlayerIndex,
                                                         int nStartPos,
                                                         int nEndPos,
                                                         int nBitmapWidth,
                                                         int nBitmapHeight,
                                                         Int16 nWaveformType,
                                                         string strFileName)
    {
      return djCreateSoundWaveformOnSizedBitmap (nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djCreateSoundWaveformOnSizedBitmap2(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName, short nFormat, int nFormatParameter);
    /// <summary>
    /// Appends nFormat and nFormatParameter to the CreateSoundWaveformOnSizedBitmap arguments, the
    /// same trailing pair VideoFrameGrabberExecToFile takes.
    /// </summary>
    public override Int16 CreateSoundWaveformOnSizedBitmap2 (Int16 nPlayerIndex,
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

    [DllImport("NorbeLor64.dll")]
    internal static extern int djGetSoundWaveformPeaksNumForRange(short nPlayerIndex, int nStartPos, int nEndPos);
    public override int GetSoundWaveformPeaksNumForRange (Int16 nPlayerIndex, int nStartPos, int nEndPos)
    {
      // Returns the int count for the given range without inspection.
      return djGetSoundWaveformPeaksNumForRange (nPlayerIndex, nStartPos, nEndPos);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djGetSoundWaveformBitmap(short nPlayerIndex);
    public override int GetSoundWaveformBitmap (Int16 nPlayerIndex)
    {
      // Returns the native int unchanged.
      return djGetSoundWaveformBitmap (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djSoundWaveformPeaksSave(short nPlayerIndex, string strPathname);
    public override Int16 SoundWaveformPeaksSave (Int16 nPlayerIndex, string strPathname)
    {
      // The path crosses as UTF-16, and the short result comes back.
      return djSoundWaveformPeaksSave (nPlayerIndex, strPathname);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djSoundWaveformPeaksLoad(short nPlayerIndex, string strPathname);
    public override Int16 SoundWaveformPeaksLoad (Int16 nPlayerIndex, string strPathname)
    {
      // Takes the same Int16 index and UTF-16 path form as SoundWaveformPeaksSave.
      return djSoundWaveformPeaksLoad (nPlayerIndex, strPathname);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djSoundWaveformPeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
    public override Int16 SoundWaveformPeaksLoadFromMemory (Int16 nPlayerIndex, byte[] pBuffer, int lenBuffer)
    {
      // The byte array is pinned for the call. lenBuffer should not exceed pBuffer.Length.
      return djSoundWaveformPeaksLoadFromMemory (nPlayerIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djSoundWaveformPeaksLoadFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
    public override Int16 SoundWaveformPeaksLoadFromMemory (Int16 nPlayerIndex, IntPtr pBuffer, int lenBuffer)
    {
      // The IntPtr overload shares the djSoundWaveformPeaksLoadFromMemory entry point; the caller
      // keeps the memory valid during the call.
      return djSoundWaveformPeaksLoadFromMemory (nPlayerIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djGetInternetStreamFromPlaylist(short nPlayerIndex, short nItemIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    public Int16 GetInternetStreamFromPlaylist (Int16 nPlayerIndex, Int16 nItemIndex, char[] pBuffer, uint lenBuffer)
    {
      // Fills a UTF-16 char buffer for one item index; keep lenBuffer no larger than
      // pBuffer.Length.
      return djGetInternetStreamFromPlaylist (nPlayerIndex, nItemIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djSetSlideVolumeTimeOnSeekOps(short nPlayer, int nSlideTime);
    public Int16 SetSlideVolumeTimeOnSeekOps (Int16 nPlayer, int nSlideTime)
    {
      // nSlideTime is an int forwarded unchanged.
      return djSetSlideVolumeTimeOnSeekOps (nPlayer, nSlideTime);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern void djGetInternetBufferLength(ref int nBufferlengthInMs);
    public void GetInternetBufferLength (ref int nBufferlengthInMs)
    {
      // The native function returns nothing, so the only output is the value written into
      // nBufferlengthInMs. That variable must be assigned before the call.
      djGetInternetBufferLength (ref  nBufferlengthInMs);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djSetInternetBufferLength(int nBufferlengthInMs);
    public Int16 SetInternetBufferLength (int nBufferlengthInMs)
    {
      // Setter counterpart of GetInternetBufferLength, returning Int16.
      return djSetInternetBufferLength (nBufferlengthInMs);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoFrameGrabberInit(short nPlayerIndex);
    public Int16 VideoFrameGrabberInit (Int16 nPlayerIndex)
    {
      // Init and Exit take only the player index; whether Init has run is not tracked here.
      return djVideoFrameGrabberInit (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoFrameGrabberExit(short nPlayerIndex);
    public Int16 VideoFrameGrabberExit (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberExit (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djVideoFrameGrabberExecToFile(short nPlayerIndex, short nRangeType, int nStartPosition, int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, short nFormat, int nFormatParameter);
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
      // nRangeType, the positions and nNumberOfFrames are forwarded unchanged. strOutputPath and
      // strOutputFilenamePrefix cross as UTF-16.
      return djVideoFrameGrabberExecToFile (nPlayerIndex, nRangeType, nStartPosition, nStopPosition, nNumberOfFrames, strOutputPath, strOutputFilenamePrefix, nFormat, nFormatParameter);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoFrameGrabberExecToMemory(short nPlayerIndex, short nRangeType, int nStartPosition, int nStopPosition, int nNumberOfFrames);
    public Int16 VideoFrameGrabberExecToMemory (Int16 nPlayerIndex, Int16 nRangeType, int nStartPosition, int nStopPosition, int nNumberOfFrames)
    {
      // The memory variant takes the same range arguments but no output path or format pair.
      return djVideoFrameGrabberExecToMemory (nPlayerIndex, nRangeType, nStartPosition, nStopPosition, nNumberOfFrames);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoFrameGrabberResultsGetAvailableType(short nPlayerIndex);
    public Int16 VideoFrameGrabberResultsGetAvailableType (Int16 nPlayerIndex)
    {
      // Returns an Int16. The counts come from VideoFrameGrabberResultsGetFilesCount and
      // VideoFrameGrabberResultsGetBitmapsCount.
      return djVideoFrameGrabberResultsGetAvailableType (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoFrameGrabberResultsGetFilesCount(short nPlayerIndex);
    public int VideoFrameGrabberResultsGetFilesCount (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberResultsGetFilesCount (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djVideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    public Int16 VideoFrameGrabberResultsGetFilePathname (Int16 nPlayerIndex, int nFrameIndex,
                                                              [In, Out, MarshalAs (UnmanagedType.LPArray)] char[] pBuffer,
                                                              uint lenBuffer)
    {
      // nFrameIndex is an int; the pathname fills the caller's char array, with lenBuffer no
      // larger than pBuffer.Length.
      return djVideoFrameGrabberResultsGetFilePathname (nPlayerIndex, nFrameIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex);
    public int VideoFrameGrabberResultsGetBitmapsCount (Int16 nPlayerIndex)
    {
      return djVideoFrameGrabberResultsGetBitmapsCount (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int phBitmap);
    public Int16 VideoFrameGrabberResultsGetBitmap (Int16 nPlayerIndex, int nFrameIndex, ref int phBitmap)
    {
      // phBitmap receives an int through ref and must be assigned before the call.
      return djVideoFrameGrabberResultsGetBitmap (nPlayerIndex, nFrameIndex, ref  phBitmap);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int X, int Y, ref int color);
    public Int16 VideoFrameGrabberResultsGetPixelColor (Int16 nPlayerIndex, int nFrameIndex, int X, int Y, ref int color)
    {
      // X and Y select a pixel in frame nFrameIndex. The color comes back through a ref int, the
      // same int form the color parameters use elsewhere.
      return djVideoFrameGrabberResultsGetPixelColor (nPlayerIndex, nFrameIndex, X, Y, ref  color);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djGetMp3BitrateType(short nPlayerIndex);
    public int GetMp3BitrateType (Int16 nPlayerIndex)
    {
      // Returns the native int unchanged.
      return djGetMp3BitrateType (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoIsAudioMultiStream(short nPlayerIndex);
    public Int16 VideoIsAudioMultiStream (Int16 nPlayerIndex)
    {
      return djVideoIsAudioMultiStream (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern int djVideoGetAudioMultiStreamCount(short nPlayerIndex);
    /// <summary>
    /// Returns an int count. VideoGetAudioMultiStreamName and VideoSelectAudioMultiStream both take
    /// an int nIndex.
    /// </summary>
    public int VideoGetAudioMultiStreamCount (Int16 nPlayerIndex)
    {
      return djVideoGetAudioMultiStreamCount (nPlayerIndex);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djVideoGetAudioMultiStreamName(short nPlayerIndex, int nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
    public Int16 VideoGetAudioMultiStreamName (Int16 nPlayerIndex, int nIndex,
                                                  [In, Out, MarshalAs (UnmanagedType.LPArray)] char[] pBuffer,
                                                  uint lenBuffer)
    {
      // Fills the caller's char array as UTF-16; keep lenBuffer no larger than pBuffer.Length.
      return djVideoGetAudioMultiStreamName (nPlayerIndex, nIndex, pBuffer, lenBuffer);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djVideoSelectAudioMultiStream(short nPlayerIndex, int nIndex);
    public Int16 VideoSelectAudioMultiStream (Int16 nPlayerIndex, int nIndex)
    {
      return djVideoSelectAudioMultiStream (nPlayerIndex, nIndex);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djvEnumMMDevices(int dwStateMask);
    /////// VISTA ENUM AND RECORDING
    public Int16 VistaEnumMMDevices (int dwStateMask)
    {
      // dwStateMask is forwarded as an int. No device list is kept on the managed side; the count
      // and description calls below query the native library by nDataFlow and index.
      return djvEnumMMDevices (dwStateMask);
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern void djvFreeMMDevices();
    public void VistaFreeMMDevices ()
    {
      // A void import, so no result reaches the caller.
      djvFreeMMDevices ();
    }

    [DllImport("NorbeLor64.dll")]
    internal static extern short djvGetDevicesCount(short nDataFlow, ref short nCount);
    public Int16 VistaGetDevicesCount (Int16 nDataFlow, ref Int16 nCount)
    {
      // nCount is a ref Int16 filled by the native call, separate from the Int16 return value.
      return djvGetDevicesCount (nDataFlow, ref  nCount);
    }

    [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
    internal static extern short djvGetDeviceDescDotNet(short nDataFlow, short nDeviceIndex, short nTypeOfName, [In, Out] char[] pBuffer, uint lenBuffer);
    public Int16 VistaGetDeviceDescDotNet (Int16 nDataFlow, Int16 nDeviceIndex, Int16 nTypeOfName,
                                               [In, Out, MarshalAs (UnmanagedType.LPArray)] char[] pBuffer,
                                               uint lenBuffer)
    {
      // Fills a UTF-16 char buffer for a device chosen by nDataFlow and nDeviceIndex, with
      // nTypeOfName forwarded as given. Keep lenBuffer no larger than pBuffer.Length.
      return djvGetDeviceDescDotNet (nDataFlow, nDeviceIndex, nTypeOfName, pBuffer, lenBuffer);
    }
  }
}
