/*
 * Binds the enhanced-spectrum exports and TrackBoardExportToFile to NorbeLor64.dll. No EntryPoint
 * is set, so each extern's name must be the exact export name, and each override passes its
 * arguments through and returns the native short unchanged. Create takes an existing target window
 * handle, while CreateNew takes a parent handle plus a left, top, width and height rectangle.
 * DJx86 declares the same overrides against NorbeLor.dll.
 */
using System.Runtime.InteropServices;
using System;
namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhCreateNew(short nPlayer, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight);
        public override short SpectrumEnhCreateNew(short nPlayer, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return djSpectrumEnhCreateNew(nPlayer, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhCreate(short nPlayer, IntPtr hWndTarget);
        public override short SpectrumEnhCreate(short nPlayer, IntPtr hWndTarget)
        {
            return djSpectrumEnhCreate(nPlayer, hWndTarget);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhSetHwnd(short nPlayer, IntPtr hWndTarget);
        public override short SpectrumEnhSetHwnd(short nPlayer, IntPtr hWndTarget)
        {
            return djSpectrumEnhSetHwnd(nPlayer, hWndTarget);
        }

        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhShow(short nPlayer, bool bShow);
        public override short SpectrumEnhShow(short nPlayer, bool bShow)
        {
            return djSpectrumEnhShow(nPlayer, bShow);
        }

        /// <summary>
        /// CharSet.Unicode sends strPathname as UTF-16; under the default ANSI marshaling,
        /// characters outside the system code page would be replaced.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSpectrumEnhSetBackPictureFromFile(short nPlayer, string strPathname);
        public override short SpectrumEnhSetBackPictureFromFile(short nPlayer, string strPathname)
        {
            return djSpectrumEnhSetBackPictureFromFile(nPlayer, strPathname);
        }

        /// <summary>
        /// hBitmap goes out as a pointer-sized handle; this wrapper neither copies nor frees it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djSpectrumEnhSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap);
        public override short SpectrumEnhSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap)
        {
            return djSpectrumEnhSetBackPictureFromHandle(nPlayer, hBitmap);
        }

        /// <summary>
        /// nFrequency and nChannels travel as 32-bit ints and the path as UTF-16, in this parameter
        /// order, with no check before the call.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardExportToFile(short nPlayer, int nFrequency, int nChannels, string strPathname);
        public override short TrackBoardExportToFile(short nPlayer, int nFrequency, int nChannels, string strPathname)
        {
            return djTrackBoardExportToFile(nPlayer, nFrequency, nChannels, strPathname);
        }
    }
}
