/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * callbacks.c: Callback*Set / Callback*SetPtr store the caller's function pointer in the editor's table
 * (e->cb[CB_xxx]); the parts of the stand-in call them when their event occurs. */
#include "engine.h"

#define CB_SETTER(name, slot) \
    DJ_EXPORT int16_t name(int16_t nEditor, void *function) { \
        dj_editor *e = editor_get(nEditor); if (!e) return dj_err(NULL, ERR_INVALID_PLAYER); \
        e->cb[slot] = function; return ERR_NOERROR; }
#define CB_SETTER_PTR(name, slot) \
    DJ_EXPORT int16_t name(int16_t nEditor, int64_t function) { \
        dj_editor *e = editor_get(nEditor); if (!e) return dj_err(NULL, ERR_INVALID_PLAYER); \
        e->cb[slot] = (void *)(intptr_t)function; return ERR_NOERROR; }
#define CB_SETTER_HWND(name, slot) \
    DJ_EXPORT int16_t name(void *hWndCtrl, void *function) { \
        dj_editor *e = editor_by_hwnd(hWndCtrl); if (!e) return dj_err(NULL, ERR_INVALID_PLAYER); \
        e->cb[slot] = function; return ERR_NOERROR; }
#define CB_SETTER_HWND_PTR(name, slot) \
    DJ_EXPORT int16_t name(void *hWndCtrl, int64_t function) { \
        dj_editor *e = editor_by_hwnd(hWndCtrl); if (!e) return dj_err(NULL, ERR_INVALID_PLAYER); \
        e->cb[slot] = (void *)(intptr_t)function; return ERR_NOERROR; }

