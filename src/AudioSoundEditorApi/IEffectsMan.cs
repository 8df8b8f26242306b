/*
 * Declares the COM-visible contract for processing audio between a start and an end position:
 * filters, normalization, pitch, tempo and volume changes, DirectX effects, an equalizer, volume
 * automation points, custom DSP callbacks and VST plug-ins. Members marked PreserveSig return
 * their value straight to the caller. The other members go through the usual COM HRESULT path,
 * where a failure surfaces as an exception. Several operations come in pairs: an overload that
 * takes managed types is hidden from COM, and a COM-visible twin takes JalteBex interop structs,
 * raw pointers or channel masks instead.
 */
using JalteBex;
using System;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    [ComVisible(true)]
    [Guid("6B64C43F-AD7C-4467-9C85-8635939EF829")]
    public interface IEffectsMan
    {
        CurveDesignerMan CurveDesignerGet();


        enumErrorCodes CustomDspApply(int nStartPosition, int nEndPosition, int nIdDsp, int nUserData);


        /// <summary>
        /// The caller supplies the memory behind pInfo, and nothing in the signature carries its
        /// size.
        /// </summary>
        enumErrorCodes CustomDspExternalEditorGetInfo(int nIdDsp, IntPtr pInfo);


        enumErrorCodes CustomDspExternalEditorShow(int nIdDsp, bool bShow, IntPtr hWndParent,
                int leftPos, int topPos);


        /// <summary>
        /// As with the info call, only a pointer crosses the boundary, so the buffer is the
        /// caller's to provide.
        /// </summary>
        enumErrorCodes CustomDspExternalGetParameters(int nIdDsp, [In, Out] IntPtr pParameters);


        /// <summary>
        /// The path goes over as a BSTR, and PreserveSig returns the int from loading unchanged.
        /// </summary>
        [PreserveSig]
        int CustomDspExternalLoad([MarshalAs(UnmanagedType.BStr)] string strPathname);


        /// <summary>
        /// Returns an int directly. The command text is passed as a BSTR along with a parent window
        /// handle.
        /// </summary>
        [PreserveSig]
        int CustomDspExternalSendCommand(int nIdDsp, IntPtr hWndParent,
                [MarshalAs(UnmanagedType.BStr)] string strCommand);

        enumErrorCodes CustomDspExternalSetFunction(int nIdDsp, enumDspExternalFunctions nFunctionType,
                [MarshalAs(UnmanagedType.BStr)] string strFunctionName);


        enumErrorCodes CustomDspExternalSetParameters(int nIdDsp, IntPtr pParameters);


        enumErrorCodes CustomDspFree(int nIdDsp);


        /// <summary>
        /// Takes no path, unlike CustomDspExternalLoad, and the callback for an internal DSP is
        /// supplied separately through CustomDspInternalSetFunction.
        /// </summary>
        [PreserveSig]
        int CustomDspInternalLoad();


        /// <summary>
        /// COM clients pass the callback as a raw function pointer, while managed callers use the
        /// hidden overload that takes a DSPCallbackFunction delegate.
        /// </summary>
        enumErrorCodes CustomDspInternalSetFunction(int nIdDsp, IntPtr function);


        enumErrorCodes CustomDspUseFloatSamples(bool bUseFloatSamples);


        enumErrorCodes DcOffsetRemovalApply();


        enumErrorCodes DeClickFilterApply(int nStartPosition, int nEndPosition,
                int nSensitivity, int nGroupSensitivity, bool bSavePitch);


        enumErrorCodes DeNoiseFilterApply(int nStartPosition, int nEndPosition,
                enumWindowTypes nWindowType, int nWindowSize, float fNoiseGain,
                    float nFrequencySmoothing, float fAttackDecayTime);


        enumErrorCodes DeNoiseFilterProfileSet(int nStartPosition, int nEndPosition);



        /// <summary>
        /// This and the following eight DirectXApply overloads take managed effect classes and are
        /// hidden from COM. COM clients call the DirectXApplyXxx methods below instead, each taking
        /// the matching JalteBex _DLL struct by ref.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsChorus fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsCompressor fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsDistortion fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsEcho fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsFlanger fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsGargle fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsInteractive3DLevel2Reverb fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsParamEq fx);


        [ComVisible(false)]
        enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition,
                      EffectsWavesReverb fx);


        /// <summary>
        /// PreserveSig makes enumErrorCodes the direct return rather than a value behind an
        /// HRESULT. The fx struct is passed by ref, so it is marshalled by address.
        /// </summary>
        [PreserveSig]
        enumErrorCodes DirectXApplyChorus(int nStartPosition, int nEndPosition,
                                                ref JalteBex.EffectsChorus_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyCompressor(int nStartPosition, int nEndPosition,
                                                    ref JalteBex.EffectsCompressor_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyDistortion(int nStartPosition, int nEndPosition,
                                                    ref JalteBex.EffectsDistortion_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyEcho(int nStartPosition, int nEndPosition,
                                                ref JalteBex.EffectsEcho_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyFlanger(int nStartPosition, int nEndPosition,
                                                    ref JalteBex.EffectsFlanger_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyGargle(int nStartPosition, int nEndPosition,
                                                    ref JalteBex.EffectsGargle_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyParamEq(int nStartPosition, int nEndPosition,
                                                    ref JalteBex.EffectsParamEq_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApply3DL2Reverb(int nStartPosition, int nEndPosition,
                                                ref JalteBex.EffectsInteractive3DLevel2Reverb_DLL fx);


        [PreserveSig]
        enumErrorCodes DirectXApplyWavesReverb(int nStartPosition, int nEndPosition,
                                                ref JalteBex.EffectsWavesReverb_DLL fx);


        enumErrorCodes EqualizerApply(int nStartPosition, int nEndPosition);


        /// <summary>
        /// Bands are keyed by fFrequency: the get, remove and set calls below look a band up by
        /// that value rather than by index.
        /// </summary>
        enumErrorCodes EqualizerBandAdd(float fFrequency, float fBandWidth, float fGain);


        /// <summary>
        /// Returns the band count directly. Together with EqualizerBandGetFrequency, it lets a
        /// caller walk the bands by index to collect their frequency keys.
        /// </summary>
        [PreserveSig]
        int EqualizerBandGetCount();


        /// <summary>
        /// Not PreserveSig, so a failure reported by the callee arrives as an exception rather than
        /// as a special float.
        /// </summary>
        float EqualizerBandGetFrequency(int nIndex);


        /// <summary>
        /// The frequency selects the band, and its width and gain are written back through the ref
        /// arguments.
        /// </summary>
        enumErrorCodes EqualizerBandGetParams(float fFrequency, ref float fBandWidth, ref float fGain);


        enumErrorCodes EqualizerBandRemove(float fFrequency);


        enumErrorCodes EqualizerBandSetGain(float fFrequency, float fGain);


        enumErrorCodes EqualizerBandSetParams(float fFrequency, float fBandWidth, float fGain);


        /// <summary>
        /// PreserveSig returns the error code directly, and the path is marshalled as a BSTR.
        /// EqualizerSave follows the same pattern.
        /// </summary>
        [PreserveSig]
        enumErrorCodes EqualizerLoad([MarshalAs(UnmanagedType.BStr)] string strPathname);


        enumErrorCodes EqualizerLoadPresets(enumEqualizerPresets nPreset);


        enumErrorCodes EqualizerReset();


        [PreserveSig]
        enumErrorCodes EqualizerSave([MarshalAs(UnmanagedType.BStr)] string strPathname);


        /// <summary>
        /// One entry point covers every filter: nFilterName and nFilterType choose it, and both
        /// frequencies, the gain and the transition time are always passed whatever the choice.
        /// </summary>
        enumErrorCodes FilterApply(int nStartPosition, int nEndPosition,
            enumFilterNames nFilterName, enumFilterTypes nFilterType,
                float fFrequency1, float fFrequency2, float fGain,
                    float fTransitionTime);


        enumErrorCodes NormalizationAdvancedApply(int nStartPosition, int nEndPosition, float fTargetLevelPerc,
            float fBelowLevelPerc, float fAboveLevelPerc, bool bRemoveDcOffset);


        enumErrorCodes NormalizationSimpleApply(int nStartPosition, int nEndPosition);


        enumErrorCodes NormalizationToPeakApply(int nStartPosition, int nEndPosition);


        enumErrorCodes NormalizationToTargetApply(int nStartPosition, int nEndPosition,
                float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);


        enumErrorCodes PitchApply(int nStartPosition, int nEndPosition, float fPitch);


        enumErrorCodes PlaybackRateApply(int nStartPosition, int nEndPosition, float fPlaybackRatePerc);


        enumErrorCodes ReverseApply(int nStartPosition, int nEndPosition);


        enumErrorCodes TempoApply(int nStartPosition, int nEndPosition, float fTempoPerc);


        enumErrorCodes VocalRemovalApply(int nStartPosition, int nEndPosition, int nVoiceAttenuation,
                int nSoundGain, int nCutoffFrequency);


        /// <summary>
        /// Hidden from COM. COM clients use VolumeAutomationLevelApply, which takes an
        /// enumChannelMasks value in place of enumChannels.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes VolumeAutomationApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel);

        enumErrorCodes VolumeAutomationLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel);

        [PreserveSig]
        enumErrorCodes VolumeAutomationLoad([MarshalAs(UnmanagedType.BStr)] string strFileName);


        /// <summary>
        /// In this point form, position is a percentage and the level is read in the scale given by
        /// nScaleType. VolumeAutomationPointAddNew instead takes a position, a curve type and a
        /// curve editor id.
        /// </summary>
        [PreserveSig]
        enumErrorCodes VolumeAutomationPointAdd(float fPositionPerc, float fVolumeLevel,
            enumVolumeScales nScaleType);


        [PreserveSig]
        enumErrorCodes VolumeAutomationPointAddNew(float fPosition, float fVolumeLevel,
            enumVolumeCurves nCurveType, int nCurveEditorUniqueId);


        /// <summary>
        /// Like VolumeAutomationPointAddNew, but the two curve control points are given directly as
        /// ints instead of through a curve type.
        /// </summary>
        [PreserveSig]
        enumErrorCodes VolumeAutomationPointAddNewWithCustomCurve(float fPosition, float fVolumeLevel,
            int nLeftX, int nLeftY, int nRightX, int nRightY);


        /// <summary>
        /// Returns the point count directly, for use with the index-based point calls that follow.
        /// </summary>
        [PreserveSig]
        int VolumeAutomationPointGetCount();


        [PreserveSig]
        enumErrorCodes VolumeAutomationPointGetParameters(int nIndexVolumePoint,
            ref float fPosition, ref float fVolumeLevel, ref enumVolumeCurves nCurveType);


        /// <summary>
        /// Position and level come back through ref, but nScaleType is passed by value and is an
        /// input only.
        /// </summary>
        [PreserveSig]
        enumErrorCodes VolumeAutomationPointGetParams(int nIndexVolumePoint, ref float fPositionPerc,
            ref float fVolumeLevel, enumVolumeScales nScaleType);


        [PreserveSig]
        enumErrorCodes VolumeAutomationPointRemove(int nIndexVolumePoint);


        /// <summary>
        /// Counterpart of VolumeAutomationPointAddNew for an existing point, which is selected by
        /// nIndexVolumePoint.
        /// </summary>
        [PreserveSig]
        enumErrorCodes VolumeAutomationPointSetParameters(int nIndexVolumePoint,
            float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nCurveEditorUniqueId);


        [PreserveSig]
        enumErrorCodes VolumeAutomationPointSetParams(int nIndexVolumePoint,
            float fPositionPerc, float fVolumeLevel, enumVolumeScales nScaleType);


        [PreserveSig]
        enumErrorCodes VolumeAutomationReset();


        [PreserveSig]
        enumErrorCodes VolumeAutomationSave([MarshalAs(UnmanagedType.BStr)] string strFileName);


        enumErrorCodes VolumeAutomationSetScales(enumVolumeAutomationPosUnits nPosUnit, enumVolumeScales nScaleType);


        /// <summary>
        /// Hidden from COM, with VolumeFlatLevelApply as the enumChannelMasks twin for COM clients.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes VolumeFlatApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel,
         float fVolume, enumVolumeScales nScaleType);


        enumErrorCodes VolumeFlatLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel,
         float fVolume, enumVolumeScales nScaleType);

        /// <summary>
        /// Hidden from COM, with VolumeSlidingLevelApply as the enumChannelMasks twin. Both take an
        /// initial and a final volume in the scale named by nScaleType.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes VolumeSlidingApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel,
         float fInitialVolume, float fFinalVolume, enumVolumeScales nScaleType);


        enumErrorCodes VolumeSlidingLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel,
         float fInitialVolume, float fFinalVolume, enumVolumeScales nScaleType);

        enumErrorCodes VstApply(int nStartPosition, int nEndPosition, int nIdVST);


        /// <summary>
        /// COM clients receive editor info in a JalteBex VstEditorInfo_DLL struct by ref. Managed
        /// callers have a hidden overload taking VstEditorInfo.
        /// </summary>
        enumErrorCodes VstEditorGetInfo(int nIdVST, ref JalteBex.VstEditorInfo_DLL Info);


        enumErrorCodes VstEditorMove(int nIdVST, int leftPos, int topPos);


        enumErrorCodes VstEditorShow(int nIdVST, bool bShow, IntPtr hWndParent,
                int leftPos, int topPos);


        enumErrorCodes VstFree(int nIdVST);


        /// <summary>
        /// PreserveSig, so the error code is returned directly. The hidden VstGetInfo overload
        /// takes the managed VstEffectInfo instead of the _DLL struct.
        /// </summary>
        [PreserveSig]
        enumErrorCodes VstGetInfo(int nIdVST, ref JalteBex.VstEffectInfo_DLL Info);


        /// <summary>
        /// PreserveSig string return, where nInfo selects which piece of plug-in information comes
        /// back as text.
        /// </summary>
        [PreserveSig]
        string VstGetInfoString(int nIdVST, enumVstInfo nInfo);


        /// <summary>
        /// The path goes as a BSTR, and PreserveSig passes the int from loading straight to the
        /// caller.
        /// </summary>
        [PreserveSig]
        int VstLoad([MarshalAs(UnmanagedType.BStr)] string strPathname);


        /// <summary>
        /// A plug-in's programs are addressed by Int16 index, and its parameters by a program index
        /// plus an Int16 parameter index.
        /// </summary>
        [PreserveSig]
        Int16 VstProgramGetCurrent(int nIdVST);


        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VstProgramNameGet(int nIdVST, Int16 nProgramIndex);


        [PreserveSig]
        enumErrorCodes VstProgramNameSet(int nIdVST, Int16 nProgramIndex,
            [MarshalAs(UnmanagedType.BStr)] string strName);


        /// <summary>
        /// The default value is written back through fValue, while the current value is read by
        /// VstProgramParamGetValue.
        /// </summary>
        enumErrorCodes VstProgramParamGetDefaultValue(int nIdVST, Int16 nProgramIndex,
            Int16 nParamIndex, ref float fValue);


        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VstProgramParamGetInfo(int nIdVST, Int16 nProgramIndex,
            Int16 nParamIndex, enumVstParamInfo nInfo);


        enumErrorCodes VstProgramParamGetValue(int nIdVST, Int16 nProgramIndex,
            Int16 nParamIndex, ref float fValue);


        enumErrorCodes VstProgramParamSetValue(int nIdVST, Int16 nProgramIndex,
            Int16 nParamIndex, float fValue);


        /// <summary>
        /// The count comes back as Int16 without PreserveSig, so a failure arrives as an exception.
        /// </summary>
        Int16 VstProgramParamsGetCount(int nIdVST, Int16 nProgramIndex);


        enumErrorCodes VstProgramSetCurrent(int nIdVST, Int16 nProgramIndex);


        Int16 VstProgramsGetCount(int nIdVST);

        /// <summary>
        /// The methods from here on take plain floats, ints and channel masks instead of effect
        /// structs or classes.
        /// </summary>
        enumErrorCodes BassBoostApply(int nStartPosition, int nEndPosition, int nFrequencyInHz, float fBoostLevelIndB);

        /// <summary>
        /// The channel map crosses COM as a raw pointer with a separate count in nChannelsToMap.
        /// The hidden overload below takes an enumRemapChannels array.
        /// </summary>
        enumErrorCodes ChannelsRemapApply(IntPtr mapChans, short nChannelsToMap);

        enumErrorCodes ChorusApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fMinSweep, float fMaxSweep, float fRate);

        enumErrorCodes CompressorApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fGain, float fThreshold, float fRatio, float fAttack, float fRelease);

        enumErrorCodes DistortionApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDrive, float fDryMix, float fWetMix, float fFeedback, float fVolume);

        enumErrorCodes EchoApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fDelay, bool bStereo);

        enumErrorCodes FreeverbApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fRoomSize, float fDamp, float fWidth, int nReserved);

        enumErrorCodes AutoWahApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency);

        enumErrorCodes PhaserApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency);

        enumErrorCodes DynamicAmplifierApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fTarget, float fQuiet, float fRate, float fGain, float fDelay);

        /// <summary>
        /// Takes an integer player handle in place of effect parameters.
        /// </summary>
        enumErrorCodes PlayerSettingsApply(int nStartPosition, int nEndPosition, int nPlayerHandle);

        /// <summary>
        /// Hidden from COM. Managed callers pass the map as an enumRemapChannels array, with
        /// nChannelsToMap given separately.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes ChannelsRemapApply(enumRemapChannels[] mapChans, short nChannelsToMap);

        /// <summary>
        /// Hidden from COM: it is the delegate form of the IntPtr callback overload above.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes CustomDspInternalSetFunction(int nIdDsp, DSPCallbackFunction function);

        /// <summary>
        /// Hidden from COM: it is the managed VstEditorInfo form of the _DLL struct overload above.
        /// </summary>
        [ComVisible(false)]
        enumErrorCodes VstEditorGetInfo(int nIdVST, ref VstEditorInfo Info);

        [ComVisible(false)]
        enumErrorCodes VstGetInfo(int nIdVST, ref VstEffectInfo Info);
    }
}
