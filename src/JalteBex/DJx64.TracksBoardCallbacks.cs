/*
 * Binds the native library's callback-registration entry points to the djWrapper overrides, so
 * that tracks board events of an editor, and downloader events of a window control, reach managed
 * code. Each public override passes its arguments unchanged to a matching static extern import and
 * returns the native short result as it is, with no checks of its own. Most events come in two
 * forms: one takes a typed delegate, which the interop marshaller turns into a native function
 * pointer, and one takes a raw 64-bit address the caller has already obtained.
 */
using System.Runtime.InteropServices;
using System;
using AudioSoundEditorApi;
namespace JalteBex
{
    #region DJx64
    internal partial class DJx64 : djWrapper
    {
        /// <summary>
        /// Pointer-form registration: the long is handed to native code as a function address, so
        /// it must point to a function with the signature the library expects for this event, and
        /// must stay valid while the editor can raise it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function);
        /// <summary>
        /// nEditor selects which editor instance receives the callback; the short result is
        /// whatever the native call returns.
        /// </summary>
        public override short CallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardItemVolumeChangedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Delegate-form registration: the marshaller builds a native thunk for the delegate, but
        /// that thunk does not keep the delegate alive, so the caller must hold its own reference
        /// for as long as the callback stays registered.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardItemClickedSet(short nEditor, CallbackTracksboardItemClicked function);
        /// <summary>
        /// Same pass-through as the other overrides, with the delegate type fixing the callback's
        /// parameters at compile time.
        /// </summary>
        public override short CallbackTracksBoardItemClickedSet(short nEditor, CallbackTracksboardItemClicked function)
        {
            return (djCallbackTracksBoardItemClickedSet(nEditor, function));
        }

        /// <summary>
        /// Raw-address counterpart of the click registration above, for callers that manage the
        /// function pointer themselves.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardItemClickedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemClickedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardItemClickedSetPtr(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardItemDblClickedSet(short nEditor, CallbackTracksboardItemDblClicked function);
        public override short CallbackTracksBoardItemDblClickedSet(short nEditor, CallbackTracksboardItemDblClicked function)
        {
            return (djCallbackTracksBoardItemDblClickedSet(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardItemDblClickedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the paint-done notification for the given editor, following the same delegate
        /// and pointer pattern as the click events.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardPaintDoneSet(short nEditor, CallbackTracksboardPaintDone function);
        public override short CallbackTracksBoardPaintDoneSet(short nEditor, CallbackTracksboardPaintDone function)
        {
            return (djCallbackTracksBoardPaintDoneSet(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardPaintDoneSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardPaintDoneSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardPaintDoneSetPtr(nEditor, function));
        }

        /// <summary>
        /// Drop-file registration; the delegate type sets how the dropped file data is marshalled
        /// into the callback.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardDropFileSet(short nEditor, CallbackTracksboardDropFile function);
        public override short CallbackTracksBoardDropFileSet(short nEditor, CallbackTracksboardDropFile function)
        {
            return (djCallbackTracksBoardDropFileSet(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardDropFileSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardDropFileSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardDropFileSetPtr(nEditor, function));
        }

        /// <summary>
        /// Control-event registration, again in a delegate form and a pointer form.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardControlSet(short nEditor, CallbackTracksboardControl function);
        public override short CallbackTracksBoardControlSet(short nEditor, CallbackTracksboardControl function)
        {
            return (djCallbackTracksBoardControlSet(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardControlSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardControlSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardControlSetPtr(nEditor, function));
        }

        /// <summary>
        /// The line-reached and line-moved pairs below follow the same pattern, each bound to its
        /// own delegate type.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardLineReachedSet(short nEditor, CallbackTracksboardLineReached function);
        public override short CallbackTracksBoardLineReachedSet(short nEditor, CallbackTracksboardLineReached function)
        {
            return (djCallbackTracksBoardLineReachedSet(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardLineReachedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardLineReachedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardLineReachedSetPtr(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardLineMovedSet(short nEditor, CallbackTracksboardLineMoved function);
        public override short CallbackTracksBoardLineMovedSet(short nEditor, CallbackTracksboardLineMoved function)
        {
            return (djCallbackTracksBoardLineMovedSet(nEditor, function));
        }

        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackTracksBoardLineMovedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardLineMovedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardLineMovedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Unlike the tracks board imports, the downloader registration is keyed by a window handle
        /// instead of an editor number.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function);
        public override short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function) // for Downloader events
        {
            return (djCallbackForDownloaderEventsParamSet(hHWndCtrl, function));
        }

        /// <summary>
        /// Pointer form for the downloader events; the handle is passed through as IntPtr and the
        /// function address as long.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
       internal static extern short djCallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function);
        public override short CallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function) // for Downloader events
        {
            return (djCallbackForDownloaderEventsParamSetPtr(hHWndCtrl, function));
        }
    }
    #endregion DJx64
}
