/*
 * Exposes a COM-callable set of operations for building a composed sound out of items: tones,
 * noise, DTMF strings, sliding tones, sound files, raw data and speech. Each call is forwarded to
 * the DJ member of the AudioSoundEditorApiObj passed to Init. Almost every public method follows
 * one pattern: it passes the editor's index plus its own arguments, casts the integer result to
 * enumErrorCodes, stores it in the editor's shared m_errorLast and returns it, so each call
 * overwrites the previous status. Item-level calls come in two groups, one keyed by m_nEditorIndex
 * itself and one by that index plus 2000 narrowed to short. Add methods hand back an id through a
 * ref parameter, and later get, set or remove calls take that id, while the four string getters
 * return text and report their status only through m_errorLast.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients see only the members of ISoundComposerMan, not a
	/// generated class interface. The fixed Guid and ProgId are the identities COM clients use to
	/// create this class.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
	[Guid("7C87692F-79CB-4B56-8A76-D41525866E40")]
	[ProgId("AudioSoundEditorApiObj.SoundComposerMan")]
	public class SoundComposerMan : ISoundComposerMan
	{
		/// <summary>
		/// Editor that owns the index, the DJ member and the last-error field; every method reads
		/// m_nEditorIndex and DJ from it and writes m_errorLast back to it. It stays null until
		/// Init runs, so any public method called before Init throws NullReferenceException.
		/// </summary>
		internal AudioSoundEditorApiObj m_editor;

		/// <summary>
		/// COM activation needs a public parameterless constructor; the instance does nothing
		/// useful until Init supplies the editor.
		/// </summary>
		public SoundComposerMan()
		{

		}

		/// <summary>
		/// Binds this wrapper to its owning editor; calling it again rebinds, after which every
		/// call uses the new editor's index and error field.
		/// </summary>
		internal void Init(AudioSoundEditorApiObj sender)
		{
			m_editor = sender;
		}

	
		/// <summary>
		/// Prepares the session with a sample rate and channel count. The channel count is narrowed
		/// to short, so values outside -32768..32767 are truncated by the cast rather than rejected
		/// here, unless the project compiles in checked mode.
		/// </summary>
		public enumErrorCodes SessionInit(int nSampleRate, int nChannels)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorSoundPrepare(m_editor.m_nEditorIndex, nSampleRate,  (short) (nChannels));
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Composes the items added so far into the session sound; the result code is returned and
		/// also left in m_errorLast.
		/// </summary>
		public enumErrorCodes SessionComposeItems()
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorSoundCreate(m_editor.m_nEditorIndex);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Removes one item, identified by the id an add method returned.
		/// </summary>
		public enumErrorCodes ItemRemove(int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemRemove(m_editor.m_nEditorIndex, nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Adds a generated tone. The channel and the wave type are both narrowed to short, the
		/// enum first going through int. On return nUniqueId holds the id the callee wrote, and
		/// later item calls take that id.
		/// </summary>
		public enumErrorCodes ItemWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude,
			int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddTone(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel,
				(short) ((int) nWaveType), fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Noise item with the same shape as the tone add: the noise type is narrowed to short and
		/// fReserved is passed through unchanged.
		/// </summary>
		public enumErrorCodes ItemNoiseAdd(string strFriendlyName, int nChannel, enumSoundGenNoiseTypes nNoiseType,
			float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddNoise(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel,
				(short) ((int) nNoiseType), fReserved, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// DTMF item: the digit string is passed as-is along with the per-tone, silence and fade
		/// lengths in milliseconds; only the channel is narrowed to short.
		/// </summary>
		public enumErrorCodes ItemDtmfStringAdd(string strFriendlyName, int nChannel, string strDtmf, 
			int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs, 				
			float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddDtmfString(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				strDtmf, nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

     	public enumErrorCodes ItemSlidingWaveToneAdd(string strFriendlyName, int nChannel, enumSoundGenSlidingWaveTypes nWaveType,
			float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation,
			int nDurationMs, int nFadeInMs, int nFadeOutMs, int nOffsetMs, ref int nUniqueId)
		{
			// The arguments reach the callee in a different order from this method's parameters:
			// nOffsetMs goes ahead of nFadeInMs and nFadeOutMs, so keep that order if either
			// signature changes.
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddSlidingTone(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				(short) ((int) nWaveType),	fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd, bLogInterpolation,
				nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Adds a sound file by path. bDownMixToMono and fAmplitude pass through unchanged, and
		/// nOffsetMs places the item on the timeline in milliseconds.
		/// </summary>
		public enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nChannel, string strPathname, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)	
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddFileW(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				strPathname, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Managed-array form of the in-memory add. nBufferLength is passed separately from the
		/// array, so the caller must keep the two consistent.
		/// </summary>
		public enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, byte[] pBuffer, 
			int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)	
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemory(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				pBuffer, nBufferLength, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Pointer form of the same add, hidden from IntelliSense by EditorBrowsableState.Never.
		/// The caller owns the memory behind pBuffer and must keep it valid for the call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes ItemSoundFileMemoryAdd(string strFriendlyName, int nChannel, IntPtr pBuffer, 
			int nBufferLength, bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)	
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemory(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				pBuffer, nBufferLength, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Raw-data file add. Besides the common item arguments, it describes the data layout
		/// through the encode mode (narrowed to short), the endianness, the sample frequency and
		/// the channel count, and passes these as given.
		/// </summary>
		public enumErrorCodes ItemSoundFileRawAdd(string strFriendlyName, int nChannel, string strPathname, enumRAWEncodeModes nEncodeMode,
			bool bIsBigEndian, int nFrequency, int nChannels, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddFileRawW(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				strPathname, (short) ((int) nEncodeMode),	bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Raw in-memory add taking a managed array; it takes the same layout arguments as the raw
		/// file add.
		/// </summary>
		public enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, 
			byte[] pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode,
			bool bIsBigEndian, int nFrequency, int nChannels, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemoryRaw(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				pBuffer, nBufferLength, (short) ((int) nEncodeMode),	bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Hidden pointer overload of the raw in-memory add, identical except that pBuffer is an
		/// IntPtr.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes ItemSoundFileMemoryRawAdd(string strFriendlyName, int nChannel, 
			IntPtr pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode,
			bool bIsBigEndian, int nFrequency, int nChannels, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddMemoryRaw(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				pBuffer, nBufferLength, (short) ((int) nEncodeMode),	bIsBigEndian, nFrequency, nChannels, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Text-to-speech item built from a string, with nVoice passed as given.
		/// </summary>
		public enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, int nChannel, string strTextToSpeech, int nVoice, 
			bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId)	
		{
			// bRemoveFinalSilence is passed after nOffsetMs, not where it sits in this method's
			// parameter list.
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddSpeechFromString(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				strTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
			return m_editor.m_errorLast;
		}
		
		/// <summary>
		/// Speech item whose text comes from the file at strPathname. Its argument order mirrors
		/// ItemSpeechFromStringAdd, including bRemoveFinalSilence after the offset.
		/// </summary>
		public enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nChannel, string strPathname, int nVoice, 
			bool bRemoveFinalSilence, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddSpeechFromFile(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				strPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Sets the fade-in or the fade-out of a sound-file item, chosen by bFadeIn. The curve enum
		/// is narrowed to short, and the point pairs nLeftX/nLeftY and nRightX/nRightY pass through
		/// unchanged.
		/// </summary>
		public enumErrorCodes ItemSoundFileVolumeFadingSet(int nUniqueId, bool bFadeIn, int nFadeLengthMs, enumVolumeCurves nCurveType, 
			int nLeftX, int nLeftY, int nRightX, int nRightY)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeFadingSet(m_editor.m_nEditorIndex, nUniqueId, bFadeIn, 
				nFadeLengthMs,(short) ((int) nCurveType), nLeftX, nLeftY, nRightX, nRightY);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSoundFileVolumeFadingRemove(int nUniqueId, bool bFadeIn)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeFadingRemove(m_editor.m_nEditorIndex, nUniqueId, bFadeIn);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Reads back the fade set by ItemSoundFileVolumeFadingSet for the same bFadeIn side; the
		/// length and the points come back through ref.
		/// </summary>
		public enumErrorCodes ItemSoundFileVolumeFadingGet(int nUniqueId, bool bFadeIn, ref int nFadeLengthMs, 
			ref enumVolumeCurves nCurveType, ref int nLeftX, ref int nLeftY, ref int nRightX, ref int nRightY)
		{
			// The curve type is received into a plain int and converted afterwards, because the
			// call takes an int by ref and an enum variable cannot be passed there.
			int bType = 0;
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeFadingGet(m_editor.m_nEditorIndex, nUniqueId, 
				bFadeIn, ref nFadeLengthMs, ref bType, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
			// This assignment runs even when the call fails, so on failure nCurveType becomes the
			// enum value for 0 unless the callee wrote bType.
			nCurveType = (enumVolumeCurves) bType;
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Adds a volume slide to a sound-file item, starting at nSlideStartPosMs and lasting
		/// nSlideLengthMs. The slide's own id comes back in nVolumeSlidingUniqueId, and the sliding
		/// get and remove calls take it alongside the item id.
		/// </summary>
		public enumErrorCodes ItemSoundFileVolumeSlidingAdd(int nUniqueId, int nSlideStartPosMs, int nSlideLengthMs,
			float fVolumeAmpltudeStart, float fVolumeAmpltudeEnd, ref int nVolumeSlidingUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingAdd(m_editor.m_nEditorIndex, nUniqueId, 
				nSlideStartPosMs, nSlideLengthMs, fVolumeAmpltudeStart, fVolumeAmpltudeEnd, ref nVolumeSlidingUniqueId);
			return m_editor.m_errorLast;
		}
		
		public enumErrorCodes ItemSoundFileVolumeSlidingRemove(int nUniqueId, int nVolumeSlidingUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingRemove(m_editor.m_nEditorIndex, nUniqueId, nVolumeSlidingUniqueId);
			return m_editor.m_errorLast;
		}
		
		/// <summary>
		/// Reads one slide's start position, length and the two volume amplitudes, all written back
		/// through ref.
		/// </summary>
		public enumErrorCodes ItemSoundFileVolumeSlidingGet(int nUniqueId, int nVolumeSlidingUniqueId, 
			ref int nSlideStartPosMs, ref int nSlideLengthMs, ref float fVolumeAmpltudeStart, ref float fVolumeAmpltudeEnd)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingGet(m_editor.m_nEditorIndex, nUniqueId, nVolumeSlidingUniqueId,
				ref nSlideStartPosMs, ref nSlideLengthMs, ref fVolumeAmpltudeStart, ref fVolumeAmpltudeEnd);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Together with ItemSoundFileVolumeSlidingUniqueIdGet, this enumerates an item's slides:
		/// read the count here, then ask for the slide id at each index.
		/// </summary>
		public enumErrorCodes ItemSoundFileVolumeSlidingNumGet(int nUniqueId, ref int nVolumeSlidingNum)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingNumGet(m_editor.m_nEditorIndex, nUniqueId, 
				ref nVolumeSlidingNum);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSoundFileVolumeSlidingUniqueIdGet(int nUniqueId, int nIndex, ref int nVolumeSlidingUniqueId)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileVolumeSlidingUniqueIdGet(m_editor.m_nEditorIndex, nUniqueId, 
				nIndex, ref nVolumeSlidingUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// From here many calls address the generator side, using the editor index offset by 2000.
		/// For example, editor index 3 becomes (short)2003. The sum is narrowed to short, so it
		/// stays in range only while the index is at most 30767.
		/// </summary>
		public enumErrorCodes ItemDurationGet(int nUniqueId, ref int nDurationMs)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDurationGet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, ref nDurationMs);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Sets the duration in milliseconds of the item with that id, through the same offset
		/// index.
		/// </summary>
		public enumErrorCodes ItemDurationSet(int nUniqueId, int nDurationMs)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDurationSet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, nDurationMs);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementOffsetGet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, ref nOffsetMs);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementOffsetSet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, nOffsetMs);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Amplitude setter for an item. It uses a channel-named generator call but is keyed by the
		/// item id, like the getter below.
		/// </summary>
		public enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelAmplitudeSet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, fAmplitude);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelAmplitudeGet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, ref fAmplitude);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Changes a tone item's frequency after it was added; ItemWaveToneFrequencyGet reads it
		/// back.
		/// </summary>
		public enumErrorCodes ItemWaveToneFrequencySet(int nUniqueId, float fFrequency)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelFrequencySet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, fFrequency);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemWaveToneFrequencyGet(int nUniqueId, ref float fFrequency)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamChannelFrequencyGet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, ref fFrequency);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Item enumeration: get the count here, then map each position to an id with
		/// ItemUniqueIdGet.
		/// </summary>
		public enumErrorCodes SessionItemsCountGet(ref int nItems)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemsCountGet(m_editor.m_nEditorIndex, ref nItems);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// nItem is a position in the session's item list, not an id. The id it returns is what the
		/// other item calls take.
		/// </summary>
		public enumErrorCodes ItemUniqueIdGet(int nItem, ref int nUniqueId)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemUniqueIdGet(m_editor.m_nEditorIndex, nItem, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Reports the kind of item an id refers to, so a caller can pick the matching
		/// type-specific getters.
		/// </summary>
		public enumErrorCodes ItemTypeGet(int nUniqueId, ref enumSoundComposerTypes nType)
		{
			int bType = 0;
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementTypeGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref bType);
			// As with the other enum getters, the int is converted even after a failed call, so
			// check the returned code before trusting nType.
			nType = (enumSoundComposerTypes) bType;
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same int-then-enum conversion as ItemTypeGet, here for the wave shape of a tone item.
		/// </summary>
		public enumErrorCodes ItemWaveToneTypeGet(int nUniqueId, ref enumSoundGenWaveTypes nType)
		{
			int bType = 0;
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementToneTypeGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref bType);
			nType = (enumSoundGenWaveTypes) bType;
			return m_editor.m_errorLast;
		}
		
		/// <summary>
		/// Narrows the enum to short through int, the same way the tone add passes it.
		/// </summary>
		public enumErrorCodes ItemWaveToneTypeSet(int nUniqueId, enumSoundGenWaveTypes nType)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementToneTypeSet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, (short) ((int) nType));
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Reads a sliding tone's start and end frequency and its start and end amplitude, all four
		/// written back through ref.
		/// </summary>
		public enumErrorCodes ItemSlidingWaveToneLimitsGet(int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneLimitsGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref fFrequencyStart, ref fFrequencyEnd, ref fAmplitudeStart, ref fAmplitudeEnd);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSlidingWaveToneLimitsSet(int nUniqueId, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneLimitsSet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, fFrequencyStart, fFrequencyEnd, fAmplitudeStart, fAmplitudeEnd);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Sliding-tone shape getter, using the same int-then-enum conversion; the setter below
		/// narrows the enum to short.
		/// </summary>
		public enumErrorCodes ItemSlidingWaveToneTypeGet(int nUniqueId, ref enumSoundGenSlidingWaveTypes nType)
		{
			int bType = 0;
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneTypeGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref bType);
			nType = (enumSoundGenSlidingWaveTypes) bType;
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSlidingWaveToneTypeSet(int nUniqueId, enumSoundGenSlidingWaveTypes nType)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSlidingToneTypeSet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, (short) ((int) nType));
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Noise-type getter; together with the setter below, it mirrors the wave-type pair.
		/// </summary>
		public enumErrorCodes ItemNoiseTypeGet(int nUniqueId, ref enumSoundGenNoiseTypes nType)
		{
			int bType = 0;
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementNoiseTypeGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref bType);
			nType = (enumSoundGenNoiseTypes) bType;
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemNoiseTypeSet(int nUniqueId, enumSoundGenNoiseTypes nType)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementNoiseTypeSet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, (short) ((int) nType));
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Returns an item's DTMF string in two steps: it asks for the length, then fills a char
		/// buffer of that size, and the timing values come back through the ref parameters. On a
		/// failed length lookup or an empty string it returns "" and the status is only in
		/// m_errorLast.
		/// </summary>
		public string ItemDtmfStringGet(int nUniqueId, ref int nToneDurationMs, ref int nSilenceDurationMs, ref int nFadeInMs, ref int nFadeOutMs)
		{
			int nLength = 0;
			enumErrorCodes errorCode;		
			errorCode = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDtmfStringGetLength((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref nLength);
			// A zero length with no error also returns "" but leaves m_errorLast as ERR_NOERROR,
			// so an empty item and a failed lookup differ only in that field.
			if (errorCode != enumErrorCodes.ERR_NOERROR || nLength == 0)
			{
				m_editor.m_errorLast = errorCode;
				return "";
			}
			// Sized from the reported length so the callee has room to fill it.
			char[] pszDtmf = new char[nLength];
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementDtmfStringGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, pszDtmf, nLength, ref nToneDurationMs, ref nSilenceDurationMs, ref nFadeInMs, ref nFadeOutMs);
			if (errorCode == enumErrorCodes.ERR_NOERROR)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The buffer may hold NUL padding after the text, so trailing NULs are cut first
				// and then surrounding whitespace. For example, a buffer holding "12#" followed by
				// two NULs yields "12#".
				String strItem = new String(pszDtmf);
				return strItem.TrimEnd('\0').Trim();
			}
			m_editor.m_errorLast = errorCode;
			return "";
		}

		public enumErrorCodes ItemDtmfStringSet(int nUniqueId, string strDtmf, int nToneDurationMs, int nSilenceDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemDtmfStringSet(m_editor.m_nEditorIndex, nUniqueId, strDtmf,
				nToneDurationMs, nSilenceDurationMs, nFadeInMs, nFadeOutMs);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Speech text retrieval follows the DTMF pattern: length first, then a buffer of that
		/// size, with trimming of NULs and whitespace on the way out.
		/// </summary>
		public string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile)
		{
			int nLength = 0;
			enumErrorCodes errorCode;		
			errorCode = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechTextGetLength((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref nLength);
			if (errorCode != enumErrorCodes.ERR_NOERROR || nLength == 0)
			{
				m_editor.m_errorLast = errorCode;
				return "";
			}
			int nIsFile = 0;
			char[] pszText = new char[nLength];
			// nLength is passed by ref here, so the callee may update it. The string is still
			// built from the whole buffer and then trimmed.
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechTextGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref nIsFile, pszText, ref nLength);
			// bIsFile is set from the integer flag even if this call failed: 0 gives false and any
			// other value gives true, and nIsFile stays 0 unless the callee wrote it.
			if (nIsFile == 0)
				bIsFile = false;
			else
				bIsFile = true;
			if (errorCode == enumErrorCodes.ERR_NOERROR)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String strItem = new String(pszText);
				return strItem.TrimEnd('\0').Trim();
			}
			m_editor.m_errorLast = errorCode;
			return "";
		}

		/// <summary>
		/// Replaces a speech item's text with a string; ItemSpeechFileSet below takes a pathname
		/// instead.
		/// </summary>
		public enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strTextToSpeech)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechStringSet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, strTextToSpeech);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechFileSet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, strPathname);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechVoiceGet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, ref nVoice);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementSpeechVoiceSet((short) (m_editor.m_nEditorIndex + 2000), 
				nUniqueId, nVoice);
			return m_editor.m_errorLast;
		}	

		/// <summary>
		/// Reads the start and end positions, in milliseconds, stored for a sound-file item; the
		/// setter below changes them.
		/// </summary>
		public enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartPositionMs, ref int nEndPositionMs)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoadRangeGet(m_editor.m_nEditorIndex, nUniqueId, 
				ref nStartPositionMs, ref nEndPositionMs);
			return m_editor.m_errorLast;

		}

		public enumErrorCodes ItemSoundFileLoadRangeSet(int nUniqueId, int nStartPositionMs, int nEndPositionMs)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoadRangeSet(m_editor.m_nEditorIndex, nUniqueId, 
				nStartPositionMs, nEndPositionMs);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSoundFileDurationGet(int nUniqueId, ref int nDurationMs)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileDurationGet(m_editor.m_nEditorIndex, nUniqueId, 
				ref nDurationMs);
			return m_editor.m_errorLast;

		}

		/// <summary>
		/// Passes a new duration in milliseconds for the sound-file item; ItemSoundFileDurationGet
		/// reads the current one.
		/// </summary>
		public enumErrorCodes ItemSoundFileDurationStretch(int nUniqueId, int nDurationMs)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileStretch(m_editor.m_nEditorIndex, nUniqueId, 
				nDurationMs);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSoundFileDownmixToMonoGet(int nUniqueId, ref bool bDownMixToMono)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileDownmixToMonoGet(m_editor.m_nEditorIndex, nUniqueId, 
				ref bDownMixToMono);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSoundFileDownmixToMonoSet(int nUniqueId, bool bDownMixToMono)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileDownmixToMonoSet(m_editor.m_nEditorIndex, nUniqueId,
				bDownMixToMono);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Uses a fixed 1024-char buffer, with nLen passed by ref holding the buffer size. On
		/// success the NUL padding and surrounding whitespace are trimmed; on failure it returns ""
		/// and the code is stored in m_errorLast.
		/// </summary>
		public string ItemFriendlyNameGet(int nUniqueId)
		{
			char[] pszFriendlyName = new char[1024];
			int nLen = 1024;
            int err = m_editor.DJ.SoundGeneratorStreamElementFriendlyNameGet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, pszFriendlyName, ref nLen);
			if (err == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String strFriendlyName = new String(pszFriendlyName);
				return strFriendlyName.TrimEnd('\0').Trim();
			}
			else
			{
				// The raw int is cast to enumErrorCodes only here, because this method returns the
				// name rather than the code.
				m_editor.m_errorLast = (enumErrorCodes) err;
				return "";
			}
		}

		public enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strFriendlyName)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementFriendlyNameSet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, strFriendlyName);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// The callee writes a short, which is widened to int for the caller; the setter below
		/// narrows the other way.
		/// </summary>
		public enumErrorCodes ItemChannelGet(int nUniqueId, ref int nChannel)
		{
			short nC = 0;
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementChannelGet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, ref nC);
			nChannel = nC;
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemChannelSet(int nUniqueId, int nChannel)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundGeneratorStreamElementChannelSet((short) (m_editor.m_nEditorIndex + 2000),
				nUniqueId, (short) nChannel);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same short-to-int widening, here for the original channel count of the item's sound
		/// file.
		/// </summary>
		public enumErrorCodes ItemSoundFileOriginalChannelsGet(int nUniqueId, ref int nChannels)
		{
			short nC = 0;
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileOriginalChannelsGet(m_editor.m_nEditorIndex, nUniqueId, 
				ref nC);
			nChannels = nC;
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Adds an item from an editor control identified by its window handle. IntPtr.ToInt32
		/// throws OverflowException if the handle value does not fit in 32 bits, which is possible
		/// in a 64-bit process.
		/// </summary>
		public enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, IntPtr hWndEditorCtrl, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				hWndEditorCtrl.ToInt32(), bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Same add keyed by an editor instance id instead of a handle. Every editor and recorder
		/// variant of this add goes to SoundComposerEditorAddInstance.
		/// </summary>
		public enumErrorCodes ItemSoundFileFromEditorAdd(string strFriendlyName, int nChannel, int nEditorInstanceId, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				nEditorInstanceId, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Hidden overload taking the instance id as a short, which is passed as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes ItemSoundFileFromEditorApiAdd(string strFriendlyName, int nChannel, short nEditorInstanceId, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				nEditorInstanceId, bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Recorder-control variant; the handle goes through ToInt32 exactly as in the
		/// editor-handle overload.
		/// </summary>
		public enumErrorCodes ItemSoundFileFromRecorderAdd(string strFriendlyName, int nChannel, IntPtr hWndRecorderCtrl, 
			bool bDownMixToMono, float fAmplitude, int nOffsetMs, ref int nUniqueId)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorAddInstance(m_editor.m_nEditorIndex, strFriendlyName, (short) nChannel, 
				hWndRecorderCtrl.ToInt32(), bDownMixToMono, fAmplitude, nOffsetMs, ref nUniqueId);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Enables or disables an item by id; ItemIsEnabled reads the state back.
		/// </summary>
		public enumErrorCodes ItemEnable(int nUniqueId, bool bEnable)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemEnable(m_editor.m_nEditorIndex, nUniqueId, bEnable);
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemIsEnabled(int nUniqueId, ref bool bEnabled)
		{
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemIsEnabled(m_editor.m_nEditorIndex, nUniqueId, ref bEnabled);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// The loop count travels as a short: it is widened on get and narrowed on set, so counts
		/// outside the short range do not survive ItemSoundFileLoopSet.
		/// </summary>
		public enumErrorCodes ItemSoundFileLoopGet(int nUniqueId, ref int nLoops)
		{
			short nL = 0;
			m_editor.m_errorLast =  (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoopGet(m_editor.m_nEditorIndex, nUniqueId, 
				ref nL);
			nLoops = nL;
			return m_editor.m_errorLast;
		}

		public enumErrorCodes ItemSoundFileLoopSet(int nUniqueId, int nLoops)
		{
			m_editor.m_errorLast = (enumErrorCodes)m_editor.DJ.SoundComposerEditorItemSoundFileLoopSet(m_editor.m_nEditorIndex, nUniqueId, 
				(short) nLoops);
			return m_editor.m_errorLast;
		}

		/// <summary>
		/// Like ItemFriendlyNameGet, this uses a 1024-char buffer and trims NULs and whitespace
		/// from the result, but here the size is passed by value rather than by ref.
		/// </summary>
		public string ItemSoundFileTempPathGet(int nUniqueId)
		{
			char[] pszFilePath = new char[1024];
			int nLen = 1024;
			int err =  m_editor.DJ.SoundComposerEditorItemSoundFileTempPathGet(m_editor.m_nEditorIndex, nUniqueId, pszFilePath, nLen);
			if (err == (int) enumErrorCodes.ERR_NOERROR)
			{
				m_editor.m_errorLast = enumErrorCodes.ERR_NOERROR;
				String strFilePath = new String(pszFilePath);
				return strFilePath.TrimEnd('\0').Trim();
			}
			else
			{
				m_editor.m_errorLast = (enumErrorCodes) err;
				return "";
			}
		}
	}
}
