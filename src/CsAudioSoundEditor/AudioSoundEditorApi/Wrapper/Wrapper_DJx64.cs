/*
 * Declares P/Invoke bindings for the track-board functions exported by NorbeLor64.dll and exposes
 * each one through an instance method on DJx64, most of them overriding members of djWrapper. Each
 * wrapper passes its arguments straight to a static extern named after it with a dj prefix, and
 * returns the native short status, or nothing for the void entries, without checking or converting
 * it. Every call except the clipboard-availability check takes a short player number first. Items
 * are then addressed by the int unique id that the Add methods hand back through a ref argument.
 * Tracks are addressed by short track numbers.
 */
using System.Runtime.InteropServices;
using System;
namespace JalteBex
{
    internal partial class DJx64 : djWrapper
    {
        /// <summary>
        /// No EntryPoint is set, so the runtime looks up an export named exactly like the extern,
        /// djTrackBoardMove, using the default Winapi calling convention. The DLL is found and
        /// loaded on the first call of any extern, not when the class loads. A missing DLL or
        /// export raises DllNotFoundException or EntryPointNotFoundException at that call instead
        /// of returning a status.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight);
        /// <summary>
        /// The four position and size ints go through unchecked, so a zero or negative width or
        /// height reaches the native code as given, and only its returned status shows whether it
        /// was accepted.
        /// </summary>
        public override short TrackBoardMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
        {
            return djTrackBoardMove(nPlayer, dwX, dwY, dwWidth, dwHeight);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardShow(short nPlayer, bool bShow);
        public override short TrackBoardShow(short nPlayer, bool bShow)
        {
            return djTrackBoardShow(nPlayer, bShow);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardDestroy(short nPlayer);
        /// <summary>
        /// DJx64 keeps no per-player state here, so nothing on this side stops later calls from
        /// using the same nPlayer after this one. Their outcome shows only in the status the native
        /// side returns.
        /// </summary>
        public override short TrackBoardDestroy(short nPlayer)
        {
            return djTrackBoardDestroy(nPlayer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardRefresh(short nPlayer);
        /// <summary>
        /// Takes only the player number and has no payload, so the returned short is the only
        /// feedback.
        /// </summary>
        public override short TrackBoardRefresh(short nPlayer)
        {
            return djTrackBoardRefresh(nPlayer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardFreeMemory(short nPlayer);
        /// <summary>
        /// Like the other player-only calls, it passes nothing but nPlayer. The wrapper frees
        /// nothing itself; any release happens on the native side.
        /// </summary>
        public override short TrackBoardFreeMemory(short nPlayer)
        {
            return djTrackBoardFreeMemory(nPlayer);
        }

        // Display
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetDisplayRange(short nPlayer, ref int nStartPosInMs, ref int nEndPosInMs);
        /// <summary>
        /// Each ref int is marshalled as a pointer to the caller's variable, so values written by
        /// the native code appear there after the call. C# requires both variables to be definitely
        /// assigned before the call, unlike out, so callers usually start them at 0.
        /// </summary>
        public override short TrackBoardGetDisplayRange(short nPlayer, ref int nStartPosInMs, ref int nEndPosInMs)
        {
            return djTrackBoardGetDisplayRange(nPlayer, ref nStartPosInMs, ref nEndPosInMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetDisplayRange(short nPlayer, int nStartPosInMs, int nEndPosInMs);
        /// <summary>
        /// Positions are int milliseconds. Showing 1:30 to 2:00 means passing 90000 and 120000. The
        /// largest int, 2147483647 ms, is about 596.5 hours, which bounds any position or duration
        /// expressed this way.
        /// </summary>
        public override short TrackBoardSetDisplayRange(short nPlayer, int nStartPosInMs, int nEndPosInMs)
        {
            return djTrackBoardSetDisplayRange(nPlayer, nStartPosInMs, nEndPosInMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetPlayHeadPosition(short nPlayer, ref bool bPlayHeadAvailable, ref int nPosInMs);
        /// <summary>
        /// Two results come back: a flag marshalled back from a 4-byte BOOL, where any nonzero
        /// value reads as true, and an int millisecond position. The position is worth reading only
        /// when the flag and the status allow.
        /// </summary>
        public override short TrackBoardGetPlayHeadPosition(short nPlayer, ref bool bPlayHeadAvailable, ref int nPosInMs)
        {
            return djTrackBoardGetPlayHeadPosition(nPlayer, ref bPlayHeadAvailable, ref nPosInMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetPlayHeadPosition(short nPlayer, bool bPlayHeadAvailable, int nPosInMs);
        /// <summary>
        /// The mirror of the getter. The flag and position are sent as values, so nothing is
        /// written back.
        /// </summary>
        public override short TrackBoardSetPlayHeadPosition(short nPlayer, bool bPlayHeadAvailable, int nPosInMs)
        {
            return djTrackBoardSetPlayHeadPosition(nPlayer, bPlayHeadAvailable, nPosInMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetDisplayWidth(short nPlayer, ref int nWidthInMs, ref int nWidthInPixels);
        /// <summary>
        /// Returns the visible span in both units, so a caller can derive a scale. For example,
        /// 60000 ms over 1200 pixels gives 60000 / 1200 = 50 ms per pixel.
        /// </summary>
        public override short TrackBoardGetDisplayWidth(short nPlayer, ref int nWidthInMs, ref int nWidthInPixels)
        {
            return djTrackBoardGetDisplayWidth(nPlayer, ref nWidthInMs, ref nWidthInPixels);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardScroll(short nPlayer, bool bHorizontal, int nAmount);
        /// <summary>
        /// The bool chooses which axis the call is for, and nAmount is forwarded as a signed int.
        /// Its sign and unit are not interpreted on this side.
        /// </summary>
        public override short TrackBoardScroll(short nPlayer, bool bHorizontal, int nAmount)
        {
            return djTrackBoardScroll(nPlayer, bHorizontal, nAmount);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardZoomToFullSound(short nPlayer);
        /// <summary>
        /// Has no parameters besides the player, unlike TrackBoardSetDisplayRange, which takes
        /// explicit millisecond bounds.
        /// </summary>
        public override short TrackBoardZoomToFullSound(short nPlayer)
        {
            return djTrackBoardZoomToFullSound(nPlayer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardZoom(short nPlayer, bool bHorizontal, short nZoomDirection);
        /// <summary>
        /// nZoomDirection is a short whose accepted values are not checked here. Any value outside
        /// what the native side expects only shows in the returned status.
        /// </summary>
        public override short TrackBoardZoom(short nPlayer, bool bHorizontal, short nZoomDirection)
        {
            return djTrackBoardZoom(nPlayer, bHorizontal, nZoomDirection);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetCursors(short nPlayer, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);
        /// <summary>
        /// Both cursor handles are pointer-sized IntPtr values, so they stay intact on a 64-bit
        /// process. The wrapper neither creates nor destroys them and keeps no reference to them,
        /// so their lifetime stays with the caller.
        /// </summary>
        public override short TrackBoardSetCursors(short nPlayer, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan)
        {
            return djTrackBoardSetCursors(nPlayer, nCursorMode, hCursorResize, hCursorPan);
        }
        /// <summary>
        /// CharSet.Unicode makes the string go across as a temporary null-terminated UTF-16 copy
        /// that is valid only for the duration of the call. A null string arrives as a null
        /// pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardSetBackPictureFromFile(short nPlayer, string szPathname, short nMode);
        /// <summary>
        /// nMode is a short forwarded beside the path. The file is opened by the native side, so
        /// path errors come back only as the status value.
        /// </summary>
        public override short TrackBoardSetBackPictureFromFile(short nPlayer, String szPathname, short nMode)
        {
            return djTrackBoardSetBackPictureFromFile(nPlayer, szPathname, nMode);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap, short nMode);
        /// <summary>
        /// Same shape as the file-based variant, but with an IntPtr bitmap handle. The handle's
        /// lifetime is not managed here.
        /// </summary>
        public override short TrackBoardSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap, short nMode)
        {
            return djTrackBoardSetBackPictureFromHandle(nPlayer, hBitmap, nMode);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetVerticalZoomFactor(short nPlayer, short nZoomPercentage);
        /// <summary>
        /// Not marked override, so a call made through a djWrapper-typed reference never reaches
        /// this method. It is reachable only through a DJx64 reference.
        /// </summary>
        public short TrackBoardSetVerticalZoomFactor(short nPlayer, short nZoomPercentage)
        {
            return djTrackBoardSetVerticalZoomFactor(nPlayer, nZoomPercentage);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardMouseActionGet(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_2 pMouseActionDesc);
        /// <summary>
        /// Also not an override, so it is callable only on a DJx64 reference.
        /// </summary>
        public short TrackBoardMouseActionGet(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_2 pMouseActionDesc)
        {
            return djTrackBoardMouseActionGet(nPlayer, dwUniqueId, pMouseActionDesc);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetRectangle(short nPlayer, short nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);
        /// <summary>
        /// A rectangle selector plus two int ids pick the area. Its left, top, width and height
        /// come back through four ref ints that must be assigned before the call.
        /// </summary>
        public override short TrackBoardGetRectangle(short nPlayer, short nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
        {
            return djTrackBoardGetRectangle(nPlayer, nIdRectangle, nFirstId, nSecondId, ref nLeft, ref nTop, ref nWidth, ref nHeight);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardEnableVertLineMouseMove(short nPlayer, bool bEnable);
        /// <summary>
        /// Another non-override member. The enable flag travels as a 4-byte BOOL.
        /// </summary>
        public short TrackBoardEnableVertLineMouseMove(short nPlayer, bool bEnable)
        {
            return djTrackBoardEnableVertLineMouseMove(nPlayer, bEnable);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetPlayHeadLineWidth(short nPlayer, short nWidthInPixels);
        /// <summary>
        /// The width is a short, so values above 32767 cannot be expressed. This differs from the
        /// int pixel widths returned by TrackBoardGetDisplayWidth.
        /// </summary>
        public override short TrackBoardSetPlayHeadLineWidth(short nPlayer, short nWidthInPixels)
        {
            return djTrackBoardSetPlayHeadLineWidth(nPlayer, nWidthInPixels);
        }

        // General settings
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc);
        /// <summary>
        /// The settings struct goes by ref, so the native side sees a pointer to the caller's
        /// instance and may write into it. Its managed layout must match the native one field for
        /// field, or data lands in the wrong fields.
        /// </summary>
        public override short TrackBoardGetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc)
        {
            return djTrackBoardGetGeneralSettings(nPlayer, ref pDesc);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc);
        /// <summary>
        /// The setter also takes the struct by ref, so a caller can fill one variable with
        /// TrackBoardGetGeneralSettings, change a field, and pass the same variable here.
        /// </summary>
        public override short TrackBoardSetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc)
        {
            return djTrackBoardSetGeneralSettings(nPlayer, ref pDesc);
        }

        // Scrollbars settings
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc);
        /// <summary>
        /// Uses the same by-ref struct pattern as the general settings pair, but with a scrollbar
        /// settings layout.
        /// </summary>
        public override short TrackBoardGetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc)
        {
            return djTrackBoardGetScrollbarsSettings(nPlayer, ref pDesc);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc);
        /// <summary>
        /// Pairs with the scrollbar getter above. Because of ref, the native side can also write
        /// into the caller's struct during this call.
        /// </summary>
        public override short TrackBoardSetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc)
        {
            return djTrackBoardSetScrollbarsSettings(nPlayer, ref pDesc);
        }

        // Rulers settings
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardGetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The caller allocates pBuffer. Nothing here compares pBuffer.Length with lenBuffer, so
        /// the two must agree or the native code works from a wrong size. A null array goes across
        /// as a null pointer.
        /// </summary>
        public override short TrackBoardGetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, int hFont);
        /// <summary>
        /// The font is passed as a plain int here, while the getter returns a QUAVONIX_LOGFONT_DLL
        /// description instead. The setter therefore takes a different kind of font argument than
        /// the getter returns.
        /// </summary>
        public override short TrackBoardSetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djTrackBoardSetRulersSettings(nPlayer, ref config, hFont);
        }

        // Wave settings
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardGetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config);
        /// <summary>
        /// A single by-ref waveform settings struct with no font or text buffer, unlike the rulers
        /// and items pairs.
        /// </summary>
        public override short TrackBoardGetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config)
        {
            return djTrackBoardGetWaveSettings(nPlayer, ref config);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config);
        /// <summary>
        /// Mirrors the waveform getter. A variable filled there can be passed back here after
        /// changing fields.
        /// </summary>
        public override short TrackBoardSetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config)
        {
            return djTrackBoardSetWaveSettings(nPlayer, ref config);
        }

        // Items settings
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardGetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Same signature shape as TrackBoardGetRulersSettings: a settings struct, a font
        /// description and a caller-sized UTF-16 buffer with its length passed by ref.
        /// </summary>
        public override short TrackBoardGetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardGetItemSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, int hFont);
        /// <summary>
        /// As with the rulers setter, the font is passed as an int rather than the font description
        /// the getter returns.
        /// </summary>
        public override short TrackBoardSetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, int hFont)
        {
            return djTrackBoardSetItemSettings(nPlayer, ref config, hFont);
        }

        // Load/Save settings
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardLoadSettings(short nPlayer, string szPathname);
        /// <summary>
        /// The settings path is marshalled as UTF-16. Reading the file happens on the native side,
        /// so a missing or unreadable file is reported only through the returned short.
        /// </summary>
        public override short TrackBoardLoadSettings(short nPlayer, String szPathname)
        {
            return djTrackBoardLoadSettings(nPlayer, szPathname);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardLoadSettingsFromBuffer(short nPlayer, byte[] pBuffer, int nBufferlen);
        /// <summary>
        /// byte[] is blittable and is pinned for the call. nBufferlen is forwarded separately and
        /// is not taken from pBuffer.Length, so for a 512-byte array the caller passes 512 itself.
        /// </summary>
        public override short TrackBoardLoadSettingsFromBuffer(short nPlayer, byte[] pBuffer, int nBufferlen)
        {
            return djTrackBoardLoadSettingsFromBuffer(nPlayer, pBuffer, nBufferlen);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardSaveSettings(short nPlayer, string szPathname);
        /// <summary>
        /// The counterpart of TrackBoardLoadSettings, which takes a path in the same UTF-16 form.
        /// </summary>
        public override short TrackBoardSaveSettings(short nPlayer, String szPathname)
        {
            return djTrackBoardSaveSettings(nPlayer, szPathname);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardViewModeSet(short nPlayer, short nMode);
        /// <summary>
        /// The mode goes in as a short, but TrackBoardViewModeGet returns it through an int. A
        /// value read there needs a cast to short before it can be passed back here.
        /// </summary>
        public override short TrackBoardViewModeSet(short nPlayer, short nMode)
        {
            return djTrackBoardViewModeSet(nPlayer, nMode);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardViewModeGet(short nPlayer, ref int nMode);
        /// <summary>
        /// The ref int is written by the native side. Values that do not fit a short cannot be
        /// passed back to TrackBoardViewModeSet without truncation.
        /// </summary>
        public override short TrackBoardViewModeGet(short nPlayer, ref int nMode)
        {
            return djTrackBoardViewModeGet(nPlayer, ref nMode);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardFormattedTimeSettings(short nPlayer, bool bShowHours, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes);
        /// <summary>
        /// Both separator strings are marshalled as UTF-16 copies, and the digit count is a short.
        /// The two flags travel as 4-byte BOOLs.
        /// </summary>
        public override short TrackBoardFormattedTimeSettings(short nPlayer, bool bShowHours, String strHourSeparator, String strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes)
        {
            return djTrackBoardFormattedTimeSettings(nPlayer, bShowHours, strHourSeparator, strMsSeparator, nNumberOfMsDigits, bRemoveZeroes);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardAutoZoomEnable(short nPlayer, bool bAutoVertZoom);
        /// <summary>
        /// Not an override. The single flag is the only setting it carries.
        /// </summary>
        public short TrackBoardAutoZoomEnable(short nPlayer, bool bAutoVertZoom)
        {
            return djTrackBoardAutoZoomEnable(nPlayer, bAutoVertZoom);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardSnapshotWindowSaveToFileW(short nPlayer, string szPathname, short nFormat, int nFormatParameter);
        /// <summary>
        /// The W suffix matches the Unicode marshalling of szPathname. nFormat is a short and
        /// nFormatParameter an int, both forwarded unvalidated. This method is also absent from the
        /// djWrapper overrides.
        /// </summary>
        public short TrackBoardSnapshotWindowSaveToFileW(short nPlayer, String szPathname, short nFormat, int nFormatParameter)
        {
            return djTrackBoardSnapshotWindowSaveToFileW(nPlayer, szPathname, nFormat, nFormatParameter);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle, ref short nTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex);
        /// <summary>
        /// Takes a point in xPos and yPos and returns four results: the rectangle and track as
        /// shorts, and the item unique id and volume point index as ints. All must be assigned
        /// before the call.
        /// </summary>
        public override short TrackBoardMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle, ref short nTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex)
        {
            return djTrackBoardMouseActionRectangleGet(nPlayer, xPos, yPos, ref nRectangle, ref nTrack, ref nItemUniqueId, ref nItemVolumePointIndex);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardMouseActionGet3(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc);
        /// <summary>
        /// Takes MOUSE_ACTION_DESC_3 by value, like the _2 variant. Whether the native writes are
        /// seen by the caller depends on whether that type is a class or a struct.
        /// </summary>
        public short TrackBoardMouseActionGet3(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc)
        {
            return djTrackBoardMouseActionGet3(nPlayer, dwUniqueId, MouseActionDesc);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardEnableScrollbarsDuringPlayback(short nPlayer, bool bEnable);
        /// <summary>
        /// Non-override. The flag is marshalled as a 4-byte BOOL.
        /// </summary>
        public short TrackBoardEnableScrollbarsDuringPlayback(short nPlayer, bool bEnable)
        {
            return djTrackBoardEnableScrollbarsDuringPlayback(nPlayer, bEnable);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemUniqueIdGet(short nPlayer, int nItem, ref int nUniqueId);
        /// <summary>
        /// Converts an item position number into the unique id used by the other item calls.
        /// TrackBoardItemIndexGet does the reverse conversion, and together with
        /// TrackBoardItemsCountGet this lets a caller visit items by position.
        /// </summary>
        public override short TrackBoardItemUniqueIdGet(short nPlayer, int nItem, ref int nUniqueId)
        {
            return djTrackBoardItemUniqueIdGet(nPlayer, nItem, ref nUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemRemove(short nPlayer, int nUniqueId);
        /// <summary>
        /// Takes the unique id, not the position number. After a removal, ids already held for
        /// other items are unaffected on this side, but positions fetched earlier may no longer
        /// match.
        /// </summary>
        public override short TrackBoardItemRemove(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemRemove(nPlayer, nUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemsCountGet(short nPlayer, ref int nItems);
        /// <summary>
        /// The count comes back as an int through ref, and the wrapper does not cache it.
        /// </summary>
        public override short TrackBoardItemsCountGet(short nPlayer, ref int nItems)
        {
            return djTrackBoardItemsCountGet(nPlayer, ref nItems);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemTypeGet(short nPlayer, int nUniqueId, ref int nType);
        /// <summary>
        /// The item type is returned as a raw int, with no enum mapping on this side.
        /// </summary>
        public override short TrackBoardItemTypeGet(short nPlayer, int nUniqueId, ref int nType)
        {
            return djTrackBoardItemTypeGet(nPlayer, nUniqueId, ref nType);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemFriendlyNameGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Uses the same caller-allocated UTF-16 buffer and ref length pattern as the settings
        /// getters, with the same need for the length to match the array.
        /// </summary>
        public override short TrackBoardItemFriendlyNameGet(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemFriendlyNameGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemFriendlyNameSet(short nPlayer, int nUniqueId, string strFriendlyName);
        /// <summary>
        /// The name is marshalled as a UTF-16 copy, so a null string arrives as a null pointer.
        /// </summary>
        public override short TrackBoardItemFriendlyNameSet(short nPlayer, int nUniqueId, String strFriendlyName)
        {
            return djTrackBoardItemFriendlyNameSet(nPlayer, nUniqueId, strFriendlyName);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemDurationGet(short nPlayer, int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs);
        /// <summary>
        /// Returns two separate durations in int milliseconds, both written through ref.
        /// </summary>
        public override short TrackBoardItemDurationGet(short nPlayer, int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs)
        {
            return djTrackBoardItemDurationGet(nPlayer, nUniqueId, ref nLoadedDurationMs, ref nOriginalDurationMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetMs);
        /// <summary>
        /// The offset is an int in milliseconds, written back through ref.
        /// </summary>
        public override short TrackBoardItemOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetMs)
        {
            return djTrackBoardItemOffsetGet(nPlayer, nUniqueId, ref nOffsetMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs);
        /// <summary>
        /// An offset of 5000 places the item 5 seconds in. The value is not clamped here, so
        /// negative values reach the native side as given.
        /// </summary>
        public override short TrackBoardItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs)
        {
            return djTrackBoardItemOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemTrackGet(short nPlayer, int nUniqueId, ref short nTrack);
        /// <summary>
        /// Track numbers are shorts here, matching TrackBoardTrackAdd and TrackBoardTrackRemove,
        /// while item ids stay int.
        /// </summary>
        public override short TrackBoardItemTrackGet(short nPlayer, int nUniqueId, ref short nTrack)
        {
            return djTrackBoardItemTrackGet(nPlayer, nUniqueId, ref nTrack);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemTrackSet(short nPlayer, int nUniqueId, short nTrack);
        /// <summary>
        /// Moves an item by id to a short track number. Whether that track exists is decided by the
        /// native status.
        /// </summary>
        public override short TrackBoardItemTrackSet(short nPlayer, int nUniqueId, short nTrack)
        {
            return djTrackBoardItemTrackSet(nPlayer, nUniqueId, nTrack);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemSoundFilePathnameGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Not an override, unlike its neighbour TrackBoardItemSoundFileTempPathGet, which has the
        /// same buffer-and-length signature.
        /// </summary>
        public short TrackBoardItemSoundFilePathnameGet(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemSoundFilePathnameGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemSoundFileTempPathGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Uses the same UTF-16 buffer convention as the path getter above, with the caller
        /// allocating the array and supplying its length.
        /// </summary>
        public override short TrackBoardItemSoundFileTempPathGet(short nPlayer, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemSoundFileTempPathGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSoundFileLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);
        /// <summary>
        /// Returns the loaded start and end positions of the item's sound file in int milliseconds
        /// through ref.
        /// </summary>
        public override short TrackBoardItemSoundFileLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
        {
            return djTrackBoardItemSoundFileLoadRangeGet(nPlayer, nUniqueId, ref nStartPositionMs, ref nEndPositionMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSoundFileLoadRangeSet(short nPlayer, int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh);
        /// <summary>
        /// A range of 10000 to 20000 selects a 10-second slice. bAutoRefresh is passed on to let
        /// the native side decide about redrawing, and no refresh is done on this side.
        /// </summary>
        public override short TrackBoardItemSoundFileLoadRangeSet(short nPlayer, int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh)
        {
            return djTrackBoardItemSoundFileLoadRangeSet(nPlayer, nUniqueId, nStartPositionMs, nEndPositionMs, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemIndexGet(short nPlayer, int nUniqueId, ref int nIndex);
        /// <summary>
        /// Converts a unique id back into a position number, the inverse of
        /// TrackBoardItemUniqueIdGet.
        /// </summary>
        public override short TrackBoardItemIndexGet(short nPlayer, int nUniqueId, ref int nIndex)
        {
            return djTrackBoardItemIndexGet(nPlayer, nUniqueId, ref nIndex);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSelect(short nPlayer, int nUniqueId);
        /// <summary>
        /// Takes a single id and carries no selection state on the managed side.
        /// </summary>
        public override short TrackBoardItemSelect(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemSelect(nPlayer, nUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSplit(short nPlayer, int nUniqueId, int nPositionMs);
        /// <summary>
        /// nPositionMs is forwarded as an int. Its position relative to the item's range is checked
        /// only by the native side, through the returned status.
        /// </summary>
        public override short TrackBoardItemSplit(short nPlayer, int nUniqueId, int nPositionMs)
        {
            return djTrackBoardItemSplit(nPlayer, nUniqueId, nPositionMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardTrackAdd(short nPlayer, short nIndex);
        /// <summary>
        /// nIndex is a short like all track numbers here, so at most 32767 positive values are
        /// expressible.
        /// </summary>
        public override short TrackBoardTrackAdd(short nPlayer, short nIndex)
        {
            return djTrackBoardTrackAdd(nPlayer, nIndex);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardTrackRemove(short nPlayer, short nTrack);
        /// <summary>
        /// Takes the track number to remove. Track numbers the caller holds for later tracks may
        /// shift, depending on the native side.
        /// </summary>
        public override short TrackBoardTrackRemove(short nPlayer, short nTrack)
        {
            return djTrackBoardTrackRemove(nPlayer, nTrack);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardTracksCountGet(short nPlayer, ref short nTracks);
        /// <summary>
        /// The count returns through a ref short, matching the short track numbers used by the
        /// other track calls.
        /// </summary>
        public override short TrackBoardTracksCountGet(short nPlayer, ref short nTracks)
        {
            return djTrackBoardTracksCountGet(nPlayer, ref nTracks);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardTrackDurationGet(short nPlayer, short nTrack, ref int nDurationMs);
        /// <summary>
        /// The duration comes back as int milliseconds for the given track.
        /// </summary>
        public override short TrackBoardTrackDurationGet(short nPlayer, short nTrack, ref int nDurationMs)
        {
            return djTrackBoardTrackDurationGet(nPlayer, nTrack, ref nDurationMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djTrackBoardRemoveInitialUnusedSpace(short nPlayer);
        /// <summary>
        /// Because nothing is returned, a caller cannot tell from this call whether the space was
        /// removed. Reading durations or offsets afterwards is the only check available.
        /// </summary>
        public override void TrackBoardRemoveInitialUnusedSpace(short nPlayer)
        {
            djTrackBoardRemoveInitialUnusedSpace(nPlayer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djTrackBoardRemoveFinalUnusedSpace(short nPlayer);
        /// <summary>
        /// Same void shape as the initial-space variant, with no status to inspect.
        /// </summary>
        public override void TrackBoardRemoveFinalUnusedSpace(short nPlayer)
        {
            djTrackBoardRemoveFinalUnusedSpace(nPlayer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumeFadingGet(short nPlayer, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);
        /// <summary>
        /// Seven ref outputs, including curve control points as ints.
        /// TrackBoardItemVolumePointCurveGet returns its control points as shorts instead, so the
        /// variable types differ between the two calls.
        /// </summary>
        public override short TrackBoardItemVolumeFadingGet(short nPlayer, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
        {
            return djTrackBoardItemVolumeFadingGet(nPlayer, nUniqueId, bFadeIn, ref nFadeLengthMs, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumeFadingSet(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh);
        /// <summary>
        /// The curve type goes in as a short although the fading getter returns it as an int.
        /// nDesignerUniqueId is forwarded as an int beside it.
        /// </summary>
        public override short TrackBoardItemVolumeFadingSet(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumeFadingSet(nPlayer, nUniqueId, bFadeIn, nFadeMs, nCurveType, nDesignerUniqueId, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumeFadingSetEx(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh);
        /// <summary>
        /// Takes the control points explicitly as ints instead of a designer id, matching the int
        /// types of the fading getter.
        /// </summary>
        public override short TrackBoardItemVolumeFadingSetEx(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumeFadingSetEx(nPlayer, nUniqueId, bFadeIn, nFadeMs, nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumeFadingRemove(short nPlayer, int nUniqueId, bool bFadeIn, bool bAutoRefresh);
        /// <summary>
        /// bFadeIn chooses which of the two fades the call affects, as in the get and set calls,
        /// and bAutoRefresh is forwarded unchanged.
        /// </summary>
        public override short TrackBoardItemVolumeFadingRemove(short nPlayer, int nUniqueId, bool bFadeIn, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumeFadingRemove(nPlayer, nUniqueId, bFadeIn, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude);
        /// <summary>
        /// The amplitude is a 32-bit float written back through ref.
        /// </summary>
        public override short TrackBoardItemAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude)
        {
            return djTrackBoardItemAmplitudeGet(nPlayer, nUniqueId, ref fAmplitude);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude, bool bAutoRefresh);
        /// <summary>
        /// The float is forwarded without range checking, so values of 0 or below reach the native
        /// side as given.
        /// </summary>
        public override short TrackBoardItemAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude, bool bAutoRefresh)
        {
            return djTrackBoardItemAmplitudeSet(nPlayer, nUniqueId, fAmplitude, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddFile(short nPlayer, string strFriendlyName, short nTrack, string szPathname, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread);
        /// <summary>
        /// On success the native side writes the new item's id into nUniqueId, which is the handle
        /// every item method here expects. The start and end positions are int milliseconds, and
        /// bFromThread is forwarded as a BOOL.
        /// </summary>
        public override short TrackBoardAddFile(short nPlayer, String strFriendlyName, short nTrack, String szPathname, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddFile(nPlayer, strFriendlyName, nTrack, szPathname, nOffsetMs, nStartPosMs, nEndPosMs, ref nUniqueId, bFromThread);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddFileRaw(short nPlayer, string strFriendlyName, short nTrack, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread);
        /// <summary>
        /// The extra parameters describe the raw sample format: a short encode mode, an endianness
        /// flag, and frequency and channel count as ints, such as 44100 and 2. None of them is
        /// validated here.
        /// </summary>
        public override short TrackBoardAddFileRaw(short nPlayer, String strFriendlyName, short nTrack, String szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddFileRaw(nPlayer, strFriendlyName, nTrack, szPathname, nEncodeMode, bIsBigEndian, nFrequency, nChannels, nOffsetMs, nStartPosMs, nEndPosMs, ref nUniqueId, bFromThread);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddSpeechFromString(short nPlayer, string strFriendlyName, short nTrack, string szTextToSpeech, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread);
        /// <summary>
        /// The text to speak is marshalled as a UTF-16 copy, and the voice is an int. The new
        /// item's id comes back through nUniqueId, as in TrackBoardAddFile.
        /// </summary>
        public override short TrackBoardAddSpeechFromString(short nPlayer, String strFriendlyName, short nTrack, String szTextToSpeech, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddSpeechFromString(nPlayer, strFriendlyName, nTrack, szTextToSpeech, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, bFromThread);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddSpeechFromFile(short nPlayer, string strFriendlyName, short nTrack, string szPathname, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread);
        /// <summary>
        /// Same parameters as TrackBoardAddSpeechFromString, but the text comes from the file named
        /// by szPathname.
        /// </summary>
        public override short TrackBoardAddSpeechFromFile(short nPlayer, String strFriendlyName, short nTrack, String szPathname, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread)
        {
            return djTrackBoardAddSpeechFromFile(nPlayer, strFriendlyName, nTrack, szPathname, nVoice, nOffsetMs, bRemoveFinalSilence, ref nUniqueId, bFromThread);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemCompose(short nPlayer, int nUniqueId);
        /// <summary>
        /// Takes only the player and the item id.
        /// </summary>
        public override short TrackBoardItemCompose(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemCompose(nPlayer, nUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemClone(short nPlayer, int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading);
        /// <summary>
        /// nTotalClones is an int forwarded as given. The three flags choose which item properties
        /// the clones share, and each is marshalled as a BOOL.
        /// </summary>
        public override short TrackBoardItemClone(short nPlayer, int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading)
        {
            return djTrackBoardItemClone(nPlayer, nUniqueId, nTotalClones, bSameVolumePoints, bSameAmplitude, bSameFading);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemStretchDuration(short nPlayer, int nUniqueId, int nNewDurationMs);
        /// <summary>
        /// The new duration is in int milliseconds. Stretching a 4000 ms item to 8000 ms doubles
        /// its length. TrackBoardItemDurationIsStretched can report the state afterwards.
        /// </summary>
        public override short TrackBoardItemStretchDuration(short nPlayer, int nUniqueId, int nNewDurationMs)
        {
            return djTrackBoardItemStretchDuration(nPlayer, nUniqueId, nNewDurationMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointApply(short nPlayer, int nUniqueId);
        /// <summary>
        /// Takes only the player and item id. Any volume-point state it uses is held by the native
        /// side.
        /// </summary>
        public override short TrackBoardItemVolumePointApply(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemVolumePointApply(nPlayer, nUniqueId);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemVolumePointAdd(short nPlayer, int nUniqueId, int nPositionMs, float fAmplitude, string strFriendlyName, short nCurveType, int nCurveEditorUniqueId);
        /// <summary>
        /// A volume point is placed at an int millisecond position with a float amplitude, a UTF-16
        /// name, a short curve type and an int curve editor id.
        /// </summary>
        public override short TrackBoardItemVolumePointAdd(short nPlayer, int nUniqueId, int nPositionMs, float fAmplitude, String strFriendlyName, short nCurveType, int nCurveEditorUniqueId)
        {
            return djTrackBoardItemVolumePointAdd(nPlayer, nUniqueId, nPositionMs, fAmplitude, strFriendlyName, nCurveType, nCurveEditorUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointRemove(short nPlayer, int nUniqueId, int nIndex);
        /// <summary>
        /// Removes by point index, not id. Indexes the caller holds for later points may therefore
        /// change.
        /// </summary>
        public override short TrackBoardItemVolumePointRemove(short nPlayer, int nUniqueId, int nIndex)
        {
            return djTrackBoardItemVolumePointRemove(nPlayer, nUniqueId, nIndex);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointSelectedGet(short nPlayer, int nUniqueId, ref int nIndex);
        /// <summary>
        /// The index of the selected point comes back through ref int.
        /// </summary>
        public override short TrackBoardItemVolumePointSelectedGet(short nPlayer, int nUniqueId, ref int nIndex)
        {
            return djTrackBoardItemVolumePointSelectedGet(nPlayer, nUniqueId, ref nIndex);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointCountGet(short nPlayer, int nUniqueId, ref int nCount);
        /// <summary>
        /// The point count comes back through ref. It can be used with the index-based point calls
        /// below.
        /// </summary>
        public override short TrackBoardItemVolumePointCountGet(short nPlayer, int nUniqueId, ref int nCount)
        {
            return djTrackBoardItemVolumePointCountGet(nPlayer, nUniqueId, ref nCount);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointPositionGet(short nPlayer, int nUniqueId, int nIndex, ref int nPositionMs);
        /// <summary>
        /// Reads the position of the point at nIndex in int milliseconds.
        /// </summary>
        public override short TrackBoardItemVolumePointPositionGet(short nPlayer, int nUniqueId, int nIndex, ref int nPositionMs)
        {
            return djTrackBoardItemVolumePointPositionGet(nPlayer, nUniqueId, nIndex, ref nPositionMs);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointPositionSet(short nPlayer, int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh);
        /// <summary>
        /// Moves the point at nIndex. bAutoRefresh is passed on like the other setters that take
        /// it.
        /// </summary>
        public override short TrackBoardItemVolumePointPositionSet(short nPlayer, int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointPositionSet(nPlayer, nUniqueId, nIndex, nPositionMs, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointAmplitudeGet(short nPlayer, int nUniqueId, int nIndex, ref float fAmplitude);
        /// <summary>
        /// Reads the amplitude of the point at nIndex as a float through ref.
        /// </summary>
        public override short TrackBoardItemVolumePointAmplitudeGet(short nPlayer, int nUniqueId, int nIndex, ref float fAmplitude)
        {
            return djTrackBoardItemVolumePointAmplitudeGet(nPlayer, nUniqueId, nIndex, ref fAmplitude);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointAmplitudeSet(short nPlayer, int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh);
        /// <summary>
        /// Writes a float amplitude to the point at nIndex with no range check here.
        /// </summary>
        public override short TrackBoardItemVolumePointAmplitudeSet(short nPlayer, int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointAmplitudeSet(nPlayer, nUniqueId, nIndex, fAmplitude, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemVolumePointFriendlyNameGet(short nPlayer, int nUniqueId, int nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Uses the same caller-sized UTF-16 buffer pattern, with the point index added after the
        /// item id.
        /// </summary>
        public override short TrackBoardItemVolumePointFriendlyNameGet(short nPlayer, int nUniqueId, int nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemVolumePointFriendlyNameGet(nPlayer, nUniqueId, nIndex, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemVolumePointFriendlyNameSet(short nPlayer, int nUniqueId, int nIndex, string strFriendlyName);
        /// <summary>
        /// Sets the name of the point at nIndex from a UTF-16 string copy.
        /// </summary>
        public override short TrackBoardItemVolumePointFriendlyNameSet(short nPlayer, int nUniqueId, int nIndex, String strFriendlyName)
        {
            return djTrackBoardItemVolumePointFriendlyNameSet(nPlayer, nUniqueId, nIndex, strFriendlyName);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSpeechTextGetLength(short nPlayer, int nUniqueId, ref int nLength);
        /// <summary>
        /// Returns an int length for the item's speech text. A caller can use it to size the char[]
        /// passed to TrackBoardItemSpeechTextGet, but nothing here converts or checks between the
        /// two.
        /// </summary>
        public override short TrackBoardItemSpeechTextGetLength(short nPlayer, int nUniqueId, ref int nLength)
        {
            return djTrackBoardItemSpeechTextGetLength(nPlayer, nUniqueId, ref nLength);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemSpeechTextGet(short nPlayer, int nUniqueId, ref bool bIsFile, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Besides the text buffer, bIsFile comes back through ref as a 4-byte BOOL, telling which
        /// of the two speech Add variants the text corresponds to.
        /// </summary>
        public override short TrackBoardItemSpeechTextGet(short nPlayer, int nUniqueId, ref bool bIsFile, char[] pBuffer, ref int lenBuffer)
        {
            return djTrackBoardItemSpeechTextGet(nPlayer, nUniqueId, ref bIsFile, pBuffer, ref lenBuffer);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice);
        /// <summary>
        /// The voice is an int, matching the nVoice parameter of the speech Add methods.
        /// </summary>
        public override short TrackBoardItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice)
        {
            return djTrackBoardItemSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice);
        /// <summary>
        /// Takes the same int voice value that TrackBoardItemSpeechVoiceGet returns.
        /// </summary>
        public override short TrackBoardItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice)
        {
            return djTrackBoardItemSpeechVoiceSet(nPlayer, nUniqueId, nVoice);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemSpeechStringSet(short nPlayer, int nUniqueId, string strTextToSpeech);
        /// <summary>
        /// Replaces the item's text with a UTF-16 string copy.
        /// </summary>
        public override short TrackBoardItemSpeechStringSet(short nPlayer, int nUniqueId, String strTextToSpeech)
        {
            return djTrackBoardItemSpeechStringSet(nPlayer, nUniqueId, strTextToSpeech);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardItemSpeechFileSet(short nPlayer, int nUniqueId, string strPathname);
        /// <summary>
        /// The file counterpart of TrackBoardItemSpeechStringSet, taking a path instead of text.
        /// </summary>
        public override short TrackBoardItemSpeechFileSet(short nPlayer, int nUniqueId, String strPathname)
        {
            return djTrackBoardItemSpeechFileSet(nPlayer, nUniqueId, strPathname);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemAttachToPrevious(short nPlayer, int nUniqueId);
        /// <summary>
        /// Takes only the item id. The item it attaches to is found by the native side.
        /// </summary>
        public override short TrackBoardItemAttachToPrevious(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemAttachToPrevious(nPlayer, nUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemAttachToNext(short nPlayer, int nUniqueId);
        /// <summary>
        /// Same shape as TrackBoardItemAttachToPrevious, for the other direction.
        /// </summary>
        public override short TrackBoardItemAttachToNext(short nPlayer, int nUniqueId)
        {
            return djTrackBoardItemAttachToNext(nPlayer, nUniqueId);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemAttachAll(short nPlayer, short nTrack);
        /// <summary>
        /// Works on a short track number rather than an item id.
        /// </summary>
        public override short TrackBoardItemAttachAll(short nPlayer, short nTrack)
        {
            return djTrackBoardItemAttachAll(nPlayer, nTrack);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardSessionLoad(short nPlayer, string szPathname);
        /// <summary>
        /// The session path is marshalled as UTF-16, and errors come back only as the status.
        /// </summary>
        public override short TrackBoardSessionLoad(short nPlayer, String szPathname)
        {
            return djTrackBoardSessionLoad(nPlayer, szPathname);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardSessionSave(short nPlayer, string szPathname);
        /// <summary>
        /// Writes to the path given in the same UTF-16 form used by TrackBoardSessionLoad.
        /// </summary>
        public override short TrackBoardSessionSave(short nPlayer, String szPathname)
        {
            return djTrackBoardSessionSave(nPlayer, szPathname);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemDurationIsStretched(short nPlayer, int nUniqueId, ref bool bIsStretched);
        /// <summary>
        /// Not an override. The flag comes back through ref as a 4-byte BOOL.
        /// </summary>
        public short TrackBoardItemDurationIsStretched(short nPlayer, int nUniqueId, ref bool bIsStretched)
        {
            return djTrackBoardItemDurationIsStretched(nPlayer, nUniqueId, ref bIsStretched);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemMuteGet(short nPlayer, bool bIsTrack, int nUniqueId, ref bool bMute);
        /// <summary>
        /// bIsTrack switches the meaning of nUniqueId. When it is true, a short track number is
        /// passed widened to int, since this signature has no separate track parameter.
        /// </summary>
        public override short TrackBoardItemMuteGet(short nPlayer, bool bIsTrack, int nUniqueId, ref bool bMute)
        {
            return djTrackBoardItemMuteGet(nPlayer, bIsTrack, nUniqueId, ref bMute);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemMuteSet(short nPlayer, bool bIsTrack, int nUniqueId, bool bMute);
        /// <summary>
        /// Uses the same bIsTrack switch as the getter, with the mute flag sent by value.
        /// </summary>
        public override short TrackBoardItemMuteSet(short nPlayer, bool bIsTrack, int nUniqueId, bool bMute)
        {
            return djTrackBoardItemMuteSet(nPlayer, bIsTrack, nUniqueId, bMute);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardTrackLockGet(short nPlayer, short nTrack, ref bool bLock);
        /// <summary>
        /// Reads the lock flag for a short track number through ref bool.
        /// </summary>
        public override short TrackBoardTrackLockGet(short nPlayer, short nTrack, ref bool bLock)
        {
            return djTrackBoardTrackLockGet(nPlayer, nTrack, ref bLock);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardTrackLockSet(short nPlayer, short nTrack, bool bLock);
        /// <summary>
        /// Sets the track lock flag. Item lock state is set separately through
        /// TrackBoardItemLockedStateSet.
        /// </summary>
        public override short TrackBoardTrackLockSet(short nPlayer, short nTrack, bool bLock)
        {
            return djTrackBoardTrackLockSet(nPlayer, nTrack, bLock);
        }

        /* Speakers */
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSpeakersNumGet(short nPlayer, ref short nSpeakers);
        /// <summary>
        /// The speaker count is a short written back through ref.
        /// </summary>
        public override short TrackBoardSpeakersNumGet(short nPlayer, ref short nSpeakers)
        {
            return djTrackBoardSpeakersNumGet(nPlayer, ref nSpeakers);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardSpeakersNumSet(short nPlayer, short nSpeakers);
        /// <summary>
        /// The count is sent as a short and not validated here.
        /// </summary>
        public override short TrackBoardSpeakersNumSet(short nPlayer, short nSpeakers)
        {
            return djTrackBoardSpeakersNumSet(nPlayer, nSpeakers);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSpeakerGet(short nPlayer, int nUniqueId, ref int nSpeaker);
        /// <summary>
        /// The per-item speaker is an int, while the speaker count is a short.
        /// </summary>
        public override short TrackBoardItemSpeakerGet(short nPlayer, int nUniqueId, ref int nSpeaker)
        {
            return djTrackBoardItemSpeakerGet(nPlayer, nUniqueId, ref nSpeaker);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSpeakerSet(short nPlayer, int nUniqueId, int nSpeaker);
        /// <summary>
        /// Takes the int speaker number for the item. Whether it lies below the count set earlier
        /// is up to the native side.
        /// </summary>
        public override short TrackBoardItemSpeakerSet(short nPlayer, int nUniqueId, int nSpeaker)
        {
            return djTrackBoardItemSpeakerSet(nPlayer, nUniqueId, nSpeaker);
        }
        // end Speakers

        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemLockedStateGet(short nPlayer, int nUniqueId, ref bool bLock);
        /// <summary>
        /// Reads the item's lock flag through ref bool. Position lock is read separately, through
        /// TrackBoardItemPositionLockedStateGet.
        /// </summary>
        public override short TrackBoardItemLockedStateGet(short nPlayer, int nUniqueId, ref bool bLock)
        {
            return djTrackBoardItemLockedStateGet(nPlayer, nUniqueId, ref bLock);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemLockedStateSet(short nPlayer, int nUniqueId, bool bLock);
        /// <summary>
        /// Sets the lock flag for a single item by id.
        /// </summary>
        public override short TrackBoardItemLockedStateSet(short nPlayer, int nUniqueId, bool bLock)
        {
            return djTrackBoardItemLockedStateSet(nPlayer, nUniqueId, bLock);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointCurveGet(short nPlayer, int nUniqueId, int nIndex, ref int nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);
        /// <summary>
        /// The curve type comes back as an int, but the four control point coordinates are shorts,
        /// unlike the int points of the fading getter.
        /// </summary>
        public override short TrackBoardItemVolumePointCurveGet(short nPlayer, int nUniqueId, int nIndex, ref int nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
        {
            return djTrackBoardItemVolumePointCurveGet(nPlayer, nUniqueId, nIndex, ref nCurveType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointCurveSet(short nPlayer, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh);
        /// <summary>
        /// Sets the curve of the point at nIndex from a short curve type and an int designer id.
        /// </summary>
        public override short TrackBoardItemVolumePointCurveSet(short nPlayer, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointCurveSet(nPlayer, nUniqueId, nIndex, nCurveType, nDesignerUniqueId, bAutoRefresh);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemVolumePointCurveSetEx(short nPlayer, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, bool bAutoRefresh);
        /// <summary>
        /// The explicit-point variant. Its coordinates are shorts here, matching
        /// TrackBoardItemVolumePointCurveGet.
        /// </summary>
        public override short TrackBoardItemVolumePointCurveSetEx(short nPlayer, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, bool bAutoRefresh)
        {
            return djTrackBoardItemVolumePointCurveSetEx(nPlayer, nUniqueId, nIndex, nCurveType, nLeftX, nLeftY, nRightX, nRightY, bAutoRefresh);
        }

        /* wave colors */
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemGetWaveColors(short nPlayer, int nUniqueId, ref int colorWaveLineCenter, ref int colorWaveLinePeak, ref int colorVolumePointsLine, ref int colorVolumePoints, ref int colorVolumePointsSelected, ref int colorAmplitudeLine);
        /// <summary>
        /// Six ints come back through ref. The packing of each color int is not interpreted on this
        /// side.
        /// </summary>
        public override short TrackBoardItemGetWaveColors(short nPlayer, int nUniqueId, ref int colorWaveLineCenter, ref int colorWaveLinePeak, ref int colorVolumePointsLine, ref int colorVolumePoints, ref int colorVolumePointsSelected, ref int colorAmplitudeLine)
        {
            return djTrackBoardItemGetWaveColors(nPlayer, nUniqueId, ref colorWaveLineCenter, ref colorWaveLinePeak, ref colorVolumePointsLine, ref colorVolumePoints, ref colorVolumePointsSelected, ref colorAmplitudeLine);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemSetWaveColors(short nPlayer, int nUniqueId, int colorWaveLineCenter, int colorWaveLinePeak, int colorVolumePointsLine, int colorVolumePoints, int colorVolumePointsSelected, int colorAmplitudeLine);
        /// <summary>
        /// Takes the same six color ints by value, in the same order as the getter.
        /// </summary>
        public override short TrackBoardItemSetWaveColors(short nPlayer, int nUniqueId, int colorWaveLineCenter, int colorWaveLinePeak, int colorVolumePointsLine, int colorVolumePoints, int colorVolumePointsSelected, int colorAmplitudeLine)
        {
            return djTrackBoardItemSetWaveColors(nPlayer, nUniqueId, colorWaveLineCenter, colorWaveLinePeak, colorVolumePointsLine, colorVolumePoints, colorVolumePointsSelected, colorAmplitudeLine);
        }
        /* wave colors end */

        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardPasteFromClipboard(short nPlayer, int nOffsetMs, short nTrack);
        /// <summary>
        /// The paste position is an int millisecond offset plus a short track number.
        /// </summary>
        public override short TrackBoardPasteFromClipboard(short nPlayer, int nOffsetMs, short nTrack)
        {
            return djTrackBoardPasteFromClipboard(nPlayer, nOffsetMs, nTrack);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern void djTrackBoardClipboardDataAvailable(ref bool bIsAvail);
        /// <summary>
        /// The result arrives only through the ref flag, which must be assigned before the call.
        /// </summary>
        public override void TrackBoardClipboardDataAvailable(ref bool bIsAvail)
        {
            djTrackBoardClipboardDataAvailable(ref bIsAvail);
        }

        /// <summary>
        /// Reads a separate position-lock flag per item, distinct from the locked state read by
        /// TrackBoardItemLockedStateGet.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemPositionLockedStateGet(short nPlayer, int nUniqueId, ref bool bIsPositionLocked);
        /// <summary>
        /// The result comes back as a 4-byte BOOL through ref.
        /// </summary>
        public override short TrackBoardItemPositionLockedStateGet(short nPlayer, int nUniqueId, ref bool bIsPositionLocked)
        {
            return djTrackBoardItemPositionLockedStateGet(nPlayer, nUniqueId, ref bIsPositionLocked);
        }
        /// <summary>
        /// Sends the position-lock flag for the item with the given id.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardItemPositionLockedStateSet(short nPlayer, int nUniqueId, bool bPositionLock);
        /// <summary>
        /// Pairs with the position-lock getter above.
        /// </summary>
        public override short TrackBoardItemPositionLockedStateSet(short nPlayer, int nUniqueId, bool bPositionLock)
        {
            return djTrackBoardItemPositionLockedStateSet(nPlayer, nUniqueId, bPositionLock);
        }

        /// <summary>
        /// Both flags are forwarded as BOOLs for horizontal and vertical centering.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardControlIconsAlignSet(short nPlayer, bool bCenterHorz, bool bCenterVert);
        /// <summary>
        /// Takes two flags and no item id.
        /// </summary>
        public override short TrackBoardControlIconsAlignSet(short nPlayer, bool bCenterHorz, bool bCenterVert)
        {
            return djTrackBoardControlIconsAlignSet(nPlayer, bCenterHorz, bCenterVert);
        }

        // Control icons
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddControlIcon(short nPlayer, ref int nUniqueId, IntPtr hIcon1, string bstrText1, IntPtr hIcon2, string bstrText2, short nReserved);
        /// <summary>
        /// Two icon handles and two UTF-16 texts are forwarded, and the new id comes back through
        /// nUniqueId. The wrapper does not release the handles after the call.
        /// </summary>
        public override short TrackBoardAddControlIcon(short nPlayer, ref int nUniqueId, IntPtr hIcon1, String bstrText1, IntPtr hIcon2, String bstrText2, short nReserved)
        {
            return djTrackBoardAddControlIcon(nPlayer, ref nUniqueId, hIcon1, bstrText1, hIcon2, bstrText2, nReserved);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddControlIconFromMemory(short nPlayer, ref int nUniqueId, byte[] pBuffer1, int nSize1, string bstrText1, byte[] pBuffer2, int nSize2, string bstrText2, short nReserved);
        /// <summary>
        /// Each image is a pinned byte[] with its size passed separately. nSize1 and nSize2 must
        /// match the arrays, since they are not derived from Length here.
        /// </summary>
        public override short TrackBoardAddControlIconFromMemory(short nPlayer, ref int nUniqueId, byte[] pBuffer1, int nSize1, String bstrText1, byte[] pBuffer2, int nSize2, String bstrText2, short nReserved)
        {
            return djTrackBoardAddControlIconFromMemory(nPlayer, ref nUniqueId, pBuffer1, nSize1, bstrText1, pBuffer2, nSize2, bstrText2, nReserved);
        }
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardAddControlIconFromFile(short nPlayer, ref int nUniqueId, string strFile1, string bstrText1, string strFile2, string bstrText2, short nReserved);
        /// <summary>
        /// Takes two image file paths instead of handles or buffers. nReserved is forwarded as
        /// given, as in the other two icon variants.
        /// </summary>
        public override short TrackBoardAddControlIconFromFile(short nPlayer, ref int nUniqueId, String strFile1, String bstrText1, String strFile2, String bstrText2, short nReserved)
        {
            return djTrackBoardAddControlIconFromFile(nPlayer, ref nUniqueId, strFile1, bstrText1, strFile2, bstrText2, nReserved);
        }

        // Vertical lines
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineAdd(short nPlayer, string strFriendlyName, string strDescription, int nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings, ref int nUniqueID);
        /// <summary>
        /// The settings struct goes by ref beside two UTF-16 strings and an int position. The id of
        /// the new line comes back through nUniqueID.
        /// </summary>
        public override short TrackBoardVerticalLineAdd(short nPlayer, String strFriendlyName, String strDescription, int nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings, ref int nUniqueID)
        {
            return djTrackBoardVerticalLineAdd(nPlayer, strFriendlyName, strDescription, nPosInMs, ref pSettings, ref nUniqueID);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
        /// <summary>
        /// Takes the line's id and the settings struct by ref. A struct filled by
        /// TrackBoardVerticalLineGetParams can be changed and passed back here.
        /// </summary>
        public override short TrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djTrackBoardVerticalLineSetParams(nPlayer, nUniqueId, ref pSettings);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
        /// <summary>
        /// Fills the caller's struct through ref, so its layout must match the native one.
        /// </summary>
        public override short TrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djTrackBoardVerticalLineGetParams(nPlayer, nUniqueId, ref pSettings);
        }
        [DllImport("NorbeLor64.dll")]
        internal static extern short djTrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs);
        /// <summary>
        /// Returns the line's position as int milliseconds through ref.
        /// </summary>
        public override short TrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs)
        {
            return djTrackBoardVerticalLinePositionGet(nPlayer, nUniqueId, ref nPositionMs);
        }
    }
}
