using System.Runtime.InteropServices;
using System;
using System.Text;

namespace JalteBex
{
	internal partial class DJx86 : djWrapper
	{
		////////////////////////////////////////////////////////////////////////////////
		//// recorder internal functions
		////////////////////////////////////////////////////////////////////////////////
	
		////////////////////////////////////////////////////////////////////////////////
		// Normal frequency/precision mono, stereo and interleaved-stereo memory mode functions
		////////////////////////////////////////////////////////////////////////////////

		// start recording - raw samples are taken from a memory buffer provided by the user
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartFromMemoryRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, [In, Out] char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
		/// <summary>
		/// Managed-buffer overload: the [In, Out] attribute on the extern makes characters the
		/// native side writes visible in pBuffer after the call, and with CharSet.Unicode each char
		/// is two bytes, so a 4096-char array spans 8192 bytes natively. nBufferLength is passed on
		/// as given and never compared with pBuffer.Length, so the caller keeps the two consistent.
		/// </summary>
		public short RecorderStartFromMemoryRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// bIsBigEndian uses the default bool marshalling, a 4-byte Win32 BOOL, so true arrives
			// as 1 and false as 0; nFrequency and nChannels travel as plain 32-bit ints.
			return djRecorderStartFromMemoryRawW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		/// <summary>
		/// Same native entry point with the buffer given as a bare address: nothing is copied or
		/// pinned by the marshaler, so memory behind pBuffer (for example from Marshal.AllocHGlobal
		/// or a pinned GCHandle) must stay allocated and unmoved while the native side uses it.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartFromMemoryRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
		/// <summary>
		/// A null literal cannot convert to IntPtr, so a call passing null for the buffer binds to
		/// the char[] overload above; IntPtr.Zero is the way to reach this overload with no
		/// address.
		/// </summary>
		public short RecorderStartFromMemoryRawW(short nRecorder, short nInputFormatIndex, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// Apart from loader errors such as DllNotFoundException or EntryPointNotFoundException
			// on first use, nothing here throws, so this short is the only outcome signal the
			// caller gets.
			return djRecorderStartFromMemoryRawW(nRecorder, nInputFormatIndex, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Personalized frequency/precision/channels memory mode functions
		////////////////////////////////////////////////////////////////////////////////
	
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartParamFromMemoryRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, [In, Out] char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
		/// <summary>
		/// dwFrequency, dwChannels and dwBits come before the output path and are separate from the
		/// trailing nFrequency and nChannels; all five are int, so swapping the two sets at a call
		/// site still compiles and is forwarded exactly as written.
		/// </summary>
		public short RecorderStartParamFromMemoryRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// Eleven arguments are forwarded positionally; the order here must match the extern
			// signature above, since the compiler only checks types and most of them share a type.
			return djRecorderStartParamFromMemoryRaw(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		/// <summary>
		/// With CharSet.Unicode and ExactSpelling left false, the runtime first looks for an export
		/// whose name ends in an extra W and only then for the name as written, so this declaration
		/// and the W-named one further down can bind to the same export when the library has one.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartParamFromMemoryRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
		/// <summary>
		/// IntPtr form of the parameterized start; the address goes through untouched, and
		/// nBufferLength is the only size information the native side receives.
		/// </summary>
		public short RecorderStartParamFromMemoryRaw(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// The returned short is handed back unchanged; no status is interpreted on the managed
			// side.
			return djRecorderStartParamFromMemoryRaw(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Unicode aware functions

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartParamFromMemoryRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, [In, Out] char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
		/// <summary>
		/// Parameters and marshalling match RecorderStartParamFromMemoryRaw exactly, including the
		/// UTF-16 output path; only the entry point name differs.
		/// </summary>
		public short RecorderStartParamFromMemoryRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, char[] pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// Forwards all eleven arguments in declared order to the W-named native function.
			return djRecorderStartParamFromMemoryRawW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		/// <summary>
		/// IntPtr variant of the W-named parameterized start; as with the other IntPtr forms, the
		/// caller owns the memory and its lifetime.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartParamFromMemoryRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
		/// <summary>
		/// Overload resolution picks this method when the buffer argument is an IntPtr, and the
		/// char[] one when it is a char array or null.
		/// </summary>
		public short RecorderStartParamFromMemoryRawW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, string szOutputPathname, IntPtr pBuffer, int nBufferLength, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// The native result passes straight through to the caller.
			return djRecorderStartParamFromMemoryRawW(nRecorder, dwFrequency, dwChannels, dwBits, szOutputPathname, pBuffer, nBufferLength, nEncodeMode, bIsBigEndian, nFrequency, nChannels);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Function to switch output file
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djSwitchOutputFile(short nRecorder, string szOutputPathname);
		/// <summary>
		/// szOutputPathname is marshalled as a null-terminated UTF-16 copy that lives only for the
		/// duration of the call; a null string reaches the native side as a null pointer.
		/// </summary>
		public short SwitchOutputFile(short nRecorder, string szOutputPathname)
		{
			// Only the recorder handle and the new path cross the boundary; the result is returned
			// unchanged.
			return djSwitchOutputFile(nRecorder, szOutputPathname);
		}

		/// <summary>
		/// Differs from djSwitchOutputFile only by the extra bResetEncoderCmdLine flag, which is
		/// marshalled as a 4-byte BOOL.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djSwitchOutputFileEx(short nRecorder, string szOutputPathname, bool bResetEncoderCmdLine);
		/// <summary>
		/// Public counterpart of SwitchOutputFile with the extra flag; passing false still sends a
		/// defined value (0) rather than omitting the argument.
		/// </summary>
		public short SwitchOutputFileEx(short nRecorder, string szOutputPathname, bool bResetEncoderCmdLine)
		{
			// The three arguments are forwarded in the same order as declared.
			return djSwitchOutputFileEx(nRecorder, szOutputPathname, bResetEncoderCmdLine);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Function to switch the pair of output files for split left/right recording
		////////////////////////////////////////////////////////////////////////////////

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djSwitchOutputFileSplit(short nRecorder, string strPathnameLeft, string strPathnameRight);
		/// <summary>
		/// Takes two paths, left then right; both are plain strings, so passing them in the wrong
		/// order compiles and is forwarded as given.
		/// </summary>
		public short SwitchOutputFileSplit(short nRecorder, string strPathnameLeft, string strPathnameRight)
		{
			// The pair of paths is marshalled as two separate UTF-16 copies.
			return djSwitchOutputFileSplit(nRecorder, strPathnameLeft, strPathnameRight);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Function to start with a Stream Mixer as input

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djRecorderStartFromStreamMixer(short nRecorder, short nStreamMixerID, string szOutputPathname);
		/// <summary>
		/// Returns int where the memory-buffer start methods return short, so code that stores
		/// results from both kinds of start in one variable needs the wider type.
		/// </summary>
		public int RecorderStartFromStreamMixer(short nRecorder, short nStreamMixerID, string szOutputPathname)
		{
			// nStreamMixerID is a short handle forwarded unchanged next to the recorder handle.
			return djRecorderStartFromStreamMixer(nRecorder, nStreamMixerID, szOutputPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// ASIO functions

		////////////////////////////////////////////////////////////////////////////////
		// start recording from an ASIO device

		// Normal frequency/precision/channels functions

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djRecorderStartFromAsioDevice(short nRecorder, short nInputFormatIndex, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname);
		/// <summary>
		/// nDeviceIndex, nFirstChannel and nTotalChannels are shorts forwarded without any range
		/// check; a value such as 40000 cannot even be expressed in them and fails to compile as a
		/// short literal.
		/// </summary>
		public int RecorderStartFromAsioDevice(short nRecorder, short nInputFormatIndex, short nDeviceIndex,
                                           	short nFirstChannel, short nTotalChannels, string strOutputPathname)
		{
			// Arguments go through in the declared order: recorder, input format, device, first
			// channel, channel count, output path.
			return djRecorderStartFromAsioDevice(nRecorder, nInputFormatIndex, nDeviceIndex,
                                           	nFirstChannel, nTotalChannels, strOutputPathname);
		}

		/// <summary>
		/// Same parameters as RecorderStartFromAsioDevice; on the managed side the two differ only
		/// in the native entry point they call.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djRecorderStartFromAsioDeviceW(short nRecorder, short nInputFormatIndex, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname);
		/// <summary>
		/// Also returns int, matching the non-W ASIO start rather than the short-returning memory
		/// starts.
		/// </summary>
		public int RecorderStartFromAsioDeviceW(short nRecorder, short nInputFormatIndex, short nDeviceIndex,
                                           	short nFirstChannel, short nTotalChannels, string strOutputPathname)
		{
			// Forwards all six arguments unchanged to the W-named native function.
			return djRecorderStartFromAsioDeviceW(nRecorder, nInputFormatIndex, nDeviceIndex,
                                           	nFirstChannel, nTotalChannels, strOutputPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Personalized frequency/precision/channels functions

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djRecorderStartParamFromAsioDevice(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname);
		/// <summary>
		/// Replaces nInputFormatIndex with explicit dwFrequency, dwChannels and dwBits ints, which
		/// are passed before the device and channel shorts.
		/// </summary>
		public int RecorderStartParamFromAsioDevice(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceIndex,
                                         	short nFirstChannel, short nTotalChannels, string strOutputPathname)
		{
			// Eight arguments are forwarded positionally; the three format ints sit next to each
			// other, so their order is only checked by the native side.
			return djRecorderStartParamFromAsioDevice(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceIndex,
                                         	nFirstChannel, nTotalChannels, strOutputPathname);
		}

		/// <summary>
		/// W-named twin of djRecorderStartParamFromAsioDevice with an identical managed signature
		/// and marshalling.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djRecorderStartParamFromAsioDeviceW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPathname);
		/// <summary>
		/// Selected by name alone, since its parameter list matches the non-W method exactly.
		/// </summary>
		public int RecorderStartParamFromAsioDeviceW(short nRecorder, int dwFrequency, int dwChannels, int dwBits, short nDeviceIndex,
                                         	short nFirstChannel, short nTotalChannels, string strOutputPathname)
		{
			// The int result is returned without interpretation.
			return djRecorderStartParamFromAsioDeviceW(nRecorder, dwFrequency, dwChannels, dwBits, nDeviceIndex,
                                         	nFirstChannel, nTotalChannels, strOutputPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to get input device driver type

		[DllImport("NorbeLor.dll")]
		internal static extern short djGetInputDeviceDriverType(short nInput);
		/// <summary>
		/// Declared without CharSet because only shorts cross the boundary, so the default ANSI
		/// setting has no effect on this call.
		/// </summary>
		public short GetInputDeviceDriverType(short nInput)
		{
			// nInput is forwarded as given; the short returned is whatever the native function
			// reports.
			return djGetInputDeviceDriverType(nInput);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Function to get channel type for a specified input device

		[DllImport("NorbeLor.dll")]
		internal static extern short djGetInputDeviceChannelType(short nInputDevice, short nInputChannel);
		/// <summary>
		/// Takes a device index and a channel index, both shorts, and forwards them in that order.
		/// </summary>
		public short GetInputDeviceChannelType(short nInputDevice, short nInputChannel)
		{
			// No string data is involved, so the call is a direct value-in, value-out transfer.
			return djGetInputDeviceChannelType(nInputDevice, nInputChannel);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Function to set the downmix filter quality
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecorderSetDownmixFilterQuality(short nRecorder, short nQuality);
		/// <summary>
		/// nQuality is a 16-bit value forwarded with no range check on the managed side.
		/// </summary>
		public short RecorderSetDownmixFilterQuality(short nRecorder, short nQuality)
		{
			// Result is returned as is for the caller to interpret.
			return djRecorderSetDownmixFilterQuality(nRecorder, nQuality);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to encrypt audio data
		////////////////////////////////////////////////////////////////////////////////
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderEncryptCurrentSession(short nRecorder, string strOutputPath, string strEncryptionKey, bool bFreeContents);
		/// <summary>
		/// Four arguments: recorder handle, output path, key string and the bFreeContents flag,
		/// which travels as a 4-byte BOOL; both strings are marshalled as UTF-16 copies.
		/// </summary>
		public short RecorderEncryptCurrentSession(short nRecorder, string strOutputPath, string strEncryptionKey, bool bFreeContents)
		{
			// The native status is returned unchanged; no exception is raised for any value it
			// reports.
			return djRecorderEncryptCurrentSession(nRecorder, strOutputPath, strEncryptionKey, bFreeContents);
		}

		/// <summary>
		/// Takes no recorder handle, only input path, output path, key and flag, so it depends on
		/// no recorder the caller has opened through this class.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderEncryptFile(string strInputPath, string strOutputPath, string strEncryptionKey, bool bFreeContents);
		/// <summary>
		/// Both path strings and the key are adjacent string parameters, so their order at the call
		/// site is checked only by position.
		/// </summary>
		public short RecorderEncryptFile(string strInputPath, string strOutputPath, string strEncryptionKey, bool bFreeContents)
		{
			// Forwards the four arguments in declared order.
			return djRecorderEncryptFile(strInputPath, strOutputPath, strEncryptionKey, bFreeContents);
		}
		
		////////////////////////////////////////////////////////////////////////////////
		// External functions used to configure the needed decryption key, then start recording by decrypting the file
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartFromFileEncrypted(short nRecorder, short nInputFormatIndex, string szOutputPathname, string szInputPathname, string szDecryptionKey);
		////////////////////////////////////////////////////////////////////////////////
		public short RecorderStartFromFileEncrypted(short nRecorder, short nInputFormatIndex, string szOutputPathname,
										 	string szInputPathname, string szDecryptionKey)
		{
			// Input path and decryption key are the last two of three adjacent strings after the
			// output path, so a misordered call still compiles; the arguments are forwarded
			// exactly in declared order.
			return djRecorderStartFromFileEncrypted(nRecorder, nInputFormatIndex, szOutputPathname,
				szInputPathname, szDecryptionKey);
		}

		/// <summary>
		/// Parameterized variant that takes nFrequency, nChannels and nBits in place of an input
		/// format index, followed by the same three strings.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecorderStartParamFromFileEncrypted(short nRecorder, int nFrequency, int nChannels, int nBits, string szOutputPathname, string szInputPathname, string szDecryptionKey);
		/// <summary>
		/// Seven arguments, three ints and three strings after the recorder handle, all forwarded
		/// positionally.
		/// </summary>
		public short RecorderStartParamFromFileEncrypted(short nRecorder, int nFrequency, int nChannels, int nBits,
										 	string szOutputPathname,
											string szInputPathname, string szDecryptionKey)
		{
			// Result is handed back untouched.
			return djRecorderStartParamFromFileEncrypted(nRecorder, nFrequency, nChannels, nBits,
				szOutputPathname, szInputPathname, szDecryptionKey);
		}

		////////////////////////////////////////////////////////////////////////////////
		// main interface external functions for tag information
		////////////////////////////////////////////////////////////////////////////////

		////////////////////////////////////////////////////////////////////////////////
		// General Tag Information

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern void djTagInfoAddToRecSession(short nRecorder, string strAuthor, string strTitle, string strAlbum, string strYear);
		/// <summary>
		/// The only method here whose native function returns nothing, so no status comes back; the
		/// four strings are marshalled as UTF-16 and a null one arrives as a null pointer.
		/// </summary>
		public void TagInfoAddToRecSession(short nRecorder, string strAuthor, string strTitle, string strAlbum, string strYear)
		{
			// The call's effect, if any, can only be observed through other native functions.
			djTagInfoAddToRecSession(nRecorder, strAuthor, strTitle, strAlbum, strYear);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Cd Ripping Automation

		////////////////////////////////////////////////////////////////////////////////
		// Cd ripping automation steps

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djCdRippingAutomationInit(short nRecorder, short nDrive, bool bSingleFile, int nSingleFileSilence, string strSingleFileOutputPath);
		/// <summary>
		/// Init, TrackAdd and Exec share nRecorder as their one common argument, so passing the
		/// same handle to each is what ties them to one ripping setup held natively.
		/// </summary>
		public short CdRippingAutomationInit(short nRecorder, short nDrive, bool bSingleFile,
                               	int nSingleFileSilence, string strSingleFileOutputPath)
		{
			// bSingleFile goes as a 4-byte BOOL, nSingleFileSilence as an int, and the single-file
			// path as a UTF-16 string.
			return djCdRippingAutomationInit(nRecorder, nDrive, bSingleFile, nSingleFileSilence, strSingleFileOutputPath);
		}

		/// <summary>
		/// Adds one track number with its own output path; nTrack is a short forwarded without
		/// range checks.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djCdRippingAutomationTrackAdd(short nRecorder, short nTrack, string strOutputPath);
		/// <summary>
		/// Can be called repeatedly with different nTrack values; each call is an independent
		/// native call with no managed bookkeeping.
		/// </summary>
		public short CdRippingAutomationTrackAdd(short nRecorder, short nTrack, string strOutputPath)
		{
			// Native result returned unchanged.
			return djCdRippingAutomationTrackAdd(nRecorder, nTrack, strOutputPath);
		}

		/// <summary>
		/// Takes only the recorder handle, so everything it works on must already be held by the
		/// native library for that handle.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djCdRippingAutomationExec(short nRecorder);
		/// <summary>
		/// Public entry that runs the native step for the given recorder.
		/// </summary>
		public short CdRippingAutomationExec(short nRecorder)
		{
			// Returns the native short unchanged.
			return djCdRippingAutomationExec(nRecorder);
		}

		////////////////////////////////////////////////////////////////////////////////
		// simple (not nice) way to get pathname of generated files
		[DllImport("NorbeLor.dll")]
		internal static extern int djSwitchedOutputFileGetCount(short nRecorder);
		/// <summary>
		/// Returns an int count; together with SwitchedOutputFileGetPathname, GetSize and
		/// GetDuration it lets callers walk per-file data by the int nFileId those methods take.
		/// </summary>
		public int SwitchedOutputFileGetCount(short nRecorder)
		{
			// Count comes straight from the native library with no caching.
			return djSwitchedOutputFileGetCount(nRecorder);
		}

		/// <summary>
		/// Writes into a caller-supplied char array; with [In, Out] and CharSet.Unicode any
		/// characters the native side stores are visible in pBuffer afterwards.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djSwitchedOutputFileGetPathname(short nRecorder, int nFileId, [In, Out] char[] pBuffer, int nBufferLength);
		/// <summary>
		/// nBufferLength is forwarded independently of pBuffer.Length, so a 260-char array should
		/// be paired with a length no larger than that.
		/// </summary>
		public short SwitchedOutputFileGetPathname(short nRecorder, int nFileId, char[] pBuffer, int nBufferLength)
		{
			// The short status is returned; the pathname itself comes back only through pBuffer.
			return djSwitchedOutputFileGetPathname(nRecorder, nFileId, pBuffer, nBufferLength);
		}

		////////////////////////////////////////////////////////////////////////////////
		// simple (not nice) way to get info of each generated file
		[DllImport("NorbeLor.dll")]
		internal static extern int djSwitchedOutputFileGetSize(short nRecorder, int nFileId);
		/// <summary>
		/// Returns the size as an int, so values above int.MaxValue (2,147,483,647) cannot be
		/// represented in this return type.
		/// </summary>
		public int SwitchedOutputFileGetSize(short nRecorder, int nFileId)
		{
			// nFileId is forwarded unchanged next to the recorder handle.
			return djSwitchedOutputFileGetSize(nRecorder, nFileId);
		}

		/// <summary>
		/// Same indexing scheme as the size getter, returning an int duration.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djSwitchedOutputFileGetDuration(short nRecorder, int nFileId);
		/// <summary>
		/// No unit conversion is done here; the int is whatever the native function returns.
		/// </summary>
		public int SwitchedOutputFileGetDuration(short nRecorder, int nFileId)
		{
			// Forwards recorder handle and file id in declared order.
			return djSwitchedOutputFileGetDuration(nRecorder, nFileId);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Normalization
		////////////////////////////////////////////////////////////////////////////////

		[DllImport("NorbeLor.dll")]
		internal static extern short djCdRippingNormalizationEnable(short nRecorder, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc);
		/// <summary>
		/// The three percentages are passed as 32-bit floats, so values like 95.0f, 90.0f and
		/// 100.0f arrive exactly as given; bEnable is a 4-byte BOOL.
		/// </summary>
		public short CdRippingNormalizationEnable(short nRecorder, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
		{
			// Five arguments forwarded in order; the three floats are adjacent and only checked by
			// position.
			return djCdRippingNormalizationEnable(nRecorder, bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Via FTP - Internet functions

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRequestUploadFileToFTP(short nRecorder, string szInputPathname, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename);
		/// <summary>
		/// Nine arguments, six of them strings, plus nPort as an int and bPassiveMode as a 4-byte
		/// BOOL; all strings are marshalled as UTF-16 copies for the call.
		/// </summary>
		public short RequestUploadFileToFTP(short nRecorder, string szInputPathname, string szHost, string szUsername,
											string szPassword, int nPort, bool bPassiveMode,
											string szDirectory, string szFilename)
		{
			// Forwards every argument positionally, so host, user name, password, directory and
			// file name must be passed in exactly this order.
			return djRequestUploadFileToFTP(nRecorder, szInputPathname, szHost, szUsername,
														szPassword, nPort, bPassiveMode,
														szDirectory, szFilename);
		}

		////////////////////////////////////////////////////////////////////////////////
		// ACM functions
		////////////////////////////////////////////////////////////////////////////////

		[DllImport("NorbeLor.dll")]
		internal static extern int djACMCreate();
		/// <summary>
		/// Overrides a djWrapper member; takes no arguments and returns the native int as is.
		/// </summary>
		public override int ACMCreate()
		{
			// No handle is involved, so this call reaches native state that is not tied to any
			// recorder.
			return djACMCreate();
		}

		[DllImport("NorbeLor.dll")]
		internal static extern int djACMGetCodecsCount();
		/// <summary>
		/// Count of codecs as an int; the codec index parameters of the other ACM methods are
		/// shorts, so only the first 32768 positions are addressable through them.
		/// </summary>
		public override int ACMGetCodecsCount()
		{
			// Result is returned untouched.
			return djACMGetCodecsCount();
		}

		/// <summary>
		/// lenBuffer is a uint, unlike most buffer lengths here, so a call using buffer.Length
		/// needs an explicit (uint) cast.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djACMGetCodecDescDotNet(short nCodecIndex, [In, Out] char[] pBuffer, uint lenBuffer);
		/// <summary>
		/// Characters written by the native side appear in pBuffer because of the [In, Out]
		/// attribute on the extern.
		/// </summary>
		public override int ACMGetCodecDescDotNet(short nCodecIndex, char[] pBuffer, uint lenBuffer)
		{
			// Forwards codec index, buffer and length in declared order.
			return djACMGetCodecDescDotNet(nCodecIndex, pBuffer, lenBuffer);
		}
	
		/// <summary>
		/// Takes a codec index and returns the number of formats for it as an int.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djACMGetCodecFormatsCount(short nCodecIndex);
		/// <summary>
		/// Override of the djWrapper member; the short index goes through unchanged.
		/// </summary>
		public override int ACMGetCodecFormatsCount(short nCodecIndex)
		{
			// Native result returned as is.
			return djACMGetCodecFormatsCount(nCodecIndex);
		}

		/// <summary>
		/// Codec index, format index, buffer and a uint length are forwarded; the text comes back
		/// only in pBuffer.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djACMGetCodecFormatDescDotNet(short nCodecIndex, short nFormatIndex, [In, Out] char[] pBuffer, uint lenBuffer);
		/// <summary>
		/// As with the codec description, lenBuffer is unsigned and is not compared with
		/// pBuffer.Length.
		/// </summary>
		public override int ACMGetCodecFormatDescDotNet(short nCodecIndex, short nFormatIndex,
                                                char[] pBuffer, uint lenBuffer)
		{
			// Returns the native int unchanged.
			return djACMGetCodecFormatDescDotNet(nCodecIndex, nFormatIndex, pBuffer, lenBuffer);
		}

		/// <summary>
		/// sizeWavData is passed by reference, so the native function can write a value back into
		/// the caller's variable, while the int return carries a separate result.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djACMGetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData);
		/// <summary>
		/// The caller's variable is read on entry and reflects any native write after the call.
		/// </summary>
		public override int ACMGetCodecFormatWavDataLength(short nCodecIndex, short nFormatIndex, ref int sizeWavData)
		{
			// ref is forwarded as ref, so the same variable is shared straight through to native
			// code.
			return djACMGetCodecFormatWavDataLength(nCodecIndex, nFormatIndex, ref sizeWavData);
		}

		/// <summary>
		/// byte is blittable, so the marshaler pins pWavData and passes its address; bytes the
		/// native side writes land directly in the array even without an [Out] attribute.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, byte[] pWavData, int sizeWavData);
		/// <summary>
		/// sizeWavData travels separately from the array and is not checked against pWavData.Length
		/// here.
		/// </summary>
		public override int ACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, 
				byte[] pWavData, int sizeWavData)
		{
			// Forwards indices, array and size in declared order.
			return djACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
		}

		/// <summary>
		/// Raw-address variant of the same native function for memory the caller allocates outside
		/// the managed heap.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, IntPtr pWavData, int sizeWavData);
		/// <summary>
		/// Chosen when pWavData is an IntPtr; a null literal selects the byte[] overload instead.
		/// </summary>
		public override int ACMGetCodecFormatWavData(short nCodecIndex, short nFormatIndex, 
				IntPtr pWavData, int sizeWavData)
		{
			// Returns the native int unchanged.
			return djACMGetCodecFormatWavData(nCodecIndex, nFormatIndex, pWavData, sizeWavData);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Sound playback functions
		////////////////////////////////////////////////////////////////////////////////
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundPlay(short nRecorder);
		/// <summary>
		/// Playback methods take only the recorder handle, so they act on whatever recording the
		/// native library holds for it.
		/// </summary>
		public short RecordedSoundPlay(short nRecorder)
		{
			// Result returned unchanged.
			return djRecordedSoundPlay(nRecorder);
		}

		/// <summary>
		/// Start and end positions are ints forwarded as given; nothing here checks that the start
		/// is below the end.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundPlayFromTo(short nRecorder, int nStartPosition, int nEndPosition);
		/// <summary>
		/// The two positions keep their declared order when forwarded.
		/// </summary>
		public short RecordedSoundPlayFromTo(short nRecorder, int nStartPosition, int nEndPosition)
		{
			return djRecordedSoundPlayFromTo(nRecorder, nStartPosition, nEndPosition);
		}

		/// <summary>
		/// Takes only the recorder handle.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundPause(short nRecorder);
		/// <summary>
		/// Returns the native status without interpretation.
		/// </summary>
		public short RecordedSoundPause(short nRecorder)
		{
			return djRecordedSoundPause(nRecorder);
		}

		/// <summary>
		/// Counterpart call taking only the recorder handle.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundResume(short nRecorder);
		/// <summary>
		/// Forwards the handle and returns the native short.
		/// </summary>
		public short RecordedSoundResume(short nRecorder)
		{
			return djRecordedSoundResume(nRecorder);
		}

		/// <summary>
		/// Takes only the recorder handle.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundStop(short nRecorder);
		/// <summary>
		/// Native result returned as is.
		/// </summary>
		public short RecordedSoundStop(short nRecorder)
		{
			return djRecordedSoundStop(nRecorder);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to access the recorded audio data in memory

		[DllImport("NorbeLor.dll")]
		internal static extern long djRecordedSoundGetMemoryPtr(short nRecorder);
		/// <summary>
		/// Returns a 64-bit integer rather than an IntPtr; to read memory through it, new
		/// IntPtr(value) is needed, and on a 32-bit process that constructor throws
		/// OverflowException if the value exceeds the 32-bit range.
		/// </summary>
		public long RecordedSoundGetMemoryPtr(short nRecorder)
		{
			// The address refers to native memory, so it is not tracked by the garbage collector
			// and stays valid only as long as the native side keeps it.
			return djRecordedSoundGetMemoryPtr(nRecorder);
		}

		/// <summary>
		/// Size is returned as a 64-bit integer, matching the pointer getter's width.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern long djRecordedSoundGetMemorySize(short nRecorder);
		/// <summary>
		/// Forwards the handle and returns the long unchanged.
		/// </summary>
		public long RecordedSoundGetMemorySize(short nRecorder)
		{
			return djRecordedSoundGetMemorySize(nRecorder);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to save the recorded audio data in memory to a file in the disk

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRecordedSoundSaveMemory(short nRecorder, string szFilename);
		/// <summary>
		/// szFilename is marshalled as a UTF-16 copy; the recorder handle selects which in-memory
		/// recording is written.
		/// </summary>
		public short RecordedSoundSaveMemory(short nRecorder, string szFilename)
		{
			// Result returned unchanged.
			return djRecordedSoundSaveMemory(nRecorder, szFilename);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to free the memory used by the recorded audio data in memory

		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundFreeMemory(short nRecorder);
		/// <summary>
		/// Takes only the recorder handle; any address obtained earlier from
		/// RecordedSoundGetMemoryPtr is native memory that this call may affect.
		/// </summary>
		public short RecordedSoundFreeMemory(short nRecorder)
		{
			// Native status returned as is.
			return djRecordedSoundFreeMemory(nRecorder);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to request keeping a range, deleting everything else

		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundRequestKeepRange(short nRecorder, int nStartPosition, int nEndPosition);
		/// <summary>
		/// Positions are ints forwarded in start-then-end order with no managed validation.
		/// </summary>
		public short RecordedSoundRequestKeepRange(short nRecorder, int nStartPosition, int nEndPosition)
		{
			// Returns the native short unchanged.
			return djRecordedSoundRequestKeepRange(nRecorder, nStartPosition, nEndPosition);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to get the recorded audio data current duration

		[DllImport("NorbeLor.dll")]
		internal static extern int djRecordedSoundGetDuration(short nRecorder);
		/// <summary>
		/// Returns an int duration straight from the native library.
		/// </summary>
		public int RecordedSoundGetDuration(short nRecorder)
		{
			// No caching: each call asks the native side again.
			return djRecordedSoundGetDuration(nRecorder);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to request deleting a range
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundRequestDeleteRange(short nRecorder, int nStartPosition, int nEndPosition);
		/// <summary>
		/// Same start-then-end int pair as the keep-range request.
		/// </summary>
		public short RecordedSoundRequestDeleteRange(short nRecorder, int nStartPosition, int nEndPosition)
		{
			// Forwards the three arguments in declared order.
			return djRecordedSoundRequestDeleteRange(nRecorder, nStartPosition, nEndPosition);
		}


		////////////////////////////////////////////////////////////////////////////////
		// function to request inserting silence in a position, with a length
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundRequestInsertSilence(short nRecorder, int nStartPosition, int nSilenceLength);
		/// <summary>
		/// Second int is a length, not an end position, unlike the range methods around it.
		/// </summary>
		public short RecordedSoundRequestInsertSilence(short nRecorder, int nStartPosition, int nSilenceLength)
		{
			// Start position and silence length are forwarded in that order.
			return djRecordedSoundRequestInsertSilence(nRecorder, nStartPosition, nSilenceLength);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to request copying range to Clipboard
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundCopyRangeToClipboard(short nRecorder, int nStartPosition, int nEndPosition);
		/// <summary>
		/// Takes a start-then-end int range like the delete and keep requests.
		/// </summary>
		public short RecordedSoundCopyRangeToClipboard(short nRecorder, int nStartPosition, int nEndPosition)
		{
			// Result returned as is.
			return djRecordedSoundCopyRangeToClipboard(nRecorder, nStartPosition, nEndPosition);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to request exporting a range to file

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRequestExportToFile(short nRecorder, int nFrequency, int nChannels, int nBitsPerSample, short nFormat, int nStartPosition, int nEndPosition, string strPathname);
		/// <summary>
		/// Eight arguments: three sample-format ints, nFormat as a short, a start-then-end range
		/// and the UTF-16 output path, all forwarded positionally.
		/// </summary>
		public short RequestExportToFile(short nRecorder, int nFrequency, int nChannels, int nBitsPerSample, short nFormat, int nStartPosition, int nEndPosition, string strPathname)
		{
			// Native status returned unchanged.
			return djRequestExportToFile(nRecorder, nFrequency, nChannels, nBitsPerSample, nFormat, nStartPosition, nEndPosition, strPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to cancel a request to export to file
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecorderCancelExportToFile(short nRecorder);
		/// <summary>
		/// Takes only the recorder handle.
		/// </summary>
		public short RecorderCancelExportToFile(short nRecorder)
		{
			// Returns the native short without interpretation.
			return djRecorderCancelExportToFile(nRecorder);
		}

		/// <summary>
		/// nScaleUnits is a short sent alongside the int position; the position value is passed
		/// exactly as given.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecordedSoundSeek(short nRecorder, int nPosition, short nScaleUnits);
		/// <summary>
		/// Forwards position and scale selector in declared order.
		/// </summary>
		public short RecordedSoundSeek(short nRecorder, int nPosition, short nScaleUnits)
		{
			// Result returned unchanged.
			return djRecordedSoundSeek(nRecorder, nPosition, nScaleUnits);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to request uploading to ftp

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRequestUploadToFTP(short nRecorder, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename);
		/// <summary>
		/// Like RequestUploadFileToFTP but without an input path, so what is uploaded is chosen by
		/// the recorder handle.
		/// </summary>
		public short RequestUploadToFTP(short nRecorder, string szHost, string szUsername,
										string szPassword, int nPort, bool bPassiveMode,
										string szDirectory, string szFilename)
		{
			// Eight arguments forwarded positionally; five adjacent strings mean order is only
			// checked by position.
			return djRequestUploadToFTP(nRecorder, szHost, szUsername,
										szPassword, nPort, bPassiveMode,
										szDirectory, szFilename);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to cancel upload to ftp

		[DllImport("NorbeLor.dll")]
		internal static extern short djCancelUploadToFTP(short nRecorder);
		/// <summary>
		/// Takes only the recorder handle.
		/// </summary>
		public short CancelUploadToFTP(short nRecorder)
		{
			// Native status returned as is.
			return djCancelUploadToFTP(nRecorder);
		}

		////////////////////////////////////////////////////////////////////////////////
		// ACM related functions

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRequestExportToFileACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, int nStartPosition, int nEndPosition, string strPathname);
		/// <summary>
		/// Codec and format indices are shorts, matching the index parameters of the ACM
		/// enumeration methods.
		/// </summary>
		public short RequestExportToFileACM(short nRecorder, short nCodecIndex, short nCodecFormatIndex, int nStartPosition, int nEndPosition, string strPathname)
		{
			// Forwards all six arguments in declared order.
			return djRequestExportToFileACM(nRecorder, nCodecIndex, nCodecFormatIndex, nStartPosition, nEndPosition, strPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// external compression format
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djRequestExportToFileACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData, int nStartPosition, int nEndPosition, string szOutputPathname);
		/// <summary>
		/// pWavData is a pinned byte array whose length travels separately in sizeWavData; there is
		/// no IntPtr overload for this function.
		/// </summary>
		public short RequestExportToFileACMWithWavData(short nRecorder, byte[] pWavData, int sizeWavData,
			int nStartPosition, int nEndPosition, string szOutputPathname)
		{
			// Returns the native short unchanged.
			return djRequestExportToFileACMWithWavData(nRecorder, pWavData, sizeWavData, nStartPosition, nEndPosition, szOutputPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// External function to reduce the length of the actual wav recording in memory
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djReduceWavRecSessionLength(short nRecorder, int nNewDurationInMs);
		/// <summary>
		/// Takes the new duration as an int, named in milliseconds, forwarded with no range check.
		/// </summary>
		public short ReduceWavRecSessionLength(short nRecorder, int nNewDurationInMs)
		{
			// Result returned as is.
			return djReduceWavRecSessionLength(nRecorder, nNewDurationInMs);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Bitrates exposure functions
		[DllImport("NorbeLor.dll")]
		internal static extern short djGetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex);
		////////////////////////////////////////////////////////////////////////////////
		public override short GetEncodingMp3BitratesCount(short nInputDevice, short nFormatIndex)
		{
			// Returns a short count; GetEncodingMp3Bitrate takes a short bitrate index in the same
			// range.
			return djGetEncodingMp3BitratesCount(nInputDevice, nFormatIndex);
		}

		/// <summary>
		/// Returns the bitrate as an int for a device, format and bitrate index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djGetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex);
		/// <summary>
		/// Override of the djWrapper member; arguments forwarded in declared order.
		/// </summary>
		public override int GetEncodingMp3Bitrate(short nInputDevice, short nFormatIndex, short nBitrateIndex)
		{
			// Native int returned unchanged.
			return djGetEncodingMp3Bitrate(nInputDevice, nFormatIndex, nBitrateIndex);
		}

		/// <summary>
		/// Takes a frequency instead of a device and format pair.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djGetEncodingMp3BitratesCountEx(int nFrequency);
		/// <summary>
		/// Returns the short count as reported natively.
		/// </summary>
		public override short GetEncodingMp3BitratesCountEx(int nFrequency)
		{
			return djGetEncodingMp3BitratesCountEx(nFrequency);
		}

		/// <summary>
		/// Pairs a frequency with a short bitrate index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djGetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex);
		/// <summary>
		/// Override forwarding both values unchanged.
		/// </summary>
		public override int GetEncodingMp3BitrateEx(int nFrequency, short nBitrateIndex)
		{
			// Native result returned as is.
			return djGetEncodingMp3BitrateEx(nFrequency, nBitrateIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// External ACM support functions
		////////////////////////////////////////////////////////////////////////////////

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern int djDownloadCodecWavFormat(short nEditorIndex, string strURL);
		/// <summary>
		/// Not an override; takes an editor index and a URL string marshalled as UTF-16.
		/// </summary>
		public int DownloadCodecWavFormat(short nEditorIndex, string strURL)
		{
			// Returns the native int unchanged.
			return djDownloadCodecWavFormat(nEditorIndex, strURL);
		}

		/// <summary>
		/// byte[] variant: the array is pinned and passed by address, with its length given
		/// separately in sizeWavData.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djSetCodecFormatWavData(short nRecorder, byte[] pWavData, int sizeWavData);
		/// <summary>
		/// Override of the djWrapper member.
		/// </summary>
		public override int SetCodecFormatWavData(short nRecorder, byte[] pWavData, int sizeWavData)
		{
			// Forwards handle, array and size in declared order.
			return djSetCodecFormatWavData(nRecorder, pWavData, sizeWavData);
		}

		/// <summary>
		/// IntPtr variant for caller-managed memory; the address goes through untouched.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djSetCodecFormatWavData(short nRecorder, IntPtr pWavData, int sizeWavData);
		/// <summary>
		/// Picked by overload resolution when pWavData is an IntPtr.
		/// </summary>
		public override int SetCodecFormatWavData(short nRecorder, IntPtr pWavData, int sizeWavData)
		{
			// Returns the native int unchanged.
			return djSetCodecFormatWavData(nRecorder, pWavData, sizeWavData);
		}

		////////////////////////////////////////////////////////////////////////////////
		// WMA Encoding Bitrates exposure functions
		[DllImport("NorbeLor.dll")]
		internal static extern short djGetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels);
		////////////////////////////////////////////////////////////////////////////////
		public override short GetEncodingWmaVBRQualitiesCountEx(int nFrequency, short nChannels)
		{
			// Frequency is an int and channels a short, forwarded in that order.
			return djGetEncodingWmaVBRQualitiesCountEx(nFrequency, nChannels);
		}

		/// <summary>
		/// Adds a short quality index to the frequency and channel pair.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern int djGetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nVBRQualityIndex);
		/// <summary>
		/// Override forwarding all three arguments unchanged.
		/// </summary>
		public override int GetEncodingWmaVBRQualityEx(int nFrequency, short nChannels, short nVBRQualityIndex)
		{
			// Native int returned as is.
			return djGetEncodingWmaVBRQualityEx(nFrequency, nChannels, nVBRQualityIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// WMA Encoding Profiles exposure functions
		[DllImport("NorbeLor.dll")]
		internal static extern short djGetEncodingWmaProfileCount();
		////////////////////////////////////////////////////////////////////////////////
		public override short GetEncodingWmaProfileCount()
		{
			// Takes no arguments and returns the short count directly.
			return djGetEncodingWmaProfileCount();
		}

		/// <summary>
		/// Four by-reference outputs plus a char buffer: the native side can write into nFrequency,
		/// nChannels (a short here), nInfo and nEncodeMode as well as pBuffer.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djGetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref int nInfo, ref int nEncodeMode, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// lenBuffer is passed by value, so unlike the ref-length tag getters it cannot report a
		/// length back.
		/// </summary>
		public override short GetEncodingWmaProfileInfo(short nIndexProfile, ref int nFrequency, ref short nChannels,
			ref int nInfo, ref int nEncodeMode, char[] pBuffer, int lenBuffer)
		{
			// Every ref argument is forwarded as ref, so writes land in the caller's variables.
			return djGetEncodingWmaProfileInfo(nIndexProfile, ref nFrequency, ref nChannels,
				ref nInfo, ref nEncodeMode, pBuffer, lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// WMA Encoding Professional Profiles exposure functions
		[DllImport("NorbeLor.dll")]
		internal static extern short djGetEncodingWmaProfileProCount();
		////////////////////////////////////////////////////////////////////////////////
		public override short GetEncodingWmaProfileProCount()
		{
			// Takes no arguments and returns the short count.
			return djGetEncodingWmaProfileProCount();
		}

		/// <summary>
		/// Same as the non-pro profile getter plus a ref short nBitsPerSample placed after
		/// nChannels.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djGetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample, ref int nInfo, ref int nEncodeMode, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Six by-reference values and a buffer; the order of the ref ints is only checked by
		/// position.
		/// </summary>
		public override short GetEncodingWmaProfileProInfo(short nIndexProfile, ref int nFrequency, ref short nChannels, ref short nBitsPerSample,
			ref int nInfo, ref int nEncodeMode, char[] pBuffer, int lenBuffer)
		{
			// Forwards every argument in declared order.
			return djGetEncodingWmaProfileProInfo(nIndexProfile, ref nFrequency, ref nChannels, ref nBitsPerSample,
				ref nInfo, ref nEncodeMode, pBuffer, lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Recording/playback functions
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecorderGetPlaybackStatus(short nRecorder);
		////////////////////////////////////////////////////////////////////////////////
		public short RecorderGetPlaybackStatus(short nRecorder)
		{
			// Takes only the recorder handle and returns the native short as is.
			return djRecorderGetPlaybackStatus(nRecorder);
		}

		/// <summary>
		/// bEnable is marshalled as a 4-byte BOOL.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djRecorderEnableSoundPreloadForPlayback(short nRecorder, bool bEnable);
		/// <summary>
		/// Forwards handle and flag unchanged.
		/// </summary>
		public short RecorderEnableSoundPreloadForPlayback(short nRecorder, bool bEnable)
		{
			// Result returned without interpretation.
			return djRecorderEnableSoundPreloadForPlayback(nRecorder, bEnable);
		}

		////////////////////////////////////////////////////////////////////////////////
		// LasciaAndare
		////////////////////////////////////////////////////////////////////////////////

		[DllImport("NorbeLor.dll")]
		internal static extern short djLasciaAndare(short nFeature, int nUserIdentifier);
		/// <summary>
		/// Forwards nFeature and nUserIdentifier unchanged and returns the native short.
		/// </summary>
		public override short LasciaAndare(short nFeature, int nUserIdentifier)
		{
			// No managed checks on either argument.
			return djLasciaAndare(nFeature, nUserIdentifier);
		}

		////////////////////////////////////////////////////////////////////////////////
		// EnableFloatingPointQuality - To make Recording/Playback with 32-bit floating point
		////////////////////////////////////////////////////////////////////////////////

		[DllImport("NorbeLor.dll")]
		internal static extern bool djEnableFloatingPointQuality(bool bEnable);
		/// <summary>
		/// The bool return uses default BOOL marshalling, so any nonzero 4-byte native value comes
		/// back as true.
		/// </summary>
		public override bool EnableFloatingPointQuality(bool bEnable)
		{
			// bEnable goes in as a 4-byte BOOL; no handle is involved.
			return djEnableFloatingPointQuality(bEnable);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to analyze tags from a currently opened playback session

		[DllImport("NorbeLor.dll")]
		internal static extern short djTagsAnalyzeFromPlayer(short nPlayer);
		/// <summary>
		/// Takes a player handle rather than a recorder handle.
		/// </summary>
		public short TagsAnalyzeFromPlayer(short nPlayer)
		{
			// Returns the native short unchanged.
			return djTagsAnalyzeFromPlayer(nPlayer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to analyze tags from the physical file
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djTagsAnalyzeFile(string strPathname);
		/// <summary>
		/// strPathname is marshalled as a UTF-16 copy for the duration of the call.
		/// </summary>
		public override short TagsAnalyzeFile(string strPathname)
		{
			// Override returning the native short as is.
			return djTagsAnalyzeFile(strPathname);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to get unique frames through the common indeces

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djTagsGetCommonField(short nTagField, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// lenBuffer goes by reference, unlike TagsGetUniqueFrame whose length is by value, so this
		/// call can write a length back into the caller's variable.
		/// </summary>
		public override short TagsGetCommonField(short nTagField, char[] pBuffer, ref int lenBuffer)
		{
			// Characters the native side writes show up in pBuffer through the [In, Out]
			// attribute.
			return djTagsGetCommonField(nTagField, pBuffer, ref lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to analyze tags from an audio-editing session

		[DllImport("NorbeLor.dll")]
		internal static extern short djTagsAnalyzeFromEditor(short nEditor);
		/// <summary>
		/// Takes an editor handle, the third of the tag sources next to a file and a player.
		/// </summary>
		public override short TagsAnalyzeFromEditor(short nEditor)
		{
			// Native result returned unchanged.
			return djTagsAnalyzeFromEditor(nEditor);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to set unique frames through the common indeces

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djTagsSetCommonField(short nTagField, string szText);
		/// <summary>
		/// nTagField selects the field and szText is sent as a UTF-16 copy.
		/// </summary>
		public override short TagsSetCommonField(short nTagField, string szText)
		{
			// Forwards both arguments in declared order.
			return djTagsSetCommonField(nTagField, szText);
		}

		
		////////////////////////////////////////////////////////////////////////////////
		// Function to save all tag changes
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djTagsAllSaveChanges();
		/// <summary>
		/// Takes no arguments, so which changes are saved is decided by native state.
		/// </summary>
		public override short TagsAllSaveChanges()
		{
			// Returns the native short unchanged.
			return djTagsAllSaveChanges();
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to get the count of all identified unique frames

		[DllImport("NorbeLor.dll")]
		internal static extern short djTagsGetAllFramesCount(short nTagFormat);
		/// <summary>
		/// Takes only a tag format selector and returns a short count.
		/// </summary>
		public override short TagsGetAllFramesCount(short nTagFormat)
		{
			// Override forwarding the format unchanged.
			return djTagsGetAllFramesCount(nTagFormat);
		}

		////////////////////////////////////////////////////////////////////////////////
		// Functions to get unique frames through the specific indeces

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djTagsGetUniqueFrame(short nTagFormat, short nIndex, [In, Out] char[] pBuffer, int lenBuffer);
		/// <summary>
		/// Index and buffer length are by value; the frame text comes back only in pBuffer.
		/// </summary>
		public override short TagsGetUniqueFrame(short nTagFormat, short nIndex, char[] pBuffer, int lenBuffer)
		{
			// Forwards format, index, buffer and length in declared order.
			return djTagsGetUniqueFrame(nTagFormat, nIndex, pBuffer, lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// ID3V1 functions
		////////////////////////////////////////////////////////////////////////////////

		////////////////////////////////////////////////////////////////////////////////
		// functions to save changes
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V1SaveChanges();
		/// <summary>
		/// No arguments; acts on ID3V1 data held by the native library.
		/// </summary>
		public override short ID3V1SaveChanges()
		{
			// Native status returned as is.
			return djID3V1SaveChanges();
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to remove the present tag
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V1RemoveTag();
		/// <summary>
		/// No arguments, like the save call above.
		/// </summary>
		public override short ID3V1RemoveTag()
		{
			// Returns the native short unchanged.
			return djID3V1RemoveTag();
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to get text frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V1GetTextFrame(short nFrame, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// nFrame picks the field; lenBuffer is by reference so the native side can update it.
		/// </summary>
		public override short ID3V1GetTextFrame(short nFrame, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards frame selector, buffer and length reference unchanged.
			return djID3V1GetTextFrame(nFrame, pBuffer, ref lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to set text frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V1SetTextFrame(short nFrame, string szText);
		/// <summary>
		/// Text is sent as a UTF-16 copy next to the frame selector.
		/// </summary>
		public override short ID3V1SetTextFrame(short nFrame, string szText)
		{
			// Native result returned as is.
			return djID3V1SetTextFrame(nFrame, szText);
		}

		////////////////////////////////////////////////////////////////////////////////
		// ID3V2 functions
		////////////////////////////////////////////////////////////////////////////////

		////////////////////////////////////////////////////////////////////////////////
		// functions to save changes
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2SaveChanges(short nFormat, short nEncoding);
		/// <summary>
		/// Takes a format and an encoding selector, both shorts, forwarded in that order.
		/// </summary>
		public override short ID3V2SaveChanges(short nFormat, short nEncoding)
		{
			// Returns the native short unchanged.
			return djID3V2SaveChanges(nFormat, nEncoding);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to remove the present tag
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2RemoveTag();
		/// <summary>
		/// No arguments; acts on ID3V2 data held natively.
		/// </summary>
		public override short ID3V2RemoveTag()
		{
			// Native result returned as is.
			return djID3V2RemoveTag();
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to get the count of identified specific frames
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GetSpecificFrameCount(string szFrameId);
		/// <summary>
		/// The frame id is a string, not a numeric index as in the ID3V1 methods.
		/// </summary>
		public override short ID3V2GetSpecificFrameCount(string szFrameId)
		{
			// Returns a short count for that id.
			return djID3V2GetSpecificFrameCount(szFrameId);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to get text frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GetTextFrame(string szFrameId, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// lenBuffer is by reference, so its value after the call reflects any native write.
		/// </summary>
		public override short ID3V2GetTextFrame(string szFrameId, char[] pBuffer, ref int lenBuffer)
		{
			// Frame id, buffer and length reference are forwarded unchanged.
			return djID3V2GetTextFrame(szFrameId, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Raw-address variant: the native side writes bytes at pBuffer and the caller decodes
		/// them, since no character marshalling applies to an IntPtr.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GetTextFrame(string szFrameId, IntPtr pBuffer, ref int lenBuffer);
		/// <summary>
		/// Selected when the buffer argument is an IntPtr.
		/// </summary>
		public override short ID3V2GetTextFrame(string szFrameId, IntPtr pBuffer, ref int lenBuffer)
		{
			// Returns the native short unchanged.
			return djID3V2GetTextFrame(szFrameId, pBuffer, ref lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to set text frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2SetTextFrame(string szFrameId, string szText);
		/// <summary>
		/// Frame id and text are both UTF-16 strings, adjacent and checked only by position.
		/// </summary>
		public override short ID3V2SetTextFrame(string szFrameId, string szText)
		{
			// Native status returned as is.
			return djID3V2SetTextFrame(szFrameId, szText);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to get URL frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GetUrlFrame(string szFrameId, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Same shape as the text-frame getter: string id, char buffer and ref length.
		/// </summary>
		public override short ID3V2GetUrlFrame(string szFrameId, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards all three unchanged.
			return djID3V2GetUrlFrame(szFrameId, pBuffer, ref lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to set URL frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2SetUrlFrame(string szFrameId, string szUrl);
		/// <summary>
		/// Both arguments are strings forwarded in id-then-URL order.
		/// </summary>
		public override short ID3V2SetUrlFrame(string szFrameId, string szUrl)
		{
			// Native result returned unchanged.
			return djID3V2SetUrlFrame(szFrameId, szUrl);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to read info from each attached picture frame

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2PictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// nIndex picks the picture frame and nInfo the item; the text comes back in pBuffer with
		/// lenBuffer updatable by reference.
		/// </summary>
		public override short ID3V2PictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards all four arguments in declared order.
			return djID3V2PictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Picture type is written through a ref int rather than returned.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2PictureFrameTypeGet(short nIndex, ref int nPictureType);
		/// <summary>
		/// The short return and the ref output are separate results.
		/// </summary>
		public override short ID3V2PictureFrameTypeGet(short nIndex, ref int nPictureType)
		{
			// ref forwarded as ref to the native call.
			return djID3V2PictureFrameTypeGet(nIndex, ref nPictureType);
		}

		/// <summary>
		/// Size comes back through a ref int, so a caller can size a byte array before calling
		/// ID3V2PictureFrameMemoryFileGet.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2PictureFrameSizeGet(short nIndex, ref int nSize);
		/// <summary>
		/// Native status returned; the size is only in nSize.
		/// </summary>
		public override short ID3V2PictureFrameSizeGet(short nIndex, ref int nSize)
		{
			// Forwards index and size reference unchanged.
			return djID3V2PictureFrameSizeGet(nIndex, ref nSize);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to read/extract the attached picture with different criteria

		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
		/// <summary>
		/// hBitmap is a ref int, so the handle comes back as a 32-bit value that needs new
		/// IntPtr(hBitmap) before use with APIs taking IntPtr; resize sizes go in by value while
		/// original sizes come back by reference.
		/// </summary>
		public override short ID3V2PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
		{
			// Six arguments forwarded in declared order.
			return djID3V2PictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
		}

		/// <summary>
		/// Writes the picture to strPathname using a short format selector and an int parameter.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);
		/// <summary>
		/// Override forwarding all four arguments unchanged.
		/// </summary>
		public override short ID3V2PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
		{
			// Native status returned as is.
			return djID3V2PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
		}

		/// <summary>
		/// byte[] variant: the pinned array receives data directly, with lenBuffer as the only size
		/// sent.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
		/// <summary>
		/// lenBuffer is not compared with pBuffer.Length here.
		/// </summary>
		public override short ID3V2PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
		{
			// Returns the native short unchanged.
			return djID3V2PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}

		/// <summary>
		/// IntPtr variant for caller-managed memory.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
		/// <summary>
		/// Selected when pBuffer is an IntPtr; a null literal picks the byte[] overload.
		/// </summary>
		public override short ID3V2PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to set an attached picture with different sources (part of a simple ID3V2 picture frame support)

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2PictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter);
		/// <summary>
		/// hBitmap is passed as a 32-bit int, so an IntPtr handle must be narrowed with ToInt32
		/// before calling, which throws on a 64-bit value beyond the int range.
		/// </summary>
		public override short ID3V2PictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter)
		{
			// Forwards five arguments in declared order.
			return djID3V2PictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
		}

		/// <summary>
		/// bAsLink is a 4-byte BOOL; path and description are UTF-16 strings.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2PictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink);
		/// <summary>
		/// Override returning the native short unchanged.
		/// </summary>
		public override short ID3V2PictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink)
		{
			// Arguments forwarded positionally.
			return djID3V2PictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
		}

		/// <summary>
		/// Takes picture bytes from a pinned byte array with an explicit length.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2PictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType);
		/// <summary>
		/// lenBuffer is forwarded independently of pBuffer.Length.
		/// </summary>
		public override short ID3V2PictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType)
		{
			// Native result returned as is.
			return djID3V2PictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
		}

		/// <summary>
		/// IntPtr variant of the memory setter for caller-managed memory.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType);
		/// <summary>
		/// Chosen when the first argument is an IntPtr.
		/// </summary>
		public override short ID3V2PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType)
		{
			// Returns the native short unchanged.
			return djID3V2PictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
		}

		////////////////////////////////////////////////////////////////////////////////
		// function to remove an attached picture frame from the ID3V2 tag

		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2PictureFrameRemove(short nIndex);
		/// <summary>
		/// Removes by short index; nothing here adjusts other indices the caller may hold.
		/// </summary>
		public override short ID3V2PictureFrameRemove(short nIndex)
		{
			// Native status returned as is.
			return djID3V2PictureFrameRemove(nIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to read comment frames
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2CommentFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Comment text comes back in pBuffer with lenBuffer updatable by reference.
		/// </summary>
		public override short ID3V2CommentFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards index, buffer and length reference unchanged.
			return djID3V2CommentFrameGet(nIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Declared without CharSet because no string crosses the boundary; the native side writes
		/// raw bytes at pBuffer.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2CommentFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer);
		/// <summary>
		/// Selected by an IntPtr buffer argument.
		/// </summary>
		public override short ID3V2CommentFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
		{
			// Returns the native short unchanged.
			return djID3V2CommentFrameGet(nIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// nInfo picks which piece of the comment frame to read into pBuffer.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2CommentFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Override forwarding the four arguments in declared order.
		/// </summary>
		public override short ID3V2CommentFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2CommentFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to add comment frames
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2CommentFrameAdd(string strLanguage, string strDescription, string strComment);
		/// <summary>
		/// Three adjacent strings, language, description and comment, forwarded positionally as
		/// UTF-16 copies.
		/// </summary>
		public override short ID3V2CommentFrameAdd(string strLanguage, string strDescription, string strComment)
		{
			// Returns the native status unchanged.
			return djID3V2CommentFrameAdd(strLanguage, strDescription, strComment);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to remove the comment frames
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2CommentFrameRemove(short nIndex);
		/// <summary>
		/// Removes by short index.
		/// </summary>
		public override short ID3V2CommentFrameRemove(short nIndex)
		{
			// Native result returned as is.
			return djID3V2CommentFrameRemove(nIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions to read unsynchronized lyrics frames
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2UnsynchLyricsFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Same shape as the comment getter: index, char buffer and ref length.
		/// </summary>
		public override short ID3V2UnsynchLyricsFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards the three arguments unchanged.
			return djID3V2UnsynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// IntPtr variant without CharSet; the caller decodes whatever bytes are written.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer);
		/// <summary>
		/// Picked when the buffer is an IntPtr.
		/// </summary>
		public override short ID3V2UnsynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
		{
			// Native short returned as is.
			return djID3V2UnsynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Language, description and lyrics strings, forwarded in that order.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyrics);
		/// <summary>
		/// Override returning the native short unchanged.
		/// </summary>
		public override short ID3V2UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyrics)
		{
			// Arguments forwarded positionally.
			return djID3V2UnsynchLyricsFrameAdd(strLanguage, strDescription, strLyrics);
		}

		/// <summary>
		/// nInfo selects the item read into pBuffer for the given frame index.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Forwards all four arguments in declared order.
		/// </summary>
		public override short ID3V2UnsynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2UnsynchLyricsFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Removes by short index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2UnsynchLyricsFrameRemove(short nIndex);
		/// <summary>
		/// Override forwarding the index unchanged.
		/// </summary>
		public override short ID3V2UnsynchLyricsFrameRemove(short nIndex)
		{
			// Returns the native short.
			return djID3V2UnsynchLyricsFrameRemove(nIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions SynchLyrics frames
		
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2SynchLyricsFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Same shape as the unsynchronized lyrics getter.
		/// </summary>
		public override short ID3V2SynchLyricsFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards index, buffer and length reference unchanged.
			return djID3V2SynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// IntPtr variant without CharSet for caller-managed memory.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2SynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer);
		/// <summary>
		/// Selected by an IntPtr buffer argument.
		/// </summary>
		public override short ID3V2SynchLyricsFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2SynchLyricsFrameGet(nIndex, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Adds nType and nTimeStampFormat shorts after the three strings of the unsynchronized
		/// variant.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyrics, short nType, short nTimeStampFormat);
		/// <summary>
		/// Override forwarding five arguments in declared order.
		/// </summary>
		public override short ID3V2SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyrics, short nType, short nTimeStampFormat)
		{
			// Returns the native short unchanged.
			return djID3V2SynchLyricsFrameAdd(strLanguage, strDescription, strLyrics, nType, nTimeStampFormat);
		}

		/// <summary>
		/// Text item read into pBuffer, chosen by nInfo.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Forwards all four arguments unchanged.
		/// </summary>
		public override short ID3V2SynchLyricsFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2SynchLyricsFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Numeric items come back through two ref ints instead of a buffer.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nContentType, ref int nTimeFormat);
		/// <summary>
		/// Both outputs are written into the caller's variables.
		/// </summary>
		public override short ID3V2SynchLyricsFrameInfoNumGet(short nIndex, ref int nContentType, ref int nTimeFormat)
		{
			// ref arguments forwarded as ref.
			return djID3V2SynchLyricsFrameInfoNumGet(nIndex, ref nContentType, ref nTimeFormat);
		}

		/// <summary>
		/// Removes by short index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2SynchLyricsFrameRemove(short nIndex);
		/// <summary>
		/// Override returning the native short.
		/// </summary>
		public override short ID3V2SynchLyricsFrameRemove(short nIndex)
		{
			// Index forwarded unchanged.
			return djID3V2SynchLyricsFrameRemove(nIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions EventTimings frames
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat);
		/// <summary>
		/// Both the event count (a short) and the timestamp format (an int) come back by reference;
		/// neither is the return value.
		/// </summary>
		public override short ID3V2EventTimingsFrameEventCountGet(ref short nCount, ref int nTimeStampFormat)
		{
			// The short return is separate from the two outputs.
			return djID3V2EventTimingsFrameEventCountGet(ref nCount, ref nTimeStampFormat);
		}

		/// <summary>
		/// Event type and position come back through ref ints for one event index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nEventTimingType, ref int nPosition);
		/// <summary>
		/// Override forwarding index and two references.
		/// </summary>
		public override short ID3V2EventTimingsFrameEventInfoGet(short nIndex, ref int nEventTimingType, ref int nPosition)
		{
			// Native result returned as is.
			return djID3V2EventTimingsFrameEventInfoGet(nIndex, ref nEventTimingType, ref nPosition);
		}

		/// <summary>
		/// Takes an event type short and an int position named in milliseconds.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2EventTimingsFrameEventAdd(short nEventTimingType, int nPositionInMs);
		/// <summary>
		/// Forwards both values unchanged.
		/// </summary>
		public override short ID3V2EventTimingsFrameEventAdd(short nEventTimingType, int nPositionInMs)
		{
			// Returns the native short.
			return djID3V2EventTimingsFrameEventAdd(nEventTimingType, nPositionInMs);
		}

		/// <summary>
		/// Removes one event by index, unlike ID3V2EventTimingsFrameRemove which takes no index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2EventTimingsFrameEventRemove(short nIndex);
		/// <summary>
		/// Index forwarded unchanged.
		/// </summary>
		public override short ID3V2EventTimingsFrameEventRemove(short nIndex)
		{
			// Native result returned as is.
			return djID3V2EventTimingsFrameEventRemove(nIndex);
		}

		
		/// <summary>
		/// No arguments, in contrast to the per-event remove above.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2EventTimingsFrameRemove();
		/// <summary>
		/// Override returning the native short.
		/// </summary>
		public override short ID3V2EventTimingsFrameRemove()
		{
			// Direct call with nothing to forward.
			return djID3V2EventTimingsFrameRemove();
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions General Object frames
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize);
		/// <summary>
		/// Size comes back through a ref int, usable to size the array for the memory getter below.
		/// </summary>
		public override short ID3V2GeneralObjectFrameSizeGet(short nIndex, ref int nSize)
		{
			// Forwards index and size reference unchanged.
			return djID3V2GeneralObjectFrameSizeGet(nIndex, ref nSize);
		}

		/// <summary>
		/// nInfo selects the text item read into pBuffer.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// Override forwarding four arguments in declared order.
		/// </summary>
		public override short ID3V2GeneralObjectFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2GeneralObjectFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// Writes the object to strPathname, a UTF-16 string.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname);
		/// <summary>
		/// Index and path forwarded unchanged.
		/// </summary>
		public override short ID3V2GeneralObjectFrameFileGet(short nIndex, string strPathname)
		{
			// Returns the native short.
			return djID3V2GeneralObjectFrameFileGet(nIndex, strPathname);
		}

		/// <summary>
		/// byte[] variant: the array is pinned, so native writes land directly in it; lenBuffer is
		/// the only size sent.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
		/// <summary>
		/// Override forwarding index, array and length.
		/// </summary>
		public override short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2GeneralObjectFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}

		/// <summary>
		/// IntPtr variant for caller-managed memory.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2GeneralObjectFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
		/// <summary>
		/// Picked when pBuffer is an IntPtr.
		/// </summary>
		public override short ID3V2GeneralObjectFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
		{
			// Returns the native short unchanged.
			return djID3V2GeneralObjectFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
		}

		/// <summary>
		/// Takes two path strings, szPathname then strPathname, followed by description and MIME
		/// type; all four are adjacent strings forwarded positionally.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GeneralObjectFrameAddFromFile(string szPathname, string strPathname, string strDescription, string strMimeType);
		/// <summary>
		/// Override passing the four strings in declared order.
		/// </summary>
		public override short ID3V2GeneralObjectFrameAddFromFile(string szPathname, string strPathname, string strDescription, string strMimeType)
		{
			// Native result returned as is.
			return djID3V2GeneralObjectFrameAddFromFile(szPathname, strPathname, strDescription, strMimeType);
		}

		/// <summary>
		/// Data comes from a pinned byte array with an explicit length, followed by file name,
		/// description and MIME type strings.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GeneralObjectFrameAddFromMemoryFile(byte[] pBuffer, int lenBuffer, string strFilename, string strDescription, string strMimeType);
		/// <summary>
		/// lenBuffer is not compared with pBuffer.Length here.
		/// </summary>
		public override short ID3V2GeneralObjectFrameAddFromMemoryFile(byte[] pBuffer, int lenBuffer, string strFilename, string strDescription, string strMimeType)
		{
			// Forwards five arguments in declared order.
			return djID3V2GeneralObjectFrameAddFromMemoryFile(pBuffer, lenBuffer, strFilename, strDescription, strMimeType);
		}

		/// <summary>
		/// IntPtr variant of the memory add.
		/// </summary>
		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2GeneralObjectFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strFilename, string strDescription, string strMimeType);
		/// <summary>
		/// Selected when the first argument is an IntPtr.
		/// </summary>
		public override short ID3V2GeneralObjectFrameAddFromMemoryFile(IntPtr pBuffer, int lenBuffer, string strFilename, string strDescription, string strMimeType)
		{
			// Returns the native short unchanged.
			return djID3V2GeneralObjectFrameAddFromMemoryFile(pBuffer, lenBuffer, strFilename, strDescription, strMimeType);
		}

		/// <summary>
		/// Removes by short index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2GeneralObjectFrameRemove(short nIndex);
		/// <summary>
		/// Override forwarding the index.
		/// </summary>
		public override short ID3V2GeneralObjectFrameRemove(short nIndex)
		{
			// Native result returned as is.
			return djID3V2GeneralObjectFrameRemove(nIndex);
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions MusicCdIdentifier frames
		
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2MusicCdIdentifierFrameSizeGet(ref int nSize);
		/// <summary>
		/// Takes no index, unlike the picture and object size getters; the size comes back through
		/// a ref int.
		/// </summary>
		public override short ID3V2MusicCdIdentifierFrameSizeGet(ref int nSize)
		{
			// Override forwarding the reference unchanged.
			return djID3V2MusicCdIdentifierFrameSizeGet(ref nSize);
		}

		/// <summary>
		/// byte[] variant writing into the pinned array, with lenBuffer as the only size sent.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2MusicCdIdentifierFrameGet(byte[] pBuffer, int lenBuffer);
		/// <summary>
		/// Override forwarding array and length.
		/// </summary>
		public override short ID3V2MusicCdIdentifierFrameGet(byte[] pBuffer, int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2MusicCdIdentifierFrameGet(pBuffer, lenBuffer);
		}

		/// <summary>
		/// IntPtr variant for caller-managed memory.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2MusicCdIdentifierFrameGet(IntPtr pBuffer, int lenBuffer);
		/// <summary>
		/// Chosen by an IntPtr argument.
		/// </summary>
		public override short ID3V2MusicCdIdentifierFrameGet(IntPtr pBuffer, int lenBuffer)
		{
			// Returns the native short unchanged.
			return djID3V2MusicCdIdentifierFrameGet(pBuffer, lenBuffer);
		}

		/// <summary>
		/// Adds data from a pinned byte array with an explicit length.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2MusicCdIdentifierFrameAdd(byte[] pBuffer, int lenBuffer);
		/// <summary>
		/// Override forwarding array and length in declared order.
		/// </summary>
		public override short ID3V2MusicCdIdentifierFrameAdd(byte[] pBuffer, int lenBuffer)
		{
			// Native result returned as is.
			return djID3V2MusicCdIdentifierFrameAdd(pBuffer, lenBuffer);
		}

		/// <summary>
		/// IntPtr variant of the add.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2MusicCdIdentifierFrameAdd(IntPtr pBuffer, int lenBuffer);
		/// <summary>
		/// Selected when pBuffer is an IntPtr.
		/// </summary>
		public override short ID3V2MusicCdIdentifierFrameAdd(IntPtr pBuffer, int lenBuffer)
		{
			// Returns the native short unchanged.
			return djID3V2MusicCdIdentifierFrameAdd(pBuffer, lenBuffer);
		}

		/// <summary>
		/// No arguments, matching the index-free size getter.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2MusicCdIdentifierFrameRemove();
		/// <summary>
		/// Override returning the native short.
		/// </summary>
		public override short ID3V2MusicCdIdentifierFrameRemove()
		{
			// Direct call with nothing to forward.
			return djID3V2MusicCdIdentifierFrameRemove();
		}

		////////////////////////////////////////////////////////////////////////////////
		// functions Commercial frames

		[DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
		internal static extern short djID3V2CommercialFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
		/// <summary>
		/// nInfo selects the text item read into pBuffer, with lenBuffer updatable by reference.
		/// </summary>
		public override short ID3V2CommercialFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
		{
			// Forwards four arguments in declared order.
			return djID3V2CommercialFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
		}

		/// <summary>
		/// The received-as value comes back through a ref int for the given index.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nReceivedAs);
		/// <summary>
		/// Override forwarding index and reference.
		/// </summary>
		public override short ID3V2CommercialFrameReceivedAsGet(short nIndex, ref int nReceivedAs)
		{
			// Native result returned as is.
			return djID3V2CommercialFrameReceivedAsGet(nIndex, ref nReceivedAs);
		}

		/// <summary>
		/// Picture size comes back through a ref int, separate from the short return.
		/// </summary>
		[DllImport("NorbeLor.dll")]
		internal static extern short djID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize);
		/// <summary>
		/// Override forwarding index and size reference unchanged.
		/// </summary>
		public override short ID3V2CommercialFramePictureSizeGet(short nIndex, ref int nSize)
		{
			// Returns the native short unchanged.
			return djID3V2CommercialFramePictureSizeGet(nIndex, ref nSize);
		}
	}
}
