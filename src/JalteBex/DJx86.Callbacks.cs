/*
 * Binds the djWrapper surface to NorbeLor.dll: each extern names one export, and the public
 * override beside it passes its arguments straight through and returns the native result
 * untouched, so code holding a djWrapper reference reaches this library by virtual dispatch. Most
 * exports register an event callback for one editor index, usually in two forms: a managed
 * delegate that the marshaler turns into a function pointer, and a SetPtr form taking a raw
 * address in a long. The rest drive playback direction, rate and tempo, temp files, the enhanced
 * spectrum view, track-board items and vertical lines, and scroller wheel sensitivity.
 */
using System;
using System.Runtime.InteropServices;
using AudioSoundEditorApi;

namespace JalteBex
{
    partial class DJx86 : djWrapper
    {
        /// <summary>
        /// Registers the append-automation progress callback for editor nEditor. The marshaler
        /// hands native code a function pointer built for this delegate, and that pointer stays
        /// valid only while the delegate object is reachable. Nothing in this wrapper keeps a
        /// reference, so the caller must hold one for as long as native code may call back;
        /// otherwise a later callback can hit a collected delegate.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function);
        /// <summary>
        /// The short comes back exactly as the export produced it; no code is turned into an
        /// exception here, so callers have to test the value themselves.
        /// </summary>
        public override short CallbackAppendAutomationFilePercSet(short nEditor, AudioSoundEditorApi.CallbackAppendAutomationFilePerc function)
        {
            return djCallbackAppendAutomationFilePercSet(nEditor, function);
        }

        /// <summary>
        /// SetPtr form of the same registration: the callback arrives as a bare address in a long,
        /// marshaled as a 64-bit integer. No delegate is created here, so keeping the code at that
        /// address callable is up to whoever produced it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackAppendAutomationFilePercSetPtr(short nEditor, long function);
        public override short CallbackAppendAutomationFilePercSetPtr(short nEditor, long function)
        {
            return djCallbackAppendAutomationFilePercSetPtr(nEditor, function);
        }

        /// <summary>
        /// No EntryPoint is set, so the extern's own name is the export looked up in the DLL;
        /// renaming djCallbackConvertFileDoneSet alone makes the first call throw
        /// EntryPointNotFoundException. This registers the conversion-done callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function);
        public override short CallbackConvertFileDoneSet(short nEditor, AudioSoundEditorApi.CallbackConvertFileDone function)
        {
            return djCallbackConvertFileDoneSet(nEditor, function);
        }

