using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Events reach the sink through IDispatch late binding, so they are matched by dispatch
    /// identifier rather than by vtable slot. No member carries a DispId attribute, so the
    /// identifiers follow declaration order. Inserting, removing or reordering members shifts them,
    /// and a sink built against the earlier layout then receives the wrong call, so new events
    /// belong at the end. Parameters travel as variants: bool becomes a variant boolean, short and
    /// int keep 16 and 32 bits, and enum parameters pass as their underlying integer values.
    /// Widening a short here therefore changes the contract. Positions and widths in milliseconds
    /// are int, which caps them at 2,147,483,647 ms, roughly 24.8 days (2,147,483,647 /
    /// 86,400,000). Unique identifiers in most events are short, limiting them to -32,768 through
    /// 32,767. Handles such as hWnd and hWndWaveformScroller arrive as IntPtr and let a sink
    /// serving several windows tell which one raised the event.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICOMComponentEvents
    {
        /// <summary>
        /// On playback done.
        /// </summary>
        void OnSoundPlaybackDone();

        /// <summary>
        /// On change the playback status.
        /// </summary>
        /// <param name="nStatus"></param>
        void OnSoundPlaybackStatusChanged(enumPlaybackStatus nStatus);

        /// <summary>
        /// Notification of the percentage of the operation.
        /// </summary>
        /// <param name="nOperation"></param>
        /// <param name="nPercentage"></param>
        void OnPercentage(enumOperationsWithPercentage nOperation, short nPercentage);

        /// <summary>
        /// Notification from the waveform analyzer when the user adjusted the selection.
        /// </summary>
        /// <param name="bSelectionAvailable"></param>
        /// <param name="nBeginPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerSelection(bool bSelectionAvailable, int nBeginPosInMs, int nEndPosInMs);

        /// <summary>
        /// Notification from the waveform analyzer when the user changed the view range.
        /// </summary>
        /// <param name="nBeginPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerRange(int nBeginPosInMs, int nEndPosInMs);


        /// <summary>
        /// Notification from the waveform analyzer when the user changed the view width.
        /// </summary>
        /// <param name="nWidthInMs"></param>
        /// <param name="nWidthInPixels"></param>
        void OnWaveformAnalyzerWidth(int nWidthInMs, int nWidthInPixels);


        /// <summary>
        /// Notification from the waveform analyzer when the user does a mouse action.
        /// </summary>
        /// <param name="nAction"></param>
        /// <param name="nFlags"></param>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        /// <param name="nPressPosInPix"></param>
        /// <param name="nPressPosInMs"></param>
        void OnWaveformAnalyzerMouseNotif(enumMouseActions nAction, int nFlags, int xPos, int yPos,
            int nPressPosInPix, int nPressPosInMs);


        /// <summary>
        /// Notification from the waveform analyzer when the user moves a line.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nPosInMs"></param>
        void OnWaveformAnalyzerLineMoved(short nUniqueID, int nPosInMs);

        /// <summary>
        /// Notification when the play head line of the waveform analyzer reaches a position.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nPosInMs"></param>
        void OnWaveformAnalyzerLineReached(short nUniqueID, int nPosInMs);

        /// <summary>
        /// On the paint last image final event. Notification when the final painting process is completed.
        /// </summary>
        /// <param name="hWnd"></param>
        void OnWaveformAnalyzerPaintDone(System.IntPtr hWnd);

        /// <summary>
        /// Notification from the waveform scroller when the user does a mouse action.
        /// </summary>
        /// <param name="hWndWaveformScroller"></param>
        /// <param name="nAction"></param>
        /// <param name="nFlags"></param>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        /// <param name="nPressPosInPix"></param>
        /// <param name="nPressPosInMs"></param>
        void OnWaveformScrollerMouseNotif(System.IntPtr hWndWaveformScroller, enumMouseActions nAction, int nFlags,
            int xPos, int yPos, int nPressPosInPix, int nPressPosInMs);


        /// <summary>
        /// Notification from the waveform scroller when the user scrolled manually the bar.
        /// </summary>
        /// <param name="hWndWaveformScroller"></param>
        /// <param name="nNewPosInMs"></param>
        void OnWaveformScrollerManualScroll(System.IntPtr hWndWaveformScroller, int nNewPosInMs);



        /// <summary>
        /// Notification from the waveform analyzer when the user moved a horizontal line.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nStartPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerHorzLineMoved(short nUniqueID, int nStartPosInMs, int nEndPosInMs);


        /// <summary>
        /// On the action where the play head line of the waveform analyzer reaches horizontal line.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nStartPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerHorzLineReached(short nUniqueID, int nStartPosInMs, int nEndPosInMs);


        /// <summary>
        /// On leave the horizontal line where the play head line of the waveform analyzer.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nStartPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerHorzLineLeaved(short nUniqueID, int nStartPosInMs, int nEndPosInMs);


        /// <summary>
        /// On the waveform analyzer wave range reached.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nStartPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerWaveRangeReached(short nUniqueID, int nStartPosInMs, int nEndPosInMs);


        /// <summary>
        /// On the waveform analyzer wave range leaved.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nStartPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnWaveformAnalyzerWaveRangeLeaved(short nUniqueID, int nStartPosInMs, int nEndPosInMs);


        /// <summary>
        /// On the waveform analyzer graphic item click.
        /// </summary>
        /// <param name="nButton"></param>
        /// <param name="nUniqueID"></param>
        /// <param name="nGraphicItemType"></param>
        /// <param name="nFlags"></param>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        void OnWaveformAnalyzerGraphicItemClick(enumMouseButtons nButton, short nUniqueID,
            enumGraphicItemType nGraphicItemType, int nFlags, int xPos, int yPos);


        /// <summary>
        /// On the waveform analyzer graphic item double click.
        /// </summary>
        /// <param name="nButton"></param>
        /// <param name="nUniqueID"></param>
        /// <param name="nGraphicItemType"></param>
        /// <param name="nFlags"></param>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        void OnWaveformAnalyzerGraphicItemDblClick(enumMouseButtons nButton,
            short nUniqueID, enumGraphicItemType nGraphicItemType, int nFlags, int xPos, int yPos);

        /// <summary>
        /// On the level meter event. Notification when the component needs to update the VU meters.
        /// </summary>
        /// <param name="nPeakLeft"></param>
        /// <param name="nPeakRight"></param>
        void OnVuMeterValueChange(short nPeakLeft, short nPeakRight);


        /// <summary>
        /// Notification from the volume curves designer engines when the left and right points are changed.
        /// </summary>
        /// <param name="nDesignerUniqueId"></param>
        /// <param name="nLeftX"></param>
        /// <param name="nLeftY"></param>
        /// <param name="nRightX"></param>
        /// <param name="nRightY"></param>
        void OnCurveDesignerPointsChange(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY);


        /// <summary>
        /// On the editing process percentage event. Notification occurs during the editing process (for example a deleting or a cutting).
        /// </summary>
        /// <param name="nPercentage"></param>
        /// <param name="nCommand"></param>
        void OnEditPerc(short nPercentage, enumSoundEditCommands nCommand);

        /// <summary>
        /// On construction (append) automation process percentage event. Notification occurs after each file appended to the automation connected list.
        /// </summary>
        /// <param name="nPercentage"></param>
        /// <param name="nFileCounter"></param>
        void OnAppendAutomationFilePerc(short nPercentage, short nFileCounter);

        /// <summary>
        /// On converting process percentage event. Notification occurs after each converted file.
        /// </summary>
        /// <param name="nPercentage"></param>
        /// <param name="nFileCounter"></param>
        void OnConvertFilePerc(short nPercentage, short nFileCounter);


        /// <summary>
        /// On start the spectral view process notification. Notification when the spectral view is started.
        /// </summary>
        void OnWaveAnalyzerSpectralViewStart();

        /// <summary>
        /// On the spectral view done event. Notification when the spectral view is done, with the result.
        /// </summary>
        /// <param name="nResult"></param>
        void OnWaveAnalyzerSpectralViewDone(enumErrorCodes nResult);

        /// <summary>
        /// On track board change position. Notification from the track board when the user adjusted the playing position.
        /// </summary>
        /// <param name="bPlayHeadAvailable"></param>
        /// <param name="nPosInMs"></param>
        void OnTracksBoardPlayHeadPositionChange(bool bPlayHeadAvailable, int nPosInMs);


        /// <summary>
        /// On change the display range.Notification from the waveform analyzer when the user changed the view range.
        /// </summary>
        /// <param name="nBeginPosInMs"></param>
        /// <param name="nEndPosInMs"></param>
        void OnTracksBoardDisplayRangeChange(int nBeginPosInMs, int nEndPosInMs);

        /// <summary>
        /// On change the board width size. Notification from the waveform analyzer when the user changed the view width.
        /// </summary>
        /// <param name="nWidthInMs"></param>
        /// <param name="nWidthInPixels"></param>
        void OnTracksBoardDisplayWidthChange(int nWidthInMs, int nWidthInPixels);


        /// <summary>
        /// On mouse notification. Notification from the track board when the user does a mouse action.
        /// </summary>
        /// <param name="nAction"></param>
        /// <param name="nFlags"></param>
        /// <param name="xPos"></param>
        /// <param name="yPos"></param>
        /// <param name="nPressPosInPix"></param>
        /// <param name="nPressPosInMs"></param>
        void OnTracksBoardMouseNotification(enumMouseActions nAction, int nFlags, int xPos, int yPos,
            int nPressPosInPix, int nPressPosInMs);



        /// <summary>
        /// On track board item moving. Notification from the track board when the user moves an item.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="bMovedByCode"></param>
        void OnTracksBoardItemMoving(short nUniqueID, bool bMovedByCode);


        /// <summary>
        /// On track board item selected. Notification from the track board when the user selects an item.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nVolumePoint"></param>
        void OnTracksboardItemSelected(short nUniqueID, short nVolumePoint);


        /// <summary>
        /// On track board item volume change. Notification from the track board when the rider of an item curve is changed.
        /// </summary>
        /// <param name="nUniqueID"></param>
        /// <param name="nVolumePoint"></param>
        void OnTracksBoardItemVolumeChanged(short nUniqueID, short nVolumePoint);

        /// <summary>
        /// On track board item click. Notification from the waveform analyzer when the user does a click on a sound item.
        /// </summary>
        /// <param name="nButton"></param>
        /// <param name="nUniqueID"></param>
        /// <param name="nPressPosInMs"></param>
        void OnTracksBoardItemClick(enumMouseButtons nButton, short nUniqueID, int nPressPosInMs);


        /// <summary>
        /// On track board item double click. Notification from the waveform analyzer when the user does a double click on a sound item.
        /// </summary>
        /// <param name="nButton"></param>
        /// <param name="nUniqueID"></param>
        /// <param name="nPressPosInMs"></param>
        void OnTracksBoardItemDblClick(enumMouseButtons nButton, short nUniqueID, int nPressPosInMs);

        /// <summary>
        /// On paint done. Notification when the final painting process is completed.
        /// </summary>
        /// <param name="hWnd"></param>
        void OnTracksBoardPaintDone(System.IntPtr hWnd);

        /// <summary>
        /// On downloader events event.
        /// </summary>
        /// <param name="nEvent"></param>
        /// <param name="nDllSessionUniqueId"></param>
        /// <param name="nParam1"></param>
        /// <param name="nParam2"></param>
        /// <param name="nParam3"></param>
        void OnDownloaderEvents(enumDownloaderEvents nEvent, int nDllSessionUniqueId,
            int nParam1, int nParam2, int nParam3);

        /// <summary>
        /// On drop files event. Notification when the user has placed files (from the explorer shell) on the track board.
        /// </summary>
        /// <param name="nUniqueID"></param>
        void OnTracksBoardDropFile(short nUniqueID);

        /// <summary>
        /// The other track board item events, such as OnTracksBoardItemMoving and
        /// OnTracksBoardItemClick, take a short nUniqueID, but this event and the two below take an
        /// int. A handler that shares code with the short-based events must convert deliberately,
        /// because narrowing to short wraps any value above 32,767 to a negative number; for
        /// example, 32,768 becomes -32,768. nTrack stays short.
        /// </summary>
        void OnTracksBoardControl(int nUniqueID, short nTrack);

        /// <summary>
        /// Positions here are int milliseconds, as in OnWaveformAnalyzerLineReached, but the
        /// identifier is int rather than short. The two handlers therefore cannot share one
        /// signature even though their payloads look alike.
        /// </summary>
        void OnTracksBoardLineReached(int nUniqueID, int nPositionMs);

        /// <summary>
        /// This is the track board counterpart of OnWaveformAnalyzerLineMoved and follows the same
        /// int identifier rule as the two events above. nPositionMs uses the millisecond scale of
        /// every other position in this interface, so int caps it at about 24.8 days.
        /// </summary>
        void OnTracksBoardLineMoved(int nUniqueID, int nPositionMs);

    }
}
