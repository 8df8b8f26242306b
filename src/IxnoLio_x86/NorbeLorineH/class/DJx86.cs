using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
internal partial class DJx86 : djWrapper
{
/*
------------------------------------ TRACKSBOARD ------------------------------------
*/

/*
Move and resize a TracksBoard.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardMove(short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight);
/// <summary>
/// Every method here passes its arguments unchanged to the NorbeLor.dll export of the same name
/// with a "dj" prefix and returns the native result as is. Nothing in this class checks that result
/// or throws on a failure code, so callers must test the returned short themselves. The DLL and
/// each export are resolved on the first call that needs them, not when the class is created, so a
/// missing DLL or entry point surfaces at that call as DllNotFoundException or
/// EntryPointNotFoundException. No import sets a calling convention, so the default Winapi
/// convention applies, which is stdcall on x86. A bool without MarshalAs crosses as a 4-byte Win32
/// BOOL, whether passed by value or by ref.
/// </summary>
public override short TrackBoardMove (short nPlayer, int dwX, int dwY, int dwWidth, int dwHeight)
{
		return djTrackBoardMove (nPlayer, dwX, dwY, dwWidth, dwHeight);
}

/*
Show or hide a TracksBoard window.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardShow(short nPlayer, bool bShow);
public override short TrackBoardShow (short nPlayer, bool bShow)
{
		return djTrackBoardShow (nPlayer, bShow);
}

/*
Destroys a TrackBoard (it cannot be shown anymore).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardDestroy(short nPlayer);
public override short TrackBoardDestroy (short nPlayer)
{
		return djTrackBoardDestroy (nPlayer);
}

/*
Refreshes a TrackBoard.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardRefresh(short nPlayer);
public override short TrackBoardRefresh (short nPlayer)
{
		return djTrackBoardRefresh (nPlayer);
}

/*
Frees all data structures currently used by the WValume (for example the drawn wave).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardFreeMemory(short nPlayer);
public override short TrackBoardFreeMemory (short nPlayer)
{
		return djTrackBoardFreeMemory (nPlayer);
}

/*
TrackBoard display. Get the time length of the wave currently displayed.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetDisplayRange(short nPlayer, ref int nStartPosInMs, ref int nEndPosInMs);
/// <summary>
/// Both outputs are ref, so C# requires them to be assigned before the call. If the call fails,
/// they may still hold the values passed in, so check the result first. The span shown is end minus
/// start: 12000 and 42000 give 30000 ms.
/// </summary>
public override short TrackBoardGetDisplayRange (short nPlayer, ref int nStartPosInMs,
		ref int nEndPosInMs)
{
		return djTrackBoardGetDisplayRange (nPlayer, ref nStartPosInMs, ref nEndPosInMs);
}

/*
TrackBoard display. Set the time length of the wave currently displayed.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetDisplayRange(short nPlayer, int nStartPosInMs, int nEndPosInMs);
/// <summary>
/// Positions are milliseconds in an Int32, so the largest is 2,147,483,647 ms, about 24.8 days.
/// </summary>
public override short TrackBoardSetDisplayRange (short nPlayer, int nStartPosInMs, int nEndPosInMs)
{
		return djTrackBoardSetDisplayRange (nPlayer, nStartPosInMs, nEndPosInMs);
}

/*
TrackBoard playhead. Get the current position of the playhead.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetPlayHeadPosition(short nPlayer, ref bool bPlayHeadAvailable, ref int nPosInMs);
/// <summary>
/// Both values come back through ref, so the caller's variables are overwritten only by what the
/// native side writes.
/// </summary>
public override short TrackBoardGetPlayHeadPosition (short nPlayer, ref bool bPlayHeadAvailable,
		ref int nPosInMs)
{
		return djTrackBoardGetPlayHeadPosition (nPlayer, ref bPlayHeadAvailable, ref nPosInMs);
}

/*
TrackBoard playhead. Set the current position of the playhead.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetPlayHeadPosition(short nPlayer, bool bPlayHeadAvailable, int nPosInMs);
public override short TrackBoardSetPlayHeadPosition (short nPlayer, bool bPlayHeadAvailable,
		int nPosInMs)
{
		return djTrackBoardSetPlayHeadPosition (nPlayer, bPlayHeadAvailable,
		nPosInMs);
}

/*
TrackBoard display. Get the time length and/or the pixels of the wave currently displayed.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetDisplayWidth(short nPlayer, ref int nWidthInMs, ref int nWidthInPixels);
/// <summary>
/// The two outputs give the scale of the view. For example, 10000 ms across 1000 pixels is 10 ms
/// per pixel. Guard against a pixel width of zero before dividing.
/// </summary>
public override short TrackBoardGetDisplayWidth (short nPlayer, ref int nWidthInMs,
		ref int nWidthInPixels)
{
		return djTrackBoardGetDisplayWidth (nPlayer, ref nWidthInMs, ref nWidthInPixels);
}

/*
TrackBoard display. Horizontal or vertical scrolling.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardScroll(short nPlayer, bool bHorizontal, int nAmount);
public override short TrackBoardScroll (short nPlayer, bool bHorizontal, int nAmount)
{
		return djTrackBoardScroll (nPlayer, bHorizontal, nAmount);
}

/*
TrackBoard display. Zoom to the whole sound file length (all visible).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardZoomToFullSound(short nPlayer);
public override short TrackBoardZoomToFullSound (short nPlayer)
{
		return djTrackBoardZoomToFullSound (nPlayer);
}

/*
TrackBoard display. Horizontal or vertical zoom (in or out).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardZoom(short nPlayer, bool bHorizontal, short nZoomDirection);
public override short TrackBoardZoom (short nPlayer, bool bHorizontal, short nZoomDirection)
{
		return djTrackBoardZoom (nPlayer, bHorizontal, nZoomDirection);
}

/*
TrackBoard cursors. Change default TracksBoard mouse cursors.

*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetCursors(short nPlayer, short nCursorMode, IntPtr hCursorResize, IntPtr hCursorPan);
/// <summary>
/// The cursor handles travel as IntPtr, which is pointer-sized in any process.
/// </summary>
public override short TrackBoardSetCursors (short nPlayer, short nCursorMode, IntPtr hCursorResize,
		IntPtr hCursorPan)
{
		return djTrackBoardSetCursors (nPlayer, nCursorMode, hCursorResize, hCursorPan);
}

/*
TrackBoard picture background. Set the background picture from a file (virtually any format accepted, the
detailed support is listed in the product generic documentation).
Requires a full window refresh to be correctly displayed.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardSetBackPictureFromFile(short nPlayer, string szPathname, short nMode);
/// <summary>
/// With CharSet.Unicode, strings cross as null-terminated UTF-16, and a null string arrives as a
/// null pointer. ExactSpelling is left false, so on Windows the runtime first looks for the name
/// with a W suffix and then the plain name. If both exports exist, the W one is bound.
/// </summary>
public override short TrackBoardSetBackPictureFromFile (short nPlayer, string szPathname,
		short nMode)
{
		return djTrackBoardSetBackPictureFromFile (nPlayer, szPathname, nMode);
}

/*
TrackBoard picture background. Set the background picture from an HBITMAP object.
Requires a full window refresh to be correctly displayed.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap, short nMode);
/// <summary>
/// hBitmap travels as IntPtr, so it keeps its full size in any process.
/// </summary>
public override short TrackBoardSetBackPictureFromHandle (short nPlayer, IntPtr hBitmap, short nMode)
{
		return djTrackBoardSetBackPictureFromHandle (nPlayer, hBitmap, nMode);
}

/*
TrackBoard amplitudes. Set the vertical zoom factor of the wave, for all files.
Used to amplify all amplitudes, to better reflect what the speakers are actually pronouncing for example.
To control a single file use VolumePointAdd and VolumePointSetAmplitude,
and set the Y value to 1.0.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetVerticalZoomFactor(short nPlayer, short nZoomPercentage);
/// <summary>
/// This is not an override, unlike most members here. A call made through a djWrapper reference
/// never reaches it; only a DJx86-typed reference does.
/// </summary>
public short TrackBoardSetVerticalZoomFactor (short nPlayer, short nZoomPercentage)
{
		return djTrackBoardSetVerticalZoomFactor (nPlayer, nZoomPercentage);
}

/*
TrackBoard mouse. Get the current mouse actions triggered by the user.
Normally you have to call this function every time you got a MOUSE_MESSAGE
message.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardMouseActionGet(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_2 pMouseActionDesc);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference. dwUniqueId crosses as
/// a 32-bit value.
/// </summary>
public short TrackBoardMouseActionGet (short nPlayer, Int32 dwUniqueId, MOUSE_ACTION_DESC_2 pMouseActionDesc)
{
		return djTrackBoardMouseActionGet (nPlayer, dwUniqueId, pMouseActionDesc);
}

/*
TrackBoard. Get rectangle coordinates.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetRectangle(short nPlayer, short nIdRectangle, int nFirstId, int nSecondId, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight);
/// <summary>
/// Outputs arrive as left, top, width and height, not as right and bottom. The right edge is left
/// plus width: 10 and 200 give 210.
/// </summary>
public override short TrackBoardGetRectangle (short nPlayer, short nIdRectangle, Int32 nFirstId, Int32 nSecondId,
		ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight)
{
		return djTrackBoardGetRectangle (nPlayer, nIdRectangle, nFirstId, nSecondId,
		ref nLeft, ref nTop, ref nWidth, ref nHeight);
}




/*
TrackBoard playhead movement. Enable or disable moving the red line that identifies
the playhead with the mouse. Default: disabled.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardEnableVertLineMouseMove(short nPlayer, bool bEnable);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference.
/// </summary>
public short TrackBoardEnableVertLineMouseMove (short nPlayer,
		bool bEnable)
{
		return djTrackBoardEnableVertLineMouseMove (nPlayer, bEnable);
}

/*
TrackBoard playhead line. Manually set the thickness of the playhead line.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetPlayHeadLineWidth(short nPlayer, short nWidthInPixels);
public override short TrackBoardSetPlayHeadLineWidth (short nPlayer, short nWidthInPixels)
{
		return djTrackBoardSetPlayHeadLineWidth (nPlayer, nWidthInPixels);
}

/*
TrackBoard customization. Get various TrackBoard options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc);
/// <summary>
/// The struct is passed by reference, so the native side writes the current options into the
/// caller's copy in place.
/// </summary>
public override short TrackBoardGetGeneralSettings (short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc)
{
		return djTrackBoardGetGeneralSettings (nPlayer, ref pDesc);
}

/*
TrackBoard customization. Set various TrackBoard options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetGeneralSettings(short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc);
/// <summary>
/// The struct is passed by reference, so the native side reads the caller's copy directly. Its
/// managed layout must match what the native function expects.
/// </summary>
public override short TrackBoardSetGeneralSettings (short nPlayer, ref TRACKSBOARD_GENERAL_SETTINGS_DLL pDesc)
{
		return djTrackBoardSetGeneralSettings (nPlayer, ref pDesc);
}

/*
TrackBoard customization. Get some scroll bar options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc);
/// <summary>
/// The struct is filled in place through the reference, as with the general settings.
/// </summary>
public override short TrackBoardGetScrollbarsSettings (short nPlayer,
		ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc)
{
		return djTrackBoardGetScrollbarsSettings (nPlayer, ref pDesc);
}

/*
TrackBoard customization. Set some scroll bar options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetScrollbarsSettings(short nPlayer, ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc);
/// <summary>
/// The native side reads the struct through the reference, so its managed layout must match the
/// native one.
/// </summary>
public override short TrackBoardSetScrollbarsSettings (short nPlayer,
		ref TRACKSBOARD_SCROLLBARS_SETTINGS_DLL pDesc)
{
		return djTrackBoardSetScrollbarsSettings (nPlayer, ref pDesc);
}

/*
TrackBoard customization. Get some Rulers options.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardGetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// With CharSet.Unicode, chars are 2-byte UTF-16. Because pBuffer is [In, Out], whatever the native
/// side writes into it is visible in the array after the call. Only a pointer to the array crosses,
/// never its length, so lenBuffer is the only size the native side sees. lenBuffer is passed by
/// reference, so read it again after the call before taking text out of pBuffer.
/// </summary>
public override short TrackBoardGetRulersSettings (short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
{
		return djTrackBoardGetRulersSettings (nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
}

/*
TrackBoard customization. Set some Rulers options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetRulersSettings(short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, int hFont);
/// <summary>
/// hFont crosses as a 32-bit int rather than an IntPtr, so it matches a handle's size only in a
/// 32-bit process.
/// </summary>
public override short TrackBoardSetRulersSettings (short nPlayer, ref TRACKSBOARD_RULERS_SETTINGS_DLL config, int hFont)
{
		return djTrackBoardSetRulersSettings (nPlayer, ref config, hFont);
}

/*
TrackBoard waveform. Get some wave options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardGetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config);
/// <summary>
/// The struct is filled in place through the reference.
/// </summary>
public override short TrackBoardGetWaveSettings (short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config)
{
		return djTrackBoardGetWaveSettings (nPlayer, ref config);
}

/*
TrackBoard waveform. Set some wave options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetWaveSettings(short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config);
/// <summary>
/// The native side reads the struct through the reference, so its managed layout must match the
/// native one.
/// </summary>
public override short TrackBoardSetWaveSettings (short nPlayer, ref TRACKSBOARD_WAVEFORM_SETTINGS_DLL config)
{
		return djTrackBoardSetWaveSettings (nPlayer, ref config);
}

/*
TrackBoard customization. Get some Clip options.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardGetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// The buffer rules of TrackBoardGetRulersSettings apply here too. The array's own length is not
/// passed, and lenBuffer may change during the call.
/// </summary>
public override short TrackBoardGetItemSettings (short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, char[] pBuffer, ref int lenBuffer)
{
		return djTrackBoardGetItemSettings (nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
}

/*
TrackBoard customization. Set some Clip options.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSetItemSettings(short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, int hFont);
/// <summary>
/// hFont crosses as a 32-bit int, as in TrackBoardSetRulersSettings.
/// </summary>
public override short TrackBoardSetItemSettings (short nPlayer, ref TRACKSBOARD_ITEM_SETTINGS_DLL config, int hFont)
{
		return djTrackBoardSetItemSettings (nPlayer, ref config, hFont);
}

/*
TrackBoard. Load the current TrackBoard configuration from an .ini file (saved with TrackBoardSaveSettings).
Load sound files and volumes, too.
Not normally needed (try with TrackBoardSaveSessionLoad).
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardLoadSettings(short nPlayer, string szPathname);
/// <summary>
/// The pathname crosses as UTF-16 because of CharSet.Unicode.
/// </summary>
public override short TrackBoardLoadSettings (short nPlayer, string szPathname)
{
		return djTrackBoardLoadSettings (nPlayer, szPathname);
}

/*
TrackBoard. Load the current TrackBoard configuration from a binary buffer (saved with TrackBoardSaveSettings).
Load sound files and volumes, too.
Not normally needed (try with TrackBoardSaveSessionLoad).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardLoadSettingsFromBuffer(short nPlayer, byte[] pBuffer, int nBufferlen);
/// <summary>
/// The byte array crosses as a bare pointer, so its length reaches the native side only through
/// nBufferlen. To pass the whole array, use pBuffer.Length.
/// </summary>
public override short TrackBoardLoadSettingsFromBuffer (short nPlayer, byte[] pBuffer, int nBufferlen)
{
		return djTrackBoardLoadSettingsFromBuffer (nPlayer, pBuffer, nBufferlen);
}

/*
TrackBoard. Save the current TrackBoard configuration to an .ini file (to be re-loaded with TrackBoardLoadSettings).
Save sound files and volumes, too.
Not normally needed (try with TrackBoardSaveSessionSave).
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardSaveSettings(short nPlayer, string szPathname);
/// <summary>
/// The pathname crosses as UTF-16 because of CharSet.Unicode.
/// </summary>
public override short TrackBoardSaveSettings (short nPlayer, string szPathname)
{
		return djTrackBoardSaveSettings (nPlayer, szPathname);
}


/*
TrackBoard view mode.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardViewModeSet(short nPlayer, short nMode);
public override short TrackBoardViewModeSet (short nPlayer, short nMode)
{
		return djTrackBoardViewModeSet (nPlayer, nMode);
}

/*
TrackBoard view mode.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardViewModeGet(short nPlayer, ref int nMode);
public override short TrackBoardViewModeGet (short nPlayer, ref int nMode)
{
		return djTrackBoardViewModeGet (nPlayer, ref nMode);
}

/*
TrackBoard. Customize how times must be displayed.
Requires TrackBoardPreserveSettings to be active.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardFormattedTimeSettings(short nPlayer, bool bShowHours, string strHourSeparator, string strMsSeparator, short nNumberOfMsDigits, bool bRemoveZeroes);
/// <summary>
/// Both separators cross as UTF-16 strings. A null string arrives as a null pointer, not as an
/// empty string.
/// </summary>
public override short TrackBoardFormattedTimeSettings (short nPlayer, bool bShowHours,
		string strHourSeparator, string strMsSeparator,
		short nNumberOfMsDigits, bool bRemoveZeroes)
{
		return djTrackBoardFormattedTimeSettings (nPlayer, bShowHours,
		strHourSeparator, strMsSeparator,
		nNumberOfMsDigits, bRemoveZeroes);
}

/*
TrackBoard. Enable/disable vertical auto zoom.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardAutoZoomEnable(short nPlayer, bool bAutoVertZoom);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference.
/// </summary>
public short TrackBoardAutoZoomEnable (short nPlayer, bool bAutoVertZoom)
{
		return djTrackBoardAutoZoomEnable (nPlayer, bAutoVertZoom);
}

/*
TrackBoard snapshot. Saves a snapshot in various formats of the current TrackBoard window.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardSnapshotWindowSaveToFileW(short nPlayer, string szPathname, short nFormat, int nFormatParameter);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference. Because of
/// CharSet.Unicode with ExactSpelling false, the runtime on Windows first looks for this name with
/// one more W appended, then for the name as written.
/// </summary>
public short TrackBoardSnapshotWindowSaveToFileW (short nPlayer,
		string szPathname,
		short nFormat,
		Int32 nFormatParameter)
{
		return djTrackBoardSnapshotWindowSaveToFileW (nPlayer,
		szPathname,
		nFormat, nFormatParameter);
}

/*
TrackBoard. Get rectangle and items from mouse position.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardMouseActionRectangleGet(short nPlayer, int xPos, int yPos, ref short nRectangle, ref short nTrack, ref int nItemUniqueId, ref int nItemVolumePointIndex);
/// <summary>
/// The widths differ: nRectangle and nTrack are 16-bit, while the item id and volume point index
/// are 32-bit. Each ref must keep the width the native function writes.
/// </summary>
public override short TrackBoardMouseActionRectangleGet (short nPlayer,
		Int32 xPos, Int32 yPos,
		ref short nRectangle, ref short nTrack,
		ref Int32 nItemUniqueId,
		ref Int32 nItemVolumePointIndex)
{
		return djTrackBoardMouseActionRectangleGet (nPlayer, xPos, yPos,
		ref nRectangle, ref nTrack,
		ref nItemUniqueId,
		ref nItemVolumePointIndex);
}

/*
TrackBoard. Get mouse actions.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardMouseActionGet3(short nPlayer, int dwUniqueId, MOUSE_ACTION_DESC_3 MouseActionDesc);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference.
/// </summary>
public short TrackBoardMouseActionGet3 (short nPlayer, Int32 dwUniqueId,
		MOUSE_ACTION_DESC_3 MouseActionDesc)
{
		return djTrackBoardMouseActionGet3 (nPlayer, dwUniqueId,
		MouseActionDesc);
}

/*
TrackBoard. Allow or forbid the user to use the scrollbars while "playing" (more precisely,
while in control of the playhead position).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardEnableScrollbarsDuringPlayback(short nPlayer, bool bEnable);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference.
/// </summary>
public short TrackBoardEnableScrollbarsDuringPlayback (short nPlayer,
		bool bEnable)
{
		return djTrackBoardEnableScrollbarsDuringPlayback (nPlayer,
		bEnable);
}

/*
TrackBoard. Get the unique ID of the specified item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemUniqueIdGet(short nPlayer, int nItem, ref int nUniqueId);
/// <summary>
/// nItem is a position, not a unique id. The id written back is the key that the item calls below
/// expect.
/// </summary>
public override short TrackBoardItemUniqueIdGet (short nPlayer, Int32 nItem,
		ref Int32 nUniqueId)
{
		return djTrackBoardItemUniqueIdGet (nPlayer, nItem,
		ref nUniqueId);
}

/*
TrackBoard. Remove the specified item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemRemove(short nPlayer, int nUniqueId);
/// <summary>
/// This takes the unique id, not the position used by TrackBoardItemUniqueIdGet.
/// </summary>
public override short TrackBoardItemRemove (short nPlayer, Int32 nUniqueId)
{
		return djTrackBoardItemRemove (nPlayer, nUniqueId);
}

/*
TrackBoard. Get number of items in the project, all tracks all counted as single items.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemsCountGet(short nPlayer, ref int nItems);
public override short TrackBoardItemsCountGet (short nPlayer, ref Int32 nItems)
{
		return djTrackBoardItemsCountGet (nPlayer, ref nItems);
}

/*
TrackBoard item. Get item really used internally: item in TB_DIALOG_PROJECTISORT_MONO, track in TB_DIALOG_PROJECTISORT_MULTI, item in TB_MUSIC.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemTypeGet(short nPlayer, int nUniqueId, ref int nType);
public override short TrackBoardItemTypeGet (short nPlayer, Int32 nUniqueId, ref Int32 nType)
{
		return djTrackBoardItemTypeGet (nPlayer, nUniqueId, ref nType);
}

/*
TrackBoard. Get item friendly name.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemFriendlyNameGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// The buffer rules of TrackBoardGetRulersSettings apply. lenBuffer is the only size the native
/// side sees, and it may change during the call.
/// </summary>
public override short TrackBoardItemFriendlyNameGet (short nPlayer, Int32 nUniqueId,
		char[] pBuffer,
		ref Int32 lenBuffer)
{
		return djTrackBoardItemFriendlyNameGet (nPlayer, nUniqueId,
		pBuffer, ref lenBuffer);
}

/*
TrackBoard. Set item friendly name.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemFriendlyNameSet(short nPlayer, int nUniqueId, string strFriendlyName);
/// <summary>
/// A null name arrives as a null pointer.
/// </summary>
public override short TrackBoardItemFriendlyNameSet (short nPlayer, Int32 nUniqueId,
		string strFriendlyName)
{
		return djTrackBoardItemFriendlyNameSet (nPlayer, nUniqueId,
		strFriendlyName);
}

/*
TrackBoard. Get item loaded duration, and percentage.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemDurationGet(short nPlayer, int nUniqueId, ref int nLoadedDurationMs, ref int nOriginalDurationMs);
/// <summary>
/// The percentage is left to the caller. Computed as loaded * 100 / original in integer math, 3000
/// of 12000 gives 25. Guard against an original duration of zero. Multiplying by 100 overflows
/// Int32 once the loaded duration passes 21,474,836 ms, about 6 hours, so widen to long first.
/// </summary>
public override short TrackBoardItemDurationGet (short nPlayer, Int32 nUniqueId,
		ref Int32 nLoadedDurationMs,
		ref Int32 nOriginalDurationMs)
{
		return djTrackBoardItemDurationGet (nPlayer, nUniqueId,
		ref nLoadedDurationMs,
		ref nOriginalDurationMs);
}

/*
TrackBoard. Get item relative position to the beginning of the whole project.
Items may overlay among them.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetMs);
/// <summary>
/// The offset is in milliseconds from the start of the project.
/// </summary>
public override short TrackBoardItemOffsetGet (short nPlayer, Int32 nUniqueId,
		ref Int32 nOffsetMs)
{
		return djTrackBoardItemOffsetGet (nPlayer, nUniqueId,
		ref nOffsetMs);
}

/*
TrackBoard. Set item relative position to the beginning of the whole project.
Items may overlay among them.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs);
public override short TrackBoardItemOffsetSet (short nPlayer, Int32 nUniqueId,
		Int32 nOffsetMs)
{
		return djTrackBoardItemOffsetSet (nPlayer, nUniqueId,
		nOffsetMs);
}

/*
TrackBoard. Get item track number.
You shuold move items from one track to another only for TB_DIALOG_PROJECTISORT_MULTI projects, using this function.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemTrackGet(short nPlayer, int nUniqueId, ref short nTrack);
/// <summary>
/// The track number is 16-bit here, while the item id is 32-bit.
/// </summary>
public override short TrackBoardItemTrackGet (short nPlayer, Int32 nUniqueId, ref short nTrack)
{
		return djTrackBoardItemTrackGet (nPlayer, nUniqueId,
		ref nTrack);
}

/*
TrackBoard. Set item track number.
You shuold move items from one track to another only for TB_DIALOG_PROJECTISORT_MULTI projects, using this function.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemTrackSet(short nPlayer, int nUniqueId, short nTrack);
public override short TrackBoardItemTrackSet (short nPlayer, Int32 nUniqueId,
		short nTrack)
{
		return djTrackBoardItemTrackSet (nPlayer, nUniqueId,
		nTrack);
}

/*
TrackBoard. Get item sound file path name (local to the client, e.g. "C:\prompt.wav").
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemSoundFilePathnameGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference. The buffer rules of
/// TrackBoardGetRulersSettings apply.
/// </summary>
public short TrackBoardItemSoundFilePathnameGet (short nPlayer, Int32 nUniqueId,
		char[] pBuffer,
		ref Int32 lenBuffer)
{
		return djTrackBoardItemSoundFilePathnameGet (nPlayer, nUniqueId,
		pBuffer, ref lenBuffer);
}

/*
TrackBoard. Get item sound file path name (global, to the server's use, e.g. "/adjmmspub/T1/memory/source/project/1_42168234.wav").
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemSoundFileTempPathGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// The buffer rules of TrackBoardGetRulersSettings apply. lenBuffer may change during the call.
/// </summary>
public override short TrackBoardItemSoundFileTempPathGet (short nPlayer, Int32 nUniqueId,
		char[] pBuffer,
		ref Int32 lenBuffer)
{
		return djTrackBoardItemSoundFileTempPathGet (nPlayer, nUniqueId,
		pBuffer, ref lenBuffer);
}

/*
TrackBoard. Get item sub-section sound.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSoundFileLoadRangeGet(short nPlayer, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);
/// <summary>
/// The loaded length is end minus start: 2000 and 5000 give 3000 ms.
/// </summary>
public override short TrackBoardItemSoundFileLoadRangeGet (short nPlayer, Int32 nUniqueId,
		ref Int32 nStartPositionMs,
		ref Int32 nEndPositionMs)
{
		return djTrackBoardItemSoundFileLoadRangeGet (nPlayer, nUniqueId,
		ref nStartPositionMs,
		ref nEndPositionMs);
}

/*
TrackBoard. Set item sub-section sound.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSoundFileLoadRangeSet(short nPlayer, int nUniqueId, int nStartPositionMs, int nEndPositionMs, bool bAutoRefresh);
public override short TrackBoardItemSoundFileLoadRangeSet (short nPlayer, Int32 nUniqueId,
		Int32 nStartPositionMs,
		Int32 nEndPositionMs,
		bool bAutoRefresh)
{
		return djTrackBoardItemSoundFileLoadRangeSet (nPlayer, nUniqueId,
		nStartPositionMs,
		nEndPositionMs,
		bAutoRefresh);
}

/*
TrackBoard. Get index of the object (not of the unique id, different thing), considering sorting among tracks and position.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemIndexGet(short nPlayer, int nUniqueId, ref int nIndex);
public override short TrackBoardItemIndexGet (short nPlayer, Int32 nUniqueId, ref Int32 nIndex)
{
		return djTrackBoardItemIndexGet (nPlayer, nUniqueId, ref nIndex);
}

/*
TrackBoard. Select item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSelect(short nPlayer, int nUniqueId);
public override short TrackBoardItemSelect (short nPlayer, Int32 nUniqueId)
{
		return djTrackBoardItemSelect (nPlayer, nUniqueId);
}

/*
TrackBoard. Split an item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSplit(short nPlayer, int nUniqueId, int nPositionMs);
/// <summary>
/// nPositionMs is a millisecond position in an Int32, like the other time arguments.
/// </summary>
public override short TrackBoardItemSplit (short nPlayer, Int32 nUniqueId,
		Int32 nPositionMs)
{
		return djTrackBoardItemSplit (nPlayer, nUniqueId,
		nPositionMs);
}

/*
TrackBoard. Insert a track if the project type is TB_DIALOG_PROJECTISORT_MULTI.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardTrackAdd(short nPlayer, short nIndex);
public override short TrackBoardTrackAdd (short nPlayer, short nIndex)
{
		return djTrackBoardTrackAdd (nPlayer, nIndex);
}

/*
TrackBoard. Remove a whole track (delete all items it contains) if the project type is TB_DIALOG_PROJECTISORT_MULTI.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardTrackRemove(short nPlayer, short nTrack);
public override short TrackBoardTrackRemove (short nPlayer, short nTrack)
{
		return djTrackBoardTrackRemove (nPlayer, nTrack);
}

/*
TrackBoard. Get number of tracks in the current project. For TB_DIALOG_PROJECTISORT_MONO and TB_MUSIC modes the result is always 0 or 1.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardTracksCountGet(short nPlayer, ref short nTracks);
public override short TrackBoardTracksCountGet (short nPlayer, ref short nTracks)
{
		return djTrackBoardTracksCountGet (nPlayer, ref nTracks);
}

/*
TrackBoard. Get duration of a track. TB_DIALOG_PROJECTISORT_MULTI only.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardTrackDurationGet(short nPlayer, short nTrack, ref int nDurationMs);
public override short TrackBoardTrackDurationGet (short nPlayer, short nTrack,
		ref Int32 nDurationMs)
{
		return djTrackBoardTrackDurationGet (nPlayer, nTrack,
		ref nDurationMs);
}

/*
TrackBoard. This function actually removes all silence, from the end of the whole project, but it is normally applied only after the last added item.
The added item is moved to the left, if possible.
*/
[DllImport("NorbeLor.dll")]
internal static extern void djTrackBoardRemoveFinalUnusedSpace(short nPlayer);
/// <summary>
/// This returns void, so no status comes back and a failure cannot be seen here.
/// </summary>
public override void TrackBoardRemoveFinalUnusedSpace (short nPlayer)
{
		djTrackBoardRemoveFinalUnusedSpace (nPlayer);
}

/*
TrackBoard. This function actually removes all silence, from the beginning of the whole project, but it is normally applied after removing an item.
The following items are moved to the left, as needed.
*/
[DllImport("NorbeLor.dll")]
internal static extern void djTrackBoardRemoveInitialUnusedSpace(short nPlayer);
/// <summary>
/// This returns void, so no status comes back and a failure cannot be seen here.
/// </summary>
public override void TrackBoardRemoveInitialUnusedSpace (short nPlayer)
{
		djTrackBoardRemoveInitialUnusedSpace (nPlayer);
}

/*
TrackBoard item. Get current fading level for this item (i.e. get current fading level).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumeFadingGet(short nPlayer, int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, ref int nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY);
/// <summary>
/// The curve coordinates here are 32-bit, while the volume point curve calls use 16-bit ones. Each
/// ref must keep the width the native function writes.
/// </summary>
public override short TrackBoardItemVolumeFadingGet (short nPlayer, Int32 nUniqueId,
		bool bFadeIn, ref Int32 nFadeLengthMs,
		ref Int32 nCurveType,
		ref Int32 nLeftX, ref Int32 nLeftY,
		ref Int32 nRightX, ref Int32 nRightY)
{
		return djTrackBoardItemVolumeFadingGet (nPlayer, nUniqueId,
		bFadeIn, ref nFadeLengthMs,
		ref nCurveType,
		ref nLeftX, ref nLeftY,
		ref nRightX, ref nRightY);
}

/*
TrackBoard item. Set fading level for this item (i.e. change effect, not current level).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumeFadingSet(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh);
public override short TrackBoardItemVolumeFadingSet (short nPlayer, Int32 nUniqueId,
		bool bFadeIn, Int32 nFadeMs, short nCurveType,
		Int32 nDesignerUniqueId, bool bAutoRefresh)
{
		return djTrackBoardItemVolumeFadingSet (nPlayer, nUniqueId,
		bFadeIn, nFadeMs, nCurveType,
		nDesignerUniqueId, bAutoRefresh);
}

/*
TrackBoard item. Set fading level for this item (i.e. change effect, not current level).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumeFadingSetEx(short nPlayer, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY, bool bAutoRefresh);
/// <summary>
/// The four coordinates cross as 32-bit values here, not as the 16-bit ones of
/// TrackBoardItemVolumePointCurveSetEx.
/// </summary>
public override short TrackBoardItemVolumeFadingSetEx (short nPlayer, Int32 nUniqueId, bool bFadeIn,
		Int32 nFadeMs, short nCurveType,
		Int32 nLeftX, Int32 nLeftY,
		Int32 nRightX, Int32 nRightY,
		bool bAutoRefresh)
{
		return djTrackBoardItemVolumeFadingSetEx (nPlayer, nUniqueId, bFadeIn,
		nFadeMs, nCurveType,
		nLeftX, nLeftY,
		nRightX, nRightY,
		bAutoRefresh);
}

/*
TrackBoard item. Remove fading for this item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumeFadingRemove(short nPlayer, int nUniqueId, bool bFadeIn, bool bAutoRefresh);
public override short TrackBoardItemVolumeFadingRemove (short nPlayer, Int32 nUniqueId,
		bool bFadeIn, bool bAutoRefresh)
{
		return djTrackBoardItemVolumeFadingRemove (nPlayer, nUniqueId, bFadeIn,
		bAutoRefresh);
}

/*
TrackBoard item. Get amplitude of this item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude);
/// <summary>
/// The amplitude crosses as a 32-bit float.
/// </summary>
public override short TrackBoardItemAmplitudeGet (short nPlayer, Int32 nUniqueId, ref float fAmplitude)
{
		return djTrackBoardItemAmplitudeGet (nPlayer, nUniqueId, ref fAmplitude);
}

/*
TrackBoard item. Set amplitude of this item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude, bool bAutoRefresh);
public override short TrackBoardItemAmplitudeSet (short nPlayer, Int32 nUniqueId, float fAmplitude, bool bAutoRefresh)
{
		return djTrackBoardItemAmplitudeSet (nPlayer, nUniqueId, fAmplitude, bAutoRefresh);
}

/*
TrackBoard. Add a sound file (any format like .wav, .mpeg, .sun etc.). For projects of TB_DIALOG_PROJECTISORT_MULTI type use TrackBoardTrackAdd
to add both new tracks and new items (they are the same thing).
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddFile(short nPlayer, string strFriendlyName, short nTrack, string szPathname, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread);
/// <summary>
/// nUniqueId is passed by ref so the native side can write the new item's id into it. C# requires
/// it to be assigned before the call. Use its value afterwards only when the returned code shows
/// success.
/// </summary>
public override short TrackBoardAddFile (short nPlayer, string strFriendlyName, short nTrack,
		string szPathname, Int32 nOffsetMs, Int32 nStartPosMs,
		Int32 nEndPosMs, ref Int32 nUniqueId, bool bFromThread)
{
		return djTrackBoardAddFile (nPlayer, strFriendlyName, nTrack,
		szPathname, nOffsetMs, nStartPosMs,
		nEndPosMs, ref nUniqueId, bFromThread);
}

/*
TrackBoard. Add a raw sound file.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddFileRaw(short nPlayer, string strFriendlyName, short nTrack, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, int nOffsetMs, int nStartPosMs, int nEndPosMs, ref int nUniqueId, bool bFromThread);
/// <summary>
/// A raw file carries no header, so its layout is known only from nEncodeMode, bIsBigEndian,
/// nFrequency and nChannels. The new id comes back through nUniqueId, as in TrackBoardAddFile.
/// </summary>
public override short TrackBoardAddFileRaw (short nPlayer, string strFriendlyName, short nTrack,
		string szPathname, short nEncodeMode, bool bIsBigEndian,
		Int32 nFrequency, Int32 nChannels,
		Int32 nOffsetMs, Int32 nStartPosMs, Int32 nEndPosMs,
		ref Int32 nUniqueId, bool bFromThread)
{
		return djTrackBoardAddFileRaw (nPlayer, strFriendlyName, nTrack,
		szPathname, nEncodeMode, bIsBigEndian,
		nFrequency, nChannels,
		nOffsetMs, nStartPosMs, nEndPosMs,
		ref nUniqueId, bFromThread);
}

/*
TrackBoard. Add speech from a string (TTS).
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddSpeechFromString(short nPlayer, string strFriendlyName, short nTrack, string szTextToSpeech, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread);
/// <summary>
/// The new id comes back through nUniqueId, as in TrackBoardAddFile. A null text arrives as a null
/// pointer.
/// </summary>
public override short TrackBoardAddSpeechFromString (short nPlayer, string strFriendlyName, short nTrack,
		string szTextToSpeech, Int32 nVoice,
		Int32 nOffsetMs, bool bRemoveFinalSilence,
		ref Int32 nUniqueId, bool bFromThread)
{
		return djTrackBoardAddSpeechFromString (nPlayer, strFriendlyName, nTrack,
		szTextToSpeech, nVoice,
		nOffsetMs, bRemoveFinalSilence,
		ref nUniqueId, bFromThread);
}

/*
TrackBoard. Add speech from a text file (with TTS).
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddSpeechFromFile(short nPlayer, string strFriendlyName, short nTrack, string szPathname, int nVoice, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId, bool bFromThread);
/// <summary>
/// The new id comes back through nUniqueId, as in TrackBoardAddFile.
/// </summary>
public override short TrackBoardAddSpeechFromFile (short nPlayer, string strFriendlyName, short nTrack,
		string szPathname, Int32 nVoice,
		Int32 nOffsetMs, bool bRemoveFinalSilence,
		ref Int32 nUniqueId, bool bFromThread)
{
		return djTrackBoardAddSpeechFromFile (nPlayer, strFriendlyName, nTrack,
		szPathname, nVoice,
		nOffsetMs, bRemoveFinalSilence,
		ref nUniqueId, bFromThread);
}

/*
TrackBoard. Compose all sound files (i.e. generate a single file from all objects or one object, applying the current volume effects).
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemCompose(short nPlayer, int nUniqueId);
public override short TrackBoardItemCompose (short nPlayer, Int32 nUniqueId)
{
		return djTrackBoardItemCompose (nPlayer, nUniqueId);
}

/*
TrackBoard. Clone an item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemClone(short nPlayer, int nUniqueId, int nTotalClones, bool bSameVolumePoints, bool bSameAmplitude, bool bSameFading);
public override short TrackBoardItemClone (short nPlayer, Int32 nUniqueId, Int32 nTotalClones,
		bool bSameVolumePoints, bool bSameAmplitude,
		bool bSameFading)
{
		return djTrackBoardItemClone (nPlayer, nUniqueId, nTotalClones,
		bSameVolumePoints, bSameAmplitude,
		bSameFading);
}

/*
TrackBoard. Modifies an item to last exactly nNewDurationMs milliseconds.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemStretchDuration(short nPlayer, int nUniqueId, int nNewDurationMs);
public override short TrackBoardItemStretchDuration (short nPlayer, Int32 nUniqueId, Int32 nNewDurationMs)
{
		return djTrackBoardItemStretchDuration (nPlayer, nUniqueId, nNewDurationMs);
}

/*
TrackBoard item. Fix any overlays among volume points, remove unused points and prepare the data for other volume operations.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointApply(short nPlayer, int nUniqueId);
public override short TrackBoardItemVolumePointApply (short nPlayer, Int32 nUniqueId)
{
		return djTrackBoardItemVolumePointApply (nPlayer, nUniqueId);
}

/*
TrackBoard item. Add a volume point in the specified time position, with the specified amplitude, change of volume.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemVolumePointAdd(short nPlayer, int nUniqueId, int nPositionMs, float fAmplitude, string strFriendlyName, short nCurveType, int nCurveEditorUniqueId);
/// <summary>
/// The curve type is 16-bit and the curve editor id is 32-bit, matching the other curve calls.
/// </summary>
public override short TrackBoardItemVolumePointAdd (short nPlayer, Int32 nUniqueId, Int32 nPositionMs,
		float fAmplitude, string strFriendlyName,
		short nCurveType, Int32 nCurveEditorUniqueId)
{
		return djTrackBoardItemVolumePointAdd (nPlayer, nUniqueId, nPositionMs,
		fAmplitude, strFriendlyName,
		nCurveType, nCurveEditorUniqueId);
}

/*
TrackBoard item. Remove a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointRemove(short nPlayer, int nUniqueId, int nIndex);
public override short TrackBoardItemVolumePointRemove (short nPlayer, Int32 nUniqueId, Int32 nIndex)
{
		return djTrackBoardItemVolumePointRemove (nPlayer, nUniqueId, nIndex);
}

/*
TrackBoard item. Get the index of the selected volume point in the specified TrackBoard item, or -1 if no volume point is selected.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointSelectedGet(short nPlayer, int nUniqueId, ref int nIndex);
/// <summary>
/// Check the index for -1 before passing it to the position, amplitude, name or curve calls, which
/// take a point index.
/// </summary>
public override short TrackBoardItemVolumePointSelectedGet (short nPlayer, Int32 nUniqueId, ref Int32 nIndex)
{
		return djTrackBoardItemVolumePointSelectedGet (nPlayer, nUniqueId, ref nIndex);
}

/*
TrackBoard item. Get the count of volume points in the specified TrackBoard item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointCountGet(short nPlayer, int nUniqueId, ref int nCount);
public override short TrackBoardItemVolumePointCountGet (short nPlayer, Int32 nUniqueId, ref Int32 nCount)
{
		return djTrackBoardItemVolumePointCountGet (nPlayer, nUniqueId, ref nCount);
}

/*
TrackBoard item. Get position of a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointPositionGet(short nPlayer, int nUniqueId, int nIndex, ref int nPositionMs);
public override short TrackBoardItemVolumePointPositionGet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		ref Int32 nPositionMs)
{
		return djTrackBoardItemVolumePointPositionGet (nPlayer, nUniqueId, nIndex, ref nPositionMs);
}

/*
TrackBoard item. Set position of a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointPositionSet(short nPlayer, int nUniqueId, int nIndex, int nPositionMs, bool bAutoRefresh);
public override short TrackBoardItemVolumePointPositionSet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		Int32 nPositionMs, bool bAutoRefresh)
{
		return djTrackBoardItemVolumePointPositionSet (nPlayer, nUniqueId, nIndex,
		nPositionMs, bAutoRefresh);
}

/*
TrackBoard item. Get amplitude of a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointAmplitudeGet(short nPlayer, int nUniqueId, int nIndex, ref float fAmplitude);
public override short TrackBoardItemVolumePointAmplitudeGet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		ref float fAmplitude)
{
		return djTrackBoardItemVolumePointAmplitudeGet (nPlayer, nUniqueId, nIndex, ref fAmplitude);
}

/*
TrackBoard item. Set amplitude of a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointAmplitudeSet(short nPlayer, int nUniqueId, int nIndex, float fAmplitude, bool bAutoRefresh);
public override short TrackBoardItemVolumePointAmplitudeSet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		float fAmplitude, bool bAutoRefresh)
{
		return djTrackBoardItemVolumePointAmplitudeSet (nPlayer, nUniqueId, nIndex,
		fAmplitude, bAutoRefresh);
}

/*
TrackBoard item. Get friendly name of a volume point.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemVolumePointFriendlyNameGet(short nPlayer, int nUniqueId, int nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// The buffer rules of TrackBoardGetRulersSettings apply. lenBuffer may change during the call.
/// </summary>
public override short TrackBoardItemVolumePointFriendlyNameGet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		char[] pBuffer, ref Int32 lenBuffer)
{
		return djTrackBoardItemVolumePointFriendlyNameGet (nPlayer,  nUniqueId, nIndex,
		pBuffer, ref lenBuffer);
}

/*
TrackBoard item. Set friendly name of a volume point.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemVolumePointFriendlyNameSet(short nPlayer, int nUniqueId, int nIndex, string strFriendlyName);
public override short TrackBoardItemVolumePointFriendlyNameSet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		string strFriendlyName)
{
		return djTrackBoardItemVolumePointFriendlyNameSet (nPlayer, nUniqueId, nIndex,
		strFriendlyName);
}

/*
TrackBoard item. Get length of the speech text for a text item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSpeechTextGetLength(short nPlayer, int nUniqueId, ref int nLength);
/// <summary>
/// This length can be used to size pBuffer for TrackBoardItemSpeechTextGet. One char more leaves
/// room for a terminating null.
/// </summary>
public override short TrackBoardItemSpeechTextGetLength (short nPlayer, Int32 nUniqueId, ref Int32 nLength)
{
		return djTrackBoardItemSpeechTextGetLength (nPlayer, nUniqueId, ref nLength);
}

/*
TrackBoard item. Get speech text for a text item, and if the text comes from a file.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemSpeechTextGet(short nPlayer, int nUniqueId, ref bool bIsFile, [In, Out] char[] pBuffer, ref int lenBuffer);
/// <summary>
/// bIsFile and lenBuffer both come back by reference. The buffer rules of
/// TrackBoardGetRulersSettings apply.
/// </summary>
public override short TrackBoardItemSpeechTextGet (short nPlayer, Int32 nUniqueId, ref bool bIsFile,
		char[] pBuffer,
		ref Int32 lenBuffer)
{
		return djTrackBoardItemSpeechTextGet (nPlayer, nUniqueId, ref bIsFile,
		pBuffer, ref lenBuffer);
}

/*
TrackBoard item. Get voice of a speech item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice);
public override short TrackBoardItemSpeechVoiceGet (short nPlayer, Int32 nUniqueId, ref Int32 nVoice)
{
		return djTrackBoardItemSpeechVoiceGet (nPlayer, nUniqueId, ref nVoice);
}

/*
TrackBoard item. Set voice of a speech item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSpeechVoiceSet(short nPlayer, int nUniqueId, int nVoice);
public override short TrackBoardItemSpeechVoiceSet (short nPlayer, Int32 nUniqueId, Int32 nVoice)
{
		return djTrackBoardItemSpeechVoiceSet (nPlayer, nUniqueId, nVoice);
}

/*
TrackBoard item. Change text string for an Speech-to-text item.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemSpeechStringSet(short nPlayer, int nUniqueId, string strTextToSpeech);
public override short TrackBoardItemSpeechStringSet (short nPlayer, Int32 nUniqueId, string strTextToSpeech)
{
		return djTrackBoardItemSpeechStringSet (nPlayer, nUniqueId, strTextToSpeech);
}

/*
TrackBoard item. Change text file for an Speech-to-text item.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardItemSpeechFileSet(short nPlayer, int nUniqueId, string strPathname);
public override short TrackBoardItemSpeechFileSet (short nPlayer, Int32 nUniqueId, string strPathname)
{
		return djTrackBoardItemSpeechFileSet (nPlayer, nUniqueId, strPathname);
}

/*
TrackBoard item. Attach one item to the end of the previous one, moving all tracks ahead accordingly.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemAttachToPrevious(short nPlayer, int nUniqueId);
public override short TrackBoardItemAttachToPrevious (short nPlayer, Int32 nUniqueId)
{
		return djTrackBoardItemAttachToPrevious (nPlayer, nUniqueId);
}

/*
TrackBoard item. Attach one item to the beginning of the next one, moving all tracks after accordingly.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemAttachToNext(short nPlayer, int nUniqueId);
public override short TrackBoardItemAttachToNext (short nPlayer, Int32 nUniqueId)
{
		return djTrackBoardItemAttachToNext (nPlayer, nUniqueId);
}

/*
TrackBoard item. Attach all items in a TrackBoard in one shot.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemAttachAll(short nPlayer, short nTrack);
public override short TrackBoardItemAttachAll (short nPlayer, short nTrack)
{
		return djTrackBoardItemAttachAll (nPlayer, nTrack);
}

/*
TrackBoard. Load the current TrackBoard configuration from a session: same as ...SettingsLoad, but recursive: loads items/objects as well.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardSessionLoad(short nPlayer, string szPathname);
public override short TrackBoardSessionLoad (short nPlayer, string szPathname)
{
		return djTrackBoardSessionLoad (nPlayer, szPathname);
}

/*
TrackBoard. Save the current TrackBoard configuration to a session: same as ...SettingsSave, but recursive: saves items/objects as well.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardSessionSave(short nPlayer, string szPathname);
public override short TrackBoardSessionSave (short nPlayer, string szPathname)
{
		return djTrackBoardSessionSave (nPlayer, szPathname);
}

/*
TrackBoard item. Query if duration of this item, or of a single track, has been stretched (for multi-channel projects).
In this case speaker numbers forcefully set Server must be ignored, and 1 (mono) must be used.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemDurationIsStretched(short nPlayer, int nUniqueId, ref bool bIsStretched);
/// <summary>
/// Not an override, so it is reachable only through a DJx86-typed reference.
/// </summary>
public short TrackBoardItemDurationIsStretched (short nPlayer, Int32 nUniqueId,
		ref bool bIsStretched)
{
		return djTrackBoardItemDurationIsStretched (nPlayer, nUniqueId,
		ref bIsStretched);
}

/*
TrackBoard item. Mute a track or an item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemMuteGet(short nPlayer, bool bIsTrack, int nUniqueId, ref bool bMute);
/// <summary>
/// bIsTrack tells the native side how to read nUniqueId, so the flag and the id must refer to the
/// same kind of object.
/// </summary>
public override short TrackBoardItemMuteGet (short nPlayer, bool bIsTrack, Int32 nUniqueId,
		ref bool bMute)
{
		return djTrackBoardItemMuteGet (nPlayer, bIsTrack, nUniqueId,
		ref bMute);
}

/*
TrackBoard item. Mute a track or an item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemMuteSet(short nPlayer, bool bIsTrack, int nUniqueId, bool bMute);
/// <summary>
/// bIsTrack must agree with the kind of object that nUniqueId names, as in TrackBoardItemMuteGet.
/// </summary>
public override short TrackBoardItemMuteSet (short nPlayer, bool bIsTrack, Int32 nUniqueId,
		bool bMute)
{
		return djTrackBoardItemMuteSet (nPlayer, bIsTrack, nUniqueId,
		bMute);
}

/*
TrackBoard item. Lock a track or an item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardTrackLockGet(short nPlayer, short nTrack, ref bool bLock);
/// <summary>
/// This takes a 16-bit track number, not an item unique id.
/// </summary>
public override short TrackBoardTrackLockGet (short nPlayer, short nTrack, ref bool bLock)
{
		return djTrackBoardTrackLockGet (nPlayer, nTrack, ref bLock);
}

/*
TrackBoard item. Lock a track or an item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardTrackLockSet(short nPlayer, short nTrack, bool bLock);
public override short TrackBoardTrackLockSet (short nPlayer, short nTrack, bool bLock)
{
		return djTrackBoardTrackLockSet (nPlayer, nTrack, bLock);
}

/*
TrackBoard. Get a certain number of speakers, for multi-channel projects.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSpeakersNumGet(short nPlayer, ref short nSpeakers);
/// <summary>
/// The speaker count is 16-bit, while the per-item speaker in TrackBoardItemSpeakerGet is 32-bit.
/// </summary>
public override short TrackBoardSpeakersNumGet (short nPlayer, ref short nSpeakers)
{
		return djTrackBoardSpeakersNumGet (nPlayer, ref nSpeakers);
}

/*
TrackBoard. Set a certain number of speakers, for multi-channel projects.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardSpeakersNumSet(short nPlayer, short nSpeakers);
public override short TrackBoardSpeakersNumSet (short nPlayer, short nSpeakers)
{
		return djTrackBoardSpeakersNumSet (nPlayer, nSpeakers);
}

/*
TrackBoard. Get the speaker used to play the item wave, out of many would be used in multi-channel projects.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSpeakerGet(short nPlayer, int nUniqueId, ref int nSpeaker);
public override short TrackBoardItemSpeakerGet (short nPlayer, Int32 nUniqueId, ref Int32 nSpeaker)
{
		return djTrackBoardItemSpeakerGet (nPlayer, nUniqueId, ref nSpeaker);
}

/*
TrackBoard. Set the speaker used to play the item wave, out of many in multi-channel project.
This speaker flag is ignored in ProjectType TB_DIALOG_PROJECTISORT_MULTI.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSpeakerSet(short nPlayer, int nUniqueId, int nSpeaker);
public override short TrackBoardItemSpeakerSet (short nPlayer, Int32 nUniqueId, Int32 nSpeaker)
{
		return djTrackBoardItemSpeakerSet (nPlayer, nUniqueId, nSpeaker);
}

/*
TrackBoard. Retrieve the locked state of the item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemLockedStateGet(short nPlayer, int nUniqueId, ref bool bLock);
public override short TrackBoardItemLockedStateGet (short nPlayer, Int32 nUniqueId, ref bool bLock)
{
		return djTrackBoardItemLockedStateGet (nPlayer, nUniqueId, ref bLock);
}

/*
TrackBoard. Set the locked state of the item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemLockedStateSet(short nPlayer, int nUniqueId, bool bLock);
public override short TrackBoardItemLockedStateSet (short nPlayer, Int32 nUniqueId, bool bLock)
{
		return djTrackBoardItemLockedStateSet (nPlayer, nUniqueId, bLock);
}

/*
TrackBoard item. Get curve effect for a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointCurveGet(short nPlayer, int nUniqueId, int nIndex, ref int nCurveType, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY);
/// <summary>
/// The curve coordinates here are 16-bit refs, unlike the 32-bit ones of
/// TrackBoardItemVolumeFadingGet. Each ref must keep the width the native function writes.
/// </summary>
public override short TrackBoardItemVolumePointCurveGet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		ref Int32 nCurveType,
		ref short nLeftX, ref short nLeftY,
		ref short nRightX, ref short nRightY)
{
		return djTrackBoardItemVolumePointCurveGet (nPlayer, nUniqueId, nIndex, ref nCurveType,
		ref nLeftX, ref nLeftY,
		ref nRightX, ref nRightY);
}

/*
TrackBoard item. Set curve effect for a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointCurveSet(short nPlayer, int nUniqueId, int nIndex, short nCurveType, int nDesignerUniqueId, bool bAutoRefresh);
public override short TrackBoardItemVolumePointCurveSet (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		short nCurveType, Int32 nDesignerUniqueId,
		bool bAutoRefresh)
{
		return djTrackBoardItemVolumePointCurveSet (nPlayer, nUniqueId, nIndex,
		nCurveType, nDesignerUniqueId,
		bAutoRefresh);
}

/*
TrackBoard item. Set curve effect for a volume point.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemVolumePointCurveSetEx(short nPlayer, int nUniqueId, int nIndex, short nCurveType, short nLeftX, short nLeftY, short nRightX, short nRightY, bool bAutoRefresh);
/// <summary>
/// The coordinates cross as 16-bit values, unlike the 32-bit ones of
/// TrackBoardItemVolumeFadingSetEx.
/// </summary>
public override short TrackBoardItemVolumePointCurveSetEx (short nPlayer, Int32 nUniqueId, Int32 nIndex,
		short nCurveType,
		short nLeftX, short nLeftY,
		short nRightX, short nRightY,
		bool bAutoRefresh)
{
		return djTrackBoardItemVolumePointCurveSetEx (nPlayer, nUniqueId, nIndex, nCurveType,
		nLeftX, nLeftY, nRightX, nRightY,
		bAutoRefresh);
}

/*
TrackBoard item. Get wave colors for a single item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemGetWaveColors(short nPlayer, int nUniqueId, ref int colorWaveLineCenter, ref int colorWaveLinePeak, ref int colorVolumePointsLine, ref int colorVolumePoints, ref int colorVolumePointsSelected, ref int colorAmplitudeLine);
/// <summary>
/// All six colors come back through 32-bit refs.
/// </summary>
public override short TrackBoardItemGetWaveColors (short nPlayer, Int32 nUniqueId,
		ref Int32 colorWaveLineCenter,
		ref Int32 colorWaveLinePeak,
		ref Int32 colorVolumePointsLine,
		ref Int32 colorVolumePoints,
		ref Int32 colorVolumePointsSelected,
		ref Int32 colorAmplitudeLine)
{
		return djTrackBoardItemGetWaveColors (nPlayer, nUniqueId,
		ref colorWaveLineCenter,
		ref colorWaveLinePeak,
		ref colorVolumePointsLine,
		ref colorVolumePoints,
		ref colorVolumePointsSelected,
		ref colorAmplitudeLine);
}

/*
TrackBoard item. Set wave colors for a single item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemSetWaveColors(short nPlayer, int nUniqueId, int colorWaveLineCenter, int colorWaveLinePeak, int colorVolumePointsLine, int colorVolumePoints, int colorVolumePointsSelected, int colorAmplitudeLine);
public override short TrackBoardItemSetWaveColors (short nPlayer, Int32 nUniqueId,
		Int32 colorWaveLineCenter,
		Int32 colorWaveLinePeak,
		Int32 colorVolumePointsLine,
		Int32 colorVolumePoints,
		Int32 colorVolumePointsSelected,
		Int32 colorAmplitudeLine)
{
		return djTrackBoardItemSetWaveColors (nPlayer, nUniqueId,
		colorWaveLineCenter,
		colorWaveLinePeak,
		colorVolumePointsLine,
		colorVolumePoints,
		colorVolumePointsSelected,
		colorAmplitudeLine);
}

/*
TrackBoard. Paste items (single or a group) from clipboard.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardPasteFromClipboard(short nPlayer, int nOffsetMs, short nTrack);
/// <summary>
/// The paste position is a millisecond offset in an Int32, and the target track is 16-bit.
/// </summary>
public override short TrackBoardPasteFromClipboard (short nPlayer, Int32 nOffsetMs, short nTrack)
{
		return djTrackBoardPasteFromClipboard (nPlayer, nOffsetMs, nTrack);
}

/*
TrackBoard. Check if cut/copy operations were into the clipboard, and so we can paste data.
*/
[DllImport("NorbeLor.dll")]
internal static extern void djTrackBoardClipboardDataAvailable(ref bool bIsAvail);
/// <summary>
/// This takes no nPlayer, so the answer is not tied to one TrackBoard. It returns void, so the flag
/// is the only output.
/// </summary>
public override void TrackBoardClipboardDataAvailable (ref bool bIsAvail)
{
		djTrackBoardClipboardDataAvailable (ref bIsAvail);
}

/*
TrackBoard. Retrieve the locked state of the item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemPositionLockedStateGet(short nPlayer, int nUniqueId, ref bool bIsPositionLocked);
public override short TrackBoardItemPositionLockedStateGet (short nPlayer, Int32 nUniqueId,
		ref bool bIsPositionLocked)
{
		return djTrackBoardItemPositionLockedStateGet (nPlayer, nUniqueId,
		ref bIsPositionLocked);
}

/*
TrackBoard. Set the locked state of the item.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardItemPositionLockedStateSet(short nPlayer, int nUniqueId, bool bPositionLock);
public override short TrackBoardItemPositionLockedStateSet (short nPlayer, Int32 nUniqueId,
		bool bPositionLock)
{
		return djTrackBoardItemPositionLockedStateSet (nPlayer, nUniqueId,
		bPositionLock);
}

/*
TrackBoard. Default alignment for all control icons in the current TrackBoard.
Changes applied only to subsequent icons, NOT to any already existing.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardControlIconsAlignSet(short nPlayer, bool bCenterHorz, bool bCenterVert);
public override short TrackBoardControlIconsAlignSet (short nPlayer, bool bCenterHorz, bool bCenterVert)
{
		return djTrackBoardControlIconsAlignSet (nPlayer, bCenterHorz, bCenterVert);
}

/*
TrackBoard. Add a control icon into a waveform, for the current TrackBoard.
Load by HIMAGELIST.
Change alignment and colors through TrackBoardControlIconSetAlign,
TrackBoardControlIconSetColors.
Change always on top or always on bottom with TopMost Windows API, TrackBoard returns a valid HWND using
TrackBoardGetWin32Params.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddControlIcon(short nPlayer, ref int nUniqueId, IntPtr hIcon1, string bstrText1, IntPtr hIcon2, string bstrText2, short nReserved);
/// <summary>
/// The new icon's id comes back through nUniqueId, so C# requires it to be assigned before the
/// call. The icon handles travel as IntPtr.
/// </summary>
public override short TrackBoardAddControlIcon (short nPlayer, ref Int32 nUniqueId,
		IntPtr hIcon1, string bstrText1,
		IntPtr hIcon2, string bstrText2,
		short nReserved)
{
		return djTrackBoardAddControlIcon (nPlayer, ref nUniqueId,
		hIcon1, bstrText1,
		hIcon2, bstrText2,
		nReserved);
}

/*
TrackBoard. Add a control icon into a waveform, for the current TrackBoard.
Load file from a buffer to a HIMAGELIST to read pixels, and set them to window.
Change alignment and colors through TrackBoardControlIconSetAlign, TrackBoardControlIconSetColors,
TrackBoardControlIconSetOverlay.
Change always on top or always on bottom with TopMost Windows API, TrackBoard returns a valid HWND using
TrackBoardGetWin32Params.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddControlIconFromMemory(short nPlayer, ref int nUniqueId, byte[] pBuffer1, int nSize1, string bstrText1, byte[] pBuffer2, int nSize2, string bstrText2, short nReserved);
/// <summary>
/// Each array crosses as a bare pointer, so nSize1 and nSize2 are the only sizes the native side
/// sees. Each size must describe its own buffer.
/// </summary>
public override short TrackBoardAddControlIconFromMemory (short nPlayer, ref Int32 nUniqueId,
		byte[] pBuffer1, Int32 nSize1, string bstrText1,
		byte[] pBuffer2, Int32 nSize2, string bstrText2,
		short nReserved)
{
		return djTrackBoardAddControlIconFromMemory (nPlayer, ref nUniqueId,
		pBuffer1, nSize1, bstrText1,
		pBuffer2, nSize2, bstrText2,
		nReserved);
}

/*
TrackBoard. Add a control icon into a waveform, for the current TrackBoard.
Load file from an HBITMAP image to a HIMAGELIST to read pixels, and set them to window.
Change alignment and colors through TrackBoardControlIconSetAlign, TrackBoardControlIconSetColors.
Change always on top or always on bottom with TopMost Windows API, TrackBoard returns a valid HWND using
TrackBoardGetWin32Params.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardAddControlIconFromFile(short nPlayer, ref int nUniqueId, string strFile1, string bstrText1, string strFile2, string bstrText2, short nReserved);
/// <summary>
/// Both file paths and both texts cross as UTF-16 strings, and a null string arrives as a null
/// pointer.
/// </summary>
public override short TrackBoardAddControlIconFromFile (short nPlayer, ref Int32 nUniqueId,
		string strFile1, string bstrText1,
		string strFile2, string bstrText2,
		short nReserved)
{
		return djTrackBoardAddControlIconFromFile (nPlayer, ref nUniqueId,
		strFile1, bstrText1,
		strFile2, bstrText2,
		nReserved);
}

/*
TrackBoard. Add a vertical line object. Don't use the yellow color inside.
*/
[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
internal static extern short djTrackBoardVerticalLineAdd(short nPlayer, string strFriendlyName, string strDescription, int nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings, ref int nUniqueID);
/// <summary>
/// The settings struct is read through the reference, and the new line's id comes back through
/// nUniqueID.
/// </summary>
public override short TrackBoardVerticalLineAdd (short nPlayer, string strFriendlyName, string strDescription,
		Int32 nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings,
		ref Int32 nUniqueID)
{
		return djTrackBoardVerticalLineAdd (nPlayer, strFriendlyName, strDescription,
		nPosInMs, ref pSettings,
		ref nUniqueID);
}

/*
TrackBoard. Updates a vertical line settings in-flight.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardVerticalLineSetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
/// <summary>
/// The struct is read through the reference, so its managed layout must match the native one.
/// </summary>
public override short TrackBoardVerticalLineSetParams (short nPlayer, Int32 nUniqueId,
		ref WANALYZER_VERTICAL_LINE_DLL pSettings)
{
		return djTrackBoardVerticalLineSetParams (nPlayer, nUniqueId,
		ref pSettings);
}

/*
TrackBoard. Retrieves a vertical line settings in-flight.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardVerticalLineGetParams(short nPlayer, int nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
/// <summary>
/// The struct is filled in place through the reference.
/// </summary>
public override short TrackBoardVerticalLineGetParams (short nPlayer, Int32 nUniqueId,
		ref WANALYZER_VERTICAL_LINE_DLL pSettings)
{
		return djTrackBoardVerticalLineGetParams (nPlayer, nUniqueId,
		ref pSettings);
}

/*
TrackBoard. Retrieves starting position in milliseconds for a vertical line.
*/
[DllImport("NorbeLor.dll")]
internal static extern short djTrackBoardVerticalLinePositionGet(short nPlayer, int nUniqueId, ref int nPositionMs);
public override short TrackBoardVerticalLinePositionGet (short nPlayer, Int32 nUniqueId,
		ref Int32 nPositionMs)
{
		return djTrackBoardVerticalLinePositionGet (nPlayer, nUniqueId,
		ref nPositionMs);
}
};
}
