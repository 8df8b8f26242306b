/*
 * Exposes functions of the native NorbeLor.dll to managed code as instance methods of the partial
 * class DJx86, which derives from djWrapper. Every public method forwards its arguments unchanged
 * to an internal static extern of the same name with a dj prefix, and returns the native status or
 * value untouched. None of these methods checks, converts or stores anything. Handles such as
 * nPlayer, nEditor and nRecorder, plus the nUniqueId values that the Add methods write back, are
 * the only link between calls: a caller creates or adds an element, keeps its id, then passes that
 * id to the matching get, set or remove method. Members marked new hide a base member, while those
 * marked override replace a virtual one.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;

namespace JalteBex
{
    #region DJx86/windows
    partial class DJx86 : djWrapper
    {
        #region Encrypted version
        /// <summary>
        /// Native entry point for loading an encrypted sound held in a managed byte array. With
        /// CharSet.Unicode the password crosses as a UTF-16 string. The result is a 32-bit unsigned
        /// value, not the Int16 status the other calls return.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySync(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword);
        /// <summary>
        /// Declared new, so it hides the base member. A call made through a djWrapper-typed
        /// reference runs the base version; only a DJx86-typed reference reaches this native path.
        /// </summary>
        public new UInt32 LoadEncryptedSoundFromMemorySync(short nPlayer, byte[] pBuffer, int lenBuffer, String strPassword)
        {
            // lenBuffer travels separately from the array, so it must describe the bytes actually
            // supplied in pBuffer; it is passed on without being compared with pBuffer.Length.
            return djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        /// <summary>
        /// Binds to the same native export as the byte-array overload, because the entry point
        /// defaults to the method name. It takes a raw pointer for data that already lives in
        /// unmanaged memory.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySync(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword);
        /// <summary>
        /// With an IntPtr the caller owns the memory. It must stay allocated and hold at least
        /// lenBuffer bytes until the call returns, since the marshaler neither copies nor pins a
        /// raw pointer.
        /// </summary>
        public new UInt32 LoadEncryptedSoundFromMemorySync(short nPlayer, IntPtr pBuffer, int lenBuffer, String strPassword)
        {
            return djLoadEncryptedSoundFromMemorySync(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        /// <summary>
        /// Mixing variant of the encrypted load from a managed byte array. Its marshaling matches
        /// the non-mixing version; only the native export differs.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword);
        /// <summary>
        /// Hides the base member like the non-mixing load, so which version runs depends on the
        /// static type of the reference used.
        /// </summary>
        public new UInt32 LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, String strPassword)
        {
            return djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        /// <summary>
        /// Pointer overload of the mixing load. C# overload resolution on the buffer type chooses
        /// between this and the byte-array form, and both reach the same native export.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword);
        /// <summary>
        /// As with the other pointer overload, the unmanaged block must remain valid for lenBuffer
        /// bytes for the whole call.
        /// </summary>
        public new UInt32 LoadEncryptedSoundFromMemorySyncForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, String strPassword)
        {
            return djLoadEncryptedSoundFromMemorySyncForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }
        #endregion //Encrypted version

        /// <summary>
        /// No CharSet is given, which has no effect here because no string crosses; both arguments
        /// are 16-bit values passed by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorRequestTrimSilence(short nEditor, short nSilenceThreshold);
        /// <summary>
        /// Declared override, so calls through a djWrapper-typed reference also dispatch here,
        /// unlike the members marked new.
        /// </summary>
        public override short EditorRequestTrimSilence
        (
            Int16 nEditor,
            Int16 nSilenceThreshold
        )
        {
            // The native short status is returned unchanged; it is neither interpreted nor turned
            // into an exception.
            return djEditorRequestTrimSilence
            (
                nEditor,
                nSilenceThreshold
            );
        }

        /// <summary>
        /// Enhanced trim taking separate thresholds for the start and the end of the sound, as two
        /// independent 16-bit values.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal);
        /// <summary>
        /// Overrides the base member. The initial and final thresholds reach the native call in the
        /// same order, so swapping the arguments at a call site swaps them natively too.
        /// </summary>
        public override short EditorRequestTrimSilenceEnh
        (
            Int16 nEditor,
            Int16 nSilenceThresholdInitial,
            Int16 nSilenceThresholdFinal
        )
        {
            return djEditorRequestTrimSilenceEnh
            (
                nEditor,
                nSilenceThresholdInitial,
                nSilenceThresholdFinal
            );
        }

        /// <summary>
        /// Same argument shape as the editor trim, but bound to a separate native export for
        /// recorded sounds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundRequestTrimSilence(short nEditor, short nSilenceThreshold);
        /// <summary>
        /// Hides the base member with new, whereas the editor trim above overrides. Code holding a
        /// djWrapper reference therefore gets different dispatch for the two.
        /// </summary>
        public new short RecordedSoundRequestTrimSilence
        (
            Int16 nEditor,
            Int16 nSilenceThreshold
        )
        {
            // Returns the native status as is, so callers see the same value a direct native call
            // would produce.
            return djRecordedSoundRequestTrimSilence
            (
                nEditor,
                nSilenceThreshold
            );
        }

        /// <summary>
        /// Enhanced recorded-sound trim with initial and final thresholds, each a 16-bit value
        /// passed by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecordedSoundRequestTrimSilenceEnh(short nEditor, short nSilenceThresholdInitial, short nSilenceThresholdFinal);
        /// <summary>
        /// Declared new, so it is reached only through a reference typed as DJx86.
        /// </summary>
        public new short RecordedSoundRequestTrimSilenceEnh
        (
            Int16 nEditor,
            Int16 nSilenceThresholdInitial,
            Int16 nSilenceThresholdFinal
        )
        {
            return djRecordedSoundRequestTrimSilenceEnh
            (
                nEditor,
                nSilenceThresholdInitial,
                nSilenceThresholdFinal
            );
        }

        #region MIDI Sound Fonts
        /// <summary>
        /// Takes only a player handle. The sound font list it applies is held natively; this call
        /// passes nothing else.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiSoundFontListApplyAsDefault(short nPlayer);
        public new Int16 MidiSoundFontListApplyAsDefault(Int16 nPlayer)
        {
            return djMidiSoundFontListApplyAsDefault(nPlayer);
        }
        #endregion //MIDI Sound Fonts

        #region RAW/PCM
        /// <summary>
        /// bUseBigEndian is an Int16, not a bool, so it crosses as a plain 2-byte integer rather
        /// than as a marshaled Boolean.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSetRawEndianness(short nRecorder, short bUseBigEndian);
        public new Int16 SetRawEndianness(Int16 nRecorder, Int16 bUseBigEndian)
        {
            return djSetRawEndianness(nRecorder, bUseBigEndian);
        }
        #endregion //RAW/PCM

        #region Sound Generator
        /// <summary>
        /// Creates a generator stream on a player. nSampleRate is 32-bit, so a rate such as 44100
        /// fits, which it would not in a 16-bit slot capped at 32767. nSpeakers is 16-bit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamCreate(short nPlayer, int nSampleRate, short nSpeakers);
        public new Int16 SoundGeneratorStreamCreate
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Int16 nSpeakers
        )
        {
            return djSoundGeneratorStreamCreate
            (
                nPlayer,
                nSampleRate,
                nSpeakers
            );
        }

        /// <summary>
        /// Adds a tone to one speaker channel of a stream. nUniqueId is ref, so the native side can
        /// write the new element's id into the caller's variable for later get, set and remove
        /// calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelAddTone(short nPlayer, short nSpeaker, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// Hides the base member. The ref parameter flows straight into the extern, so the caller
        /// sees any id the native code stores as soon as the call returns.
        /// </summary>
        public new Int16 SoundGeneratorStreamChannelAddTone
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            // ref is repeated in the call so that the extern writes into the same variable the
            // caller passed, not into a local copy.
            return djSoundGeneratorStreamChannelAddTone
            (
                nPlayer,
                nSpeaker,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Noise counterpart of AddTone with the same layout. fReservedForFrequency still occupies
        /// its 4-byte float slot, so the later arguments line up with the native signature.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelAddNoise(short nPlayer, short nSpeaker, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public new Int16 SoundGeneratorStreamChannelAddNoise
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            Int16 nNoiseType,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundGeneratorStreamChannelAddNoise
            (
                nPlayer,
                nSpeaker,
                nNoiseType,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Empties one speaker channel of a stream, identified by player and speaker index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelEmpty(short nPlayer, short nSpeaker);
        public new Int16 SoundGeneratorStreamChannelEmpty
        (
            Int16 nPlayer,
            Int16 nSpeaker
        )
        {
            return djSoundGeneratorStreamChannelEmpty
            (
                nPlayer,
                nSpeaker
            );
        }

        /// <summary>
        /// Adjusts the frequency of an element already in a stream. The element is addressed by the
        /// nUniqueId an Add call returned, not by speaker.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelFrequencySet(short nPlayer, int nUniqueId, float fFrequency);
        public override Int16 SoundGeneratorStreamChannelFrequencySet(Int16 nPlayer, Int32 nUniqueId, Single fFrequency)
        {
            return djSoundGeneratorStreamChannelFrequencySet(nPlayer, nUniqueId, fFrequency);
        }

        /// <summary>
        /// Reads an element's frequency into a caller-supplied float passed by reference. The
        /// return value carries the status, not the frequency.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelFrequencyGet(short nPlayer, int nUniqueId, ref float fFrequency);
        public override Int16 SoundGeneratorStreamChannelFrequencyGet(Int16 nPlayer, Int32 nUniqueId, ref Single fFrequency)
        {
            return djSoundGeneratorStreamChannelFrequencyGet(nPlayer, nUniqueId, ref fFrequency);
        }

        /// <summary>
        /// Sets an element's amplitude by unique id, mirroring the frequency setter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelAmplitudeSet(short nPlayer, int nUniqueId, float fAmplitude);
        public override Int16 SoundGeneratorStreamChannelAmplitudeSet(Int16 nPlayer, Int32 nUniqueId, Single fAmplitude)
        {
            return djSoundGeneratorStreamChannelAmplitudeSet(nPlayer, nUniqueId, fAmplitude);
        }

        /// <summary>
        /// Amplitude getter that writes through ref, like the frequency getter; the returned Int16
        /// is the status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelAmplitudeGet(short nPlayer, int nUniqueId, ref float fAmplitude);
        public override Int16 SoundGeneratorStreamChannelAmplitudeGet(Int16 nPlayer, Int32 nUniqueId, ref Single fAmplitude)
        {
            return djSoundGeneratorStreamChannelAmplitudeGet(nPlayer, nUniqueId, ref fAmplitude);
        }

        /// <summary>
        /// Builds a stream from a DTMF string in one call. Under default marshaling bMono crosses
        /// as a 4-byte Win32 BOOL, and szDtmf crosses as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamCreateDtmfString(short nPlayer, int nSampleRate, bool bMono, string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);
        /// <summary>
        /// All timing values are milliseconds in 32-bit ints. For example, a tone of 100 and a
        /// silence of 50 reach native code unchanged; negative or zero values are not checked here.
        /// </summary>
        public new Int16 SoundGeneratorStreamCreateDtmfString
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            String szDtmf,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude
        )
        {
            return djSoundGeneratorStreamCreateDtmfString
            (
                nPlayer,
                nSampleRate,
                bMono,
                szDtmf,
                nToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude
            );
        }

        /// <summary>
        /// Channel variant of the DTMF string. It adds an offset and writes the new element's id
        /// back through nUniqueId.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamChannelAddDtmfString(short nPlayer, short nSpeaker, string szDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId);
        /// <summary>
        /// The argument order differs from the create variant: here nOffsetMs sits between
        /// nSilenceMs and the fades, and fAmplitude comes just before the id. Keep the order
        /// exactly when calling.
        /// </summary>
        public new Int16 SoundGeneratorStreamChannelAddDtmfString
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            String szDtmf,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nOffsetMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude,
            ref Int32 nUniqueId
        )
        {
            return djSoundGeneratorStreamChannelAddDtmfString
            (
                nPlayer,
                nSpeaker,
                szDtmf,
                nToneDurationMs,
                nSilenceMs,
                nOffsetMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Creates a stream whose frequency and amplitude move from start values to end values. The
        /// two bools cross as 4-byte BOOLs and everything else goes by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamCreateSlidingTone(short nPlayer, int nSampleRate, bool bMono, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        /// <summary>
        /// bLogInterpolation is forwarded as a flag; any interpolation between the start and end
        /// values happens on the native side.
        /// </summary>
        public new Int16 SoundGeneratorStreamCreateSlidingTone
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            Int16 nWaveType,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorStreamCreateSlidingTone
            (
                nPlayer,
                nSampleRate,
                bMono,
                nWaveType,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Channel variant of the sliding tone, with an offset and a ref id. All thirteen arguments
        /// are forwarded by position.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelAddSlidingTone(short nPlayer, short nSpeaker, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId);
        public new Int16 SoundGeneratorStreamChannelAddSlidingTone
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            Int16 nWaveType,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundGeneratorStreamChannelAddSlidingTone
            (
                nPlayer,
                nSpeaker,
                nWaveType,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nOffsetMs,
                nFadeInMs,
                nFadeOutMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// bIsEmpty is a ref bool, marshaled in and out as a 4-byte BOOL, so the native side writes
        /// its answer into the caller's variable.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelIsEmpty(short nPlayer, short nSpeaker, ref bool bIsEmpty);
        public new Int16 SoundGeneratorStreamChannelIsEmpty(Int16 nPlayer, Int16 nSpeaker, ref Boolean bIsEmpty)
        {
            return djSoundGeneratorStreamChannelIsEmpty(nPlayer, nSpeaker, ref bIsEmpty);
        }

        /// <summary>
        /// Removes a stream element addressed only by player and unique id, without naming its
        /// speaker.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamRemoveElement(short nPlayer, int nUniqueId);
        public new Int16 SoundGeneratorStreamRemoveElement(Int16 nPlayer, Int32 nUniqueId)
        {
            return djSoundGeneratorStreamRemoveElement(nPlayer, nUniqueId);
        }

        /// <summary>
        /// Writes through nElements how many elements one speaker channel holds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelElementsCountGet(short nPlayer, short nSpeaker, ref int nElements);
        public new Int16 SoundGeneratorStreamChannelElementsCountGet(Int16 nPlayer, Int16 nSpeaker, ref Int32 nElements)
        {
            return djSoundGeneratorStreamChannelElementsCountGet(nPlayer, nSpeaker, ref nElements);
        }

        /// <summary>
        /// Together with ElementsCountGet, lets a caller turn positions within a channel into
        /// unique ids for the element-level calls that follow.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamChannelElementUniqueIdGet(short nPlayer, short nSpeaker, int nElement, ref int nUniqueId);
        public new Int16 SoundGeneratorStreamChannelElementUniqueIdGet(Int16 nPlayer, Int16 nSpeaker, Int32 nElement, ref Int32 nUniqueId)
        {
            return djSoundGeneratorStreamChannelElementUniqueIdGet(nPlayer, nSpeaker, nElement, ref nUniqueId);
        }

        /// <summary>
        /// Reads an element's kind as a 32-bit int via ref. That value can guide the choice among
        /// the tone, sliding-tone, noise, DTMF and speech getters that follow.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override Int16 SoundGeneratorStreamElementTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return djSoundGeneratorStreamElementTypeGet(nPlayer, nUniqueId, ref nType);
        }

        /// <summary>
        /// Waveform kind of a tone element. The matching setter further down takes a 16-bit value,
        /// while this getter writes a 32-bit one.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementToneTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override Int16 SoundGeneratorStreamElementToneTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return djSoundGeneratorStreamElementToneTypeGet(nPlayer, nUniqueId, ref nType);
        }

        /// <summary>
        /// Same pattern for sliding tones: 32-bit out here, 16-bit in for the matching setter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override Int16 SoundGeneratorStreamElementSlidingToneTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return djSoundGeneratorStreamElementSlidingToneTypeGet(nPlayer, nUniqueId, ref nType);
        }

        /// <summary>
        /// Returns four floats at once through ref parameters: the start and end frequency and the
        /// start and end amplitude of a sliding tone.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneLimitsGet(short nPlayer, int nUniqueId, ref float fFreqStart, ref float fFreqEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd);
        /// <summary>
        /// Each ref Single maps to a 4-byte float that the native code writes. C# requires the
        /// managed variables to be assigned before they are passed by ref.
        /// </summary>
        public override Int16 SoundGeneratorStreamElementSlidingToneLimitsGet(
            Int16 nPlayer,
            Int32 nUniqueId,
            ref Single fFreqStart,
            ref Single fFreqEnd,
            ref Single fAmplitudeStart,
            ref Single fAmplitudeEnd)
        {
            return djSoundGeneratorStreamElementSlidingToneLimitsGet(
                nPlayer,
                nUniqueId,
                ref fFreqStart,
                ref fFreqEnd,
                ref fAmplitudeStart,
                ref fAmplitudeEnd);
        }

        /// <summary>
        /// Noise kind of a noise element, read into a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementNoiseTypeGet(short nPlayer, int nUniqueId, ref int nType);
        public override Int16 SoundGeneratorStreamElementNoiseTypeGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nType)
        {
            return djSoundGeneratorStreamElementNoiseTypeGet(nPlayer, nUniqueId, ref nType);
        }

        /// <summary>
        /// Gives the length of an element's DTMF string, so a char buffer can be sized before
        /// calling DtmfStringGet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementDtmfStringGetLength(short nPlayer, int nUniqueId, ref int nLength);
        public override Int16 SoundGeneratorStreamElementDtmfStringGetLength(Int16 nPlayer, Int32 nUniqueId, ref Int32 nLength)
        {
            return djSoundGeneratorStreamElementDtmfStringGetLength(nPlayer, nUniqueId, ref nLength);
        }

        /// <summary>
        /// [In, Out] on the char array makes the marshaler copy the contents back after the call,
        /// so text the native side writes becomes visible in pBuffer. Under CharSet.Unicode each
        /// char is two bytes, so a 32-char buffer is 64 bytes natively.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementDtmfStringGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, int lenBuffer, ref int nToneDurationMs, ref int nSilenceMs, ref int nFadeInMs, ref int nFadeOutMs);
        /// <summary>
        /// lenBuffer is passed by value here, unlike in the speech-text and friendly-name getters,
        /// so it cannot report a written length back. The four timing values return through ref.
        /// </summary>
        public override Int16 SoundGeneratorStreamElementDtmfStringGet(Int16 nPlayer, Int32 nUniqueId, Char[] pBuffer, Int32 lenBuffer, ref Int32 nToneDurationMs, ref Int32 nSilenceMs, ref Int32 nFadeInMs, ref Int32 nFadeOutMs)
        {
            // pBuffer refers to the caller's own array, so the characters copied back land in the
            // caller's buffer.
            return djSoundGeneratorStreamElementDtmfStringGet(nPlayer, nUniqueId, pBuffer, lenBuffer, ref nToneDurationMs, ref nSilenceMs, ref nFadeInMs, ref nFadeOutMs);
        }

        /// <summary>
        /// Creates a single-tone stream on a player. nWaveType is 16-bit, and frequency and
        /// amplitude are 4-byte floats.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamCreateTone(short nPlayer, int nSampleRate, bool bMono, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public new Int16 SoundGeneratorStreamCreateTone
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorStreamCreateTone
            (
                nPlayer,
                nSampleRate,
                bMono,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Noise stream creation. Its layout matches tone creation, with the noise type in the
        /// wave-type slot and a reserved float in the frequency slot.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamCreateNoise(short nPlayer, int nSampleRate, bool bMono, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public new Int16 SoundGeneratorStreamCreateNoise
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            Int16 nNoiseType,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorStreamCreateNoise
            (
                nPlayer,
                nSampleRate,
                bMono,
                nNoiseType,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Editor-side tone generation. Unlike the stream version, it takes nChannels as a 16-bit
        /// count instead of a bMono flag, and nWaveType comes before the sample rate.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorEditorCreateTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public override Int16 SoundGeneratorEditorCreateTone
        (
            Int16 nEditor,
            Int16 nWaveType,
            Int32 nSampleRate,
            Int16 nChannels,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorEditorCreateTone
            (
                nEditor,
                nWaveType,
                nSampleRate,
                nChannels,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Editor noise generation, with the same slot order as the editor tone: a noise type in
        /// the wave-type slot and a reserved float in the frequency slot.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorEditorCreateNoise(short nEditor, short nNoiseType, int nSampleRate, short nChannels, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public override Int16 SoundGeneratorEditorCreateNoise
        (
            Int16 nEditor,
            Int16 nNoiseType,
            Int32 nSampleRate,
            Int16 nChannels,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorEditorCreateNoise
            (
                nEditor,
                nNoiseType,
                nSampleRate,
                nChannels,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Editor DTMF generation. szDtmf comes second, before the sample rate, and fAmplitude is
        /// last.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorEditorCreateDtmfString(short nEditor, string szDtmf, int nSampleRate, short nChannels, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude);
        public override Int16 SoundGeneratorEditorCreateDtmfString
        (
            Int16 nEditor,
            String szDtmf,
            Int32 nSampleRate,
            Int16 nChannels,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude
        )
        {
            return djSoundGeneratorEditorCreateDtmfString
            (
                nEditor,
                szDtmf,
                nSampleRate,
                nChannels,
                nToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude
            );
        }

        /// <summary>
        /// Editor sliding tone with twelve forwarded arguments; bLogInterpolation crosses as a
        /// 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorEditorCreateSlidingTone(short nEditor, short nWaveType, int nSampleRate, short nChannels, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs);
        public override Int16 SoundGeneratorEditorCreateSlidingTone
        (
            Int16 nEditor,
            Int16 nWaveType,
            Int32 nSampleRate,
            Int16 nChannels,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorEditorCreateSlidingTone
            (
                nEditor,
                nWaveType,
                nSampleRate,
                nChannels,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// First of three composite-tone calls on an editor: Prepare takes the sample rate and
        /// channel count, AddNewTone adds the parts, and Generate takes the fades. Nothing is held
        /// between these calls here, so the sequence is tied together only by nEditor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorEditorCompositeTonePrepare(short nEditor, int nSampleRate, short nChannels);
        public override Int16 SoundGeneratorEditorCompositeTonePrepare
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels
        )
        {
            return djSoundGeneratorEditorCompositeTonePrepare
            (
                nEditor,
                nSampleRate,
                nChannels
            );
        }

        /// <summary>
        /// Adds one tone to the composite on nEditor. nChannel selects the target channel and
        /// nOffsetMs its start, and no id is returned for it.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorEditorCompositeToneAddNewTone(short nEditor, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, short nChannel);
        public override Int16 SoundGeneratorEditorCompositeToneAddNewTone
        (
            Int16 nEditor,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            Int16 nChannel
        )
        {
            return djSoundGeneratorEditorCompositeToneAddNewTone
            (
                nEditor,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                nChannel
            );
        }

        /// <summary>
        /// Last step of the composite sequence, taking only the fade lengths in milliseconds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorEditorCompositeToneGenerate(short nEditor, int nFadeInMs, int nFadeOutMs);
        public override Int16 SoundGeneratorEditorCompositeToneGenerate
        (
            Int16 nEditor,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundGeneratorEditorCompositeToneGenerate
            (
                nEditor,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Sets how multichannel sounds load into an editor. The mode goes in as 16-bit, but the
        /// getter below reads a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorMultiChannelLoadingModeSet(short nEditor, short nMode);
        public override Int16 EditorMultiChannelLoadingModeSet(Int16 nEditor, Int16 nMode)
        {
            return djEditorMultiChannelLoadingModeSet(nEditor, nMode);
        }

        /// <summary>
        /// Reads the mode back through a ref Int32.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorMultiChannelLoadingModeGet(short nEditor, ref int nMode);
        public override Int16 EditorMultiChannelLoadingModeGet(Int16 nEditor, ref Int32 nMode)
        {
            return djEditorMultiChannelLoadingModeGet(nEditor, ref nMode);
        }

        /// <summary>
        /// Creates a speech stream from a text file whose pathname is sent as UTF-16. nVoice is a
        /// 32-bit value and bRemoveFinalSilence a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamCreateSpeechFromFileW(short nPlayer, int nSampleRate, bool bMono, string szPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public new Int16 SoundGeneratorStreamCreateSpeechFromFileW
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return djSoundGeneratorStreamCreateSpeechFromFileW
            (
                nPlayer,
                nSampleRate,
                bMono,
                szPathname,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        /// <summary>
        /// Same as the file version, but speaks szTextToSpeech directly.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamCreateSpeechFromString(short nPlayer, int nSampleRate, bool bMono, string szTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public new Int16 SoundGeneratorStreamCreateSpeechFromString
        (
            Int16 nPlayer,
            Int32 nSampleRate,
            Boolean bMono,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return djSoundGeneratorStreamCreateSpeechFromString
            (
                nPlayer,
                nSampleRate,
                bMono,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        /// <summary>
        /// Channel variant of speech from a file, writing the new element's id through nUniqueId.
        /// Here nOffsetMs comes before bRemoveFinalSilence.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamChannelAddSpeechFromFileW(short nPlayer, short nSpeaker, string szPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public new Int16 SoundGeneratorStreamChannelAddSpeechFromFileW
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return djSoundGeneratorStreamChannelAddSpeechFromFileW
            (
                nPlayer,
                nSpeaker,
                szPathname,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Channel variant of speech from a string, with the same argument order as the file
        /// version.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamChannelAddSpeechFromString(short nPlayer, short nSpeaker, string szTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public new Int16 SoundGeneratorStreamChannelAddSpeechFromString
        (
            Int16 nPlayer,
            Int16 nSpeaker,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return djSoundGeneratorStreamChannelAddSpeechFromString
            (
                nPlayer,
                nSpeaker,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Writes a voice count into nVoices and returns the status separately.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSapiVoicesGetNum(ref int nVoices);
        public override Int16 SapiVoicesGetNum(ref Int32 nVoices)
        {
            return djSapiVoicesGetNum(ref nVoices);
        }

        /// <summary>
        /// Both the buffer and its length travel in and out: [In, Out] copies the chars back, and
        /// ref lenBuffer lets the native side write a length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSapiVoiceGetAttribute(int nVoice, short nAttribute, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// nAttribute is a 16-bit selector passed through as given. Size pBuffer to at least
        /// lenBuffer characters before calling.
        /// </summary>
        public override Int16 SapiVoiceGetAttribute
        (
            Int32 nVoice,
            Int16 nAttribute,
            Char[] pBuffer,
            ref Int32 lenBuffer
        )
        {
            // The caller's lenBuffer variable is updated with whatever the native side writes into
            // it.
            return djSapiVoiceGetAttribute(nVoice, nAttribute, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Reads the voice value of a speech element through a ref Int32.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSpeechVoiceGet(short nPlayer, int nUniqueId, ref int nVoice);
        public override Int16 SoundGeneratorStreamElementSpeechVoiceGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nVoice)
        {
            return djSoundGeneratorStreamElementSpeechVoiceGet(nPlayer, nUniqueId, ref nVoice);
        }

        /// <summary>
        /// Length of an element's speech text, for sizing the buffer passed to SpeechTextGet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSpeechTextGetLength(short nPlayer, int nUniqueId, ref int nLength);
        public override Int16 SoundGeneratorStreamElementSpeechTextGetLength(Int16 nPlayer, Int32 nUniqueId, ref Int32 nLength)
        {
            return djSoundGeneratorStreamElementSpeechTextGetLength(nPlayer, nUniqueId, ref nLength);
        }

        /// <summary>
        /// bIsFile is an Int32 written through ref, not a bool. The buffer and its length are
        /// in/out, as in the voice-attribute call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementSpeechTextGet(short nPlayer, int nUniqueId, ref int bIsFile, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override Int16 SoundGeneratorStreamElementSpeechTextGet
        (
            Int16 nPlayer,
            Int32 nUniqueId,
            ref Int32 bIsFile,
            Char[] pBuffer,
            ref Int32 lenBuffer
        )
        {
            return djSoundGeneratorStreamElementSpeechTextGet(nPlayer, nUniqueId, ref bIsFile, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Replaces the pathname of a speech element by unique id; the path is passed as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementSpeechFileSet(short nPlayer, int nUniqueId, string szPathname);
        public override Int16 SoundGeneratorStreamElementSpeechFileSet(Int16 nPlayer, Int32 nUniqueId, String szPathname)
        {
            return djSoundGeneratorStreamElementSpeechFileSet(nPlayer, nUniqueId, szPathname);
        }

        /// <summary>
        /// Replaces the spoken text of a speech element by unique id.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementSpeechStringSet(short nPlayer, int nUniqueId, string szTextToSpeech);
        public override Int16 SoundGeneratorStreamElementSpeechStringSet(Int16 nPlayer, Int32 nUniqueId, String szTextToSpeech)
        {
            return djSoundGeneratorStreamElementSpeechStringSet(nPlayer, nUniqueId, szTextToSpeech);
        }

        /// <summary>
        /// Editor speech from a string. nChannels is a count here, where the stream version uses
        /// bMono.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorEditorCreateSpeechFromString(short nEditor, int nSampleRate, short nChannels, string szTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public override Int16 SoundGeneratorEditorCreateSpeechFromString
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return djSoundGeneratorEditorCreateSpeechFromString
            (
                nEditor,
                nSampleRate,
                nChannels,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        /// <summary>
        /// Editor speech from a file. Its name has no W suffix, unlike the stream and channel file
        /// variants, but CharSet.Unicode still sends the path as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorEditorCreateSpeechFromFile(short nEditor, int nSampleRate, short nChannels, string szPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence);
        public override Int16 SoundGeneratorEditorCreateSpeechFromFile
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Boolean bRemoveFinalSilence
        )
        {
            return djSoundGeneratorEditorCreateSpeechFromFile
            (
                nEditor,
                nSampleRate,
                nChannels,
                szPathname,
                nVoice,
                fAmplitude,
                bRemoveFinalSilence
            );
        }

        /// <summary>
        /// Duration of a stream element in milliseconds, written through ref.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementDurationGet(short nPlayer, int nUniqueId, ref int nDurationInMs);
        public override Int16 SoundGeneratorStreamElementDurationGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nDurationInMs)
        {
            return djSoundGeneratorStreamElementDurationGet(nPlayer, nUniqueId, ref nDurationInMs);
        }

        /// <summary>
        /// Offset of a stream element in milliseconds. The matching setters for duration and offset
        /// appear further down.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementOffsetGet(short nPlayer, int nUniqueId, ref int nOffsetInMs);
        public override Int16 SoundGeneratorStreamElementOffsetGet(Int16 nPlayer, Int32 nUniqueId, ref Int32 nOffsetInMs)
        {
            return djSoundGeneratorStreamElementOffsetGet(nPlayer, nUniqueId, ref nOffsetInMs);
        }
        #endregion //Sound Generator

        #region Sound Composer
        /// <summary>
        /// First step of building a composed sound on an editor; takes the sample rate and channel
        /// count for the composition.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorSoundPrepare(short nEditor, int nSampleRate, short nChannels);
        public override Int16 SoundComposerEditorSoundPrepare
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels
        )
        {
            return djSoundComposerEditorSoundPrepare
            (
                nEditor,
                nSampleRate,
                nChannels
            );
        }

        /// <summary>
        /// Takes only the editor handle, so it works from whatever items were added on that editor.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorSoundCreate(short nEditor);
        public override Int16 SoundComposerEditorSoundCreate(Int16 nEditor)
        {
            return djSoundComposerEditorSoundCreate(nEditor);
        }

        /// <summary>
        /// Removes one composer item by the unique id its Add call wrote back.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemRemove(short nEditor, int nUniqueId);
        public override Int16 SoundComposerEditorItemRemove(Int16 nEditor, Int32 nUniqueId)
        {
            return djSoundComposerEditorItemRemove(nEditor, nUniqueId);
        }

        /// <summary>
        /// Every composer Add call starts with the editor, a UTF-16 friendly name and a channel,
        /// then the item-specific values, and ends with ref nUniqueId for the new item's id.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddTone
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int16 nWaveType,
            Single fFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddTone
            (
                nEditor,
                strFriendlyName,
                nChannel,
                nWaveType,
                fFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Noise item for the composer, with the reserved float kept in its position.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddNoise(short nEditor, string strFriendlyName, short nChannel, short nNoiseType, float fReservedForFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddNoise
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int16 nNoiseType,
            Single fReservedForFrequency,
            Single fAmplitude,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddNoise
            (
                nEditor,
                strFriendlyName,
                nChannel,
                nNoiseType,
                fReservedForFrequency,
                fAmplitude,
                nDurationMs,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// DTMF item. Here fAmplitude comes before nOffsetMs, unlike the stream channel DTMF call,
        /// so the two layouts are not interchangeable.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddDtmfString(short nEditor, string strFriendlyName, short nChannel, string szDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddDtmfString
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szDtmf,
            Int32 nToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddDtmfString
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szDtmf,
                nToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Sliding-tone item with fourteen forwarded arguments; the offset comes before the fade
        /// lengths.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddSlidingTone(short nEditor, string strFriendlyName, short nChannel, short nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddSlidingTone
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int16 nWaveType,
            Single fFrequencyStart,
            Single fFrequencyEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd,
            Boolean bLogInterpolation,
            Int32 nDurationMs,
            Int32 nOffsetMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddSlidingTone
            (
                nEditor,
                strFriendlyName,
                nChannel,
                nWaveType,
                fFrequencyStart,
                fFrequencyEnd,
                fAmplitudeStart,
                fAmplitudeEnd,
                bLogInterpolation,
                nDurationMs,
                nOffsetMs,
                nFadeInMs,
                nFadeOutMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Adds a sound file as an item. Both the friendly name and the pathname go as UTF-16, and
        /// bDownMixToMono goes as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddFileW(short nEditor, string strFriendlyName, short nChannel, string szPathname, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddFileW
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szPathname,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddFileW
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szPathname,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Adds an item from a managed byte array of sound data. nBufferLen is sent separately, so
        /// it has to match the bytes supplied.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        /// <summary>
        /// Override for the byte-array form; C# picks this or the IntPtr form by the static type of
        /// the buffer argument.
        /// </summary>
        public override Int16 SoundComposerEditorAddMemory
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Byte[] pBuffer,
            Int32 nBufferLen,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddMemory
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Pointer form of the memory item, bound to the same native export. The caller keeps the
        /// unmanaged block alive, and at least nBufferLen bytes long, for the call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemory(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLen, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddMemory
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            IntPtr pBuffer,
            Int32 nBufferLen,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddMemory
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Raw file item: nEncodeMode, bIsBigEndian, nFrequency and nChannels describe the sample
        /// data to the native side. Here nChannels is a 32-bit int, not the 16-bit count used
        /// elsewhere.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddFileRawW(short nEditor, string strFriendlyName, short nChannel, string szPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddFileRawW
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szPathname,
            Int16 nEncodeMode,
            Boolean bIsBigEndian,
            Int32 nFrequency,
            Int32 nChannels,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddFileRawW
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szPathname,
                nEncodeMode,
                bIsBigEndian,
                nFrequency,
                nChannels,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Raw memory item from a byte array. It takes the same format arguments as the raw file
        /// item, placed after the buffer and its length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, byte[] pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddMemoryRaw
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Byte[] pBuffer,
            Int32 nBufferLen,
            Int16 nEncodeMode,
            Boolean bIsBigEndian,
            Int32 nFrequency,
            Int32 nChannels,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddMemoryRaw
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                nEncodeMode,
                bIsBigEndian,
                nFrequency,
                nChannels,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Pointer form of the raw memory item, with the same ownership rule as the other IntPtr
        /// overloads.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddMemoryRaw(short nEditor, string strFriendlyName, short nChannel, IntPtr pBuffer, int nBufferLen, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddMemoryRaw
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            IntPtr pBuffer,
            Int32 nBufferLen,
            Int16 nEncodeMode,
            Boolean bIsBigEndian,
            Int32 nFrequency,
            Int32 nChannels,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddMemoryRaw
            (
                nEditor,
                strFriendlyName,
                nChannel,
                pBuffer,
                nBufferLen,
                nEncodeMode,
                bIsBigEndian,
                nFrequency,
                nChannels,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Adds an item identified by a window handle, hWndCtrl, passed as a 32-bit integer rather
        /// than as data or a path.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddInstance(short nEditor, string strFriendlyName, short nChannel, int hWndCtrl, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddInstance
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            Int32 hWndCtrl,
            Boolean bDownMixToMono,
            Single fAmplitude,
            Int32 nOffsetMs,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddInstance
            (
                nEditor,
                strFriendlyName,
                nChannel,
                hWndCtrl,
                bDownMixToMono,
                fAmplitude,
                nOffsetMs,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Speech item from a string. nVoice and fAmplitude come before the offset and the
        /// final-silence flag.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddSpeechFromString(short nEditor, string strFriendlyName, short nChannel, string szTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddSpeechFromString
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szTextToSpeech,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddSpeechFromString
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szTextToSpeech,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Speech item from a file, in the same order as the string version.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorAddSpeechFromFile(short nEditor, string strFriendlyName, short nChannel, string szPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId);
        public override Int16 SoundComposerEditorAddSpeechFromFile
        (
            Int16 nEditor,
            String strFriendlyName,
            Int16 nChannel,
            String szPathname,
            Int32 nVoice,
            Single fAmplitude,
            Int32 nOffsetMs,
            Boolean bRemoveFinalSilence,
            ref Int32 nUniqueId
        )
        {
            return djSoundComposerEditorAddSpeechFromFile
            (
                nEditor,
                strFriendlyName,
                nChannel,
                szPathname,
                nVoice,
                fAmplitude,
                nOffsetMs,
                bRemoveFinalSilence,
                ref nUniqueId
            );
        }

        /// <summary>
        /// Sets a fade on a file item. bFadeIn picks fade-in or fade-out, nFadeMs gives its length
        /// and nCurveType its shape, and two X/Y pairs follow, all as 32-bit ints.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeFadingSet(short nEditor, int nUniqueId, bool bFadeIn, int nFadeMs, short nCurveType, int nLeftX, int nLeftY, int nRightX, int nRightY);
        public override Int16 SoundComposerEditorItemSoundFileVolumeFadingSet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            Boolean bFadeIn,
            Int32 nFadeMs,
            Int16 nCurveType,
            Int32 nLeftX,
            Int32 nLeftY,
            Int32 nRightX,
            Int32 nRightY
        )
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingSet
            (
                nEditor,
                nUniqueId,
                bFadeIn,
                nFadeMs,
                nCurveType,
                nLeftX,
                nLeftY,
                nRightX,
                nRightY
            );
        }

        /// <summary>
        /// Writes how many items the composer on this editor holds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemsCountGet(short nEditor, ref int nItems);
        public override Int16 SoundComposerEditorItemsCountGet(Int16 nEditor, ref Int32 nItems)
        {
            return djSoundComposerEditorItemsCountGet(nEditor, ref nItems);
        }

        /// <summary>
        /// Turns an item position into its unique id; together with the count above, a caller can
        /// list every item.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemUniqueIdGet(short nEditor, int nItem, ref int nUniqueId);
        public override Int16 SoundComposerEditorItemUniqueIdGet(Int16 nEditor, Int32 nItem, ref Int32 nUniqueId)
        {
            return djSoundComposerEditorItemUniqueIdGet(nEditor, nItem, ref nUniqueId);
        }
        #endregion //Sound Composer

        #region Generic segment data specifiers
        /// <summary>
        /// Changes a stream element's duration in milliseconds, by unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementDurationSet(short nPlayer, int nUniqueId, int nDurationMs);
        public override Int16 SoundGeneratorStreamElementDurationSet(Int16 nPlayer, Int32 nUniqueId, Int32 nDurationMs)
        {
            return djSoundGeneratorStreamElementDurationSet(nPlayer, nUniqueId, nDurationMs);
        }

        /// <summary>
        /// Changes the start offset of a stream element, in milliseconds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementOffsetSet(short nPlayer, int nUniqueId, int nOffsetMs);
        public override Int16 SoundGeneratorStreamElementOffsetSet(Int16 nPlayer, Int32 nUniqueId, Int32 nOffsetMs)
        {
            return djSoundGeneratorStreamElementOffsetSet(nPlayer, nUniqueId, nOffsetMs);
        }

        /// <summary>
        /// Reads the start and end positions, in milliseconds, of the loaded part of a file item
        /// through two refs.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileLoadRangeGet(short nEditor, int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs);
        public override Int16 SoundComposerEditorItemSoundFileLoadRangeGet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            ref Int32 nStartPositionMs,
            ref Int32 nEndPositionMs
        )
        {
            return djSoundComposerEditorItemSoundFileLoadRangeGet
            (
                nEditor,
                nUniqueId,
                ref nStartPositionMs,
                ref nEndPositionMs
            );
        }

        /// <summary>
        /// Sets that load range by value; for example, 1000 and 3000 select two seconds of the
        /// source.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileLoadRangeSet(short nEditor, int nUniqueId, int nStartPositionMs, int nEndPositionMs);
        public override Int16 SoundComposerEditorItemSoundFileLoadRangeSet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            Int32 nStartPositionMs,
            Int32 nEndPositionMs
        )
        {
            return djSoundComposerEditorItemSoundFileLoadRangeSet
            (
                nEditor,
                nUniqueId,
                nStartPositionMs,
                nEndPositionMs
            );
        }

        /// <summary>
        /// Reads a file item's duration in milliseconds.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileDurationGet(short nEditor, int nUniqueId, ref int nDurationMs);
        public override Int16 SoundComposerEditorItemSoundFileDurationGet(
            Int16 nEditor,
            Int32 nUniqueId,
            ref Int32 nDurationMs)
        {
            return djSoundComposerEditorItemSoundFileDurationGet(
                nEditor,
                nUniqueId,
                ref nDurationMs);
        }

        /// <summary>
        /// Stretches a file item to nDurationMs; for example, 4000 asks for a four-second result
        /// whatever the source length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileStretch(short nEditor, int nUniqueId, int nDurationMs);
        public override Int16 SoundComposerEditorItemSoundFileStretch(
            Int16 nEditor,
            Int32 nUniqueId,
            Int32 nDurationMs)
        {
            return djSoundComposerEditorItemSoundFileStretch(
                nEditor,
                nUniqueId,
                nDurationMs);
        }

        /// <summary>
        /// Tone-type setter taking a 16-bit type, while its getter writes a 32-bit one.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementToneTypeSet(short nPlayer, int nUniqueId, short nType);
        public override Int16 SoundGeneratorStreamElementToneTypeSet(Int16 nPlayer, Int32 nUniqueId, Int16 nType)
        {
            return djSoundGeneratorStreamElementToneTypeSet(nPlayer, nUniqueId, nType);
        }

        /// <summary>
        /// Sliding-tone type setter, with the same pairing of 16-bit in and 32-bit out.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneTypeSet(short nPlayer, int nUniqueId, short nType);
        public override Int16 SoundGeneratorStreamElementSlidingToneTypeSet(Int16 nPlayer, Int32 nUniqueId, Int16 nType)
        {
            return djSoundGeneratorStreamElementSlidingToneTypeSet(nPlayer, nUniqueId, nType);
        }

        /// <summary>
        /// Sets all four sliding-tone limits in one call, in the same order the getter returns
        /// them.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSlidingToneLimitsSet(short nPlayer, int nUniqueId, float fFreqStart, float fFreqEnd, float fAmplitudeStart, float fAmplitudeEnd);
        public override Int16 SoundGeneratorStreamElementSlidingToneLimitsSet
        (
            Int16 nPlayer,
            Int32 nUniqueId,
            Single fFreqStart,
            Single fFreqEnd,
            Single fAmplitudeStart,
            Single fAmplitudeEnd
        )
        {
            return djSoundGeneratorStreamElementSlidingToneLimitsSet
            (
                nPlayer,
                nUniqueId,
                fFreqStart,
                fFreqEnd,
                fAmplitudeStart,
                fAmplitudeEnd
            );
        }

        /// <summary>
        /// Noise-type setter taking a 16-bit type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementNoiseTypeSet(short nPlayer, int nUniqueId, short nType);
        public override Int16 SoundGeneratorStreamElementNoiseTypeSet(Int16 nPlayer, Int32 nUniqueId, Int16 nType)
        {
            return djSoundGeneratorStreamElementNoiseTypeSet(nPlayer, nUniqueId, nType);
        }

        /// <summary>
        /// Sets the voice of a speech element by unique id; the first argument is passed to the
        /// native export as given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementSpeechVoiceSet(short nEditor, int nUniqueId, int nVoice);
        public override Int16 SoundGeneratorStreamElementSpeechVoiceSet(Int16 nEditor, Int32 nUniqueId, Int32 nVoice)
        {
            return djSoundGeneratorStreamElementSpeechVoiceSet(nEditor, nUniqueId, nVoice);
        }

        /// <summary>
        /// Replaces a composer DTMF item's string and timings. nWaveToneDurationMs takes the place
        /// of nToneDurationMs from the Add call, and amplitude and offset are not part of this
        /// call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundComposerEditorItemDtmfStringSet(short nEditor, int nUniqueId, string szDtmf, int nWaveToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs);
        public override Int16 SoundComposerEditorItemDtmfStringSet
        (
            Int16 nEditor,
            Int32 nUniqueId,
            String szDtmf,
            Int32 nWaveToneDurationMs,
            Int32 nSilenceMs,
            Int32 nFadeInMs,
            Int32 nFadeOutMs
        )
        {
            return djSoundComposerEditorItemDtmfStringSet
            (
                nEditor,
                nUniqueId,
                szDtmf,
                nWaveToneDurationMs,
                nSilenceMs,
                nFadeInMs,
                nFadeOutMs
            );
        }

        /// <summary>
        /// Reads whether a file item is downmixed to mono, marshaling the ref bool as a 4-byte
        /// BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileDownmixToMonoGet(short nEditor, int nUniqueId, ref bool bDownMixToMono);
        public override Int16 SoundComposerEditorItemSoundFileDownmixToMonoGet(
            Int16 nEditor,
            Int32 nUniqueId,
            ref Boolean bDownMixToMono)
        {
            return djSoundComposerEditorItemSoundFileDownmixToMonoGet(
                nEditor,
                nUniqueId,
                ref bDownMixToMono);
        }

        /// <summary>
        /// Sets that downmix flag by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileDownmixToMonoSet(short nEditor, int nUniqueId, bool bDownMixToMono);
        public override Int16 SoundComposerEditorItemSoundFileDownmixToMonoSet(
            Int16 nEditor,
            Int32 nUniqueId,
            Boolean bDownMixToMono)
        {
            return djSoundComposerEditorItemSoundFileDownmixToMonoSet(
                nEditor,
                nUniqueId,
                bDownMixToMono);
        }
        #endregion //Generic segment data specifiers

        /// <summary>
        /// Fills an editor with silence at the given rate and channel count; for example, 44100, 2
        /// and 500 describe half a second of two-channel silence.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorFillWithSilence(short nEditor, int nSampleRate, short nChannels, int nSilenceMs);
        public override Int16 EditorFillWithSilence
        (
            Int16 nEditor,
            Int32 nSampleRate,
            Int16 nChannels,
            Int32 nSilenceMs
        )
        {
            return djEditorFillWithSilence
            (
                nEditor,
                nSampleRate,
                nChannels,
                nSilenceMs
            );
        }

        #region WaveformGenerator
        /// <summary>
        /// Passes a duration and a channel count to the waveform analyzer of a player, forwarded as
        /// given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetEmptySettings(short nPlayer, int nDurationMs, short nChannels);
        public override Int16 WaveformAnalyzerSetEmptySettings
        (
            Int16 nPlayer,
            Int32 nDurationMs,
            Int16 nChannels
        )
        {
            return djWaveformAnalyzerSetEmptySettings
            (
                nPlayer,
                nDurationMs,
                nChannels
            );
        }
        #endregion //Waveform Generator

        /// <summary>
        /// Friendly-name getter. The char array is copied back after the call and lenBuffer goes in
        /// and out, as in the other text getters that take ref lengths.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementFriendlyNameGet(short nPlayer, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override Int16 SoundGeneratorStreamElementFriendlyNameGet(Int16 nPlayer, Int32 nUniqueId, Char[] pBuffer, ref Int32 lenBuffer)
        {
            return djSoundGeneratorStreamElementFriendlyNameGet(nPlayer, nUniqueId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Sets an element's friendly name by unique id, marshaled as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djSoundGeneratorStreamElementFriendlyNameSet(short nPlayer, int nUniqueId, string strFriendlyName);
        public override Int16 SoundGeneratorStreamElementFriendlyNameSet(Int16 nPlayer, Int32 nUniqueId, String strFriendlyName)
        {
            return djSoundGeneratorStreamElementFriendlyNameSet(nPlayer, nUniqueId, strFriendlyName);
        }

        /// <summary>
        /// Reads an element's channel into a ref Int16.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementChannelGet(short nPlayer, int nUniqueId, ref short nChannel);
        public override Int16 SoundGeneratorStreamElementChannelGet(Int16 nPlayer, Int32 nUniqueId, ref Int16 nChannel)
        {
            return djSoundGeneratorStreamElementChannelGet(nPlayer, nUniqueId, ref nChannel);
        }

        /// <summary>
        /// Moves an element to another channel by unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundGeneratorStreamElementChannelSet(short nPlayer, int nUniqueId, short nChannel);
        public override Int16 SoundGeneratorStreamElementChannelSet(Int16 nPlayer, Int32 nUniqueId, Int16 nChannel)
        {
            return djSoundGeneratorStreamElementChannelSet(nPlayer, nUniqueId, nChannel);
        }

        /// <summary>
        /// Removes a fade from a file item; bFadeIn chooses which fade is cleared, matching the
        /// flag used in VolumeFadingSet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSoundComposerEditorItemSoundFileVolumeFadingRemove(short nEditor, int nUniqueId, bool bFadeIn);
        public override Int16 SoundComposerEditorItemSoundFileVolumeFadingRemove(Int16 nEditor, Int32 nUniqueId, Boolean bFadeIn)
        {
            return djSoundComposerEditorItemSoundFileVolumeFadingRemove(nEditor, nUniqueId, bFadeIn);
        }
    }
    #endregion //DJx86/windows
}