CB_SETTER(djCallbackAppendAutomationFilePercSet, CB_APPEND_AUTOM_PERC)
CB_SETTER_PTR(djCallbackAppendAutomationFilePercSetPtr, CB_APPEND_AUTOM_PERC)
CB_SETTER(djCallbackConvertFileDoneSet, CB_CONVERT_DONE)
CB_SETTER_PTR(djCallbackConvertFileDoneSetPtr, CB_CONVERT_DONE)
CB_SETTER(djCallbackConvertFilePercSet, CB_CONVERT_PERC)
CB_SETTER_PTR(djCallbackConvertFilePercSetPtr, CB_CONVERT_PERC)
CB_SETTER(djCallbackCurveDesignerPointsChangeSet, CB_CURVE_DESIGNER)
CB_SETTER_PTR(djCallbackCurveDesignerPointsChangeSetPtr, CB_CURVE_DESIGNER)
CB_SETTER(djCallbackEditPercSet, CB_EDIT_PERC)
CB_SETTER_PTR(djCallbackEditPercSetPtr, CB_EDIT_PERC)
CB_SETTER(djCallbackEditorVuMeterValueChangeSet, CB_VUMETER)
CB_SETTER_PTR(djCallbackEditorVuMeterValueChangeSetPtr, CB_VUMETER)
CB_SETTER_HWND(djCallbackForDownloaderEventsParamSet, CB_DOWNLOADER)
CB_SETTER_HWND_PTR(djCallbackForDownloaderEventsParamSetPtr, CB_DOWNLOADER)
CB_SETTER(djCallbackForVstEditorResizedEventsSet, CB_VST_EDITOR_RESIZED)
CB_SETTER(djCallbackForVstParamChangedEventsSet, CB_VST_PARAM_CHANGED)
CB_SETTER(djCallbackForWAnalyzerSpectralViewStartEventsSet, CB_WA_SPECTRAL_START)
CB_SETTER_PTR(djCallbackForWAnalyzerSpectralViewStartEventsSetPtr, CB_WA_SPECTRAL_START)
CB_SETTER(djCallbackForWAnalyzerSpectralViewStopEventsSet, CB_WA_SPECTRAL_STOP)
CB_SETTER_PTR(djCallbackForWAnalyzerSpectralViewStopEventsSetPtr, CB_WA_SPECTRAL_STOP)
CB_SETTER(djCallbackPercentageSet, CB_PERCENTAGE)
CB_SETTER_PTR(djCallbackPercentageSetPtr, CB_PERCENTAGE)
CB_SETTER(djCallbackSetLastErrorSet, CB_SET_LAST_ERROR)
CB_SETTER(djCallbackSoundDoneSet, CB_SOUND_DONE)
CB_SETTER_PTR(djCallbackSoundDoneSetPtr, CB_SOUND_DONE)
CB_SETTER(djCallbackSoundStatusChangedSet, CB_SOUND_STATUS)
CB_SETTER_PTR(djCallbackSoundStatusChangedSetPtr, CB_SOUND_STATUS)
CB_SETTER(djCallbackTracksBoardItemClickedSet, CB_TB_ITEM_CLICKED)
CB_SETTER_PTR(djCallbackTracksBoardItemClickedSetPtr, CB_TB_ITEM_CLICKED)
CB_SETTER(djCallbackTracksBoardItemDblClickedSet, CB_TB_ITEM_DBLCLICKED)
CB_SETTER_PTR(djCallbackTracksBoardItemDblClickedSetPtr, CB_TB_ITEM_DBLCLICKED)
CB_SETTER(djCallbackTracksBoardItemMovedSet, CB_TB_ITEM_MOVED)
CB_SETTER_PTR(djCallbackTracksBoardItemMovedSetPtr, CB_TB_ITEM_MOVED)
CB_SETTER(djCallbackTracksBoardItemSelectedSet, CB_TB_ITEM_SELECTED)
CB_SETTER_PTR(djCallbackTracksBoardItemSelectedSetPtr, CB_TB_ITEM_SELECTED)
CB_SETTER(djCallbackTracksBoardItemVolumeChangedSet, CB_TB_ITEM_VOLUME)
CB_SETTER_PTR(djCallbackTracksBoardItemVolumeChangedSetPtr, CB_TB_ITEM_VOLUME)
CB_SETTER(djCallbackTracksBoardMouseNotifSet, CB_TB_MOUSE_NOTIF)
CB_SETTER_PTR(djCallbackTracksBoardMouseNotifSetPtr, CB_TB_MOUSE_NOTIF)
CB_SETTER(djCallbackTracksBoardPaintDoneSet, CB_TB_PAINT_DONE)
CB_SETTER_PTR(djCallbackTracksBoardPaintDoneSetPtr, CB_TB_PAINT_DONE)
CB_SETTER(djCallbackTracksBoardPlayHeadPositionSet, CB_TB_PLAYHEAD)
CB_SETTER_PTR(djCallbackTracksBoardPlayHeadPositionSetPtr, CB_TB_PLAYHEAD)
CB_SETTER(djCallbackTracksBoardRangeSet, CB_TB_RANGE)
CB_SETTER_PTR(djCallbackTracksBoardRangeSetPtr, CB_TB_RANGE)
CB_SETTER(djCallbackTracksBoardWidthSet, CB_TB_WIDTH)
CB_SETTER_PTR(djCallbackTracksBoardWidthSetPtr, CB_TB_WIDTH)
CB_SETTER(djCallbackWaveformAnalyzerGraphItemClickSet, CB_WA_GRAPHITEM_CLICK)
CB_SETTER_PTR(djCallbackWaveformAnalyzerGraphItemClickSetPtr, CB_WA_GRAPHITEM_CLICK)
CB_SETTER(djCallbackWaveformAnalyzerGraphItemDblClickSet, CB_WA_GRAPHITEM_DBLCLICK)
CB_SETTER_PTR(djCallbackWaveformAnalyzerGraphItemDblClickSetPtr, CB_WA_GRAPHITEM_DBLCLICK)
CB_SETTER(djCallbackWaveformAnalyzerHorzLineLeavedSet, CB_WA_HORZLINE_LEAVED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerHorzLineLeavedSetPtr, CB_WA_HORZLINE_LEAVED)
CB_SETTER(djCallbackWaveformAnalyzerHorzLineMovedSet, CB_WA_HORZLINE_MOVED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerHorzLineMovedSetPtr, CB_WA_HORZLINE_MOVED)
CB_SETTER(djCallbackWaveformAnalyzerHorzLineReachedSet, CB_WA_HORZLINE_REACHED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerHorzLineReachedSetPtr, CB_WA_HORZLINE_REACHED)
CB_SETTER(djCallbackWaveformAnalyzerLineMovedSet, CB_WA_LINE_MOVED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerLineMovedSetPtr, CB_WA_LINE_MOVED)
CB_SETTER(djCallbackWaveformAnalyzerLineReachedSet, CB_WA_LINE_REACHED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerLineReachedSetPtr, CB_WA_LINE_REACHED)
CB_SETTER(djCallbackWaveformAnalyzerMouseNotifSet, CB_WA_MOUSE_NOTIF)
CB_SETTER_PTR(djCallbackWaveformAnalyzerMouseNotifSetPtr, CB_WA_MOUSE_NOTIF)
CB_SETTER(djCallbackWaveformAnalyzerPaintDoneSet, CB_WA_PAINT_DONE)
CB_SETTER_PTR(djCallbackWaveformAnalyzerPaintDoneSetPtr, CB_WA_PAINT_DONE)
CB_SETTER(djCallbackWaveformAnalyzerRangeSet, CB_WA_RANGE)
CB_SETTER_PTR(djCallbackWaveformAnalyzerRangeSetPtr, CB_WA_RANGE)
CB_SETTER(djCallbackWaveformAnalyzerSelectionSet, CB_WA_SELECTION)
CB_SETTER_PTR(djCallbackWaveformAnalyzerSelectionSetPtr, CB_WA_SELECTION)
CB_SETTER(djCallbackWaveformAnalyzerWaveRangeLeavedSet, CB_WA_WAVERANGE_LEAVED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerWaveRangeLeavedSetPtr, CB_WA_WAVERANGE_LEAVED)
CB_SETTER(djCallbackWaveformAnalyzerWaveRangeReachedSet, CB_WA_WAVERANGE_REACHED)
CB_SETTER_PTR(djCallbackWaveformAnalyzerWaveRangeReachedSetPtr, CB_WA_WAVERANGE_REACHED)
CB_SETTER(djCallbackWaveformAnalyzerWidthSet, CB_WA_WIDTH)
CB_SETTER_PTR(djCallbackWaveformAnalyzerWidthSetPtr, CB_WA_WIDTH)
CB_SETTER(djCallbackWaveformScrollerManualScrollSet, CB_WS_MANUAL_SCROLL)
CB_SETTER_PTR(djCallbackWaveformScrollerManualScrollSetPtr, CB_WS_MANUAL_SCROLL)
CB_SETTER(djCallbackWaveformScrollerMouseNotifSet, CB_WS_MOUSE_NOTIF)
CB_SETTER_PTR(djCallbackWaveformScrollerMouseNotifSetPtr, CB_WS_MOUSE_NOTIF)

