/*
 * Binds exports of a native library through P/Invoke and exposes each one as a public DJx86 method
 * that forwards its arguments in the same order and returns the native result unchanged. The
 * wrappers keep no state of their own. What they act on lives in the native library and is
 * selected by the window handles, mixer and item ids and short player indices the caller passes.
 * No wrapper checks arguments, turns return codes into exceptions or enforces an order of calls.
 * Methods marked override replace virtual members of djWrapper, so a djWrapper reference reaches
 * those native calls through virtual dispatch.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;    

namespace JalteBex
{
    partial class DJx86 : djWrapper
    {
        /// <summary>
        /// Each extern here binds the native export with its own name, because no EntryPoint is
        /// given. The library is loaded and the entry point resolved on the first call, so a
        /// missing library or export shows up then as DllNotFoundException or
        /// EntryPointNotFoundException, not at startup.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGraphicBarCreate(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// Not an override, unlike GraphicBarCreateDotNet, so it can only be reached through a
        /// DJx86 reference. Both window handles, the position and the size go over as 32-bit ints,
        /// and the int result comes back with no error translation.
        /// </summary>
        public int
        GraphicBarCreate(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djGraphicBarCreate(hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight);
        }

        /// <summary>
        /// Same argument list as djGraphicBarCreate plus colorParentBackground, an int colour
        /// passed through untouched. P/Invoke matches parameters only by order and type, so the
        /// order here must match the native signature exactly; the names do not matter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGraphicBarCreateDotNet(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground);
        /// <summary>
        /// Overrides the djWrapper member, so this is the creation path seen by code that holds the
        /// base type.
        /// </summary>
        public override int
        GraphicBarCreateDotNet(int hWndParent, int hWndControl, int dwX, int dwY, int dwWidth, int dwHeight, int colorParentBackground)
        {
            return djGraphicBarCreateDotNet(hWndParent, hWndControl, dwX, dwY, dwWidth, dwHeight, colorParentBackground);
        }

        /// <summary>
        /// Returns short, while the create calls return int, so callers comparing results across
        /// the GraphicBar methods must keep the two widths apart.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarMove(int hWndGraphicBar, int dwX, int dwY, int dwWidth, int dwHeight);
        public override short
        GraphicBarMove(int hWndGraphicBar, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djGraphicBarMove(hWndGraphicBar, dwX, dwY, dwWidth, dwHeight);
        }

        /// <summary>
        /// With no MarshalAs, bShow is marshalled as a 4-byte Win32 BOOL: false becomes 0 and true
        /// becomes 1.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarShow(int hWndGraphicBar, bool bShow);
        public override short
        GraphicBarShow(int hWndGraphicBar, bool bShow)
        {
            return djGraphicBarShow(hWndGraphicBar, bShow);
        }

        /// <summary>
        /// Destroy, Refresh and the range and value methods all take the same int hWndGraphicBar.
        /// Nothing in managed code tracks whether a handle has already been destroyed, so the
        /// native side alone decides what a stale handle does.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarDestroy(int hWndGraphicBar);
        public override short
        GraphicBarDestroy(int hWndGraphicBar)
        {
            return djGraphicBarDestroy(hWndGraphicBar);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarRefresh(int hWndGraphicBar);
        public override short
        GraphicBarRefresh(int hWndGraphicBar)
        {
            return djGraphicBarRefresh(hWndGraphicBar);
        }

        /// <summary>
        /// Both ref ints go over as pointers to the caller's variables, so values the native call
        /// writes appear in those variables after it returns. C# requires them to be assigned
        /// before the call, for example int min = 0, max = 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarGetRange(int hWndGraphicBar, ref int pnMinValue, ref int pnMaxValue);
        /// <summary>
        /// Values come back only through the ref parameters. The short return is separate from them
        /// and is passed through unchanged.
        /// </summary>
        public override short
        GraphicBarGetRange(int hWndGraphicBar, ref int pnMinValue, ref int pnMaxValue)
        {
            return djGraphicBarGetRange(hWndGraphicBar, ref pnMinValue, ref pnMaxValue);
        }

        /// <summary>
        /// nMinValue and nMaxValue pass by value with no check that the minimum is below the
        /// maximum, so an inverted pair such as 100, 0 reaches the native side as given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue);
        public override short
        GraphicBarSetRange(int hWndGraphicBar, int nMinValue, int nMaxValue)
        {
            return djGraphicBarSetRange(hWndGraphicBar, nMinValue, nMaxValue);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarGetValue(int hWndGraphicBar, ref int pnValue);
        /// <summary>
        /// Same pointer pattern as GraphicBarGetRange, with a single out-value in pnValue that must
        /// be assigned before the call.
        /// </summary>
        public override short
        GraphicBarGetValue(int hWndGraphicBar, ref int pnValue)
        {
            return djGraphicBarGetValue(hWndGraphicBar, ref pnValue);
        }

        /// <summary>
        /// Managed code does not clamp nValue to the range set through GraphicBarSetRange; it is
        /// passed exactly as given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarSetValue(int hWndGraphicBar, int nValue);
        public override short
        GraphicBarSetValue(int hWndGraphicBar, int nValue)
        {
            return djGraphicBarSetValue(hWndGraphicBar, nValue);
        }

        /// <summary>
        /// The settings struct is passed by reference, as a pointer to the caller's
        /// GRAPHIC_BAR_SETTINGS_DLL, and is marshalled according to that struct's own layout
        /// declaration. Fields the native call writes land in the caller's variable.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarGetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config);
        /// <summary>
        /// config must be a variable, not a property or a temporary, because it is passed by ref.
        /// </summary>
        public override short
        GraphicBarGetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
        {
            return djGraphicBarGetSettings(hWndGraphicBar, ref config);
        }

        /// <summary>
        /// Passed by ref even though it is an input, so the native side receives a pointer to a
        /// GRAPHIC_BAR_SETTINGS_DLL rather than the struct by value. The native signature has to
        /// match that.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGraphicBarSetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config);
        public override short
        GraphicBarSetSettings(int hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS_DLL config)
        {
            return djGraphicBarSetSettings(hWndGraphicBar, ref config);
        }

        /// <summary>
        /// Takes a short player index. The player calls in this file use short for the player,
        /// while mixer ids are int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetSpectrumNumberOfBands(short nPlayerIndex, short nBands);
        /// <summary>
        /// The band count is a short passed straight through; managed code makes no range check on
        /// nBands.
        /// </summary>
        public short
        SetSpectrumNumberOfBands(short nPlayerIndex, short nBands)
        {
            return djSetSpectrumNumberOfBands(nPlayerIndex, nBands);
        }

        //
        // MIXER FUNCTIONS
        // 

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerCreate(IntPtr hInstance, int hWndControl, int hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorBack);
        /// <summary>
        /// hInstance is the only pointer-sized argument in this group. The two window handles, the
        /// position, the size and colorBack travel as 32-bit ints, and the int result is returned
        /// as the native call gives it.
        /// </summary>
        public int
        VideoMixerCreate(IntPtr hInstance, int hWndControl, int hWndParent, int dwX, int dwY, int dwWidth, int dwHeight, int colorBack)
        {
            return djVideoMixerCreate(hInstance, hWndControl, hWndParent, dwX, dwY, dwWidth, dwHeight, colorBack);      
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerMove(int nMixerUniqueId, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// The mixer methods from here on take nMixerUniqueId as their first argument and return
        /// int. Position and size follow the same dwX, dwY, dwWidth, dwHeight order as in
        /// VideoMixerCreate.
        /// </summary>
        public int
        VideoMixerMove(int nMixerUniqueId, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoMixerMove(nMixerUniqueId, dwX, dwY, dwWidth, dwHeight);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerShow(int nMixerUniqueId, bool bShow);
        /// <summary>
        /// bShow is marshalled as a 4-byte BOOL.
        /// </summary>
        public int
        VideoMixerShow(int nMixerUniqueId, bool bShow)
        {
            return djVideoMixerShow(nMixerUniqueId, bShow);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerSetBackColor(int nMixerUniqueId, int colorBack);
        /// <summary>
        /// colorBack is an int of the same type as the colorBack argument of VideoMixerCreate,
        /// forwarded without conversion.
        /// </summary>
        public int
        VideoMixerSetBackColor(int nMixerUniqueId, int colorBack)
        {
            return djVideoMixerSetBackColor(nMixerUniqueId, colorBack);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerReset(int nMixerUniqueId);
        /// <summary>
        /// Reset and Destroy take only the id. The wrappers do not stop further calls that use an
        /// id after VideoMixerDestroy.
        /// </summary>
        public int
        VideoMixerReset(int nMixerUniqueId)
        {
            return djVideoMixerReset(nMixerUniqueId);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerDestroy(int nMixerUniqueId);
        public int
        VideoMixerDestroy(int nMixerUniqueId)
        {
            return djVideoMixerDestroy(nMixerUniqueId);
        }

        /// <summary>
        /// The two bool flags are marshalled as separate 4-byte BOOLs in argument order, bEnable
        /// first and bZoomContentsOnResize second. Swapping them at a call site still compiles.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize);
        public int
        VideoMixerGraphicOverlayEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
        {
            return djVideoMixerGraphicOverlayEnable(nMixerUniqueId, bEnable, bZoomContentsOnResize);
        }

        /// <summary>
        /// The bool return is read as a 4-byte BOOL, and any nonzero value becomes true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djVideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId);
        /// <summary>
        /// Returns the flag itself, with no separate status code.
        /// </summary>
        public bool
        VideoMixerGraphicOverlayIsEnabled(int nMixerUniqueId)
        {
            return djVideoMixerGraphicOverlayIsEnabled(nMixerUniqueId);
        }

        /// <summary>
        /// hBackBitmap is passed as a 32-bit int, and bKeepAspectRatio as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBackBitmap, bool bKeepAspectRatio);
        public int
        VideoMixerGraphicOverlaySetBackBitmap(int nMixerUniqueId, int hBackBitmap, bool bKeepAspectRatio)
        {
            return djVideoMixerGraphicOverlaySetBackBitmap(nMixerUniqueId, hBackBitmap, bKeepAspectRatio);
        }

        /// <summary>
        /// CharSet.Unicode sends strPathname as a null-terminated UTF-16 string; a null string is
        /// passed as a null pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio);
        public int
        VideoMixerGraphicOverlaySetBackPictureFile(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
        {
            return djVideoMixerGraphicOverlaySetBackPictureFile(nMixerUniqueId, strPathname, bKeepAspectRatio);        
        }

        /// <summary>
        /// The key colour comes back as the int return value itself, not through a ref parameter
        /// and not alongside a status code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId);
        public int
        VideoMixerGraphicOverlayGetKeyColor(int nMixerUniqueId)
        {
            return djVideoMixerGraphicOverlayGetKeyColor(nMixerUniqueId);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey);
        public int
        VideoMixerGraphicOverlaySetKeyColor(int nMixerUniqueId, int colorKey)
        {
            return djVideoMixerGraphicOverlaySetKeyColor(nMixerUniqueId, colorKey);
        }



        /// <summary>
        /// Parameter order is mixer id, path, two float positions, short nAlpha, int nZOrder, then
        /// bShow. The marshaller matches by position, so this order must match the native export
        /// exactly.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicItemAddPicture(int nMixerUniqueID, string strPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        /// <summary>
        /// The int result is returned unchanged. The item calls below identify items by an int
        /// nItemUniqueId.
        /// </summary>
        public int
        VideoMixerGraphicItemAddPicture(int nMixerUniqueID, string strPathname, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddPicture(nMixerUniqueID, strPathname, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        /// <summary>
        /// Takes the mixer id, the item id and a new UTF-16 path; position, alpha and z-order are
        /// not part of this call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicItemChangePicture(int nMixerUniqueID, int nItemUniqueId, string strPathname);
        public int
        VideoMixerGraphicItemChangePicture(int nMixerUniqueID, int nItemUniqueId, string strPathname)
        {
            return djVideoMixerGraphicItemChangePicture(nMixerUniqueID, nItemUniqueId, strPathname);
        }

        /// <summary>
        /// Same shape as the picture variant, but with an int hBitmap in place of the path string,
        /// so this import needs no CharSet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemAddBitmap(int nMixerUniqueID, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow);
        public int
        VideoMixerGraphicItemAddBitmap(int nMixerUniqueID, int hBitmap, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow)
        {
            return djVideoMixerGraphicItemAddBitmap(nMixerUniqueID, hBitmap, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemChangeBitmap(int nMixerUniqueID, int nItemUniqueId, int hBitmap);
        public int
        VideoMixerGraphicItemChangeBitmap(int nMixerUniqueID, int nItemUniqueId, int hBitmap)
        {
            return djVideoMixerGraphicItemChangeBitmap(nMixerUniqueID, nItemUniqueId, hBitmap);
        }

        /// <summary>
        /// The export name carries a W suffix, and CharSet.Unicode marshals both strText and
        /// strFacename as UTF-16. QUAVONIX_LOGFONT_DLL goes by ref, that is as a pointer, and
        /// strFacename is a separate string argument that follows it.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicItemAddTextW(int nMixerUniqueID, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
        /// <summary>
        /// The managed name drops the W; otherwise the eleven arguments pass through in the same
        /// order.
        /// </summary>
        public int
        VideoMixerGraphicItemAddText(int nMixerUniqueID, string strText, int color, float xPosPerc, float yPosPerc, short nAlpha, int nZOrder, bool bShow,
                                      ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
        {
            return djVideoMixerGraphicItemAddTextW(nMixerUniqueID, strText, color, xPosPerc, yPosPerc, nAlpha, nZOrder, bShow, ref pLogFont, strFacename, nAlignment);
        }

        /// <summary>
        /// Like the add call, but without position, alpha, z-order and visibility, which have their
        /// own item methods.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoMixerGraphicItemChangeTextW(int nMixerUniqueID, int nItemUniqueId, string strText, int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment);
        public int
        VideoMixerGraphicItemChangeText(int nMixerUniqueID, int nItemUniqueId, string strText,  int color, ref QUAVONIX_LOGFONT_DLL pLogFont, string strFacename, short nAlignment)
        {
            return djVideoMixerGraphicItemChangeTextW(nMixerUniqueID, nItemUniqueId, strText, color, ref pLogFont, strFacename, nAlignment);
        }

        /// <summary>
        /// The argument order differs from the picture and bitmap adds: the rectangle comes first
        /// as four floats, and color comes last, after bShow.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color);
        /// <summary>
        /// nZOrder and color are both int, so transposing them at a call site still compiles; only
        /// the position decides which native parameter each value fills.
        /// </summary>
        public int 
        VideoMixerGraphicItemAddRect(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, int color)
        {
            return djVideoMixerGraphicItemAddRect(nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, color);
        }

        /// <summary>
        /// Carries geometry and color only. This call does not pass alpha, z-order or visibility.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color);
        public int
        VideoMixerGraphicItemChangeRect(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, int color)
        {
            return djVideoMixerGraphicItemChangeRect(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, color);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemRemove(int nMixerUniqueID, int nItemUniqueId);
        public int
        VideoMixerGraphicItemRemove(int nMixerUniqueID, int nItemUniqueId)
        {
            return djVideoMixerGraphicItemRemove(nMixerUniqueID, nItemUniqueId);
        }

        /// <summary>
        /// Positions are floats, like those given when the item is added, while
        /// VideoMixerGraphicItemScrollByPixels takes int offsets.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemMove(int nMixerUniqueID, int nItemUniqueId, float xPosPerc, float yPosPerc);
        public int
        VideoMixerGraphicItemMove(int nMixerUniqueID, int nItemUniqueId, float xPosPerc, float yPosPerc)
        {
            return djVideoMixerGraphicItemMove(nMixerUniqueID, nItemUniqueId, xPosPerc, yPosPerc);
        }

        /// <summary>
        /// nAlignment is a short, the same type used for alignment in the text add and change
        /// calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment);
        public int
        VideoMixerGraphicItemAlignRect(int nMixerUniqueId, int nItemUniqueId, short nAlignment)
        {
            return djVideoMixerGraphicItemAlignRect(nMixerUniqueId, nItemUniqueId, nAlignment);
        }

        /// <summary>
        /// xOffset and yOffset are signed ints and may be negative; they are forwarded without
        /// range checks.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemScrollByPixels(int nMixerUniqueID, int nItemUniqueId, int xOffset, int yOffset);
        public int
        VideoMixerGraphicItemScrollByPixels(int nMixerUniqueID, int nItemUniqueId, int xOffset, int yOffset)
        {
            return djVideoMixerGraphicItemScrollByPixels(nMixerUniqueID, nItemUniqueId, xOffset, yOffset);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemShow(int nMixerUniqueID, int nItemUniqueId, bool bShow);
        public int
        VideoMixerGraphicItemShow(int nMixerUniqueID, int nItemUniqueId, bool bShow)
        {
            return djVideoMixerGraphicItemShow(nMixerUniqueID, nItemUniqueId, bShow);
        }

        /// <summary>
        /// Alpha comes back as a short here, while VideoMixerPlayerAlphaGet uses an int. Both ref
        /// arguments must be assigned before the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemGetSettings(int nMixerUniqueID, int nItemUniqueId, ref short nAlpha, ref int nZOrder);
        public int 
        VideoMixerGraphicItemGetSettings(int nMixerUniqueID, int nItemUniqueId, ref short nAlpha, ref int nZOrder)
        {
            return djVideoMixerGraphicItemGetSettings(nMixerUniqueID, nItemUniqueId, ref nAlpha, ref nZOrder);
        }

        /// <summary>
        /// Counterpart of the getter, with the same types: short nAlpha and int nZOrder, both
        /// passed by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemSetSettings(int nMixerUniqueID, int nItemUniqueId, short nAlpha, int nZOrder);
        public int 
        VideoMixerGraphicItemSetSettings(int nMixerUniqueID, int nItemUniqueId, short nAlpha, int nZOrder)
        {
            return djVideoMixerGraphicItemSetSettings(nMixerUniqueID, nItemUniqueId, nAlpha, nZOrder);
        }

        /// <summary>
        /// The answer arrives through a ref int, not a bool, so callers test it against zero. The
        /// int return value is separate from it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueID, int nItemUniqueId, ref int bIsOnVisibleArea);
        public int
        VideoMixerGraphicItemIsOnVisibleArea(int nMixerUniqueID, int nItemUniqueId, ref int bIsOnVisibleArea)
        {
            return djVideoMixerGraphicItemIsOnVisibleArea(nMixerUniqueID, nItemUniqueId, ref bIsOnVisibleArea);
        }

        /// <summary>
        /// Four ref floats named as edges (left, top, right, bottom) receive the result, whereas
        /// VideoMixerGraphicItemAddRect takes a width and a height.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom);
        public int
        VideoMixerGraphicItemGetNormRect(int nMixerUniqueId, int nItemUniqueId, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom)
        {
            return djVideoMixerGraphicItemGetNormRect(nMixerUniqueId, nItemUniqueId, ref nLeft, ref nTop, ref nRight, ref nBottom);
        }



        /// <summary>
        /// Same four-edge ref float pattern, addressed by the mixer id plus a short player index
        /// instead of an item id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, short nPlayer, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom);
        public int
        VideoMixerPlayerNormalizedRectGet(int nMixerUniqueId, short nPlayer, ref float nLeft, ref float nTop, ref float nRight, ref float nBottom)
        {
            return djVideoMixerPlayerNormalizedRectGet(nMixerUniqueId, nPlayer, ref nLeft, ref nTop, ref nRight, ref nBottom);
        }

        /// <summary>
        /// Edges are passed by value in left, top, right, bottom order, with no check that left is
        /// below right or top below bottom.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayer, float nLeft, float nTop, float nRight, float nBottom);
        public int 
        VideoMixerPlayerNormalizedRectSet(int nMixerUniqueId, short nPlayer, float nLeft, float nTop, float nRight, float nBottom)
        {
            return djVideoMixerPlayerNormalizedRectSet(nMixerUniqueId, nPlayer, nLeft, nTop, nRight, nBottom);
        }

        /// <summary>
        /// Takes no rectangle, only the mixer and the player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayer);
        public int
        VideoMixerPlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayer)
        {
            return djVideoMixerPlayerNormalizedRectSetIdeal(nMixerUniqueId, nPlayer);
        }

        /// <summary>
        /// Alpha is an int here, unlike the short used for graphic items; it must be assigned
        /// before the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayer, ref int nAlpha);
        public int 
        VideoMixerPlayerAlphaGet(int nMixerUniqueId, short nPlayer, ref int nAlpha)
        {
            return djVideoMixerPlayerAlphaGet(nMixerUniqueId, nPlayer, ref nAlpha);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayer, int nAlpha);
        public int 
        VideoMixerPlayerAlphaSet(int nMixerUniqueId, short nPlayer, int nAlpha)
        {
            return djVideoMixerPlayerAlphaSet(nMixerUniqueId, nPlayer, nAlpha);
        }

        /// <summary>
        /// Z-order for a player is an int, read through a ref parameter and written by value in
        /// VideoMixerPlayerZOrderSet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayer, ref int nZOrder);
        public int 
        VideoMixerPlayerZOrderGet(int nMixerUniqueId, short nPlayer, ref int nZOrder)
        {
            return djVideoMixerPlayerZOrderGet(nMixerUniqueId, nPlayer, ref nZOrder);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayer, int nZOrder);
        public int 
        VideoMixerPlayerZOrderSet(int nMixerUniqueId, short nPlayer, int nZOrder)
        {
            return djVideoMixerPlayerZOrderSet(nMixerUniqueId, nPlayer, nZOrder);
        }

        //
        // WINDOW FUNCTIONS
        // 

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowCreate(short nPlayer, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// Takes a short player, an int target window handle and the geometry, and returns short.
        /// </summary>
        public short
        VideoWindowCreate(short nPlayer, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowCreate(nPlayer, hWndTarget, dwX, dwY, dwWidth, dwHeight);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowCreateEx(short nPlayer, int nUniqueID, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// Adds nUniqueID between the player and the window handle. MoveEx and ShowEx take the same
        /// extra nUniqueID in the same place, right after nPlayer.
        /// </summary>
        public short
        VideoWindowCreateEx(short nPlayer, int nUniqueID, int hWndTarget, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowCreateEx(nPlayer, nUniqueID, hWndTarget, dwX, dwY, dwWidth, dwHeight);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight);
        public short 
        VideoWindowMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowMove(nPlayer, dwX, dwY, dwWidth, dwHeight);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowMoveEx(short nPlayer, int nUniqueID, int dwX, int dwY, int dwWidth, int dwHeight);
        public short
        VideoWindowMoveEx(short nPlayer, int nUniqueID, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djVideoWindowMoveEx(nPlayer, nUniqueID, dwX, dwY, dwWidth, dwHeight);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowShow(short nPlayer, bool bShow);
        /// <summary>
        /// bShow is marshalled as a 4-byte BOOL, as in the other show calls.
        /// </summary>
        public short
        VideoWindowShow(short nPlayer, bool bShow)
        {
            return djVideoWindowShow(nPlayer, bShow);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoWindowShowEx(short nPlayer, int nUniqueID, bool bShow);
        public short
        VideoWindowShowEx(short nPlayer, int nUniqueID, bool bShow)
        {
            return djVideoWindowShowEx(nPlayer, nUniqueID, bShow);
        }


        //
        // VIDEO FUNCTIONS - NON BLOCKING                                                                          
        //

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadVideo(short nPlayer, string strFileName, bool bLoadInMono);
        /// <summary>
        /// CharSet.Unicode sends strFileName as UTF-16, and bLoadInMono is a 4-byte BOOL.
        /// </summary>
        public short
        LoadVideo(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideo(nPlayer, strFileName, bLoadInMono);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadVideoForMixing(short nPlayer, string strFileName, bool bLoadInMono);
        /// <summary>
        /// Same signature as LoadVideo but bound to a different export.
        /// </summary>
        public short
        LoadVideoForMixing(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideoForMixing(nPlayer, strFileName, bLoadInMono);
        }

        //
        // VIDEO FUNCTIONS - BLOCKING

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadVideoSync(short nPlayer, string strFileName, bool bLoadInMono);
        /// <summary>
        /// Given the blocking heading above, the call returns only once the native load returns;
        /// made on the UI thread, it also holds the message loop for that time.
        /// </summary>
        public short
        LoadVideoSync(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideoSync(nPlayer, strFileName, bLoadInMono);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLoadVideoForMixingSync(short nPlayer, string strFileName, bool bLoadInMono);
        /// <summary>
        /// Blocking counterpart of LoadVideoForMixing, with the same arguments.
        /// </summary>
        public short
        LoadVideoForMixingSync(short nPlayer, string strFileName, bool bLoadInMono)
        {
            return djLoadVideoForMixingSync(nPlayer, strFileName, bLoadInMono);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayVideo(short nPlayer);
        /// <summary>
        /// The playback control methods take only the short player index and return short.
        /// </summary>
        public short
        PlayVideo(short nPlayer)
        {
            return djPlayVideo(nPlayer);
        }

        /// <summary>
        /// Start and end positions are ints passed as given, with no check that the start comes
        /// before the end.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayVideoRange(short nPlayer, int nStartPosition, int nEndPosition);
        public short
        PlayVideoRange(short nPlayer, int nStartPosition, int nEndPosition)
        {
            return djPlayVideoRange(nPlayer, nStartPosition, nEndPosition);
        }

        /// <summary>
        /// nLoopCount is forwarded unchanged, including zero or negative values.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djPlayVideoRangeLoop(short nPlayer, int nStartPosition, int nEndPosition, int nLoopCount);
        public short
        PlayVideoRangeLoop(short nPlayer, int nStartPosition, int nEndPosition, int nLoopCount)
        {
            return djPlayVideoRangeLoop(nPlayer, nStartPosition, nEndPosition, nLoopCount);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoLoopDisable(short nPlayer);
        public short
        VideoLoopDisable(short nPlayer)
        {
            return djVideoLoopDisable(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djPauseVideo(short nPlayer);
        public short
        PauseVideo(short nPlayer)
        {
            return djPauseVideo(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djResumeVideo(short nPlayer);
        public short
        ResumeVideo(short nPlayer)
        {
            return djResumeVideo(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djStopVideo(short nPlayer);
        public short
        StopVideo(short nPlayer)
        {
            return djStopVideo(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSeekVideo(short nPlayer, int nPosition);
        /// <summary>
        /// nPosition is an int position, while VideoSeekToFrame takes a frame number; the two go to
        /// separate entry points.
        /// </summary>
        public short
        SeekVideo(short nPlayer, int nPosition)
        {
            return djSeekVideo(nPlayer, nPosition);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djCloseVideo(short nPlayer);
        public short
        CloseVideo(short nPlayer)
        {
            return djCloseVideo(nPlayer);
        }

        /// <summary>
        /// The bool return is read as a 4-byte BOOL, with nonzero meaning true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djVideoIsSeekable(short nPlayer);
        public bool
        VideoIsSeekable(short nPlayer)
        {
            return djVideoIsSeekable(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetDuration(short nPlayer);
        /// <summary>
        /// Duration and position come back as the int return value itself, with no separate status
        /// code.
        /// </summary>
        public int
        VideoGetDuration(short nPlayer)
        {
            return djVideoGetDuration(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetPosition(short nPlayer);
        public int
        VideoGetPosition(short nPlayer)
        {
            return djVideoGetPosition(nPlayer);
        }

        /// <summary>
        /// Width and height come back through ref ints. This returns short, whereas
        /// VideoGetAspectRatio, which uses the same pattern, returns int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoGetNativeSize(short nPlayer, ref int pnWidth, ref int pnHeight);
        public short
        VideoGetNativeSize(short nPlayer, ref int pnWidth, ref int pnHeight)
        {
            return djVideoGetNativeSize(nPlayer, ref pnWidth, ref pnHeight);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetAspectRatio(short nPlayer, ref int pnAspectX, ref int pnAspectY);
        public int
        VideoGetAspectRatio(short nPlayer, ref int pnAspectX, ref int pnAspectY)
        {
            return djVideoGetAspectRatio(nPlayer, ref pnAspectX, ref pnAspectY);
        }

        /// <summary>
        /// bEnable is a 4-byte BOOL, and the result is int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoTempoEnable(short nPlayer, bool bEnable);
        public int
        VideoTempoEnable(short nPlayer, bool bEnable)
        {
            return djVideoTempoEnable(nPlayer, bEnable);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djForwardVideo(short nPlayer);
        /// <summary>
        /// Forward and rewind return int, unlike pause, resume and stop, which return short.
        /// </summary>
        public int
        ForwardVideo(short nPlayer)
        {
            return djForwardVideo(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djRewindVideo(short nPlayer);
        public int
        RewindVideo(short nPlayer)
        {
            return djRewindVideo(nPlayer);
        }

        /// <summary>
        /// Returns the delay itself. VideoGetAudioDelayEx instead returns a status and writes the
        /// delay through nDelay.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetAudioDelay(short nPlayer);
        public int
        VideoGetAudioDelay(short nPlayer)
        {
            return djVideoGetAudioDelay(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetAudioDelayEx(short nPlayer, ref int nDelay);
        public int
        VideoGetAudioDelayEx(short nPlayer, ref int nDelay)
        {
            return djVideoGetAudioDelayEx(nPlayer, ref nDelay);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoSetAudioDelay(short nPlayer, int nDelay);
        /// <summary>
        /// nDelay is an int passed by value; the result is short.
        /// </summary>
        public short
        VideoSetAudioDelay(short nPlayer, int nDelay)
        {
            return djVideoSetAudioDelay(nPlayer, nDelay);
        }

        /// <summary>
        /// Both availability checks return bool, read as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsVideoStreamAvailable(short nPlayer);
        public bool
        IsVideoStreamAvailable(short nPlayer)
        {
            return djIsVideoStreamAvailable(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsAudioStreamAvailable(short nPlayer);
        public bool
        IsAudioStreamAvailable(short nPlayer)
        {
            return djIsAudioStreamAvailable(nPlayer);
        }

        /// <summary>
        /// Returns uint; bStoreInMemory is a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djVideoAudioTrackExtract(short nPlayer, bool bStoreInMemory);
        public uint
        VideoAudioTrackExtract(short nPlayer, bool bStoreInMemory)
        {
            return djVideoAudioTrackExtract(nPlayer, bStoreInMemory);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djVideoAudioTrackExtractAbort(short nPlayer);
        /// <summary>
        /// Override of the djWrapper member, so code holding the base type can reach this abort
        /// call.
        /// </summary>
        public override uint
        VideoAudioTrackExtractAbort(short nPlayer)
        {
            return djVideoAudioTrackExtractAbort(nPlayer);
        }

        /// <summary>
        /// The native return is 64-bit (long), so the value is full width even in a 32-bit process.
        /// To use it as a pointer, convert it with new IntPtr(value), which throws
        /// OverflowException in a 32-bit process if the value does not fit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern long djVideoAudioTrackGetMemoryPtr(short nPlayer);
        public Int64
        VideoAudioTrackGetMemoryPtr(short nPlayer)
        {
            return djVideoAudioTrackGetMemoryPtr(nPlayer);
        }

        /// <summary>
        /// The size is also 64-bit, unlike VideoAudioTrackGetTempFileSize, which returns int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern long djVideoAudioTrackGetMemorySize(short nPlayer);
        public Int64
        VideoAudioTrackGetMemorySize(short nPlayer)
        {
            return djVideoAudioTrackGetMemorySize(nPlayer);
        }

        /// <summary>
        /// With CharSet.Unicode and [In, Out], the char array goes over as a pointer to UTF-16
        /// characters, and what the native side writes comes back into pBuffer. lenBuffer is passed
        /// as given rather than taken from pBuffer.Length, so the caller keeps the two consistent.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djVideoAudioTrackGetTempFilePathname(short nPlayerIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Marshalling is set by the extern declaration. Under CharSet.Unicode a char array is
        /// blittable, so it is pinned for the duration of the call.
        /// </summary>
        public uint
        VideoAudioTrackGetTempFilePathname(short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoAudioTrackGetTempFilePathname(nPlayerIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoAudioTrackGetTempFileSize(short nPlayer);
        /// <summary>
        /// The temp-file size is an int, narrower than the Int64 memory size.
        /// </summary>
        public int
        VideoAudioTrackGetTempFileSize(short nPlayer)
        {
            return djVideoAudioTrackGetTempFileSize(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djVideoAudioTrackFree(short nPlayer);
        public uint
        VideoAudioTrackFree(short nPlayer)
        {
            return djVideoAudioTrackFree(nPlayer);
        }

        // AUDIO RENDERER
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererModeSet(short nPlayer, short nMode);
        /// <summary>
        /// Mode values are shorts in both directions: set takes nMode, and get returns it as the
        /// short result.
        /// </summary>
        public short
        VideoAudioRendererModeSet(short nPlayer, short nMode)
        {
            return djVideoAudioRendererModeSet(nPlayer, nMode);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererModeGet(short nPlayer);
        public short
        VideoAudioRendererModeGet(short nPlayer)
        {
            return djVideoAudioRendererModeGet(nPlayer);
        }

        /// <summary>
        /// Has no player argument, so the count is not tied to a player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererDsDeviceGetCount();
        public short
        VideoAudioRendererDsDeviceGetCount()
        {
            return djVideoAudioRendererDsDeviceGetCount();
        }

        /// <summary>
        /// Same char-buffer pattern as VideoAudioTrackGetTempFilePathname, indexed by a short
        /// nIndex instead of a player.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoAudioRendererDsDeviceGetDesc(short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short
        VideoAudioRendererDsDeviceGetDesc(short nIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoAudioRendererDsDeviceGetDesc( nIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererDsDeviceSet(short nPlayer, short nIndex);
        /// <summary>
        /// Takes the player and a short device index, both by value.
        /// </summary>
        public short
        VideoAudioRendererDsDeviceSet(short nPlayer, short nIndex)
        {
            return djVideoAudioRendererDsDeviceSet(nPlayer, nIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererDsDeviceGet(short nPlayer);
        public short
        VideoAudioRendererDsDeviceGet(short nPlayer)
        {
            return djVideoAudioRendererDsDeviceGet(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererCustomModeSet(short nPlayer, short nMode);
        /// <summary>
        /// The custom mode pair follows the same short-in, short-out pattern as
        /// VideoAudioRendererModeSet and VideoAudioRendererModeGet.
        /// </summary>
        public short
        VideoAudioRendererCustomModeSet(short nPlayer, short nMode)
        {
            return djVideoAudioRendererCustomModeSet(nPlayer, nMode);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoAudioRendererCustomModeGet(short nPlayer);
        public short
        VideoAudioRendererCustomModeGet(short nPlayer)
        {
            return djVideoAudioRendererCustomModeGet(nPlayer);
        }

        // DIRECT SHOW FUNCTIONS
        [DllImport("NorbeLor.dll")]
        internal static extern bool djIsDirectShowAvailable();
        /// <summary>
        /// Takes no arguments and returns bool, read as a 4-byte BOOL.
        /// </summary>
        public bool
        IsDirectShowAvailable()
        {
            return djIsDirectShowAvailable();
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoRenderVideoOnActiveMovieWin(short nPlayer, bool bSend);
        /// <summary>
        /// bSend is marshalled as a 4-byte BOOL.
        /// </summary>
        public short
        VideoRenderVideoOnActiveMovieWin(short nPlayer, bool bSend)
        {
            return djVideoRenderVideoOnActiveMovieWin(nPlayer, bSend);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerAttach(int nMixerUniqueId, short nPlayer);
        /// <summary>
        /// Attach and Detach return int like the other mixer calls, but take the player as a short
        /// after the mixer id.
        /// </summary>
        public int 
        VideoMixerPlayerAttach(int nMixerUniqueId, short nPlayer)
        {
            return djVideoMixerPlayerAttach(nMixerUniqueId, nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoMixerPlayerDetach(int nMixerUniqueId, short nPlayer);
        public int 
        VideoMixerPlayerDetach(int nMixerUniqueId, short nPlayer)
        {
            return djVideoMixerPlayerDetach(nMixerUniqueId, nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoKeepAspectRatio(short nPlayer, bool bKeepAspectRatio);
        /// <summary>
        /// bKeepAspectRatio is set per player as a 4-byte BOOL, and the result is short.
        /// </summary>
        public short
        VideoKeepAspectRatio(short nPlayer, bool bKeepAspectRatio)
        {
            return djVideoKeepAspectRatio(nPlayer, bKeepAspectRatio);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoSeekToFrame(short nPlayer, int nFrame);
        /// <summary>
        /// nFrame is an int frame number, passed without a range check.
        /// </summary>
        public short
        VideoSeekToFrame(short nPlayer, int nFrame)
        {
            return djVideoSeekToFrame(nPlayer, nFrame);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoSeekToNextFrame(short nPlayer);
        /// <summary>
        /// Stepping to the next or previous frame takes only the player.
        /// </summary>
        public short
        VideoSeekToNextFrame(short nPlayer)
        {
            return djVideoSeekToNextFrame(nPlayer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoSeekToPreviousFrame(short nPlayer);
        public short
        VideoSeekToPreviousFrame(short nPlayer)
        {
            return djVideoSeekToPreviousFrame(nPlayer);
        }

        /// <summary>
        /// The frame count comes back through a ref int and the rate through a ref float; both must
        /// be assigned before the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetFramesInfo(short nPlayer, ref int pnNumberOfFrames, ref float pfFrameRate);
        public int
        VideoGetFramesInfo(short nPlayer, ref int pnNumberOfFrames, ref float pfFrameRate)
        {
            return djVideoGetFramesInfo(nPlayer, ref pnNumberOfFrames, ref pfFrameRate);
        }

        /// <summary>
        /// Indexed by nIndex, not by player, using the Unicode char-buffer pattern. The result is
        /// int, unlike the short returned by VideoAudioRendererDsDeviceGetDesc.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoGetVideoCodecDescr(short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public int
        VideoGetVideoCodecDescr(short nIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetVideoCodecDescr(nIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djVideoGetAudioCodecDescr(short nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public int
        VideoGetAudioCodecDescr(short nIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetAudioCodecDescr(nIndex, pBuffer, lenBuffer);
        }


        /// <summary>
        /// The byte[] and IntPtr externs of each memory load bind the same export, since an
        /// extern's entry point defaults to its method name. C# overload resolution at the call
        /// site decides which marshalling applies.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        /// <summary>
        /// The byte[] is passed as a pointer to its first element and stays pinned only while the
        /// call runs. lenBuffer is a separate argument that is not checked against pBuffer.Length,
        /// so it must not exceed the array's length.
        /// </summary>
        public UInt32
        LoadVideoFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemory(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);
            
        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        /// <summary>
        /// The IntPtr overload passes the address as it is. The memory it points to must remain
        /// valid at least for the duration of the call.
        /// </summary>
        public UInt32
        LoadVideoFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemory(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        /// <summary>
        /// The memory-based mixing load returns uint, whereas the file-based LoadVideoForMixing
        /// returns short.
        /// </summary>
        public UInt32
        LoadVideoFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        public UInt32
        LoadVideoFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        /// <summary>
        /// Blocking counterpart of LoadVideoFromMemory, with the same arguments and the same
        /// lenBuffer rule.
        /// </summary>
        public UInt32
        LoadVideoFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        public UInt32
        LoadVideoFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        /// <summary>
        /// Combines the mixing and blocking variants. In this byte[] form the array is pinned only
        /// for the call, and lenBuffer must not exceed pBuffer.Length.
        /// </summary>
        public UInt32
        LoadVideoFromMemoryForMixingSync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixingSync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern uint djLoadVideoFromMemoryForMixingSync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat);
        /// <summary>
        /// IntPtr form of the blocking mixing load; the address is forwarded unchanged.
        /// </summary>
        public UInt32
        LoadVideoFromMemoryForMixingSync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bLoadInMono, short nMediaFormat)
        {
            return djLoadVideoFromMemoryForMixingSync(nPlayerIndex, pBuffer, lenBuffer, bLoadInMono, nMediaFormat);

        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoGetFiltersCount(short nPlayerIndex);
        /// <summary>
        /// The filter count is a short taken from the native side for the given player.
        /// </summary>
        public short 
        VideoGetFiltersCount(short nPlayerIndex)
        {
            return djVideoGetFiltersCount(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoGetFilterName(short nPlayerIndex, short nFilterIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        /// <summary>
        /// Fills pBuffer for the filter at nFilterIndex, using the Unicode char-buffer pattern with
        /// a caller-supplied lenBuffer.
        /// </summary>
        public short 
        VideoGetFilterName(short nPlayerIndex, short nFilterIndex, char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetFilterName(nPlayerIndex, nFilterIndex, pBuffer, lenBuffer);
        }

        // STATS EXTRACTION

        [DllImport("NorbeLor.dll")]
        internal static extern short djVuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume);
        /// <summary>
        /// bKeepCountOfVolume is marshalled as a 4-byte BOOL.
        /// </summary>
        public short
        VuMeterKeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume)
        {
            return djVuMeterKeepCountOfVolume(nPlayerIndex, bKeepCountOfVolume);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djAnalyseSoundWaveform(short nPlayerIndex, short nResolution);
        /// <summary>
        /// nResolution is a short, and the result is int.
        /// </summary>
        public int
        AnalyseSoundWaveform(short nPlayerIndex, short nResolution)
        {
            return djAnalyseSoundWaveform(nPlayerIndex, nResolution);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djCancelAnalyseSoundWaveform(short nPlayerIndex);
        /// <summary>
        /// Override of the djWrapper member, forwarding only the player index.
        /// </summary>
        public override int
        CancelAnalyseSoundWaveform(short nPlayerIndex)
        {
            return djCancelAnalyseSoundWaveform(nPlayerIndex);
        }

        /// <summary>
        /// Positions and bitmap dimensions are ints, nWaveformType is a short, and strFileName is
        /// sent as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCreateSoundWaveformOnSizedBitmap(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName);
        public override short
        CreateSoundWaveformOnSizedBitmap(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName)
        {
            return djCreateSoundWaveformOnSizedBitmap(nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName);
        }

        /// <summary>
        /// Adds nFormat and nFormatParameter after the file name, the same trailing pair that
        /// VideoFrameGrabberExecToFile takes.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djCreateSoundWaveformOnSizedBitmap2(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName, short nFormat, int nFormatParameter);
        public override short
        CreateSoundWaveformOnSizedBitmap2(short nPlayerIndex, int nStartPos, int nEndPos, int nBitmapWidth, int nBitmapHeight, short nWaveformType, string strFileName, short nFormat, int nFormatParameter)
        {
            return djCreateSoundWaveformOnSizedBitmap2(nPlayerIndex, nStartPos, nEndPos, nBitmapWidth, nBitmapHeight, nWaveformType, strFileName, nFormat, nFormatParameter); 
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djGetSoundWaveformPeaksNumForRange(short nPlayerIndex, int nStartPos, int nEndPos);
        /// <summary>
        /// The count for the range comes back directly as the int result.
        /// </summary>
        public override int
        GetSoundWaveformPeaksNumForRange(short nPlayerIndex, int nStartPos, int nEndPos)
        {
            return djGetSoundWaveformPeaksNumForRange(nPlayerIndex, nStartPos, nEndPos);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djGetSoundWaveformBitmap(short nPlayerIndex);
        /// <summary>
        /// Returns the int native result directly, with no ref parameter.
        /// </summary>
        public override int
        GetSoundWaveformBitmap(short nPlayerIndex)
        {
            return djGetSoundWaveformBitmap(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundWaveformPeaksSave(short nPlayerIndex, string strPathname);
        /// <summary>
        /// Save and load both take the path as a UTF-16 string, with a short result.
        /// </summary>
        public override short
        SoundWaveformPeaksSave(short nPlayerIndex, string strPathname)
        {
            return djSoundWaveformPeaksSave(nPlayerIndex, strPathname);
        }

        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundWaveformPeaksLoad(short nPlayerIndex, string strPathname);
        public override short
        SoundWaveformPeaksLoad(short nPlayerIndex, string strPathname)
        {
            return djSoundWaveformPeaksLoad(nPlayerIndex, strPathname);
        }

        /// <summary>
        /// Same byte[] and IntPtr overload pattern as the video memory loads, and both are
        /// overrides of djWrapper. lenBuffer is not checked against the array length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundWaveformPeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer);
        public override short
        SoundWaveformPeaksLoadFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return djSoundWaveformPeaksLoadFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundWaveformPeaksLoadFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer);
        public override short
        SoundWaveformPeaksLoadFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djSoundWaveformPeaksLoadFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }  

        /// <summary>
        /// Unicode char-buffer pattern, addressed by player and item index, both shorts.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetInternetStreamFromPlaylist(short nPlayerIndex, short nItemIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short 
        // ULTIMATE PLAYER
        GetInternetStreamFromPlaylist(short nPlayerIndex, short nItemIndex, char[] pBuffer, uint lenBuffer)
        {
            return djGetInternetStreamFromPlaylist(nPlayerIndex, nItemIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSetSlideVolumeTimeOnSeekOps(short nPlayer, int nSlideTime);
        /// <summary>
        /// nSlideTime is an int passed by value.
        /// </summary>
        public short
        SetSlideVolumeTimeOnSeekOps(short nPlayer, int nSlideTime)
        {
            return djSetSlideVolumeTimeOnSeekOps(nPlayer, nSlideTime);
        }
      

        /// <summary>
        /// Declared void, so the only output is the value written into nBufferlengthInMs; there is
        /// no status to check.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djGetInternetBufferLength(ref int nBufferlengthInMs);
        public void
        GetInternetBufferLength(ref int nBufferlengthInMs)
        {
            djGetInternetBufferLength(ref nBufferlengthInMs);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djSetInternetBufferLength(int nBufferlengthInMs);
        /// <summary>
        /// The setter returns a short, unlike the void getter.
        /// </summary>
        public short
        SetInternetBufferLength(int nBufferlengthInMs)
        {
            return djSetInternetBufferLength(nBufferlengthInMs);
        }


        // FRAME-GRABBER

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberInit(short nPlayerIndex);
        /// <summary>
        /// Init and Exit take only the player. The wrappers do not require Init before the exec
        /// methods or Exit after them.
        /// </summary>
        public short
        VideoFrameGrabberInit(short nPlayerIndex)
        {
            return djVideoFrameGrabberInit(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberExit(short nPlayerIndex);
        public short
        VideoFrameGrabberExit(short nPlayerIndex)
        {
            return djVideoFrameGrabberExit(nPlayerIndex);
        }

        /// <summary>
        /// Takes nine arguments. The output path and the filename prefix are both UTF-16 strings,
        /// followed by the same nFormat and nFormatParameter pair used by
        /// CreateSoundWaveformOnSizedBitmap2.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoFrameGrabberExecToFile(short nPlayerIndex, short nRangeType, int nStartPosition, int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix, short nFormat, int nFormatParameter);
        public short
        VideoFrameGrabberExecToFile(short nPlayerIndex, short nRangeType, int nStartPosition, 
                                    int nStopPosition, int nNumberOfFrames, string strOutputPath, string strOutputFilenamePrefix,
                                    short nFormat, int nFormatParameter)
        {
            return djVideoFrameGrabberExecToFile(nPlayerIndex, nRangeType, nStartPosition, nStopPosition, nNumberOfFrames,
                                                 strOutputPath, strOutputFilenamePrefix, nFormat, nFormatParameter);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberExecToMemory(short nPlayerIndex, short nRangeType, int nStartPosition, int nStopPosition, int nNumberOfFrames);
        /// <summary>
        /// Same range arguments as VideoFrameGrabberExecToFile, minus the output path, the prefix
        /// and the format.
        /// </summary>
        public short
        VideoFrameGrabberExecToMemory(short nPlayerIndex, short nRangeType, int nStartPosition,
                                    int nStopPosition, int nNumberOfFrames)
        {
            return djVideoFrameGrabberExecToMemory(nPlayerIndex, nRangeType, nStartPosition, nStopPosition,
                                                    nNumberOfFrames);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberResultsGetAvailableType(short nPlayerIndex);
        public short
        VideoFrameGrabberResultsGetAvailableType(short nPlayerIndex)
        {
            return djVideoFrameGrabberResultsGetAvailableType(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoFrameGrabberResultsGetFilesCount(short nPlayerIndex);
        /// <summary>
        /// The file count and the bitmap count both come back as int results.
        /// </summary>
        public int
        VideoFrameGrabberResultsGetFilesCount(short nPlayerIndex)
        {
            return djVideoFrameGrabberResultsGetFilesCount(nPlayerIndex);
        }

        /// <summary>
        /// Unicode char-buffer pattern, indexed by an int frame index.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short
        VideoFrameGrabberResultsGetFilePathname(short nPlayerIndex, int nFrameIndex,
                                                [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djVideoFrameGrabberResultsGetFilePathname(nPlayerIndex, nFrameIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex);
        public int
        VideoFrameGrabberResultsGetBitmapsCount(short nPlayerIndex)
        {
            return djVideoFrameGrabberResultsGetBitmapsCount(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int phBitmap);
        /// <summary>
        /// phBitmap receives its value through a ref int and must be assigned before the call.
        /// </summary>
        public short
        VideoFrameGrabberResultsGetBitmap(short nPlayerIndex, int nFrameIndex, ref int phBitmap)
        {
            return djVideoFrameGrabberResultsGetBitmap(nPlayerIndex, nFrameIndex, ref phBitmap);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int X, int Y, ref int color);
        /// <summary>
        /// X and Y are ints passed by value, and the colour comes back through a ref int.
        /// </summary>
        public short
        VideoFrameGrabberResultsGetPixelColor(short nPlayerIndex, int nFrameIndex, int X, int Y, ref int color)
        {
            return djVideoFrameGrabberResultsGetPixelColor(nPlayerIndex, nFrameIndex, X, Y, ref color);
        }

        //ADVANCED FUNCTION
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetMp3BitrateType(short nPlayerIndex);
        public int
        GetMp3BitrateType(short nPlayerIndex)
        {
            return djGetMp3BitrateType(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoIsAudioMultiStream(short nPlayerIndex);
        /// <summary>
        /// Returns short, not bool, so callers compare the value rather than testing it as a flag.
        /// </summary>
        public short
        VideoIsAudioMultiStream(short nPlayerIndex)
        {
            return djVideoIsAudioMultiStream(nPlayerIndex);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern int djVideoGetAudioMultiStreamCount(short nPlayerIndex);
        public int
        VideoGetAudioMultiStreamCount(short nPlayerIndex)
        {
            return djVideoGetAudioMultiStreamCount(nPlayerIndex);
        }

        /// <summary>
        /// Unicode char-buffer pattern, indexed by an int stream index.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoGetAudioMultiStreamName(short nPlayerIndex, int nIndex, [In, Out] char[] pBuffer, uint lenBuffer);
        public short
        VideoGetAudioMultiStreamName(short nPlayerIndex, int nIndex,
                                     [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djVideoGetAudioMultiStreamName(nPlayerIndex, nIndex, pBuffer, lenBuffer);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djVideoSelectAudioMultiStream(short nPlayerIndex, int nIndex);
        public short
        VideoSelectAudioMultiStream(short nPlayerIndex, int nIndex)
        {
            return djVideoSelectAudioMultiStream(nPlayerIndex, nIndex);
        }

        /// <summary>
        /// The export has a djv prefix, and the wrapper renames it with Vista in front. dwStateMask
        /// is an int passed unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djvEnumMMDevices(int dwStateMask);
        public short
        VistaEnumMMDevices(int dwStateMask)
        {
            return djvEnumMMDevices(dwStateMask);
        }

        [DllImport("NorbeLor.dll")]
        internal static extern void djvFreeMMDevices();
        /// <summary>
        /// void in both directions, so there is no status to check.
        /// </summary>
        public void
        VistaFreeMMDevices()
        {
            djvFreeMMDevices();
        }

        [DllImport("NorbeLor.dll")]
        internal static extern short djvGetDevicesCount(short nDataFlow, ref short nCount);
        /// <summary>
        /// The count comes back through a ref short, alongside the short result.
        /// </summary>
        public short
        VistaGetDevicesCount(short nDataFlow, ref short nCount)
        {
            return djvGetDevicesCount(nDataFlow, ref nCount);
        }
        /// <summary>
        /// Takes an extra short nTypeOfName before the buffer; the char array follows the same
        /// Unicode [In, Out] pattern with a caller-supplied lenBuffer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djvGetDeviceDescDotNet(short nDataFlow, short nDeviceIndex, short nTypeOfName, [In, Out] char[] pBuffer, uint lenBuffer);
        public short
        VistaGetDeviceDescDotNet(short nDataFlow, short nDeviceIndex, short nTypeOfName, [In, Out, MarshalAs(UnmanagedType.LPArray)] char[] pBuffer, uint lenBuffer)
        {
            return djvGetDeviceDescDotNet(nDataFlow, nDeviceIndex, nTypeOfName, pBuffer, lenBuffer);
        }

    } // public class
} // namespace