        /// <summary>
        /// The address goes out exactly as given; a zero long reaches native code as zero, and what
        /// the export does with it is not decided here.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackConvertFileDoneSetPtr(short nEditor, long function);
        public override short CallbackConvertFileDoneSetPtr(short nEditor, long function)
        {
            return djCallbackConvertFileDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the conversion progress callback. The DLL is loaded on the first call into any
        /// of these externs, not when DJx86 is constructed, so a missing NorbeLor.dll shows up as
        /// DllNotFoundException at that first call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function);
        public override short CallbackConvertFilePercSet(short nEditor, AudioSoundEditorApi.CallbackConvertFilePerc function)
        {
            return djCallbackConvertFilePercSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the conversion progress registration; the same caller-owned lifetime
        /// rule applies.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackConvertFilePercSetPtr(short nEditor, long function);
        public override short CallbackConvertFilePercSetPtr(short nEditor, long function)
        {
            return djCallbackConvertFilePercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the curve designer points-change callback. A null delegate marshals as a null
        /// function pointer, so passing null is legal at this layer; whether it clears an earlier
        /// registration is up to the export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function);
        public override short CallbackCurveDesignerPointsChangeSet(short nEditor, AudioSoundEditorApi.CallbackCurveDesignerPointsChange function)
        {
            return djCallbackCurveDesignerPointsChangeSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the points-change registration, sent to its own export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function);
        public override short CallbackCurveDesignerPointsChangeSetPtr(short nEditor, long function)
        {
            return djCallbackCurveDesignerPointsChangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the edit progress callback. Like every extern here, it uses the default Winapi
        /// calling convention, which is stdcall on 32-bit Windows, so the export must use the same
        /// convention or the stack is left unbalanced after the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function);
        public override short CallbackEditPercSet(short nEditor, AudioSoundEditorApi.CallbackEditPerc function)
        {
            return djCallbackEditPercSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the edit progress registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackEditPercSetPtr(short nEditor, long function);
        public override short CallbackEditPercSetPtr(short nEditor, long function)
        {
            return djCallbackEditPercSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the editor VU-meter value-change callback. The override and the export carry
        /// Editor in their names while the delegate type CallbackVuMeterValueChange does not, and
        /// only the export name is bound to the DLL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function);
        public override short CallbackEditorVuMeterValueChangeSet(short nEditor, AudioSoundEditorApi.CallbackVuMeterValueChange function)
        {
            return djCallbackEditorVuMeterValueChangeSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the VU-meter registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function);
        public override short CallbackEditorVuMeterValueChangeSetPtr(short nEditor, long function)
        {
            return djCallbackEditorVuMeterValueChangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the downloader event callback. Unlike the per-editor exports, it is keyed by
        /// hHWndCtrl, an IntPtr window handle that marshals at pointer size, instead of an editor
        /// index. IntPtr.Zero goes out as a null handle, and its meaning is left to the export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function);
        public override short CallbackForDownloaderEventsParamSet(IntPtr hHWndCtrl, CallbackForDownloaderEvents function) // for Downloader events
        {
            return (djCallbackForDownloaderEventsParamSet(hHWndCtrl, function));
        }

        /// <summary>
        /// Address form of the downloader registration, keyed by the same window handle rather than
        /// an editor index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function);
        public override short CallbackForDownloaderEventsParamSetPtr(IntPtr hHWndCtrl, long function) // for Downloader events
        {
            return (djCallbackForDownloaderEventsParamSetPtr(hHWndCtrl, function));
        }

        /// <summary>
        /// Registers the callback for VstEditorResized events on nEditor; as with every delegate
        /// registration here, the caller keeps the delegate referenced for as long as it stays
        /// registered.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function);
        public override short CallbackForVstEditorResizedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstEditorResized function)
        {
            return djCallbackForVstEditorResizedEventsSet(nEditor, function);
        }

        /// <summary>
        /// Registers the callback for VstParamChanged events on nEditor; the delegate type's
        /// declared parameters fix what native code passes each time it calls back.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function);
        public override short CallbackForVstParamChangedEventsSet(short nEditor, AudioSoundEditorApi.CallbackVstParamChanged function)
        {
            return djCallbackForVstParamChangedEventsSet(nEditor, function);
        }

        /// <summary>
        /// Registers the callback for spectral-view start events of the waveform analyzer. The
        /// WAnalyzer spelling in the extern is the exact export name, so it must stay as written
        /// even though other exports use WaveformAnalyzer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function);
        public override short CallbackForWAnalyzerSpectralViewStartEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewStart function)
        {
            return djCallbackForWAnalyzerSpectralViewStartEventsSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the spectral-view start registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function);
        public override short CallbackForWAnalyzerSpectralViewStartEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForWAnalyzerSpectralViewStartEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the spectral-view stop callback. Its delegate type is
        /// CallbackWaveAnalyzerSpectralViewDone, so Stop in the method name and Done in the type
        /// name belong to this one registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function);
        public override short CallbackForWAnalyzerSpectralViewStopEventsSet(short nEditor, AudioSoundEditorApi.CallbackWaveAnalyzerSpectralViewDone function)
        {
            return djCallbackForWAnalyzerSpectralViewStopEventsSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the spectral-view stop registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function);
        public override short CallbackForWAnalyzerSpectralViewStopEventsSetPtr(short nEditor, long function)
        {
            return djCallbackForWAnalyzerSpectralViewStopEventsSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the percentage callback for nEditor; it has its own export, separate from the
        /// edit and conversion progress registrations above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function);
        public override short CallbackPercentageSet(short nEditor, AudioSoundEditorApi.CallbackPercentage function)
        {
            return djCallbackPercentageSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the percentage registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackPercentageSetPtr(short nEditor, long function);
        public override short CallbackPercentageSetPtr(short nEditor, long function)
        {
            return djCallbackPercentageSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the editor's SetLastError callback. This is unrelated to DllImport's
        /// SetLastError field, which none of these externs set, so Marshal.GetLastWin32Error after
        /// any of these calls does not reliably report their outcome.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function);
        public override short CallbackSetLastErrorSet(short nEditor, AudioSoundEditorApi.CallbackSetLastError function)
        {
            return djCallbackSetLastErrorSet(nEditor, function);
        }

        /// <summary>
        /// Registers the sound-done callback. The delegate type is CallbackSoundPlaybackDone while
        /// the export says SoundDone, and only the export name has to match the DLL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function);
        public override short CallbackSoundDoneSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackDone function)
        {
            return djCallbackSoundDoneSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the sound-done registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackSoundDoneSetPtr(short nEditor, long function);
        public override short CallbackSoundDoneSetPtr(short nEditor, long function)
        {
            return djCallbackSoundDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the playback status-changed callback. The status change and the done event are
        /// separate exports, so registering one leaves the other untouched on this side.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function);
        public override short CallbackSoundStatusChangedSet(short nEditor, AudioSoundEditorApi.CallbackSoundPlaybackStatusChanged function)
        {
            return djCallbackSoundStatusChangedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the status-changed registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackSoundStatusChangedSetPtr(short nEditor, long function);
        public override short CallbackSoundStatusChangedSetPtr(short nEditor, long function)
        {
            return djCallbackSoundStatusChangedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the track-board control callback. The delegate types here spell Tracksboard
        /// with a lower-case b while the methods use TracksBoard; C# names are case-sensitive, so
        /// each spelling must stay as written.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardControlSet(short nEditor, CallbackTracksboardControl function);
        /// <summary>
        /// The parentheses around the call change nothing; the native short is returned as in the
        /// other wrappers.
        /// </summary>
        public override short CallbackTracksBoardControlSet(short nEditor, CallbackTracksboardControl function)
        {
            return (djCallbackTracksBoardControlSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the control registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardControlSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardControlSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardControlSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the callback for files dropped on the track board of nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardDropFileSet(short nEditor, CallbackTracksboardDropFile function);
        public override short CallbackTracksBoardDropFileSet(short nEditor, CallbackTracksboardDropFile function)
        {
            return (djCallbackTracksBoardDropFileSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the drop-file registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardDropFileSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardDropFileSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardDropFileSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the track-board item-clicked callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemClickedSet(short nEditor, CallbackTracksboardItemClicked function);
        public override short CallbackTracksBoardItemClickedSet(short nEditor, CallbackTracksboardItemClicked function)
        {
            return (djCallbackTracksBoardItemClickedSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the item-clicked registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemClickedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemClickedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardItemClickedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Double-click has its own export and delegate type, CallbackTracksboardItemDblClicked,
        /// separate from the single-click registration above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemDblClickedSet(short nEditor, CallbackTracksboardItemDblClicked function);
        public override short CallbackTracksBoardItemDblClickedSet(short nEditor, CallbackTracksboardItemDblClicked function)
        {
            return (djCallbackTracksBoardItemDblClickedSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the double-click registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemDblClickedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardItemDblClickedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the item-moved callback. Here the delegate type is written fully qualified;
        /// because of the using at the top, AudioSoundEditorApi.CallbackTracksboardItemMoved and
        /// the short form name the same type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function);
        public override short CallbackTracksBoardItemMovedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemMoved function)
        {
            return djCallbackTracksBoardItemMovedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the item-moved registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemMovedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemMovedSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardItemMovedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the item-selected callback; the selected item's id can also be read on demand
        /// through TrackBoardItemSelectedGet further down.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function);
        public override short CallbackTracksBoardItemSelectedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemSelected function)
        {
            return djCallbackTracksBoardItemSelectedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the item-selected registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemSelectedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemSelectedSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardItemSelectedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the item volume-changed callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function);
        public override short CallbackTracksBoardItemVolumeChangedSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardItemVolumeChanged function)
        {
            return djCallbackTracksBoardItemVolumeChangedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the volume-changed registration; the extra parentheses on the return do
        /// not alter the value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardItemVolumeChangedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardItemVolumeChangedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the callback for vertical-line moves on the track board. Placing a line from
        /// code goes through TrackBoardVerticalLinePositionSet, which takes a unique id and
        /// nPositionMs.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardLineMovedSet(short nEditor, CallbackTracksboardLineMoved function);
        public override short CallbackTracksBoardLineMovedSet(short nEditor, CallbackTracksboardLineMoved function)
        {
            return (djCallbackTracksBoardLineMovedSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the line-moved registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardLineMovedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardLineMovedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardLineMovedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the line-reached callback, a separate export from line-moved.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardLineReachedSet(short nEditor, CallbackTracksboardLineReached function);
        public override short CallbackTracksBoardLineReachedSet(short nEditor, CallbackTracksboardLineReached function)
        {
            return (djCallbackTracksBoardLineReachedSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the line-reached registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardLineReachedSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardLineReachedSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardLineReachedSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the track-board mouse notification callback; the waveform analyzer and the
        /// waveform scroller each have their own mouse notification exports below.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function);
        public override short CallbackTracksBoardMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardMouseNotif function)
        {
            return djCallbackTracksBoardMouseNotifSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the track-board mouse registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardMouseNotifSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardMouseNotifSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the track-board paint-done callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardPaintDoneSet(short nEditor, CallbackTracksboardPaintDone function);
        public override short CallbackTracksBoardPaintDoneSet(short nEditor, CallbackTracksboardPaintDone function)
        {
            return (djCallbackTracksBoardPaintDoneSet(nEditor, function));
        }

        /// <summary>
        /// Address form of the paint-done registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardPaintDoneSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardPaintDoneSetPtr(short nEditor, long function)
        {
            return (djCallbackTracksBoardPaintDoneSetPtr(nEditor, function));
        }

        /// <summary>
        /// Registers the play-head position callback. The export name says PlayHeadPosition and the
        /// delegate type says PlayHeadPos; each is fixed by its own declaration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function);
        public override short CallbackTracksBoardPlayHeadPositionSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardPlayHeadPos function)
        {
            return djCallbackTracksBoardPlayHeadPositionSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the play-head registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardPlayHeadPositionSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardPlayHeadPositionSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the track-board range callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function);
        public override short CallbackTracksBoardRangeSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardRange function)
        {
            return djCallbackTracksBoardRangeSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the range registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardRangeSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardRangeSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardRangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the track-board width callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function);
        public override short CallbackTracksBoardWidthSet(short nEditor, AudioSoundEditorApi.CallbackTracksboardWidth function)
        {
            return djCallbackTracksBoardWidthSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the width registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackTracksBoardWidthSetPtr(short nEditor, long function);
        public override short CallbackTracksBoardWidthSetPtr(short nEditor, long function)
        {
            return djCallbackTracksBoardWidthSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the waveform analyzer item-click callback. The override and the export say
        /// GraphItemClick while the delegate type says GraphicItemClick; the export name is the one
        /// bound to the DLL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function);
        public override short CallbackWaveformAnalyzerGraphItemClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemClick function)
        {
            return djCallbackWaveformAnalyzerGraphItemClickSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the item-click registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerGraphItemClickSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerGraphItemClickSetPtr(nEditor, function);
        }

        /// <summary>
        /// Double-click on a graphic item goes through its own export and delegate type, separate
        /// from the single-click one above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function);
        public override short CallbackWaveformAnalyzerGraphItemDblClickSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerGraphicItemDblClick function)
        {
            return djCallbackWaveformAnalyzerGraphItemDblClickSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the item double-click registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerGraphItemDblClickSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerGraphItemDblClickSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the horizontal-line leaved callback; HorzLineLeaved, HorzLineMoved and
        /// HorzLineReached are three separate exports, each registered on its own.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function);
        public override short CallbackWaveformAnalyzerHorzLineLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineLeaved function)
        {
            return djCallbackWaveformAnalyzerHorzLineLeavedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the horizontal-line leaved registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerHorzLineLeavedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineLeavedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the horizontal-line moved callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function);
        public override short CallbackWaveformAnalyzerHorzLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineMoved function)
        {
            return djCallbackWaveformAnalyzerHorzLineMovedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the horizontal-line moved registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerHorzLineMovedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineMovedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the horizontal-line reached callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function);
        public override short CallbackWaveformAnalyzerHorzLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerHorzLineReached function)
        {
            return djCallbackWaveformAnalyzerHorzLineReachedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the horizontal-line reached registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerHorzLineReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerHorzLineReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the analyzer's line-moved callback; these LineMoved and LineReached exports
        /// are separate from the Horz ones above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function);
        public override short CallbackWaveformAnalyzerLineMovedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineMoved function)
        {
            return djCallbackWaveformAnalyzerLineMovedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the line-moved registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerLineMovedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerLineMovedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the analyzer's line-reached callback.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function);
        public override short CallbackWaveformAnalyzerLineReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerLineReached function)
        {
            return djCallbackWaveformAnalyzerLineReachedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the line-reached registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerLineReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerLineReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the waveform analyzer mouse notification callback, distinct from the
        /// track-board and scroller mouse exports.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function);
        public override short CallbackWaveformAnalyzerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerMouseNotif function)
        {
            return djCallbackWaveformAnalyzerMouseNotifSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the analyzer mouse registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerMouseNotifSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the analyzer paint-done callback, distinct from the track-board paint-done
        /// export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function);
        public override short CallbackWaveformAnalyzerPaintDoneSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerPaintDone function)
        {
            return djCallbackWaveformAnalyzerPaintDoneSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the analyzer paint-done registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerPaintDoneSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerPaintDoneSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the analyzer range callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function);
        public override short CallbackWaveformAnalyzerRangeSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerRange function)
        {
            return djCallbackWaveformAnalyzerRangeSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the analyzer range registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerRangeSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerRangeSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the analyzer selection callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function);
        public override short CallbackWaveformAnalyzerSelectionSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerSelection function)
        {
            return djCallbackWaveformAnalyzerSelectionSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the selection registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerSelectionSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerSelectionSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the wave-range leaved callback; WaveRangeLeaved and WaveRangeReached are
        /// separate exports.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function);
        public override short CallbackWaveformAnalyzerWaveRangeLeavedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeLeaved function)
        {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the wave-range leaved registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerWaveRangeLeavedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the wave-range reached callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function);
        public override short CallbackWaveformAnalyzerWaveRangeReachedSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWaveRangeReached function)
        {
            return djCallbackWaveformAnalyzerWaveRangeReachedSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the wave-range reached registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerWaveRangeReachedSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWaveRangeReachedSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the analyzer width callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function);
        public override short CallbackWaveformAnalyzerWidthSet(short nEditor, AudioSoundEditorApi.CallbackWaveformAnalyzerWidth function)
        {
            return djCallbackWaveformAnalyzerWidthSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the analyzer width registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function);
        public override short CallbackWaveformAnalyzerWidthSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformAnalyzerWidthSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the waveform scroller manual-scroll callback. Like the other callback exports
        /// it takes the editor index, while the wheel-sensitivity exports at the end take the
        /// scroller's window handle instead.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function);
        public override short CallbackWaveformScrollerManualScrollSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerManualScroll function)
        {
            return djCallbackWaveformScrollerManualScrollSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the manual-scroll registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function);
        public override short CallbackWaveformScrollerManualScrollSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformScrollerManualScrollSetPtr(nEditor, function);
        }

        /// <summary>
        /// Registers the waveform scroller mouse notification callback for nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function);
        public override short CallbackWaveformScrollerMouseNotifSet(short nEditor, AudioSoundEditorApi.CallbackWaveformScrollerMouseNotif function)
        {
            return djCallbackWaveformScrollerMouseNotifSet(nEditor, function);
        }

        /// <summary>
        /// Address form of the scroller mouse registration.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function);
        public override short CallbackWaveformScrollerMouseNotifSetPtr(short nEditor, long function)
        {
            return djCallbackWaveformScrollerMouseNotifSetPtr(nEditor, function);
        }

        /// <summary>
        /// This is the only export in this class that returns int instead of short, so its result
        /// must not be read through a short. DJx64 declares the same override against
        /// NorbeLor64.dll, and whichever class backs the djWrapper reference decides which library
        /// runs.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djEditorConvertAutomationExecute(short nEditor);
        public override int EditorConvertAutomationExecute(Int16 nEditor)
        {
            return djEditorConvertAutomationExecute(nEditor);
        }

        /// <summary>
        /// Turns direction handling on or off for nEditor. A bool with no MarshalAs goes out as a
        /// 4-byte Win32 BOOL, 1 for true and 0 for false, so the export receives a 32-bit value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDirectionEnable(short nEditor, bool bEnable);
        public override short EditorDirectionEnable(short nEditor, bool bEnable)
        { 
            return djEditorDirectionEnable(nEditor, bEnable);
        }

        /// <summary>
        /// Reads the direction into nDirection through a pointer to a 32-bit int, while
        /// EditorDirectionSet below takes a short. A value read here is written back unchanged only
        /// if it lies between -32768 and 32767.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDirectionGet(short nEditor, ref int nDirection);
        public override short EditorDirectionGet(short nEditor, ref int nDirection)
        { 
            return djEditorDirectionGet(nEditor, ref nDirection);
        }

        /// <summary>
        /// ref bool marshals as a pointer to a 4-byte BOOL; any nonzero value the export stores
        /// there comes back as true, and zero comes back as false.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDirectionIsEnabled(short nEditor, ref bool bEnabled);
        public override short EditorDirectionIsEnabled(short nEditor, ref bool bEnabled)
        { 
            return djEditorDirectionIsEnabled(nEditor, ref bEnabled);
        }

        /// <summary>
        /// nDirection travels as a 16-bit short, narrower than the int that EditorDirectionGet
        /// returns it in.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorDirectionSet(short nEditor, short nDirection);
        public override short EditorDirectionSet(short nEditor, short nDirection)
        { 
            return djEditorDirectionSet(nEditor, nDirection);
        }

        /// <summary>
        /// Plays a range at a rate: fInitialPos, fFinalPos and nSampleRateMultiplier go out by
        /// value as 32-bit floats, and bUseFinalPosAsOffset goes out as a 4-byte BOOL. Nothing here
        /// checks that the positions are ordered or the multiplier positive, so any such limits are
        /// the export's to enforce.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier);
        public override short EditorPlaySoundRangeWithRate(short nEditor, float fInitialPos, float fFinalPos, bool bUseFinalPosAsOffset, float nSampleRateMultiplier)
        {
            return djEditorPlaySoundRangeWithRate(nEditor, fInitialPos, fFinalPos, bUseFinalPosAsOffset, nSampleRateMultiplier);
        }

        /// <summary>
        /// fRatePerc is filled through a pointer to a 32-bit float and keeps the caller's value if
        /// the export does not write it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaybackRateGet(short nEditor, ref float fRatePerc);
        public override short EditorPlaybackRateGet(short nEditor, ref float fRatePerc)
        { 
            return djEditorPlaybackRateGet(nEditor, ref fRatePerc);
        }

        /// <summary>
        /// Fills fRatio through its own export, distinct from djEditorPlaybackRateGet; this wrapper
        /// converts nothing between the two, so each value is exactly what its export wrote.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaybackRateRatioGet(short nEditor, ref float fRatio);
        public override short EditorPlaybackRateRatioGet(short nEditor, ref float fRatio)
        { 
            return djEditorPlaybackRateRatioGet(nEditor, ref fRatio);
        }

        /// <summary>
        /// Sets the rate as a 32-bit float passed by value; any range check on it happens in the
        /// export.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaybackRateSet(short nEditor, float fRatePerc);
        public override short EditorPlaybackRateSet(short nEditor, float fRatePerc)
        { 
            return djEditorPlaybackRateSet(nEditor, fRatePerc);
        }

        /// <summary>
        /// Tempo has its own getter and setter, separate from the rate pair above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaybackTempoGet(short nEditor, ref float fTempoPerc);
        public override short EditorPlaybackTempoGet(short nEditor, ref float fTempoPerc)
        { 
            return djEditorPlaybackTempoGet(nEditor, ref fTempoPerc);
        }

        /// <summary>
        /// Sets the tempo as a 32-bit float passed by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorPlaybackTempoSet(short nEditor, float fTempoPerc);
        public override short EditorPlaybackTempoSet(short nEditor, float fTempoPerc)
        {
            return djEditorPlaybackTempoSet(nEditor, fTempoPerc);
        }

        /// <summary>
        /// Takes only a pathname and no editor index. CharSet.Unicode sends the string as UTF-16,
        /// and a null string arrives as a null pointer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorStoreMemoryOnTempFile(string strPathname);
        public override short EditorStoreMemoryOnTempFile(string strPathname)
        {
            return djEditorStoreMemoryOnTempFile(strPathname);
        }

        /// <summary>
        /// Sets the folder for temp files, again with no editor index; without CharSet.Unicode, the
        /// default ANSI marshaling would replace characters outside the system code page.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSetFolderForTempFiles(string strPath);
        public override short SetFolderForTempFiles(string strPath)
        {
            return djSetFolderForTempFiles(strPath);
        }

        /// <summary>
        /// The SpectrumEnh exports name their index nPlayer rather than nEditor but pass the same
        /// kind of short straight through; hWndTarget is an existing window handle marshaled at
        /// pointer size.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSpectrumEnhCreate(short nPlayer, IntPtr hWndTarget);
        public override short SpectrumEnhCreate(short nPlayer, IntPtr hWndTarget)
        {
            return djSpectrumEnhCreate(nPlayer, hWndTarget);
        }

        /// <summary>
        /// CreateNew takes a parent handle and then left, top, width and height as 32-bit ints, in
        /// that order.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSpectrumEnhCreateNew(short nPlayer, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight);
        public override short SpectrumEnhCreateNew(short nPlayer, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return djSpectrumEnhCreateNew(nPlayer, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The picture path goes out as UTF-16 because of CharSet.Unicode.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSpectrumEnhSetBackPictureFromFile(short nPlayer, string strPathname);
        public override short SpectrumEnhSetBackPictureFromFile(short nPlayer, string strPathname)
        {
            return djSpectrumEnhSetBackPictureFromFile(nPlayer, strPathname);
        }

        /// <summary>
        /// hBitmap is passed as a raw pointer-sized handle; this wrapper neither copies nor frees
        /// it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSpectrumEnhSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap);
        public override short SpectrumEnhSetBackPictureFromHandle(short nPlayer, IntPtr hBitmap)
        {
            return djSpectrumEnhSetBackPictureFromHandle(nPlayer, hBitmap);
        }

        /// <summary>
        /// Points the spectrum view of nPlayer at another window handle.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSpectrumEnhSetHwnd(short nPlayer, IntPtr hWndTarget);
        public override short SpectrumEnhSetHwnd(short nPlayer, IntPtr hWndTarget)
        {
            return djSpectrumEnhSetHwnd(nPlayer, hWndTarget);
        }

        /// <summary>
        /// bShow goes out as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSpectrumEnhShow(short nPlayer, bool bShow);
        public override short SpectrumEnhShow(short nPlayer, bool bShow)
        {
            return djSpectrumEnhShow(nPlayer, bShow);
        }

        /// <summary>
        /// Exports the track board of nPlayer to strPathname. nFrequency and nChannels go as 32-bit
        /// ints and the path as UTF-16, and no value is checked before the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardExportToFile(short nPlayer, int nFrequency, int nChannels, string strPathname);
        public override short TrackBoardExportToFile(short nPlayer, int nFrequency, int nChannels, string strPathname)
        {
            return djTrackBoardExportToFile(nPlayer, nFrequency, nChannels, strPathname);
        }

        /// <summary>
        /// Moves an item addressed by nUniqueId; nOffsetMs is a signed 32-bit value, so negative
        /// offsets reach the export unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardItemOffsetMove(short nPlayer, int nUniqueId, int nOffsetMs);
        public override short TrackBoardItemOffsetMove(              short   nPlayer,
                                                            int     nUniqueId,
                                                            int     nOffsetMs)
        {
            return djTrackBoardItemOffsetMove(nPlayer, nUniqueId, nOffsetMs);
        }

        /// <summary>
        /// Writes the selected item's unique id into nUniqueId through a pointer to a 32-bit int;
        /// the variable keeps the caller's value if the export does not write it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardItemSelectedGet(short nPlayer, ref int nUniqueId);
        public override short TrackBoardItemSelectedGet(             short   nPlayer,
                                                            ref int nUniqueId)
        {
            return djTrackBoardItemSelectedGet(nPlayer, ref nUniqueId);
        }

        /// <summary>
        /// The line count comes back as a 16-bit short, matching the short nIndex that
        /// TrackBoardVerticalLineUniqueIdGet takes.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardVerticalLineCountGet(short nPlayer, ref short nCount);
        public override short TrackBoardVerticalLineCountGet(        short   nPlayer, 
                                                            ref short nCount)
        {
            return djTrackBoardVerticalLineCountGet(nPlayer, ref nCount);
        }

        /// <summary>
        /// Turns mouse moving of vertical lines on or off; bEnable goes out as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardVerticalLineEnableMouseMove(short nPlayer, bool bEnable);
        public override short TrackBoardVerticalLineEnableMouseMove( short   nPlayer,
                                                            bool    bEnable)
        {
            return djTrackBoardVerticalLineEnableMouseMove(nPlayer, bEnable);
        }

        /// <summary>
        /// Reads a line's description into pBuffer. With CharSet.Unicode, the char array travels as
        /// UTF-16, and [In, Out] copies its contents back after the call. lenBuffer goes by
        /// reference, so the caller states the capacity and the export may write a new length back.
        /// DownloaderEd.SessionPathnameGet uses the same buffer-and-length shape with a 1024-char
        /// array and 1024 as the length, then converts the array with BufferToString.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineGetDescription(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short TrackBoardVerticalLineGetDescription(  short   nPlayer,
                                                            int     nUniqueId,
                                                            char[]  pBuffer,
                                                            ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetDescription(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Reads a line's name the same way: a UTF-16 char array copied back after the call, with
        /// lenBuffer passed by reference.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineGetName(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short TrackBoardVerticalLineGetName(         short   nPlayer,
                                                            int     nUniqueId,
                                                            char[]  pBuffer,
                                                            ref int lenBuffer)
        {
            return djTrackBoardVerticalLineGetName(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Places the line addressed by nUniqueId at nPositionMs, passed as a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardVerticalLinePositionSet(short nPlayer, int nUniqueId, int nPositionMs);
        public override short TrackBoardVerticalLinePositionSet(     short   nPlayer,
                                                            int     nUniqueId,
                                                            int     nPositionMs)
        {
            return djTrackBoardVerticalLinePositionSet(nPlayer, nUniqueId, nPositionMs);
        }

        /// <summary>
        /// Removes a line by its unique id, not by index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardVerticalLineRemove(short nPlayer, int nUniqueId);
        public override short TrackBoardVerticalLineRemove(          short   nPlayer,
                                                            int     nUniqueId)
        {
            return djTrackBoardVerticalLineRemove(nPlayer, nUniqueId);
        }

        /// <summary>
        /// Sets a line's description from a managed string sent as UTF-16; the getter above needs a
        /// caller-sized buffer instead.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineSetDescription(short nPlayer, int nUniqueId, string strDescription);
        public override short TrackBoardVerticalLineSetDescription(  short   nPlayer, 
                                                            int     nUniqueId, 
                                                            string  strDescription)
        {
            return djTrackBoardVerticalLineSetDescription(nPlayer, nUniqueId, strDescription);
        }

        /// <summary>
        /// Sets a line's name from strFriedlyName, sent as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djTrackBoardVerticalLineSetName(short nPlayer, int nUniqueId, string strFriedlyName);
        public override short TrackBoardVerticalLineSetName(         short   nPlayer,
                                                            int     nUniqueId,
                                                            string  strFriedlyName)
        {
            return djTrackBoardVerticalLineSetName(nPlayer, nUniqueId, strFriedlyName);
        }

        /// <summary>
        /// Turns a short index into the unique id that every other vertical-line call takes. To
        /// walk all lines, read the count with TrackBoardVerticalLineCountGet, then call this once
        /// per index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardVerticalLineUniqueIdGet(short nPlayer, short nIndex, ref int nUniqueId);
        public override short TrackBoardVerticalLineUniqueIdGet(     short   nPlayer,
                                                            short   nIndex, 
                                                            ref int nUniqueId)
        {
            return djTrackBoardVerticalLineUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        /// <summary>
        /// Shows or hides the vertical lines of nPlayer; bShow goes out as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djTrackBoardVerticalLinesShow(short nPlayer, bool bShow);
        public override short TrackBoardVerticalLinesShow(           short   nPlayer,
                                                            bool    bShow)
        {
            return djTrackBoardVerticalLinesShow(nPlayer, bShow);
        }

        /// <summary>
        /// Keyed by the scroller's window handle rather than an editor index. The two ints and the
        /// float come back through pointers, and each keeps the caller's value if the export does
        /// not write it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier);
        public override short WaveformScrollerMouseWheelSensitivityGet(IntPtr hWndScroller, ref int nMsPerWheelMove, ref int nPixelsPerWheelMove, ref float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivityGet(hWndScroller, ref nMsPerWheelMove, ref nPixelsPerWheelMove, ref fSampleRateMultiplier);
        }

        /// <summary>
        /// Setter counterpart that takes the same three values by value, in the same order the
        /// getter returns them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier);
        public override short WaveformScrollerMouseWheelSensitivitySet(IntPtr hWndScroller, int nMsPerWheelMove, int nPixelsPerWheelMove, float fSampleRateMultiplier)
        {
            return djWaveformScrollerMouseWheelSensitivitySet(hWndScroller, nMsPerWheelMove, nPixelsPerWheelMove, fSampleRateMultiplier);
        }
    }
}
