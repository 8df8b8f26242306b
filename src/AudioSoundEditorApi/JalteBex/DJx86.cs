namespace JalteBex {

    internal partial class DJx86 : djWrapper {
        public short VolumeCurveDesignerGetBezierPoints(int dwUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY) {
            return djVolumeCurveDesignerGetBezierPoints(dwUniqueId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
        }
        public short PlayListItemVolAutomSetMixPos(short nPlayerIndex, short nIndex, short nPositionUnit, float fStartPos, float fMixPos, float fEndPos) {
            return djPlayListItemVolAutomSetMixPos(nPlayerIndex, nIndex, nPositionUnit, fStartPos, fMixPos, fEndPos);
        }
        public short PlayListItemVolAutomPointAdd(short nPlayerIndex, short nIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nCurveEditorUniqueId) {
            return djPlayListItemVolAutomPointAdd(nPlayerIndex, nIndex, strVolumePointName, nPositionUnit, fPosition, nVolumeScaleType, fVolumeLevel, nCurveType, nCurveEditorUniqueId);
        }
        public short PlayListItemVolAutomPointModify(short nPlayerIndex, short nIndex, string strVolumePointName, short nPositionUnit, float fPosition, short nVolumeScaleType, float fVolumeLevel, short nCurveType, int nCurveEditorUniqueId) {
            return djPlayListItemVolAutomPointModify(nPlayerIndex, nIndex, strVolumePointName, nPositionUnit, fPosition, nVolumeScaleType, fVolumeLevel, nCurveType, nCurveEditorUniqueId);
        }
        public short PlayListItemVolAutomPointRemove(short nPlayerIndex, short nIndex, string strVolumePointName) {
            return djPlayListItemVolAutomPointRemove(nPlayerIndex, nIndex, strVolumePointName);
        }
        public short PlayListItemCuePointAdd(short nPlayerIndex, short nIndex, string strCuePointName, short nPositionUnit, float fPosition) {
            return djPlayListItemCuePointAdd(nPlayerIndex, nIndex, strCuePointName, nPositionUnit, fPosition);
        }
        public short PlayListItemCuePointRemove(short nPlayerIndex, short nIndex, string strCuePointName) {
            return djPlayListItemCuePointRemove(nPlayerIndex, nIndex, strCuePointName);
        }
        public short InitDriverType(short nDriverType) {
            return djInitDriverType(nDriverType);
        }
        public short GetOutputDeviceDriverType(short nOutput) {
            return djGetOutputDeviceDriverType(nOutput);
        }
        public short StreamMixerGetIdFromOutput(short nOutput) {
            return djStreamMixerGetIdFromOutput(nOutput);
        }
        public int IsWavChunkAvailable(short nPlayerIndex, string strChunkId) {
            return djIsWavChunkAvailable(nPlayerIndex, strChunkId);
        }
        public int GetWavChunkStringInfoDotNet(short nPlayerIndex, short nInfoCode, char[] pBuffer, uint lenBuffer) {
            return djGetWavChunkStringInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }
        public int GetWavChunkNumericInfo(short nPlayerIndex, short nInfoCode) {
            return djGetWavChunkNumericInfo(nPlayerIndex, nInfoCode);
        }
        public int GetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoCode, byte[] pBuffer, uint lenBuffer) {
            return djGetWavChunkBinaryInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }
        public int GetWavChunkBinaryInfoDotNet(short nPlayerIndex, short nInfoCode, nint pBuffer, uint lenBuffer) {
            return djGetWavChunkBinaryInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }
        public int GetFileTagField(short nPlayerIndex, short nTagField, char[] pBuffer, uint lenBuffer) {
            return djGetFileTagField(nPlayerIndex, nTagField, pBuffer, lenBuffer);
        }
        public short CdNavigateToPurchasePage() {
            return djCdNavigateToPurchasePage();
        }
        public short RequestSoundLyrics(short nPlayerIndex, string strAuthor, string strTitle) {
            return djRequestSoundLyrics(nPlayerIndex, strAuthor, strTitle);
        }
        public short GetSoundLyrics(short nPlayerIndex, char[] pBuffer, uint lenBuffer) {
            return djGetSoundLyrics(nPlayerIndex, pBuffer, lenBuffer);
        }
        public short GetSoundWaveformMaxPeaks(short nPlayerIndex, ref int nPeakLeft, ref int nPeakRight) {
            return djGetSoundWaveformMaxPeaks(nPlayerIndex, ref nPeakLeft, ref nPeakRight);
        }
        public short StreamQueueCreate(short nPlayerIndex, int nFrequency, short nChannels, short nBitsPerSample) {
            return djStreamQueueCreate(nPlayerIndex, nFrequency, nChannels, nBitsPerSample);
        }
        public short StreamQueuePushData(short nPlayerIndex, byte[] pBuffer, int lenBuffer) {
            return djStreamQueuePushData(nPlayerIndex, pBuffer, lenBuffer);
        }
        public short StreamQueuePushData(short nPlayerIndex, nint pBuffer, int lenBuffer) {
            return djStreamQueuePushData(nPlayerIndex, pBuffer, lenBuffer);
        }
        public short PlayListAddItemWithTag(short nPlayerIndex, string strPathname, short nIndex, string strTag) {
            return djPlayListAddItemWithTag(nPlayerIndex, strPathname, nIndex, strTag);
        }
        public short PlaylistItemGetTagDotNet(short nPlayerIndex, short nIndex, char[] pBuffer, uint lenBuffer) {
            return djPlaylistItemGetTagDotNet(nPlayerIndex, nIndex, pBuffer, lenBuffer);
        }
        public short FilterApply(short nPlayer, short nFilterName, short nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime) {
            return djFilterApply(nPlayer, nFilterName, nFilterType, fFrequency1, fFrequency2, fGain, fTransitionTime);
        }
        public short FilterReset(short nPlayer) {
            return djFilterReset(nPlayer);
        }
        public short GetEncodingWmaBitratesCountEx(int nFrequency, short nChannels) {
            return djGetEncodingWmaBitratesCountEx(nFrequency, nChannels);
        }
        public int GetEncodingWmaBitrateEx(int nFrequency, short nChannels, short nBitrateIndex) {
            return djGetEncodingWmaBitrateEx(nFrequency, nChannels, nBitrateIndex);
        }
        public short GetEncodingWmaCBRCount(int nFrequency, short nChannels, short nEncodeMode) {
            return djGetEncodingWmaCBRCount(nFrequency, nChannels, nEncodeMode);
        }
        public int GetEncodingWmaCBR(int nFrequency, short nChannels, short nEncodeMode, short nBitrateIndex) {
            return djGetEncodingWmaCBR(nFrequency, nChannels, nEncodeMode, nBitrateIndex);
        }
        public int CastingWmaPubOpenForStreamMixer(short nPlayer, short nStreamMixerID, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate) {
            return djCastingWmaPubOpenForStreamMixer(nPlayer, nStreamMixerID, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
        }
        public int CastingWmaPubOpenForPlayer(short nPlayer, string strUrlPublishingPoint, string strUsername, string strPassword, int nBitrate) {
            return djCastingWmaPubOpenForPlayer(nPlayer, strUrlPublishingPoint, strUsername, strPassword, nBitrate);
        }
        public int CastingWmaNetOpenForStreamMixer(short nPlayer, short nStreamMixerID, string strOutputPort, int nMaxClients, int nBitrate) {
            return djCastingWmaNetOpenForStreamMixer(nPlayer, nStreamMixerID, strOutputPort, nMaxClients, nBitrate);
        }
        public int CastingWmaNetOpenForPlayer(short nPlayer, string strOutputPort, int nMaxClients, int nBitrate) {
            return djCastingWmaNetOpenForPlayer(nPlayer, strOutputPort, nMaxClients, nBitrate);
        }
        public short CastingWmaSetTag(int nCastingUniqueId, string strTagName, string strTagText) {
            return djCastingWmaSetTag(nCastingUniqueId, strTagName, strTagText);
        }
        public short CastingWmaGetInfo(int nCastingUniqueId, ref int nConnectedClients, ref int nOutputPort) {
            return djCastingWmaGetInfo(nCastingUniqueId, ref nConnectedClients, ref nOutputPort);
        }
        public bool CastingIsActive(int nCastingUniqueId) {
            return djCastingIsActive(nCastingUniqueId);
        }
        public short CastingWmaLastIP(int nCastingUniqueId, bool bConnected, char[] pBuffer, uint lenBuffer) {
            return djCastingWmaLastIP(nCastingUniqueId, bConnected, pBuffer, lenBuffer);
        }
        public int CastingWmaConnectedIPGetCount(int nCastingUniqueId) {
            return djCastingWmaConnectedIPGetCount(nCastingUniqueId);
        }
        public short CastingWmaConnectedIPGetDesc(int nCastingUniqueId, int nIndexIP, char[] pBuffer, uint lenBuffer) {
            return djCastingWmaConnectedIPGetDesc(nCastingUniqueId, nIndexIP, pBuffer, lenBuffer);
        }
        public short EnableNormalizationOnPlayer(short nPlayer, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc) {
            return djEnableNormalizationOnPlayer(nPlayer, bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
        }
        public void AudioExtensionAdd(string strExtension) {
            djAudioExtensionAdd(strExtension);
        }
        public int VSTLoad(short nPlayer, string strPathname) {
            return djVSTLoad(nPlayer, strPathname);
        }
        public int VSTEffectLoad(short nPlayer, string strPathname, bool bEnable) {
            return djVSTEffectLoad(nPlayer, strPathname, bEnable);
        }
        public int VSTFree(int nIdVST) {
            return djVSTFree(nIdVST);
        }
        public int VSTGetInfo(short nPlayer, int nIdVST, ref VstEffectInfo_DLL info) {
            return djVSTGetInfo(nPlayer, nIdVST, ref info);
        }
        public int VSTGetInfoStringDotNet(short nPlayer, int nIdVST, short nInfo, char[] pBuffer, uint lenBuffer) {
            return djVSTGetInfoStringDotNet(nPlayer, nIdVST, nInfo, pBuffer, lenBuffer);
        }
        public int VSTEnable(short nPlayer, int nIdVST, bool bEnable, int dwPriority) {
            return djVSTEnable(nPlayer, nIdVST, bEnable, dwPriority);
        }
        public int VSTEditorShowForEditing(short nPlayer, int nIdVST, bool bShow, nint hWndContainer, int left, int top) {
            return djVSTEditorShowForEditing(nPlayer, nIdVST, bShow, hWndContainer, left, top);
        }
        public int VSTEditorShow(short nPlayer, int nIdVST, bool bShow, int hWndParent, int left, int top) {
            return djVSTEditorShow(nPlayer, nIdVST, bShow, hWndParent, left, top);
        }
        public int VSTEditorMove(short nPlayer, int nIdVST, int left, int top) {
            return djVSTEditorMove(nPlayer, nIdVST, left, top);
        }
        public int VSTEditorGetInfo(short nPlayer, int nIdVST, ref VstEditorInfo_DLL info) {
            return djVSTEditorGetInfo(nPlayer, nIdVST, ref info);
        }
        public int VSTProgramsGetCount(short nPlayer, int nIdVST) {
            return djVSTProgramsGetCount(nPlayer, nIdVST);
        }
        public int VSTProgramGetCurrent(short nPlayer, int nIdVST) {
            return djVSTProgramGetCurrent(nPlayer, nIdVST);
        }
        public int VSTProgramSetCurrent(short nPlayer, int nIdVST, short nProgramIndex) {
            return djVSTProgramSetCurrent(nPlayer, nIdVST, nProgramIndex);
        }
        public int VSTProgramParamsGetCount(short nPlayer, int nIdVST, short nProgramIndex) {
            return djVSTProgramParamsGetCount(nPlayer, nIdVST, nProgramIndex);
        }
        public int VSTProgramParamGetDefaultValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, ref float pValue) {
            return djVSTProgramParamGetDefaultValue(nPlayer, nIdVST, nProgramIndex, nParamIndex, ref pValue);
        }
        public int VSTProgramParamGetValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, ref float pValue) {
            return djVSTProgramParamGetValue(nPlayer, nIdVST, nProgramIndex, nParamIndex, ref pValue);
        }
        public int VSTProgramParamSetValue(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, float fValue) {
            return djVSTProgramParamSetValue(nPlayer, nIdVST, nProgramIndex, nParamIndex, fValue);
        }
        public int VSTProgramParamGetInfoDotNet(short nPlayer, int nIdVST, short nProgramIndex, short nParamIndex, short nInfo, char[] pBuffer, uint lenBuffer) {
            return djVSTProgramParamGetInfoDotNet(nPlayer, nIdVST, nProgramIndex, nParamIndex, nInfo, pBuffer, lenBuffer);
        }
        public int VSTProgramNameGetDotNet(short nPlayer, int nIdVST, short nProgramIndex, char[] pBuffer, uint lenBuffer) {
            return djVSTProgramNameGetDotNet(nPlayer, nIdVST, nProgramIndex, pBuffer, lenBuffer);
        }
        public int VSTProgramNameSet(short nPlayer, int nIdVST, short nProgramIndex, string strName) {
            return djVSTProgramNameSet(nPlayer, nIdVST, nProgramIndex, strName);
        }
        public int VSTFlush(short nPlayer, int nIdVST) {
            return djVSTFlush(nPlayer, nIdVST);
        }
        public int VolumeCurveDesignerCreate(int hWndParent, int hWndCtrl, int nLeft, int nTop, int nWidth, int nHeight) {
            return djVolumeCurveDesignerCreate(hWndParent, hWndCtrl, nLeft, nTop, nWidth, nHeight);
        }
        public int VolumeCurveDesignerCreateDotNet(int hWndParent, int hWndCtrl, int nLeft, int nTop, int nWidth, int nHeight, int colorParentBackground) {
            return djVolumeCurveDesignerCreateDotNet(hWndParent, hWndCtrl, nLeft, nTop, nWidth, nHeight, colorParentBackground);
        }
        public short VolumeCurveDesignerMove(int dwUniqueId, int nLeft, int nTop, int nWidth, int nHeight) {
            return djVolumeCurveDesignerMove(dwUniqueId, nLeft, nTop, nWidth, nHeight);
        }
        public short VolumeCurveDesignerShow(int dwUniqueId, bool bShow) {
            return djVolumeCurveDesignerShow(dwUniqueId, bShow);
        }
        public short VolumeCurveDesignerDestroy(int dwUniqueId) {
            return djVolumeCurveDesignerDestroy(dwUniqueId);
        }
        public short VolumeCurveDesignerRefresh(int dwUniqueId) {
            return djVolumeCurveDesignerRefresh(dwUniqueId);
        }
        public short VolumeCurveDesignerGetSettings(int dwUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL config) {
            return djVolumeCurveDesignerGetSettings(dwUniqueId, ref config);
        }
        public short VolumeCurveDesignerSetSettings(int dwUniqueId, ref CURVE_DESIGNER_SETTINGS_DLL config) {
            return djVolumeCurveDesignerSetSettings(dwUniqueId, ref config);
        }
        public short VolumeCurveDesignerSetBackPictureFromFile(int dwUniqueId, string strPathname, short nMode) {
            return djVolumeCurveDesignerSetBackPictureFromFile(dwUniqueId, strPathname, nMode);
        }
        public short VolumeCurveDesignerSetBackPictureFromHandle(int dwUniqueId, int hBitmap, short nMode) {
            return djVolumeCurveDesignerSetBackPictureFromHandle(dwUniqueId, hBitmap, nMode);
        }
        public short VolumeCurveDesignerDisplayCurveType(int dwUniqueId, short nCurveType) {
            return djVolumeCurveDesignerDisplayCurveType(dwUniqueId, nCurveType);
        }
        public short VolumeCurveDesignerSetBezierPoints(int dwUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY) {
            return djVolumeCurveDesignerSetBezierPoints(dwUniqueId, nLeftX, nLeftY, nRightX, nRightY);
        }
        public int VolumeAutomationReset(short nPlayerIndex) {
            return djVolumeAutomationReset(nPlayerIndex);
        }
        public int VolumeAutomationLoad(short nPlayerIndex, string strPathname) {
            return djVolumeAutomationLoad(nPlayerIndex, strPathname);
        }
        public short VolumeAutomationLoadFromFile(short nPlayerIndex, string strPathname) {
            return djVolumeAutomationLoadFromFile(nPlayerIndex, strPathname);
        }
        public int VolumeAutomationSave(short nPlayerIndex, string strPathname) {
            return djVolumeAutomationSave(nPlayerIndex, strPathname);
        }
        public int VolumeAutomationGetPoints(short nPlayerIndex) {
            return djVolumeAutomationGetPoints(nPlayerIndex);
        }
        public int VolumeAutomationAddPoint(short nPlayerIndex, float fPositionPerc, float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationAddPoint(nPlayerIndex, fPositionPerc, fVolumeLevel, nScaleType);
        }
        public int VolumeAutomationAddPointEx(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int nCurveDesignerId) {
            return djVolumeAutomationAddPointEx(nPlayerIndex, strVolumePointName, nPositionUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, nCurveDesignerId);
        }
        public int VolumeAutomationAddPointCustom(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel, short nScaleType, int nLeftX, int nLeftY, int nRightX, int nRightY) {
            return djVolumeAutomationAddPointCustom(nPlayerIndex, strVolumePointName, nPositionUnit, fPosition, fVolumeLevel, nScaleType, nLeftX, nLeftY, nRightX, nRightY);
        }
        public int VolumeAutomationAddPoint(short nPlayerIndex, int nIndexVolumePoint) {
            return djVolumeAutomationAddPoint(nPlayerIndex, nIndexVolumePoint);
        }
        public int VolumeAutomationRemovePointEx(short nPlayerIndex, string strVolumePointName) {
            return djVolumeAutomationRemovePointEx(nPlayerIndex, strVolumePointName);
        }
        public int VolumeAutomationGetPointParams(short nPlayerIndex, int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationGetPointParams(nPlayerIndex, nIndexVolumePoint, ref fPositionPerc, ref fVolumeLevel, nScaleType);
        }
        public int VolumeAutomationSetPointParams(short nPlayerIndex, int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, short nScaleType) {
            return djVolumeAutomationSetPointParams(nPlayerIndex, nIndexVolumePoint, fPositionPerc, fVolumeLevel, nScaleType);
        }
        public int VolumeAutomationSetPointParamsEx(short nPlayerIndex, string strVolumePointName, short nPositionUnit, float fPosition, float fVolumeLevel, short nScaleType, short nCurveType, int dwCurveDesignerId) {
            return djVolumeAutomationSetPointParamsEx(nPlayerIndex, strVolumePointName, nPositionUnit, fPosition, fVolumeLevel, nScaleType, nCurveType, dwCurveDesignerId);
        }
        public short VolumeAutomationPointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable) {
            return djVolumeAutomationPointEnable(nPlayerIndex, strVolumePointName, bEnable);
        }
        public short VolumeAutomationPointIsEnabled(short nPlayerIndex, string strVolumePointName) {
            return djVolumeAutomationPointIsEnabled(nPlayerIndex, strVolumePointName);
        }
        public short VolumePointsGetNameByPosNoSubPoints(short nPlayerIndex, int nPos, char[] pBuffer, uint lenBuffer) {
            return djVolumePointsGetNameByPosNoSubPoints(nPlayerIndex, nPos, pBuffer, lenBuffer);
        }
        public int VolumeAutomationGetNextPoint(short nPlayerIndex, ref int nIndexVolumePoint) {
            return djVolumeAutomationGetNextPoint(nPlayerIndex, ref nIndexVolumePoint);
        }
        public short VolumeAutomationIsSliding(short nPlayerIndex) {
            return djVolumeAutomationIsSliding(nPlayerIndex);
        }
        public short AsioDeviceStart(short nDevice, int dwRate, short nChannelMode, short nOutputChannelFirst) {
            return djAsioDeviceStart(nDevice, dwRate, nChannelMode, nOutputChannelFirst);
        }
        public short AsioDeviceStop(short nDevice) {
            return djAsioDeviceStop(nDevice);
        }
        public short AsioGetDevicesCount() {
            return djAsioGetDevicesCount();
        }
        public int AsioGetDeviceDescDotNet(short nDevice, char[] pBuffer, uint lenBuffer) {
            return djAsioGetDeviceDescDotNet(nDevice, pBuffer, lenBuffer);
        }
        public short AsioGetDeviceOutputIndex(short nDevice) {
            return djAsioGetDeviceOutputIndex(nDevice);
        }
        public short AsioGetDeviceInputIndex(short nInput) {
            return djAsioGetDeviceInputIndex(nInput);
        }
        public short AsioGetDeviceChannelsCount(short nDevice, bool bInput) {
            return djAsioGetDeviceChannelsCount(nDevice, bInput);
        }
        public int AsioGetDeviceChannelDescDotNet(short nDevice, short nChannel, bool bInput, char[] pBuffer, uint lenBuffer) {
            return djAsioGetDeviceChannelDescDotNet(nDevice, nChannel, bInput, pBuffer, lenBuffer);
        }
        public int AsioShowControlPanel(short nDevice) {
            return djAsioShowControlPanel(nDevice);
        }
        public int AsioAttachInputOnPlayer(short nPlayer, short nDevice, short nFirstChannel, short nTotalChannels) {
            return djAsioAttachInputOnPlayer(nPlayer, nDevice, nFirstChannel, nTotalChannels);
        }
        public float AsioGetDeviceMasterVolume(short nDevice, bool bInput, short nScaleType) {
            return djAsioGetDeviceMasterVolume(nDevice, bInput, nScaleType);
        }
        public short AsioSetDeviceMasterVolume(short nDevice, bool bInput, float fVolume, short nScaleType) {
            return djAsioSetDeviceMasterVolume(nDevice, bInput, fVolume, nScaleType);
        }
        public float AsioGetDeviceChannelVolume(short nDevice, short nChannel, bool bInput, short nScaleType) {
            return djAsioGetDeviceChannelVolume(nDevice, nChannel, bInput, nScaleType);
        }
        public short AsioSetDeviceChannelVolume(short nDevice, short nChannel, bool bInput, float fVolume, short nScaleType) {
            return djAsioSetDeviceChannelVolume(nDevice, nChannel, bInput, fVolume, nScaleType);
        }
        public short AsioDeviceGetIndexFromOutput(short nOutput) {
            return djAsioDeviceGetIndexFromOutput(nOutput);
        }
        public short AsioDeviceGetIndexFromInput(short nInput) {
            return djAsioDeviceGetIndexFromInput(nInput);
        }
        public int AsioGetDeviceLatency(short nDevice, bool bInput) {
            return djAsioGetDeviceLatency(nDevice, bInput);
        }
        public short AsioChangePlayerOutputChannel(short nPlayer, short nChannel) {
            return djAsioChangePlayerOutputChannel(nPlayer, nChannel);
        }
        public short AsioGetPlayerOutputChannel(short nPlayer) {
            return djAsioGetPlayerOutputChannel(nPlayer);
        }
        public short AsioDeviceIsStarted(short nDevice) {
            return djAsioDeviceIsStarted(nDevice);
        }
        public int AsioGetDeviceDriverNameDotNet(short nDevice, char[] pBuffer, uint lenBuffer) {
            return djAsioGetDeviceDriverNameDotNet(nDevice, pBuffer, lenBuffer);
        }
        public int CustomDSPExternalLoad(short nPlayer, string strPathname) {
            return djCustomDSPExternalLoad(nPlayer, strPathname);
        }
        public int CustomDSPInternalLoad(short nPlayer) {
            return djCustomDSPInternalLoad(nPlayer);
        }
        public int CustomDSPFree(int nIdDsp) {
            return djCustomDSPFree(nIdDsp);
        }
        public int CustomDSPExternalInitFunc(short nPlayer, int nIdDsp, short nFunctionType, string strFunctionName) {
            return djCustomDSPExternalInitFunc(nPlayer, nIdDsp, nFunctionType, strFunctionName);
        }
        public int CustomDSPInternalInitFunc(short nPlayer, int nIdDsp, AudioSoundEditorApi.DSPCallbackFunction function) {
            return djCustomDSPInternalInitFunc(nPlayer, nIdDsp, function);
        }
        public int CustomDSPInternalInitFunc(short nPlayer, int nIdDsp, nint function) {
            return djCustomDSPInternalInitFunc(nPlayer, nIdDsp, function);
        }
        public int CustomDSPEnable(short nPlayer, int nIdDsp, bool bEnable, int dwUserData, int dwPriority) {
            return djCustomDSPEnable(nPlayer, nIdDsp, bEnable, dwUserData, dwPriority);
        }
        public int CustomDSPExternalGetParams(short nPlayer, int nIdDsp, int pParameters) {
            return djCustomDSPExternalGetParams(nPlayer, nIdDsp, pParameters);
        }
        public int CustomDSPExternalSetParams(short nPlayer, int nIdDsp, int pParameters) {
            return djCustomDSPExternalSetParams(nPlayer, nIdDsp, pParameters);
        }
        public int CustomDSPExternalSendCmd(short nPlayer, int nIdDsp, int hWndContainer, string strCommand) {
            return djCustomDSPExternalSendCmd(nPlayer, nIdDsp, hWndContainer, strCommand);
        }
        public int CustomDSPExternalEditorShow(short nPlayer, int nIdDsp, bool bShow, int hWndContainer, int left, int top) {
            return djCustomDSPExternalEditorShow(nPlayer, nIdDsp, bShow, hWndContainer, left, top);
        }
        public int CustomDSPExternalEditorGetInfo(short nPlayer, int nIdDsp, int pInfoUI) {
            return djCustomDSPExternalEditorGetInfo(nPlayer, nIdDsp, pInfoUI);
        }
        public int CustomDSPUseFloatSamples(bool bUseFloatSamples) {
            return djCustomDSPUseFloatSamples(bUseFloatSamples);
        }
        public void DelayedPlaybackAllowOverlapping(bool bAllowOverlapping) {
            djDelayedPlaybackAllowOverlapping(bAllowOverlapping);
        }
        public int DelayedPlaybackFileAddToList(short nPlayerIndex, string strPathname, int dwDelayInMs, bool bForMixing) {
            return djDelayedPlaybackFileAddToList(nPlayerIndex, strPathname, dwDelayInMs, bForMixing);
        }
        public int DelayedPlaybackAddToList(short nPlayerIndex, int dwDelayInMs) {
            return djDelayedPlaybackAddToList(nPlayerIndex, dwDelayInMs);
        }
        public int DelayedPlaybackFileAddToListByDate(short nPlayerIndex, string strPathname, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond, bool bForMixing) {
            return djDelayedPlaybackFileAddToListByDate(nPlayerIndex, strPathname, nYear, nMonth, nDay, nHour, nMinute, nSecond, bForMixing);
        }
        public int DelayedPlaybackAddToListByDate(short nPlayerIndex, int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond) {
            return djDelayedPlaybackAddToListByDate(nPlayerIndex, nYear, nMonth, nDay, nHour, nMinute, nSecond);
        }
        public int DelayedPlaybackFileGetDuration(int dwID) {
            return djDelayedPlaybackFileGetDuration(dwID);
        }
        public int DelayedPlaybackFileGetCount() {
            return djDelayedPlaybackFileGetCount();
        }
        public int DelayedPlaybackFileRemoveFromList(int dwID) {
            return djDelayedPlaybackFileRemoveFromList(dwID);
        }
        public void DelayedPlaybackFileRemoveAllFromList() {
            djDelayedPlaybackFileRemoveAllFromList();
        }
        public int DelayedPlaybackPlayNow(int dwID, bool bRemoveFromList) {
            return djDelayedPlaybackPlayNow(dwID, bRemoveFromList);
        }
        public int DelayedPlaybackResetDelay(int dwID, int dwDelayInMs) {
            return djDelayedPlaybackResetDelay(dwID, dwDelayInMs);
        }
        public int DelayedPlaybackGetRange(int dwID, ref int nStartPosInMs, ref int nEndPosInMs) {
            return djDelayedPlaybackGetRange(dwID, ref nStartPosInMs, ref nEndPosInMs);
        }
        public int DelayedPlaybackSetRange(int dwID, int nStartPosInMs, int nEndPosInMs) {
            return djDelayedPlaybackSetRange(dwID, nStartPosInMs, nEndPosInMs);
        }
        public int DelayedPlaybackGetLoopCount(int dwID, ref int nLoopCount) {
            return djDelayedPlaybackGetLoopCount(dwID, ref nLoopCount);
        }
        public int DelayedPlaybackSetLoopCount(int dwID, int nLoopCount) {
            return djDelayedPlaybackSetLoopCount(dwID, nLoopCount);
        }
        public int DelayedPlaybackGetFadeTime(int dwID, ref int nFadeInLengthInMs, ref int nFadeOutLengthInMs) {
            return djDelayedPlaybackGetFadeTime(dwID, ref nFadeInLengthInMs, ref nFadeOutLengthInMs);
        }
        public int DelayedPlaybackSetFadeTime(int dwID, int nFadeInLengthInMs, int nFadeOutLengthInMs) {
            return djDelayedPlaybackSetFadeTime(dwID, nFadeInLengthInMs, nFadeOutLengthInMs);
        }
        public short FaderInit(short nFaderID, short nFadeType, short nIndexPlayerA, short nIndexPlayerB) {
            return djFaderInit(nFaderID, nFadeType, nIndexPlayerA, nIndexPlayerB);
        }
        public short FaderStop(short nFaderID) {
            return djFaderStop(nFaderID);
        }
        public short FaderExit(short nFaderID) {
            return djFaderExit(nFaderID);
        }
        public short StartManualFading(short nFaderID) {
            return djStartManualFading(nFaderID);
        }
        public int GetTotalMixingTime(short nFaderID) {
            return djGetTotalMixingTime(nFaderID);
        }
        public short FaderPlayListUseSingle(short nFaderID, short nIndexPlayer) {
            return djFaderPlayListUseSingle(nFaderID, nIndexPlayer);
        }
        public float GetFaderTargetVolume(short nFaderID, short nScaleType) {
            return djGetFaderTargetVolume(nFaderID, nScaleType);
        }
        public short SetFaderTargetVolume(short nFaderID, float fTargetVolume, short nScaleType) {
            return djSetFaderTargetVolume(nFaderID, fTargetVolume, nScaleType);
        }
    }
}
