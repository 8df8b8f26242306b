/*
 * Declares the COM contract of a waveform scroller that works by window handle. Create returns the
 * scroller's window as an IntPtr, and every other member takes that handle first, so the caller
 * must keep it and pass it to each later call up to Destroy. The graphical settings members and
 * one overload each of SettingsGet and SettingsSet take managed structs and are hidden from COM.
 * The other SettingsGet and SettingsSet overloads take a _DLL struct by ref.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using JalteBex;

namespace AudioSoundEditorApi
{
	[ComVisible(true)]
	[Guid("773FD1DB-11A1-489F-9925-CE6813CF1C0C")]
	public interface IWaveformScroller
	{
		IntPtr Create(IntPtr hWndParent, int nLeft, int nTop,
				int nWidth, int nHeight, Color colorParentBackColor);
		enumErrorCodes Destroy(IntPtr hWndWaveformScroller);
		[ComVisible(false)]
		enumErrorCodes GetGraphicalSettings(IntPtr hWndWaveformScroller,
				ref WAVEFORM_SCROLLER_SETTINGS settings);
		enumErrorCodes GetViewLength(IntPtr hWndWaveformScroller,
				ref int nLengthInMs);
		enumErrorCodes Move(IntPtr hWndWaveformScroller, int nLeft, int nTop,
				int nWidth, int nHeight);
		enumErrorCodes Refresh(IntPtr hWndWaveformScroller);
		enumErrorCodes SetBackPictureFromFile(IntPtr hWndWaveformScroller,
				string strPathname, enumBitmapModes nMode);
		enumErrorCodes SetBackPictureFromHandle(IntPtr hWndWaveformScroller,
				IntPtr hBitmap, enumBitmapModes nMode);
		enumErrorCodes SetCursor(IntPtr hWndWaveformScroller, IntPtr hCursor);
		[ComVisible(false)]
		enumErrorCodes SetGraphicalSettings(IntPtr hWndWaveformScroller,
				ref WAVEFORM_SCROLLER_SETTINGS settings);
		[ComVisible(false)]
		enumErrorCodes SettingsGet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings);
		enumErrorCodes SettingsGet(IntPtr hWndWaveformScroller,
				ref WSCROLLER_SETTINGS_DLL settings);
		[ComVisible(false)]
		enumErrorCodes SettingsSet(IntPtr hWndWaveformScroller, WSCROLLER_SETTINGS settings);
		enumErrorCodes SettingsSet(IntPtr hWndWaveformScroller,
				ref WSCROLLER_SETTINGS_DLL settings);
		enumErrorCodes SetViewLength(IntPtr hWndWaveformScroller, int nLengthInMs);
		enumErrorCodes Show(IntPtr hWndWaveformScroller, bool bShow);
		enumErrorCodes PlaybackOnScrollEnable(IntPtr hWndWaveformScroller,
				bool bEnable, int nScrollSensitivity);
		enumErrorCodes PlaybackOnScrollInfoGet(IntPtr hWndWaveformScroller,
				ref bool bEnable, ref int nScrollSensitivity);
		/// <summary>
		/// Each setter here has a getter returning the same values through ref parameters. For the
		/// wheel sensitivity these are two ints and a float multiplier. For playback on scroll, a
		/// flag and a sensitivity come back through PlaybackOnScrollInfoGet.
		/// </summary>
		enumErrorCodes MouseWheelSensitivitySet(IntPtr hWndWaveformScroller,
				int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier);
		enumErrorCodes MouseWheelSensitivityGet(IntPtr hWndWaveformScroller,
				ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier);
	}
}
