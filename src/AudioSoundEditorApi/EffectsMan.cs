/*
 * Exposes the audio effects of one editor instance by forwarding each request to the native engine
 * object reached through the owning editor's DJ member. Most methods convert their arguments, call
 * one DJ entry point, store the returned code in the owner's shared m_errorLast and return it.
 * Arguments are converted by casting enums to short, offsetting the editor index or channel mask,
 * copying managed effect structs into their native counterparts, or marshalling a struct into a
 * temporary unmanaged buffer. Init must run before any method that reaches the engine, because it
 * binds the owning editor and creates the curve designer. The volume-automation methods share a
 * position unit and volume scale that VolumeAutomationSetScales changes, and they address points
 * by names built from indexes. The DirectX overloads range-check every field through CheckParam
 * before any native call is made.
 */
using System;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// The class implementing the <b>EffectsMan</b> object (sub object of AudioSoundEditorApiObj).
    /// Includes definitions of static audio effect methods.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.Guid("2D162EC8-E0C0-4C63-9F5A-73FE16B8E685"),
    System.Runtime.InteropServices.ComVisible(true),
    System.Runtime.InteropServices.ProgId("AudioSoundEditorApiObj.EffectsMan")]
    public class EffectsMan : IEffectsMan
    {
        /// <summary>
        /// Owning editor, set only by Init. It supplies the DJ engine object, the editor index and
        /// the m_errorLast slot that nearly every method writes. While it is null, any method that
        /// touches it throws NullReferenceException.
        /// </summary>
        private AudioSoundEditorApiObj m_editor;
        /// <summary>
        /// Get the CurveDesigner object from the EffectsMan. Reserved for internal use.
        /// Please use AudioSoundEditorApiObj.CurveDesigner instead.
        /// </summary>
        public CurveDesignerMan CurveDesigner;
        /// <summary>
        /// Position unit read at call time by VolumeAutomationPointAddNew,
        /// VolumeAutomationPointAddNewWithCustomCurve, VolumeAutomationPointGetParameters and
        /// VolumeAutomationPointSetParameters. Init sets it to percentage, and only
        /// VolumeAutomationSetScales changes it afterwards.
        /// </summary>
        internal enumVolumeAutomationPosUnits m_nPosUnit;
        /// <summary>
        /// Volume scale used by the same four point methods. Init sets it to linear, and
        /// VolumeAutomationSetScales can later change it to any value in the range 0 to 1.
        /// </summary>
        internal enumVolumeScales m_nScaleType;
        /// <summary>
        /// Returns the CurveDesigner field as it stands, so the result is null before Init has run.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public CurveDesignerMan CurveDesignerGet() { return CurveDesigner; }

        #region Internal methods
        /// <summary>
        /// A public parameterless constructor lets COM clients create the object. All real setup
        /// waits for Init, so an instance created this way is unusable until the owning editor
        /// calls Init.
        /// </summary>
        public EffectsMan()
        { }
        /// <summary>
        /// Binds this object to its owning editor and resets the shared automation settings.
        /// Calling it again rebinds the editor, restores the defaults and replaces the curve
        /// designer with a new instance.
        /// </summary>
        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
            // Defaults apply until VolumeAutomationSetScales is called. Points added before that
            // call use a percentage position and a linear volume.
            m_nPosUnit = enumVolumeAutomationPosUnits.VA_POS_UNIT_PERCENTAGE;
            m_nScaleType = enumVolumeScales.SCALE_LINEAR;

            // The curve designer is initialised with the same owning editor, so both sub-objects
            // work on the same engine instance.
            CurveDesigner = new CurveDesignerMan();
            CurveDesigner.Init(sender);
        }
        /// <summary>
        /// Throws ArgumentException when value lies outside the inclusive range minValue to
        /// maxValue. For example, 20 passes for the range 0 to 20, but 20.5 throws. NaN passes,
        /// because both comparisons are false for NaN.
        /// </summary>
        internal static void CheckParam(String ParamName, float value, float minValue, float maxValue)
        {
            if (value < minValue || value > maxValue)
            {
                // Only the exception type matters to the callers in this class. Each DirectX
                // method catches ArgumentException and turns it into ERR_VALUE_OUT_OF_RANGE, so
                // this message never reaches them.
                throw new ArgumentException("The value of " + ParamName + " (" +
                    value.ToString() + ") must be in the range " +
                    minValue.ToString() + " - " + maxValue.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Applies a flat volume to the range from nStartPosition to nEndPosition. The channel is
        /// an enumChannels value cast straight to short, and the raw editor index is passed, not
        /// the 2000-offset identifier that the automation calls use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VolumeFlatApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel, float fVolume, enumVolumeScales nScaleType)
        {
            // The engine's integer result is cast to enumErrorCodes and kept in m_errorLast, so
            // later code can read the status of the last operation.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEffectVolumeFlatApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)nAffectedChannel, fVolume, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Same pattern as VolumeFlatApply, but it passes an initial and a final volume, which the
        /// native sliding call receives in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VolumeSlidingApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel, float fInitialVolume, float fFinalVolume, enumVolumeScales nScaleType)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEffectVolumeSlidingApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)nAffectedChannel, fInitialVolume, fFinalVolume, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Applies the current automation points to the range for one enumChannels channel. Points
        /// are built beforehand with the VolumeAutomationPoint methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VolumeAutomationApply(int nStartPosition, int nEndPosition, enumChannels nAffectedChannel)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEffectVolumeAutomationApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, (short)nAffectedChannel);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Uses the same native call as VolumeFlatApply but takes a channel mask instead of an
        /// enumChannels value.
        /// </summary>
        public enumErrorCodes VolumeFlatLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fVolume, enumVolumeScales nScaleType)
        {
            // The mask value is offset by 10000 before the short cast, while VolumeFlatApply
            // passes its channel value unchanged to the same entry point. For example, a mask
            // value of 3 is sent as 10003.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectVolumeFlatApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition,
                (short)(10000 + (int)nAffectedChannel),
                fVolume, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sliding-volume counterpart of VolumeFlatLevelApply, sending the channel mask with the
        /// same 10000 offset.
        /// </summary>
        public enumErrorCodes VolumeSlidingLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fInitialVolume, float fFinalVolume, enumVolumeScales nScaleType)
        {
            // The same native call as VolumeSlidingApply. Only the 10000-offset mask distinguishes
            // this path.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectVolumeSlidingApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition,
                (short)(10000 + (int)nAffectedChannel),
                fInitialVolume, fFinalVolume, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Applies the automation points to the channels in the mask. It uses the same 10000 offset
        /// as the other Level methods, passed to the entry point that VolumeAutomationApply also
        /// uses.
        /// </summary>
        public enumErrorCodes VolumeAutomationLevelApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel)
        {
            // A mask value of 1 is sent as 10001, so the shared native call receives a value
            // outside the range of plain channel values it gets from VolumeAutomationApply.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectVolumeAutomationApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition,
                (short)(10000 + (int)nAffectedChannel));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Clears the automation point list. The engine is addressed by 2000 plus the editor index,
        /// so index 0 becomes 2000 and index 4 becomes 2004.
        /// </summary>
        public enumErrorCodes VolumeAutomationReset()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeAutomationReset((short)(2000 + m_editor.m_nEditorIndex));
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Loads automation points from a file. The name goes to the engine unchanged, unlike
        /// EqualizerLoad, which first passes it through CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes VolumeAutomationLoad(String strFileName)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeAutomationLoad((short)(2000 + m_editor.m_nEditorIndex), strFileName);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Saves the automation points. As with VolumeAutomationLoad, the file name is not passed
        /// through CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes VolumeAutomationSave(String strFileName)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeAutomationSave((short)(2000 + m_editor.m_nEditorIndex), strFileName);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Returns the number of automation points, or a negative error code. A result of 0 or more
        /// counts as success and clears m_errorLast.
        /// </summary>
        public int VolumeAutomationPointGetCount()
        {
            int nCount = m_editor.DJ.VolumeAutomationGetPoints((short)(2000 + m_editor.m_nEditorIndex));
            if (nCount >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                // The negative engine value is returned unchanged (cast to enumErrorCodes and
                // back), so callers can tell an error from a count by its sign.
                return (int)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Chooses the position unit and volume scale that later point calls use. It never touches
        /// the engine and never writes m_errorLast, so a rejected call leaves the previous settings
        /// and the previous last error in place.
        /// </summary>
        public enumErrorCodes VolumeAutomationSetScales(enumVolumeAutomationPosUnits nPosUnit, enumVolumeScales nScaleType)
        {
            // Position units 0 to 2 are accepted, so 3 or -1 is rejected. Scale types are limited
            // to 0 and 1. Both checks run before either field changes, so a partly invalid call
            // changes nothing.
            if ((int)nPosUnit < 0 || (int)nPosUnit > 2)
                return enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;

            if ((int)nScaleType < 0 || (int)nScaleType > 1)
                return enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;

            // Points already added keep the values they were created with. Only the point calls
            // made after this one use the new settings.
            m_nPosUnit = nPosUnit;
            m_nScaleType = nScaleType;
            return enumErrorCodes.ERR_NOERROR;
        }

        /// <summary>
        /// Adds a point using the scale given on this call rather than m_nScaleType. It sends no
        /// name, curve type or position unit.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VolumeAutomationPointAdd(float fPositionPerc, float fVolumeLevel, enumVolumeScales nScaleType)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VolumeAutomationAddPoint((short)(2000 + m_editor.m_nEditorIndex), fPositionPerc, fVolumeLevel, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Adds a named point using the stored position unit and scale, with a curve type and a
        /// curve-editor identifier passed through unchanged.
        /// </summary>
        public enumErrorCodes VolumeAutomationPointAddNew(float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nCurveEditorUniqueId)
        {

            // The current count is read only to build the name. It is not checked, so an error
            // result from the engine ends up in the name.
            int nCount = m_editor.DJ.VolumeAutomationGetPoints((short)(2000 + m_editor.m_nEditorIndex));
            // With three existing points, the new point is named VolumePoint3.
            // VolumeAutomationPointGetParameters and VolumeAutomationPointSetParameters look
            // points up by the same pattern, using an index as the number.
            String strPointName = "VolumePoint" + nCount.ToString();

            // m_nPosUnit and m_nScaleType are sampled here, so VolumeAutomationSetScales must be
            // called before adding points that should use other units.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationAddPointEx((short)(2000 + m_editor.m_nEditorIndex),
                strPointName, (short)m_nPosUnit, fPosition, fVolumeLevel, (short)m_nScaleType, (short)nCurveType, nCurveEditorUniqueId);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Like VolumeAutomationPointAddNew, but it passes four integer curve coordinates instead
        /// of a curve type and curve-editor identifier.
        /// </summary>
        public enumErrorCodes VolumeAutomationPointAddNewWithCustomCurve(float fPosition, float fVolumeLevel, int nLeftX, int nLeftY, int nRightX, int nRightY)
        {
            // The point is named from the current count in the same way, so a list holding two
            // points produces VolumePoint2.
            int nCount = m_editor.DJ.VolumeAutomationGetPoints((short)(2000 + m_editor.m_nEditorIndex));
            String strPointName = "VolumePoint" + nCount.ToString();

            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationAddPointCustom((short)(2000 + m_editor.m_nEditorIndex),
                strPointName, (short)m_nPosUnit, fPosition, fVolumeLevel, (short)m_nScaleType, nLeftX, nLeftY, nRightX, nRightY);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Removes a point by its numeric index, which goes to the engine unchanged. Unlike the
        /// Get/SetParameters methods, it builds no name.
        /// </summary>
        public enumErrorCodes VolumeAutomationPointRemove(int nIndexVolumePoint)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationRemovePoint((short)(2000 + m_editor.m_nEditorIndex),
                nIndexVolumePoint);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads a point by numeric index. The position and volume come back through the ref
        /// arguments, expressed in the scale passed here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VolumeAutomationPointGetParams(int nIndexVolumePoint, ref float fPositionPerc, ref float fVolumeLevel, enumVolumeScales nScaleType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationGetPointParams((short)(2000 + m_editor.m_nEditorIndex),
                nIndexVolumePoint, ref fPositionPerc, ref fVolumeLevel, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads the point named VolumePoint plus the index, in the stored unit and scale. Index 5
        /// looks up VolumePoint5, so it finds only a point that was added under that name.
        /// </summary>
        public enumErrorCodes VolumeAutomationPointGetParameters(int nIndexVolumePoint, ref float fPosition, ref float fVolumeLevel, ref enumVolumeCurves nCurveType)
        {
            String strPointName = "VolumePoint" + nIndexVolumePoint.ToString();

            // The engine writes the curve type as a short, so a short local receives it before
            // conversion to the enum.
            short nCurveType2 = 0;
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationGetPointParamsEx((short)(2000 + m_editor.m_nEditorIndex),
                strPointName, (short)m_nPosUnit, ref fPosition, ref fVolumeLevel, (short)m_nScaleType, ref nCurveType2);
            // The conversion runs even when the call fails. In that case nCurveType gets whatever
            // is left in the local, which starts at 0.
            nCurveType = (enumVolumeCurves)nCurveType2;
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sets a point's position and volume by numeric index, in the scale passed on this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VolumeAutomationPointSetParams(int nIndexVolumePoint, float fPositionPerc, float fVolumeLevel, enumVolumeScales nScaleType)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationSetPointParams((short)(2000 + m_editor.m_nEditorIndex),
                nIndexVolumePoint, fPositionPerc, fVolumeLevel, (short)nScaleType);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Updates the point named VolumePoint plus the index, using the stored unit and scale.
        /// Index 0 targets VolumePoint0.
        /// </summary>
        public enumErrorCodes VolumeAutomationPointSetParameters(int nIndexVolumePoint, float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nCurveEditorUniqueId)
        {
            String strPointName = "VolumePoint" + nIndexVolumePoint.ToString();

            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.VolumeAutomationSetPointParamsEx((short)(2000 + m_editor.m_nEditorIndex),
                strPointName, (short)m_nPosUnit, fPosition, fVolumeLevel, (short)m_nScaleType, (short)nCurveType, nCurveEditorUniqueId);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies the chorus effect. Every field is range-checked first. The fields are then
        /// copied into the native chorus struct and the effect is applied over the range.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsChorus fx)
        {
            try
            {
                // The checks stop at the first failure. For example, a Delay of 25 fails at once,
                // and the later fields are not examined.
                CheckParam("EffectsChorus.Delay", fx.Delay, 0f, 20f);
                CheckParam("EffectsChorus.Depth", fx.Depth, 0f, 100f);
                CheckParam("EffectsChorus.Feedback", fx.Feedback, -99f, 99f);
                CheckParam("EffectsChorus.Frequency", fx.Frequency, 0f, 10f);
                CheckParam("EffectsChorus.Phase", fx.Phase, 0f, 4f);
                CheckParam("EffectsChorus.Waveform", fx.Waveform, 0f, 1f);
                CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0f, 100f);
            }
            catch (ArgumentException)
            {
                // An out-of-range field ends the call here with ERR_VALUE_OUT_OF_RANGE recorded,
                // and nothing is sent to the engine.
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // The native struct is filled field by field. Any field added to either struct must be
            // copied here as well.
            JalteBex.EffectsChorus_DLL dllFx = new JalteBex.EffectsChorus_DLL();
            dllFx.WetDryMix = fx.WetDryMix;
            dllFx.Depth = fx.Depth;
            dllFx.Feedback = fx.Feedback;
            dllFx.Frequency = fx.Frequency;
            dllFx.Waveform = fx.Waveform;
            dllFx.Delay = fx.Delay;
            dllFx.Phase = fx.Phase;

            // A local copy is passed by ref, so anything the engine writes back is not seen in the
            // caller's fx.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOChorusApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias that forwards to the chorus DirectXApply overload, with the same validation and
		/// result.
		/// </summary>
		public enumErrorCodes DirectXApplyChorus(int nStartPosition, int nEndPosition, EffectsChorus fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Validates the native chorus struct against the same ranges, then passes the caller's own
		/// struct by ref, so any change the engine makes is visible to the caller.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyChorus(int nStartPosition, int nEndPosition, ref JalteBex.EffectsChorus_DLL fx)
		{
            try
            {
                CheckParam("EffectsChorus.Delay", fx.Delay, 0f, 20f);
                CheckParam("EffectsChorus.Depth", fx.Depth, 0f, 100f);
                CheckParam("EffectsChorus.Feedback", fx.Feedback, -99f, 99f);
                CheckParam("EffectsChorus.Frequency", fx.Frequency, 0f, 10f);
                CheckParam("EffectsChorus.Phase", fx.Phase, 0f, 4f);
                CheckParam("EffectsChorus.Waveform", fx.Waveform, 0f, 1f);
                CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0f, 100f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

			// No copy is made on this path, unlike the managed overload above.
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOChorusApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
		}
        /// <summary>
        /// Applies the compressor after checking six fields. For example, Attack must be from 0.01
        /// to 500 and Ratio from 1 to 100, so a Ratio of 0.5 is rejected.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsCompressor fx)
        {
            try
            {
                // Threshold is limited to the range -60 to 0, and Release to 50 to 3000. Values at
                // either bound are accepted.
                CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500f);
                CheckParam("EffectsCompressor.Gain", fx.Gain, -60f, 60f);
                CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0f, 4f);
                CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1f, 100f);
                CheckParam("EffectsCompressor.Release", fx.Release, 50f, 3000f);
                CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60f, 0f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // Copies the six checked fields into the native compressor struct. Fields the native
            // struct has beyond these keep their default values.
            JalteBex.EffectsCompressor_DLL dllFx = new JalteBex.EffectsCompressor_DLL();
            dllFx.Gain = fx.Gain;
            dllFx.Attack = fx.Attack;
            dllFx.Release = fx.Release;
            dllFx.Threshold = fx.Threshold;
            dllFx.Ratio = fx.Ratio;
            dllFx.Predelay = fx.Predelay;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOCompressorApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the compressor DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyCompressor(int nStartPosition, int nEndPosition, EffectsCompressor fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Checks the native compressor struct with the same ranges, then passes it by ref without
		/// copying.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyCompressor(int nStartPosition, int nEndPosition, ref JalteBex.EffectsCompressor_DLL fx)
		{
            try
            {
                CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500f);
                CheckParam("EffectsCompressor.Gain", fx.Gain, -60f, 60f);
                CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0f, 4f);
                CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1f, 100f);
                CheckParam("EffectsCompressor.Release", fx.Release, 50f, 3000f);
                CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60f, 0f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOCompressorApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
		}
        /// <summary>
        /// Applies distortion. Gain must be from -60 to 0, and the two post-EQ values and the
        /// pre-lowpass cutoff must each be from 100 to 8000.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsDistortion fx)
        {
            try
            {
                CheckParam("EffectsDistortion.Edge", fx.Edge, 0f, 100f);
                CheckParam("EffectsDistortion.Gain", fx.Gain, -60f, 0f);
                CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100f, 8000f);
                CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100f, 8000f);
                CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100f, 8000f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // Copies the five validated distortion fields into the native struct.
            JalteBex.EffectsDistortion_DLL dllFx = new JalteBex.EffectsDistortion_DLL();
            dllFx.Gain = fx.Gain;
            dllFx.Edge = fx.Edge;
            dllFx.PostEqCenterFrequency = fx.PostEqCenterFrequency;
            dllFx.PostEqBandwidth = fx.PostEqBandwidth;
            dllFx.PreLowpassCutoff = fx.PreLowpassCutoff;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMODistortionApply(m_editor.m_nEditorIndex, 
                nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the distortion DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyDistortion(int nStartPosition, int nEndPosition, EffectsDistortion fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Validates the native distortion struct with the same bounds, then hands it to the engine
		/// by ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyDistortion(int nStartPosition, int nEndPosition, ref JalteBex.EffectsDistortion_DLL fx)
		{
            try
            {
                CheckParam("EffectsDistortion.Edge", fx.Edge, 0f, 100f);
                CheckParam("EffectsDistortion.Gain", fx.Gain, -60f, 0f);
                CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100f, 8000f);
                CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100f, 8000f);
                CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100f, 8000f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMODistortionApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
		}
        /// <summary>
        /// Applies echo. The left and right delays must each be from 1 to 2000, PanDelay from 0 to
        /// 1, and Feedback and WetDryMix from 0 to 100.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsEcho fx)
        {
            try
            {
                CheckParam("EffectsEcho.Feedback", fx.Feedback, 0f, 100f);
                CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1f, 2000f);
                CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0f, 1f);
                CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1f, 2000f);
                CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0f, 100f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // Copies the five echo fields into the native struct. LeftDelay and RightDelay are
            // copied independently, so they can differ.
            JalteBex.EffectsEcho_DLL dllFx = new JalteBex.EffectsEcho_DLL();
            dllFx.WetDryMix = fx.WetDryMix;
            dllFx.Feedback = fx.Feedback;
            dllFx.LeftDelay = fx.LeftDelay;
            dllFx.RightDelay = fx.RightDelay;
            dllFx.PanDelay = fx.PanDelay;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOEchoApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the echo DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyEcho(int nStartPosition, int nEndPosition, EffectsEcho fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Checks the native echo struct with the same ranges, then passes it by ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyEcho(int nStartPosition, int nEndPosition, ref JalteBex.EffectsEcho_DLL fx)
        {
            try
            {
                CheckParam("EffectsEcho.Feedback", fx.Feedback, 0f, 100f);
                CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1f, 2000f);
                CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0f, 1f);
                CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1f, 2000f);
                CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0f, 100f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOEchoApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
		}
        /// <summary>
        /// Applies the flanger. The checks match chorus except Delay, which is limited to the range
        /// 0 to 4 here instead of 0 to 20.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsFlanger fx)
        {
            try
            {
                CheckParam("EffectsFlanger.Delay", fx.Delay, 0f, 4f);
                CheckParam("EffectsFlanger.Depth", fx.Depth, 0f, 100f);
                CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99f, 99f);
                CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0f, 10f);
                CheckParam("EffectsFlanger.Phase", fx.Phase, 0f, 4f);
                CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0f, 1f);
                CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0f, 100f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // Copies all seven flanger fields into the native struct before the call.
            JalteBex.EffectsFlanger_DLL dllFx = new JalteBex.EffectsFlanger_DLL();
            dllFx.WetDryMix = fx.WetDryMix;
            dllFx.Depth = fx.Depth;
            dllFx.Feedback = fx.Feedback;
            dllFx.Frequency = fx.Frequency;
            dllFx.Waveform = fx.Waveform;
            dllFx.Delay = fx.Delay;
            dllFx.Phase = fx.Phase;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOFlangerApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the flanger DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyFlanger(int nStartPosition, int nEndPosition, EffectsFlanger fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Validates the native flanger struct with the same ranges, then passes it by ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes DirectXApplyFlanger(int nStartPosition, int nEndPosition, ref JalteBex.EffectsFlanger_DLL fx)
		{
            try
            {
                CheckParam("EffectsFlanger.Delay", fx.Delay, 0f, 4f);
                CheckParam("EffectsFlanger.Depth", fx.Depth, 0f, 100f);
                CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99f, 99f);
                CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0f, 10f);
                CheckParam("EffectsFlanger.Phase", fx.Phase, 0f, 4f);
                CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0f, 1f);
                CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0f, 100f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOFlangerApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
		}
        /// <summary>
        /// Applies gargle. RateHz must be from 1 to 1000 and WaveShape from 0 to 1, so a WaveShape
        /// of 2 is rejected.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsGargle fx)
        {
            try
            {
                CheckParam("EffectsGargle.RateHz", fx.RateHz, 1f, 1000f);
                CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0f, 1f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // Only two fields are copied, because these are the only gargle parameters checked
            // above.
            JalteBex.EffectsGargle_DLL dllFx = new JalteBex.EffectsGargle_DLL();
            dllFx.RateHz = fx.RateHz;
            dllFx.WaveShape = fx.WaveShape;
            
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOGargleApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the gargle DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyGargle(int nStartPosition, int nEndPosition, EffectsGargle fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Checks the native gargle struct with the same two ranges, then passes it by ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes DirectXApplyGargle(int nStartPosition, int nEndPosition, ref JalteBex.EffectsGargle_DLL fx)
        {
            try
            {
                CheckParam("EffectsGargle.RateHz", fx.RateHz, 1f, 1000f);
                CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0f, 1f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOGargleApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Applies one parametric EQ band. Bandwidth must be from 1 to 36, Center from 80 to 16000,
        /// and Gain from -15 to 15.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsParamEq fx)
        {
            try
            {
                CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1f, 36f);
                CheckParam("EffectsParamEq.Center", fx.Center, 80f, 16000f);
                CheckParam("EffectsParamEq.Gain", fx.Gain, -15f, 15f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // Copies the three EQ fields into the native struct.
            JalteBex.EffectsParamEq_DLL dllFx = new JalteBex.EffectsParamEq_DLL();
            dllFx.Center = fx.Center;
            dllFx.Bandwidth = fx.Bandwidth;
            dllFx.Gain = fx.Gain;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOParamEqApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the parametric EQ DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyParamEq(int nStartPosition, int nEndPosition, EffectsParamEq fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Validates the native EQ struct with the same bounds, then passes it by ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes DirectXApplyParamEq(int nStartPosition, int nEndPosition, ref JalteBex.EffectsParamEq_DLL fx)
        {
            try
            {
                CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1f, 36f);
                CheckParam("EffectsParamEq.Center", fx.Center, 80f, 16000f);
                CheckParam("EffectsParamEq.Gain", fx.Gain, -15f, 15f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOParamEqApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Applies the level-2 reverb after twelve range checks. Several of the bounds are
        /// negative, for example Room from -10000 to 0 and Reflections from -10000 to 1000.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsInteractive3DLevel2Reverb fx)
        {
            try
            {
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2f);
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0f, 100f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0f, 100f);
                CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20f, 20000f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000f, 1000f);
                // ReflectionsDelay accepts only values from 0 to 0.3, and ReverbDelay only from 0
                // to 0.1, so a ReverbDelay of 0.2 is rejected.
                CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0f, 0.3f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000f, 2000f);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0f, 0.1f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000f, 0f);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000f, 0f);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0f, 10f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            // The managed and native field names differ in case: RoomHf is copied to RoomHF and
            // HfReference to HFReference. Keep these pairs matched when editing either struct.
            JalteBex.EffectsInteractive3DLevel2Reverb_DLL dllFx = new JalteBex.EffectsInteractive3DLevel2Reverb_DLL();
            dllFx.Room = fx.Room;
            dllFx.RoomHF = fx.RoomHf;
            dllFx.RoomRolloffFactor = fx.RoomRolloffFactor;
            dllFx.DecayTime = fx.DecayTime;
            dllFx.DecayHfRatio = fx.DecayHfRatio;
            dllFx.Reflections = fx.Reflections;
            dllFx.ReflectionsDelay = fx.ReflectionsDelay;
            dllFx.Reverb = fx.Reverb;
            dllFx.ReverbDelay = fx.ReverbDelay;
            dllFx.Diffusion = fx.Diffusion;
            dllFx.Density = fx.Density;
            dllFx.HFReference = fx.HfReference;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOInteractive3DLevel2ReverbApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the level-2 reverb DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApply3DL2Reverb(int nStartPosition, int nEndPosition, EffectsInteractive3DLevel2Reverb fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Checks the native reverb struct directly, reading its RoomHF and HFReference fields,
		/// then passes it by ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes DirectXApply3DL2Reverb(int nStartPosition, int nEndPosition, ref JalteBex.EffectsInteractive3DLevel2Reverb_DLL fx)
        {
            try
            {
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2f);
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0f, 100f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0f, 100f);
                CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HFReference, 20f, 20000f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000f, 1000f);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0f, 0.3f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000f, 2000f);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0f, 0.1f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000f, 0f);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHF, -10000f, 0f);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0f, 10f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOInteractive3DLevel2ReverbApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Applies the Waves reverb. HighFrequencyRtRatio must be from 0 to 0.999, both gains from
        /// -96 to 0, and ReverbTime from 0 to 3000.
        /// </summary>
        public enumErrorCodes DirectXApply(int nStartPosition, int nEndPosition, EffectsWavesReverb fx)
        {
            try
            {
                CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0f, 0.999f);
                CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96f, 0f);
                CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96f, 0f);
                CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0f, 3000f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            JalteBex.EffectsWavesReverb_DLL dllFx = new JalteBex.EffectsWavesReverb_DLL();
            dllFx.InGain = fx.InGain;
            dllFx.ReverbMix = fx.ReverbMix;
            dllFx.ReverbTime = fx.ReverbTime;
            // The managed HighFrequencyRtRatio field maps to the native HighFreqRTRatio field.
            dllFx.HighFreqRTRatio = fx.HighFrequencyRtRatio;

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOWavesReverbApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref dllFx);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Alias for the Waves reverb DirectXApply overload.
		/// </summary>
		public enumErrorCodes DirectXApplyWavesReverb(int nStartPosition, int nEndPosition, EffectsWavesReverb fx) { return DirectXApply(nStartPosition, nEndPosition, fx); }
		/// <summary>
		/// Validates the native Waves reverb struct, reading HighFreqRTRatio, then passes it by
		/// ref.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes DirectXApplyWavesReverb(int nStartPosition, int nEndPosition, ref JalteBex.EffectsWavesReverb_DLL fx)
        {
            try
            {
                CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFreqRTRatio, 0f, 0.999f);
                CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96f, 0f);
                CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96f, 0f);
                CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0f, 3000f);
            }
            catch (ArgumentException)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_editor.m_errorLast;
            }

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorDMOWavesReverbApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, ref fx);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies the editor's current equalizer bands to the range. It passes the raw editor
        /// index, not the 2000-offset identifier.
        /// </summary>
        public enumErrorCodes EqualizerApply(int nStartPosition, int nEndPosition)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Clears the equalizer state held by the engine for this editor.
        /// </summary>
        public enumErrorCodes EqualizerReset()
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerReset(m_editor.m_nEditorIndex);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Runs the path through CheckUnicodePathname with false before loading. The reassigned
        /// path, not the caller's original, reaches the engine.
        /// </summary>
        public enumErrorCodes EqualizerLoad(String strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerLoad(m_editor.m_nEditorIndex, strPathname);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Runs the path through CheckUnicodePathname with true, unlike EqualizerLoad, which passes
        /// false, and then saves to the resulting path.
        /// </summary>
        public enumErrorCodes EqualizerSave(String strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerSave(m_editor.m_nEditorIndex, strPathname);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Returns the number of equalizer bands, or a negative error code that is also stored in
        /// m_errorLast.
        /// </summary>
        public int EqualizerBandGetCount()
        {
            int nCount = m_editor.DJ.EditorEqualizerBandGetCount(m_editor.m_nEditorIndex);
            if (nCount >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (int)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Maps a band index to its frequency. Bands are then addressed by that frequency in
        /// EqualizerBandRemove, EqualizerBandSetGain and the params methods.
        /// </summary>
        public float EqualizerBandGetFrequency(int nIndex)
        {
            // The engine result passes through an int cast, so any fraction is dropped. For
            // example, 1000.7 becomes 1000, and that truncated value is what callers later use as
            // the band key.
            float fFreq = (int)m_editor.DJ.EditorEqualizerBandGetFrequency(m_editor.m_nEditorIndex, nIndex);
            if (fFreq >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fFreq;
            }
            else
            {
                // A negative result is cast to int and then to the enum, and the error code is
                // returned as a float. For example, -3 comes back as -3.0.
                m_editor.m_errorLast = (enumErrorCodes)(int)fFreq;
                return (int)m_editor.m_errorLast;
            }
        }

        /// <summary>
        /// Adds a band at fFrequency. Later calls find this band by the same frequency value.
        /// </summary>
        public enumErrorCodes EqualizerBandAdd(float fFrequency, float fBandWidth, float fGain)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerBandAdd(m_editor.m_nEditorIndex, fFrequency, fBandWidth, fGain);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Removes the band whose frequency is given. The key must match the value the band was
        /// added with.
        /// </summary>
        public enumErrorCodes EqualizerBandRemove(float fFrequency)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerBandRemove(m_editor.m_nEditorIndex, fFrequency);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Changes only the gain of the band at fFrequency.
        /// </summary>
        public enumErrorCodes EqualizerBandSetGain(float fFrequency, float fGain)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerBandSetGain(m_editor.m_nEditorIndex, fFrequency, fGain);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads the bandwidth and gain of the band at fFrequency into the ref arguments.
        /// </summary>
        public enumErrorCodes EqualizerBandGetParams(float fFrequency, ref float fBandWidth, ref float fGain)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerBandGetParams(m_editor.m_nEditorIndex, fFrequency, ref fBandWidth, ref fGain);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sets both the bandwidth and the gain of the band at fFrequency.
        /// </summary>
        public enumErrorCodes EqualizerBandSetParams(float fFrequency, float fBandWidth, float fGain)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerBandSetParams(m_editor.m_nEditorIndex, fFrequency, fBandWidth, fGain);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Replaces the band settings with a preset. The enum value is sent as a short.
        /// </summary>
        public enumErrorCodes EqualizerLoadPresets(enumEqualizerPresets nPreset)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEqualizerLoadPresets(m_editor.m_nEditorIndex, (short)nPreset);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Runs a custom DSP over the range. nIdDsp comes from CustomDspExternalLoad or
        /// CustomDspInternalLoad, and nUserData is passed through unchanged.
        /// </summary>
        public enumErrorCodes CustomDspApply(int nStartPosition, int nEndPosition, int nIdDsp, int nUserData)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorCustomDspApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, nIdDsp, nUserData);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Loads an external DSP and returns its identifier. A result of 0 means failure, and only
        /// then is GetLastError copied into m_errorLast. On success m_errorLast keeps its earlier
        /// value.
        /// </summary>
        public int CustomDspExternalLoad(String strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            int nId = m_editor.DJ.CustomDSPExternalLoad((short)(2000 + m_editor.m_nEditorIndex), strPathname);
            if (nId == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nId;
        }
        /// <summary>
        /// Creates an internal DSP slot. It uses the same failure rule as the external load: 0
        /// triggers a GetLastError lookup.
        /// </summary>
        public int CustomDspInternalLoad()
        {
            int nId = m_editor.DJ.CustomDSPInternalLoad((short)(2000 + m_editor.m_nEditorIndex));
            if (nId == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nId;
        }
        /// <summary>
        /// Frees a DSP by identifier alone, with no editor identifier. The result is returned
        /// without being stored in m_errorLast.
        /// </summary>
        public enumErrorCodes CustomDspFree(int nIdDsp)
        {
            return (enumErrorCodes)m_editor.DJ.CustomDSPFree(nIdDsp);
        }
        /// <summary>
        /// Binds a named function of an external DSP to a role given by the enum, which is sent as
        /// a short.
        /// </summary>
        public enumErrorCodes CustomDspExternalSetFunction(int nIdDsp, enumDspExternalFunctions nFunctionType, String strFunctionName)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPExternalInitFunc((short)(2000 + m_editor.m_nEditorIndex),
                nIdDsp, (short)nFunctionType, strFunctionName);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Registers a managed callback as the processing function of an internal DSP.
        /// </summary>
        public enumErrorCodes CustomDspInternalSetFunction(int nIdDsp, DSPCallbackFunction function)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPInternalInitFunc((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, function);
            return m_editor.m_errorLast;
        }
		/// <summary>
		/// Same registration, but takes a raw function pointer instead of a delegate.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes CustomDspInternalSetFunction(int nIdDsp, System.IntPtr function)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPInternalInitFunc((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, function);
			return m_editor.m_errorLast;
		}
        /// <summary>
        /// Hands the engine a caller-owned buffer pointer, converted to int, into which the DSP's
        /// parameters are read.
        /// </summary>
        public enumErrorCodes CustomDspExternalGetParameters(int nIdDsp, System.IntPtr pParameters)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPExternalGetParams((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, (int)pParameters);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Passes a caller-owned buffer pointer, converted to int, from which the DSP's parameters
        /// are set.
        /// </summary>
        public enumErrorCodes CustomDspExternalSetParameters(int nIdDsp, System.IntPtr pParameters)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPExternalSetParams((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, (int)pParameters);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sends a text command to an external DSP and returns the engine's answer. Some negative
        /// answers are treated as data rather than errors.
        /// </summary>
        public int CustomDspExternalSendCommand(int nIdDsp, System.IntPtr hWndParent, String strCommand)
        {
            // The raw result is narrowed to short before it is tested, so only its low 16 bits
            // take part in the sign check.
            int nResult = (short)m_editor.DJ.CustomDSPExternalSendCmd((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, (int)hWndParent, strCommand);
            // Values of 0 or more, and values below -1000, count as success. For example, -1500 is
            // returned as the answer, while -5 is recorded as an error and returned as that code.
            if (nResult >= 0 || nResult < -1000)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nResult;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nResult;
                return (int)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Shows or hides an external DSP's editor window at the given position. The parent handle
        /// is converted to int for this call.
        /// </summary>
        public enumErrorCodes CustomDspExternalEditorShow(int nIdDsp, bool bShow, System.IntPtr hWndParent, int leftPos, int topPos)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPExternalEditorShow((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, bShow, (int)hWndParent, leftPos, topPos);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Fills a caller-owned buffer, passed as an int pointer, with information about the
        /// external DSP's editor.
        /// </summary>
        public enumErrorCodes CustomDspExternalEditorGetInfo(int nIdDsp, System.IntPtr pInfo)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPExternalEditorGetInfo((short)(2000 + m_editor.m_nEditorIndex), nIdDsp, (int)pInfo);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Switches custom DSP processing to float samples or back. No editor identifier is passed,
        /// so the setting is not tied to this editor's index.
        /// </summary>
        public enumErrorCodes CustomDspUseFloatSamples(bool bUseFloatSamples)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.CustomDSPUseFloatSamples(bUseFloatSamples);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies a VST effect, whose identifier comes from VstLoad, to the range.
        /// </summary>
        public enumErrorCodes VstApply(int nStartPosition, int nEndPosition, int nIdVST)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorVstApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, nIdVST);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Loads a VST plug-in and returns its identifier. As with the DSP loads, 0 signals
        /// failure, and only that case updates m_errorLast through GetLastError.
        /// </summary>
        public int VstLoad(String strPathname)
        {
            strPathname = m_editor.CheckUnicodePathname(strPathname, false);
            int nId = m_editor.DJ.VSTLoad((short)(2000 + m_editor.m_nEditorIndex), strPathname);
            if (nId == 0)
                m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.GetLastError();
            return nId;
        }
        /// <summary>
        /// Releases a VST by identifier. Unlike CustomDspFree, the status is stored in m_errorLast.
        /// </summary>
        public enumErrorCodes VstFree(int nIdVST)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTFree(nIdVST);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads VST details into a native struct, then copies eight fields into the caller's
        /// managed struct.
        /// </summary>
        public enumErrorCodes VstGetInfo(int nIdVST, ref VstEffectInfo Info)
        {
            JalteBex.VstEffectInfo_DLL dllInfo = new JalteBex.VstEffectInfo_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTGetInfo((short)(2000 + m_editor.m_nEditorIndex), nIdVST, ref dllInfo);
            // On failure the method returns before copying, so Info keeps whatever the caller
            // passed in.
            if (m_editor.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_editor.m_errorLast;

            Info.nRegisteredUniqueID = dllInfo.nRegisteredUniqueID;
            Info.nVersion = dllInfo.nVersion;
            Info.nVstVersion = dllInfo.nVstVersion;
            Info.nVstMaxSupportedVersion = dllInfo.nVstMaxSupportedVersion;
            Info.nInputChannels = dllInfo.nInputChannels;
            Info.nOutputChannels = dllInfo.nOutputChannels;
            Info.nInitialDelay = dllInfo.nInitialDelay;
            Info.ptrUnderlyingAEffect = dllInfo.ptrUnderlyingAEffect;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Native-struct overload. The caller's struct is filled directly, with no copying or early
        /// return.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VstGetInfo(int nIdVST, ref JalteBex.VstEffectInfo_DLL Info) { m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTGetInfo((short)(2000 + m_editor.m_nEditorIndex), nIdVST, ref Info); return m_editor.m_errorLast; }
        /// <summary>
        /// Reads one VST text field into a fixed 255-character buffer and returns it as a string,
        /// or an empty string on failure.
        /// </summary>
        public String VstGetInfoString(int nIdVST, enumVstInfo nInfo)
        {
            // The capacity passed below as 255u must match this array length. A larger value would
            // let the engine write past the buffer.
            char[] pcsData = new char[255];
            int nRes = m_editor.DJ.VSTGetInfoStringDotNet((short)(2000 + m_editor.m_nEditorIndex), nIdVST, (short)nInfo, pcsData, 255u);
            if (nRes == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strInfo = new String(pcsData);
                // Trailing nulls are removed first and then surrounding whitespace, so a buffer
                // holding "Name " followed by nulls becomes "Name".
                return strInfo.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRes;
                return "";
            }
        }
        /// <summary>
        /// Shows or hides the VST editor window at the given position. Here the parent handle is
        /// passed as an IntPtr, not converted to int as in CustomDspExternalEditorShow.
        /// </summary>
        public enumErrorCodes VstEditorShow(int nIdVST, bool bShow, System.IntPtr hWndParent, int leftPos, int topPos)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTEditorShowForEditing((short)(2000 + m_editor.m_nEditorIndex), nIdVST, bShow, hWndParent, leftPos, topPos);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Moves the visible VST editor window to the given left and top coordinates.
        /// </summary>
        public enumErrorCodes VstEditorMove(int nIdVST, int leftPos, int topPos)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTEditorMove((short)(2000 + m_editor.m_nEditorIndex), nIdVST, leftPos, topPos);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads the VST editor state and copies it into the managed struct. The copy happens even
        /// when the call fails, so on error Info holds the default values of the freshly created
        /// native struct.
        /// </summary>
        public enumErrorCodes VstEditorGetInfo(int nIdVST, ref VstEditorInfo Info)
        {
            JalteBex.VstEditorInfo_DLL dllInfo = new JalteBex.VstEditorInfo_DLL();
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTEditorGetInfo((short)(2000 + m_editor.m_nEditorIndex), nIdVST, ref dllInfo);

            // The native flags are integers: 0 becomes false and any other value becomes true. The
            // same rule applies to bIsEditorVisible below.
            if (dllInfo.bIsEditorAvailable == 0)
                Info.bIsEditorAvailable = false;
            else
                Info.bIsEditorAvailable = true;
            if (dllInfo.bIsEditorVisible == 0)
                Info.bIsEditorVisible = false;
            else
                Info.bIsEditorVisible = true;
            Info.nEditorLeft = dllInfo.nEditorLeft;
            Info.nEditorTop = dllInfo.nEditorTop;
            Info.nEditorWidth = dllInfo.nEditorWidth;
            Info.nEditorHeight = dllInfo.nEditorHeight;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Native-struct overload that fills the caller's struct directly, with no boolean
        /// conversion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes VstEditorGetInfo(int nIdVST, ref JalteBex.VstEditorInfo_DLL Info) { m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTEditorGetInfo((short)(2000 + m_editor.m_nEditorIndex), nIdVST, ref Info); return m_editor.m_errorLast; }
        /// <summary>
        /// Returns the number of programs as a short. Negative values are error codes and are also
        /// stored in m_errorLast.
        /// </summary>
        public short VstProgramsGetCount(int nIdVST)
        {
            short nCount = (short)m_editor.DJ.VSTProgramsGetCount((short)(2000 + m_editor.m_nEditorIndex), nIdVST);
            if (nCount >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Returns the index of the current program, or a negative error code, using the same sign
        /// rule.
        /// </summary>
        public short VstProgramGetCurrent(int nIdVST)
        {
            short nCurrProgram = (short)m_editor.DJ.VSTProgramGetCurrent((short)(2000 + m_editor.m_nEditorIndex), nIdVST);
            if (nCurrProgram >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCurrProgram;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nCurrProgram;
                return (short)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Makes the given program index the current one.
        /// </summary>
        public enumErrorCodes VstProgramSetCurrent(int nIdVST, short nProgramIndex)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTProgramSetCurrent((short)(2000 + m_editor.m_nEditorIndex), nIdVST, nProgramIndex);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Returns the parameter count of one program, or a negative error code.
        /// </summary>
        public short VstProgramParamsGetCount(int nIdVST, short nProgramIndex)
        {
            short nCount = (short)m_editor.DJ.VSTProgramParamsGetCount((short)(2000 + m_editor.m_nEditorIndex), nIdVST, nProgramIndex);
            if (nCount >= 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nCount;
                return (short)m_editor.m_errorLast;
            }
        }
        /// <summary>
        /// Reads a parameter's default value into fValue. The parameter is addressed by program
        /// index and parameter index.
        /// </summary>
        public enumErrorCodes VstProgramParamGetDefaultValue(int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTProgramParamGetDefaultValue((short)(2000 + m_editor.m_nEditorIndex), nIdVST, nProgramIndex, nParamIndex, ref fValue);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads the current value of a parameter into fValue.
        /// </summary>
        public enumErrorCodes VstProgramParamGetValue(int nIdVST, short nProgramIndex, short nParamIndex, ref float fValue)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTProgramParamGetValue((short)(2000 + m_editor.m_nEditorIndex),
                nIdVST, nProgramIndex, nParamIndex, ref fValue);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Writes a new value to a parameter of the given program.
        /// </summary>
        public enumErrorCodes VstProgramParamSetValue(int nIdVST, short nProgramIndex, short nParamIndex, float fValue)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTProgramParamSetValue((short)(2000 + m_editor.m_nEditorIndex),
                nIdVST, nProgramIndex, nParamIndex, fValue);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reads one text attribute of a parameter, selected by the enum, through the same
        /// 255-character buffer and trimming as VstGetInfoString.
        /// </summary>
        public String VstProgramParamGetInfo(int nIdVST, short nProgramIndex, short nParamIndex, enumVstParamInfo nInfo)
        {
            char[] pcsData = new char[255];
            int nRes = m_editor.DJ.VSTProgramParamGetInfoDotNet((short)(2000 + m_editor.m_nEditorIndex),
                nIdVST, nProgramIndex, nParamIndex, (short)nInfo, pcsData, 255u);
            if (nRes == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strInfo = new String(pcsData);
                return strInfo.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRes;
                return "";
            }
        }
        /// <summary>
        /// Returns a program's name, trimmed of nulls and whitespace, or an empty string with the
        /// error recorded.
        /// </summary>
        public String VstProgramNameGet(int nIdVST, short nProgramIndex)
        {
            char[] pcsData = new char[255];
            int nRes = m_editor.DJ.VSTProgramNameGetDotNet((short)(2000 + m_editor.m_nEditorIndex),
                nIdVST, nProgramIndex, pcsData, 255u);
            if (nRes == 0)
            {
                m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
                String strName = new String(pcsData);
                return strName.TrimEnd('\0').Trim();
            }
            else
            {
                m_editor.m_errorLast = (enumErrorCodes)nRes;
                return "";
            }
        }
        /// <summary>
        /// Renames a program. The string is passed to the engine unchanged.
        /// </summary>
        public enumErrorCodes VstProgramNameSet(int nIdVST, short nProgramIndex, String strName)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.VSTProgramNameSet((short)(2000 + m_editor.m_nEditorIndex),
                nIdVST, nProgramIndex, strName);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Changes the tempo of the range by a percentage. This call uses the raw editor index.
        /// </summary>
        public enumErrorCodes TempoApply(int nStartPosition, int nEndPosition, float fTempoPerc)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorChangeTempoApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, fTempoPerc);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Changes the playback rate of the range, passing the percentage through unchanged.
        /// </summary>
        public enumErrorCodes PlaybackRateApply(int nStartPosition, int nEndPosition, float fPlaybackRatePerc)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorChangePlaybackRateApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, fPlaybackRatePerc);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Changes the pitch of the range. fPitch goes to the engine without conversion.
        /// </summary>
        public enumErrorCodes PitchApply(int nStartPosition, int nEndPosition, float fPitch)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorChangePitchApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, fPitch);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Reverses the samples in the range.
        /// </summary>
        public enumErrorCodes ReverseApply(int nStartPosition, int nEndPosition)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorSoundReverseApply(m_editor.m_nEditorIndex, nStartPosition, nEndPosition);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies a filter selected by name and type enums, both sent as short.
        /// </summary>
        public enumErrorCodes FilterApply(int nStartPosition, int nEndPosition, enumFilterNames nFilterName, enumFilterTypes nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            // fGain is divided by 100 before it is sent. For example, 50 reaches the engine as 0.5
            // and 100 as 1.0. The frequencies and transition time are sent unscaled.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorFilterApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, (short)nFilterName, (short)nFilterType, fFrequency1, fFrequency2, fGain / 100, fTransitionTime);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Runs the declick filter over the range with the two sensitivity values and the pitch
        /// flag passed through.
        /// </summary>
        public enumErrorCodes DeClickFilterApply(int nStartPosition, int nEndPosition, int nSensitivity, int nGroupSensitivity, bool bSavePitch)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorDeClickFilterApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, nSensitivity, nGroupSensitivity, bSavePitch);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sends only a range under the 2000-offset identifier. The status code is the only result.
        /// </summary>
        public enumErrorCodes DeNoiseFilterProfileSet(int nStartPosition, int nEndPosition)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorDeNoiseFilterProfileSet((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Applies noise reduction. The window type is narrowed to short, and all other values are
        /// passed through unchanged.
        /// </summary>
        public enumErrorCodes DeNoiseFilterApply(int nStartPosition, int nEndPosition, enumWindowTypes nWindowType, int nWindowSize,
            float fNoiseGain, float nFrequencySmoothing, float fAttackDecayTime)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorDeNoiseFilterApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, (short)nWindowType, nWindowSize, fNoiseGain,
                nFrequencySmoothing, fAttackDecayTime);
            return m_editor.m_errorLast;
        }

        // Simple normalization
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes NormalizationToPeakApply(int nStartPosition, int nEndPosition)
        {
            // Uses the same native call as NormalizationSimpleApply, so the two methods behave
            // identically.
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectNormalizeToPeakApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Normalises toward a target level, with the below and above levels passed through. It
        /// shares its native call with NormalizationAdvancedApply but leaves the DC offset flag
        /// alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes NormalizationToTargetApply(int nStartPosition, int nEndPosition, float fTargetLevelPerc, 
            float fBelowLevelPerc, float fAboveLevelPerc)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectNormalizeToTargetApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sends the range to the same peak normalisation entry point as NormalizationToPeakApply.
        /// </summary>
        public enumErrorCodes NormalizationSimpleApply(int nStartPosition, int nEndPosition)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectNormalizeToPeakApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Sets the DC offset removal flag and then normalises to the target level. The flag is
        /// written on every call, so passing false turns it off.
        /// </summary>
        public enumErrorCodes NormalizationAdvancedApply(int nStartPosition, int nEndPosition, float fTargetLevelPerc,
            float fBelowLevelPerc, float fAboveLevelPerc, bool bRemoveDcOffset)
        {
            // The result of the flag call is discarded. Only the normalisation status below
            // reaches m_errorLast.
            m_editor.DJ.EditorEffectEnableDcOffsetRemoval((short)(2000 + m_editor.m_nEditorIndex), bRemoveDcOffset);
            m_editor.m_errorLast = (enumErrorCodes)
                m_editor.DJ.EditorEffectNormalizeToTargetApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Enables DC offset removal and applies it. No range is passed, so the engine receives
        /// only the editor identifier.
        /// </summary>
        public enumErrorCodes DcOffsetRemovalApply()
        {
            m_editor.DJ.EditorEffectEnableDcOffsetRemoval((short)(2000 + m_editor.m_nEditorIndex), true);
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEffectDcOffsetRemovalApply((short)(2000 + m_editor.m_nEditorIndex));
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// The attenuation and gain are narrowed to short, so values outside -32768 to 32767 wrap
        /// around. For example, 40000 becomes -25536.
        /// </summary>
        public enumErrorCodes VocalRemovalApply(int nStartPosition, int nEndPosition, int nVoiceAttenuation, int nSoundGain, int nCutoffFrequency)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEffectVocalRemoveApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, (short)nVoiceAttenuation, (short)nSoundGain, nCutoffFrequency);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Copies the first nChannelsToMap entries of mapChans into an int array and hands that
        /// array to the engine.
        /// </summary>
        public enumErrorCodes ChannelsRemapApply(enumRemapChannels[] mapChans, short nChannelsToMap)
        {
            int[] arrRemap = new int[nChannelsToMap];
            try
            {
                // A null array, or one shorter than nChannelsToMap, throws inside this loop. The
                // catch below then returns ERR_INVALID_FORMAT.
                for (int i = 0; i < nChannelsToMap; i++)
                {
                    arrRemap[i] = (int)mapChans[i];
                }
            }
            catch (Exception e)
            {
                // This path writes to the console and returns without storing anything in
                // m_errorLast.
                Console.WriteLine("Exception on map " + e.Message.ToString());
                return enumErrorCodes.ERR_INVALID_FORMAT;
            }

            m_editor.m_errorLast = (enumErrorCodes)
                    m_editor.DJ.EditorRemapChannels((short)(2000 + m_editor.m_nEditorIndex),
                    arrRemap, nChannelsToMap);
            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Raw-pointer overload. The caller supplies the remap table in native memory, and its
        /// length is trusted without a check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes ChannelsRemapApply(System.IntPtr mapChans, short nChannelsToMap)
        {
            m_editor.m_errorLast = (enumErrorCodes)
                    m_editor.DJ.EditorRemapChannels((short)(2000 + m_editor.m_nEditorIndex),
                    mapChans, nChannelsToMap);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Boosts frequencies at nFrequencyInHz by the given number of decibels over the range.
        /// </summary>
        public enumErrorCodes BassBoostApply(int nStartPosition, int nEndPosition, int nFrequencyInHz, float fBoostLevelIndB)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorEffectBassBoostApply((short)(2000 + m_editor.m_nEditorIndex),
                nStartPosition, nEndPosition, nFrequencyInHz, fBoostLevelIndB);
            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies the chorus effect through the generic effect entry point. Parameters are packed
        /// into a native struct in a temporary unmanaged buffer.
        /// </summary>
        public enumErrorCodes ChorusApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fMinSweep, float fMaxSweep, float fRate)
        {
            JalteBex.BASS_BFX_CHORUS_DLL struct_data = new JalteBex.BASS_BFX_CHORUS_DLL();
            struct_data.fDryMix = fDryMix;
            struct_data.fWetMix = fWetMix;
            struct_data.fFeedback = fFeedback;
            struct_data.fMinSweep = fMinSweep;
            struct_data.fMaxSweep = fMaxSweep;
            struct_data.fRate = fRate;

            System.IntPtr ptr = System.IntPtr.Zero;
            // The buffer is sized from the struct's marshalled layout. It belongs to this method
            // and lives only until FreeHGlobal below.
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            // The struct's fields are copied into the buffer. The engine receives this pointer,
            // not the managed struct.
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            // The raw editor index is used here, together with the mask offset by 10000. For
            // example, mask 3 is sent as 10003, with the enum value selecting the chorus effect.
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_CHORUS, ptr);

            // The buffer is released right after the call returns, so the engine may read the
            // pointer only during EditorFxEffectApply.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Compressor through the generic entry point. Its five values are marshalled into a
        /// temporary buffer that is freed after the call.
        /// </summary>
        public enumErrorCodes CompressorApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fGain, float fThreshold, float fRatio, float fAttack, float fRelease)
        {
            JalteBex.BASS_BFX_COMPRESSOR2_DLL struct_data = new JalteBex.BASS_BFX_COMPRESSOR2_DLL();
            struct_data.fGain = fGain;
            struct_data.fThreshold = fThreshold;
            struct_data.fRatio = fRatio;
            struct_data.fAttack = fAttack;
            struct_data.fRelease = fRelease;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_COMPRESSOR, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Distortion through the generic entry point. It uses the same allocate, copy, call and
        /// free sequence with a 10000-offset channel mask.
        /// </summary>
        public enumErrorCodes DistortionApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDrive, float fDryMix, float fWetMix, float fFeedback, float fVolume)
        {
            JalteBex.BASS_BFX_DISTORTION_DLL struct_data = new JalteBex.BASS_BFX_DISTORTION_DLL();
            struct_data.fDrive = fDrive;
            struct_data.fDryMix = fDryMix;
            struct_data.fWetMix = fWetMix;
            struct_data.fFeedback = fFeedback;
            struct_data.fVolume = fVolume;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_DISTORTION, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Echo through the generic entry point, with the same temporary-buffer handling.
        /// </summary>
        public enumErrorCodes EchoApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fDelay, bool bStereo)
        {
            JalteBex.BASS_BFX_ECHO4_DLL struct_data = new JalteBex.BASS_BFX_ECHO4_DLL();
            struct_data.fDryMix = fDryMix;
            struct_data.fWetMix = fWetMix;
            struct_data.fFeedback = fFeedback;
            struct_data.fDelay = fDelay;
            // The native struct holds the stereo flag as an integer: true becomes 1 and false
            // becomes 0.
            struct_data.bStereo = (bStereo == true) ? 1 : 0;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_ECHO, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Freeverb through the generic entry point. Dry and wet mix, room size, damping and width
        /// come from the arguments.
        /// </summary>
        public enumErrorCodes FreeverbApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fRoomSize, float fDamp, float fWidth, int nReserved)
        {
            JalteBex.BASS_BFX_FREEVERB_DLL struct_data = new JalteBex.BASS_BFX_FREEVERB_DLL();
            struct_data.fDryMix = fDryMix;
            struct_data.fWetMix = fWetMix;
            struct_data.fRoomSize = fRoomSize;
            struct_data.fDamp = fDamp;
            struct_data.fWidth = fWidth;
            // lMode is always written as 0 here, whatever arguments the caller gave.
            struct_data.lMode = 0;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_FREEVERB, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Auto-wah through the generic entry point. The fFrequency argument goes into the struct's
        /// fFreq field.
        /// </summary>
        public enumErrorCodes AutoWahApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency)
        {
            JalteBex.BASS_BFX_AUTOWAH_DLL struct_data = new JalteBex.BASS_BFX_AUTOWAH_DLL();
            struct_data.fDryMix = fDryMix;
            struct_data.fWetMix = fWetMix;
            struct_data.fFeedback = fFeedback;
            struct_data.fRate = fRate;
            struct_data.fRange = fRange;
            struct_data.fFreq = fFrequency;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_AUTOWAH, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Phaser through the generic entry point. It uses the same field layout as auto-wah, with
        /// fFrequency stored in fFreq.
        /// </summary>
        public enumErrorCodes PhaserApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency)
        {
            JalteBex.BASS_BFX_PHASER_DLL struct_data = new JalteBex.BASS_BFX_PHASER_DLL();
            struct_data.fDryMix = fDryMix;
            struct_data.fWetMix = fWetMix;
            struct_data.fFeedback = fFeedback;
            struct_data.fRate = fRate;
            struct_data.fRange = fRange;
            struct_data.fFreq = fFrequency;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_PHASER, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }
        /// <summary>
        /// Dynamic amplifier through the generic entry point. Target, quiet level, rate, gain and
        /// delay are marshalled into a temporary buffer.
        /// </summary>
        public enumErrorCodes DynamicAmplifierApply(int nStartPosition, int nEndPosition, enumChannelMasks nAffectedChannel, float fTarget, float fQuiet, float fRate, float fGain, float fDelay)
        {
            JalteBex.BASS_BFX_DAMP_DLL struct_data = new JalteBex.BASS_BFX_DAMP_DLL();
            struct_data.fTarget = fTarget;
            struct_data.fQuiet = fQuiet;
            struct_data.fRate = fRate;
            struct_data.fGain = fGain;
            struct_data.fDelay = fDelay;

            System.IntPtr ptr = System.IntPtr.Zero;
            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(struct_data));
            System.Runtime.InteropServices.Marshal.StructureToPtr(struct_data, ptr, true);

            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorFxEffectApply(m_editor.m_nEditorIndex,
                nStartPosition, nEndPosition, (short)(10000 + (int)nAffectedChannel),
                (short)enumFxEffectsType.FXEFFECTTYPE_DAMP, ptr);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            ptr = System.IntPtr.Zero;

            return m_editor.m_errorLast;
        }

        /// <summary>
        /// Applies the effects of the player identified by nPlayerHandle to the editor's range. It
        /// uses the raw editor index.
        /// </summary>
        public enumErrorCodes PlayerSettingsApply(int nStartPosition, int nEndPosition, int nPlayerHandle)
        {
            m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.EditorApplyPlayerEffects(m_editor.m_nEditorIndex, nStartPosition, nEndPosition, nPlayerHandle);
            return m_editor.m_errorLast;
        }
    }
}
