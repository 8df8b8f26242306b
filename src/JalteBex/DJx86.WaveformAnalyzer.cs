/*
 * Exposes a set of native audio-engine calls to managed code. Each public override passes its
 * arguments unchanged to a static extern function with the same name plus a dj prefix in
 * NorbeLor.dll, and returns that function's result, or nothing when the import is void. No fields
 * are read or written, so these methods share no managed state and impose no call order
 * themselves; any state lives on the native side, keyed by the player, recorder, editor, mixer,
 * decoder, drive or session numbers and window handles the caller passes in. Results come back
 * only through return codes, ref parameters, structs passed by reference and caller-supplied
 * buffers.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteBex
{
    // use this class when running in 32 bits
    partial class DJx86 : djWrapper
    {
        /// <summary>
        /// No CharSet or CallingConvention is given here, so the DllImport defaults apply: the
        /// entry point is the method name itself, and the calling convention is the platform
        /// default, which is stdcall in a 32-bit Windows process.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemsMaskSet(short nPlayer, int nGraphicItemsMask);
        /// <summary>
        /// The mask goes through as one int with no check or masking in managed code, so any bit
        /// pattern the caller builds reaches the native side exactly as given.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemsMaskSet(short nPlayer, int nGraphicItemsMask)
        {
            return djWaveformAnalyzerGraphicItemsMaskSet(nPlayer, nGraphicItemsMask);
        }
        /// <summary>
        /// The bool in this import has no MarshalAs of its own, so it crosses with the default
        /// P/Invoke rule as a 4-byte Win32 BOOL, true sent as 1 and false as 0.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerEnableGraphicItemsMouseMove(short nPlayer, int nGraphicItemsMask, bool bEnable);
        /// <summary>
        /// Pairs the same kind of int mask used by WaveformAnalyzerGraphicItemsMaskSet with an
        /// on/off flag, so one call can switch several item kinds at once.
        /// </summary>
        public override short WaveformAnalyzerEnableGraphicItemsMouseMove(short nPlayer,
                   int nGraphicItemsMask, [MarshalAs(UnmanagedType.Bool)]bool bEnable)
        {
            return djWaveformAnalyzerEnableGraphicItemsMouseMove(nPlayer, nGraphicItemsMask, bEnable);
        }
        /// <summary>
        /// nCount travels as a pointer to the caller's short, so whatever the native side stores
        /// there is visible after return; if nothing is stored, the caller's initial value stays.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemsCountGet(short nPlayer, short nType, ref short nCount);
        /// <summary>
        /// C# requires a ref argument to be assigned before the call, so the caller must give
        /// nCount some starting value even though it is read back as the result.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemsCountGet(short nPlayer, short nType,
                                                    ref short nCount)
        {
            return djWaveformAnalyzerGraphicItemsCountGet(nPlayer, nType, ref nCount);
        }
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemUniqueIdGet(short nPlayer, short nType, short nIndex, ref short nUniqueId);
        /// <summary>
        /// The short id written into nUniqueId has the same type as the nUniqueId and
        /// nGraphicItemUniqueID parameters taken by the SetParamsEx, GetParamsEx and Buddy methods
        /// below.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemUniqueIdGet(short nPlayer, short nType,
                           short nIndex, ref short nUniqueId)
        {
            return djWaveformAnalyzerGraphicItemUniqueIdGet(nPlayer, nType, nIndex, ref nUniqueId);
        }
        /// <summary>
        /// Same 4-byte BOOL conversion as the other bool imports; the flag applies to a whole nType
        /// rather than to one item's unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemsTypeShow(short nPlayer, short nType, bool bShow);
        public override short WaveformAnalyzerGraphicItemsTypeShow(short nPlayer, short nType,
                                         [MarshalAs(UnmanagedType.Bool)]bool bShow)
        {
            return djWaveformAnalyzerGraphicItemsTypeShow(nPlayer, nType, bShow);
        }
        /// <summary>
        /// Takes only a player and a type, with no unique id, so the scope is the whole nType on
        /// that player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemsTypeRemove(short nPlayer, short nType);
        public override short WaveformAnalyzerGraphicItemsTypeRemove(short nPlayer, short nType)
        {
            return djWaveformAnalyzerGraphicItemsTypeRemove(nPlayer, nType);
        }
        /// <summary>
        /// The scroller calls are keyed by a window handle as IntPtr rather than by a player
        /// number; IntPtr is pointer-sized in any process, unlike the int handles used elsewhere in
        /// this file.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerGraphicItemsMaskSet(IntPtr hWndScroller, int nMask);
        public override short WaveformScrollerGraphicItemsMaskSet(IntPtr hWndScroller, int nMask)
        {
            return djWaveformScrollerGraphicItemsMaskSet(hWndScroller, nMask);
        }
        /// <summary>
        /// A ref struct parameter is passed by address: for a blittable layout the native side
        /// works on the caller's variable directly, otherwise the marshaler copies it in before the
        /// call and back out after.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetGeneralSettings(short nPlayer, ref WANALYZER_GENERAL_SETTINGS_DLL config);
        /// <summary>
        /// The getter and WaveformAnalyzerSetGeneralSettings share one struct type, so a caller can
        /// read the settings into a variable, change some fields and hand the same variable to the
        /// setter.
        /// </summary>
        public override short WaveformAnalyzerGetGeneralSettings(short nPlayer,
                   ref WANALYZER_GENERAL_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetGeneralSettings(nPlayer, ref config);
        }
        /// <summary>
        /// Same struct as the getter; because it is passed by ref, the caller's variable is
        /// marshaled back after the call too, even though this is the setting direction.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetGeneralSettings(short nPlayer, ref WANALYZER_GENERAL_SETTINGS_DLL config);
        public override short WaveformAnalyzerSetGeneralSettings(short nPlayer,
                       ref WANALYZER_GENERAL_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetGeneralSettings(nPlayer, ref config);
        }
        /// <summary>
        /// Scrollbar settings follow the same Get/Set pairing by ref struct as the general settings
        /// above.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetScrollbarsSettings(short nPlayer, ref WANALYZER_SCROLLBARS_SETTINGS_DLL config);
        public override short WaveformAnalyzerGetScrollbarsSettings(short nPlayer,
                        ref WANALYZER_SCROLLBARS_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetScrollbarsSettings(nPlayer, ref config);
        }
        /// <summary>
        /// Pairs with WaveformAnalyzerGetScrollbarsSettings on the same struct type, so values read
        /// there can be written back unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetScrollbarsSettings(short nPlayer, ref WANALYZER_SCROLLBARS_SETTINGS_DLL config);
        public override short WaveformAnalyzerSetScrollbarsSettings(short nPlayer,
                       ref WANALYZER_SCROLLBARS_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetScrollbarsSettings(nPlayer, ref config);
        }
        /// <summary>
        /// CharSet.Unicode makes char elements two-byte UTF-16 units; char is then blittable, so
        /// the [In, Out] array is pinned and native writes land directly in the caller's array.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGetRulersSettings(short nPlayer, ref WANALYZER_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// Returns three things at once: the rulers struct, a QUAVONIX_LOGFONT_DLL struct and text
        /// in pBuffer, each through a reference so the caller's own variables receive the data.
        /// </summary>
        public override short WaveformAnalyzerGetRulersSettings(short nPlayer,
                   ref WANALYZER_RULERS_SETTINGS_DLL config, ref QUAVONIX_LOGFONT_DLL logfont, 
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBuffer, 
                   ref int lenBuffer)
        {
            return djWaveformAnalyzerGetRulersSettings(nPlayer, ref config, ref logfont, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// The setter takes an int font handle rather than the logfont struct and text buffer the
        /// getter fills, so only the config struct can go straight from the getter back to the
        /// setter.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetRulersSettings(short nPlayer, ref WANALYZER_RULERS_SETTINGS_DLL config, int hFont);
        /// <summary>
        /// hFont is an int, which holds a handle only because pointers are 32 bits wide in the
        /// process this class targets.
        /// </summary>
        public override short WaveformAnalyzerSetRulersSettings(short nPlayer,
                         ref WANALYZER_RULERS_SETTINGS_DLL config, int hFont)
        {
            return djWaveformAnalyzerSetRulersSettings(nPlayer, ref config, hFont);
        }
        /// <summary>
        /// Waveform drawing settings use the same by-reference struct pattern as the general and
        /// scrollbar settings.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGetWaveSettings(short nPlayer, ref WANALYZER_WAVEFORM_SETTINGS_DLL config);
        public override short WaveformAnalyzerGetWaveSettings(short nPlayer,
                       ref WANALYZER_WAVEFORM_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerGetWaveSettings(nPlayer, ref config);
        }
        /// <summary>
        /// Pairs with WaveformAnalyzerGetWaveSettings on the same struct type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerSetWaveSettings(short nPlayer, ref WANALYZER_WAVEFORM_SETTINGS_DLL config);
        public override short WaveformAnalyzerSetWaveSettings(short nPlayer,
                          ref WANALYZER_WAVEFORM_SETTINGS_DLL config)
        {
            return djWaveformAnalyzerSetWaveSettings(nPlayer, ref config);
        }

        /// <summary>
        /// Both strings are sent as UTF-16 because of CharSet.Unicode; a null string reference
        /// crosses as a null pointer rather than an empty string.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemVerticalLineAddEx(short nPlayer, string strFriendlyName, string strDescription, int nPosInMs, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
        /// <summary>
        /// nPosInMs is an int, so when read as milliseconds it tops out at 2147483647, roughly 24.8
        /// days; the value is not checked here against the length of any loaded sound.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemVerticalLineAddEx(short nPlayer,
                   String strFriendlyName,
                   String strDescription,
                   int nPosInMs,
                   ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            // The settings struct goes by reference on an add call too, so any fields the native
            // side writes during the add show up in the caller's variable.
            return djWaveformAnalyzerGraphicItemVerticalLineAddEx(nPlayer,
                   strFriendlyName, strDescription, nPosInMs, ref pSettings);
        }
        /// <summary>
        /// Addresses an existing vertical line by its short unique id rather than by index, so the
        /// id stays valid to use no matter how other items are ordered.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
        /// <summary>
        /// Writes the settings for one item; the same struct type comes back from
        /// WaveformAnalyzerGraphicItemVerticalLineGetParamsEx, so read-modify-write works on one
        /// variable.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemVerticalLineSetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineSetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        /// <summary>
        /// Reads into the caller's struct; the caller must pass an assigned variable, since C#
        /// requires that for ref arguments.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_VERTICAL_LINE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemVerticalLineGetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_VERTICAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemVerticalLineGetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        /// <summary>
        /// Takes a begin and an end position as two separate ints; no ordering between them is
        /// enforced in managed code, so begin greater than end reaches the native side as given.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemHorizontalLineAddEx(short nPlayer, string strFriendlyName, string strDescription, int nBeginPosition, int nEndPosition, ref WANALYZER_HORIZONTAL_LINE_DLL pSettings);
        /// <summary>
        /// Friendly name and description are separate UTF-16 strings; either may be null, which
        /// crosses as a null pointer.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemHorizontalLineAddEx(short nPlayer,
                       String strFriendlyName,
                       String strDescription,
                       int nBeginPosition,
                       int nEndPosition,
                       ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineAddEx(nPlayer,
                   strFriendlyName, strDescription, nBeginPosition, nEndPosition, ref pSettings);
        }
        /// <summary>
        /// Updates one horizontal line by unique id, with the same struct type the add call took.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_HORIZONTAL_LINE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineSetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        /// <summary>
        /// Reads one horizontal line's settings into the caller's struct by unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_HORIZONTAL_LINE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(short nPlayer,
                       short nUniqueId,
                       ref WANALYZER_HORIZONTAL_LINE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemHorizontalLineGetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        /// <summary>
        /// Same begin/end shape as the horizontal line add, but with its own wave-range settings
        /// struct.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemWaveRangeAddEx(short nPlayer, string strFriendlyName, string strDescription, int nBeginPosition, int nEndPosition, ref WANALYZER_WAVE_RANGE_DLL pSettings);
        /// <summary>
        /// As with the other Add calls, positions are int, and the struct is passed by ref so
        /// native writes come back to the caller.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemWaveRangeAddEx(short nPlayer,
                       String strFriendlyName,
                       String strDescription,
                       int nBeginPosition,
                       int nEndPosition,
                       ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeAddEx(nPlayer,
                   strFriendlyName, strDescription, nBeginPosition, nEndPosition, ref pSettings);
        }
        /// <summary>
        /// Updates one wave range by unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_WAVE_RANGE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemWaveRangeSetParamsEx(short nPlayer,
                           short nUniqueId,
                           ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeSetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        /// <summary>
        /// Reads one wave range's settings by unique id into the caller's struct.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nPlayer, short nUniqueId, ref WANALYZER_WAVE_RANGE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemWaveRangeGetParamsEx(short nPlayer,
                               short nUniqueId,
                               ref WANALYZER_WAVE_RANGE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemWaveRangeGetParamsEx(nPlayer,
                   nUniqueId, ref pSettings);
        }
        /// <summary>
        /// The picture path is sent as a UTF-16 string; the graphic item id ties the picture to an
        /// item already added by one of the Add calls.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyPictureSet(short nPlayer, short nGraphicItemUniqueID, string szPathname, ref WANALYZER_BUDDY_PICTURE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemBuddyPictureSet(short nPlayer,
                  short nGraphicItemUniqueID,
                  string szPathname,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSet(nPlayer,
                   nGraphicItemUniqueID, szPathname, ref pSettings);
        }
        /// <summary>
        /// A byte[] is blittable, so the marshaler pins it for the call and passes its address;
        /// lenBuffer is sent separately and is not taken from pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nPlayer, short nGraphicItemUniqueID, byte[] pBuffer, int lenBuffer, ref WANALYZER_BUDDY_PICTURE_DLL pSettings);
        /// <summary>
        /// lenBuffer must not exceed pBuffer.Length, because the native side sees only a pointer
        /// and this count.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(short nPlayer, short nGraphicItemUniqueID,
                  [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)] 
                   byte[] pBuffer,
                  int lenBuffer,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromMemory(nPlayer,
                   nGraphicItemUniqueID, pBuffer, lenBuffer, ref pSettings);
        }
        /// <summary>
        /// The bitmap handle crosses as an int, which is wide enough only because this class
        /// targets a 32-bit process.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nPlayer, short nGraphicItemUniqueID, int hBitmap, ref WANALYZER_BUDDY_PICTURE_DLL pSettings);
        /// <summary>
        /// One of three ways to supply the same picture settings: from a file path, from a byte
        /// buffer, or from a bitmap handle.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(short nPlayer, short nGraphicItemUniqueID,
                  int hBitmap,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetFromHandle(nPlayer,
                   nGraphicItemUniqueID, hBitmap, ref pSettings);
        }
        /// <summary>
        /// Writes a handle into the caller's int through a pointer; the call does not show who owns
        /// the returned handle afterwards.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyPictureGet(short nPlayer, short nGraphicItemUniqueID, ref int hBitmap);
        public override short WaveformAnalyzerGraphicItemBuddyPictureGet(short nPlayer, short nGraphicItemUniqueID,
                                           ref int hBitmap)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureGet(nPlayer, nGraphicItemUniqueID, ref hBitmap);
        }
        /// <summary>
        /// Changes only the picture settings struct for an item, without supplying a new image.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyPictureSetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemBuddyPictureSetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureSetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        /// <summary>
        /// Reads the picture settings for one item into the caller's struct.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyPictureGetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_PICTURE_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemBuddyPictureGetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_PICTURE_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyPictureGetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        /// <summary>
        /// Text and face name are both UTF-16 strings, and the logfont struct goes by reference, so
        /// native writes to it come back to the caller.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyTextSet(short nPlayer, short nGraphicItemUniqueID, string strText, ref WANALYZER_BUDDY_TEXT_DLL pSettings, ref QUAVONIX_LOGFONT_DLL pLogfont, string strFacename);
        /// <summary>
        /// strFacename travels as its own string rather than inside QUAVONIX_LOGFONT_DLL, so the
        /// caller supplies the face name separately.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemBuddyTextSet(short nPlayer, short nGraphicItemUniqueID,
                  string strText,
                  ref WANALYZER_BUDDY_TEXT_DLL pSettings,
                  ref QUAVONIX_LOGFONT_DLL pLogfont,
                  string strFacename)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextSet(nPlayer, nGraphicItemUniqueID, strText,
                                                             ref pSettings, ref pLogfont, strFacename);
        }
        /// <summary>
        /// Two independent output buffers, each with its own ref length; both char arrays are
        /// pinned for the call under CharSet.Unicode.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyTextGet(short nPlayer, short nGraphicItemUniqueID, [In, Out] char[] pBufferText, ref int lenBufferText, ref QUAVONIX_LOGFONT_DLL pLogfont, [In, Out] char[] pBufferFacename, ref int lenBufferFacename);
        /// <summary>
        /// Each length must stay within its own array's capacity, and each is read back separately
        /// after return.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemBuddyTextGet(short nPlayer, short nGraphicItemUniqueID,
                 [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBufferText,
                 ref int lenBufferText,
                  ref QUAVONIX_LOGFONT_DLL pLogfont,
                 [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBufferFacename,
                 ref int lenBufferFacename)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextGet(nPlayer, nGraphicItemUniqueID, pBufferText, 
                                              ref lenBufferText, ref pLogfont, pBufferFacename, ref lenBufferFacename);
        }
        /// <summary>
        /// Updates the text settings for one item without changing the text or the font.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyTextSetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_TEXT_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemBuddyTextSetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_TEXT_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextSetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        /// <summary>
        /// Reads the text settings for one item into the caller's struct.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemBuddyTextGetParams(short nPlayer, short nGraphicItemUniqueID, ref WANALYZER_BUDDY_TEXT_DLL pSettings);
        public override short WaveformAnalyzerGraphicItemBuddyTextGetParams(short nPlayer, short nGraphicItemUniqueID,
                  ref WANALYZER_BUDDY_TEXT_DLL pSettings)
        {
            return djWaveformAnalyzerGraphicItemBuddyTextGetParams(nPlayer, nGraphicItemUniqueID, ref pSettings);
        }
        /// <summary>
        /// The pathname is sent as UTF-16; loading and saving both take only a player and a path,
        /// so the file describes one player's analyzer.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerLoadSettings(short nPlayer, string szPathname);
        public override short WaveformAnalyzerLoadSettings(short nPlayer, String szPathname)
        {
            return djWaveformAnalyzerLoadSettings(nPlayer, szPathname);
        }

        /// <summary>
        /// Counterpart of WaveformAnalyzerLoadSettings with the same parameter shape.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerSaveSettings(short nPlayer, string szPathname);
        public override short WaveformAnalyzerSaveSettings(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerSaveSettings(nPlayer, szPathname);
        }
        /// <summary>
        /// Scroller settings are keyed by IntPtr window handle, like
        /// WaveformScrollerGraphicItemsMaskSet, rather than by player.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerSettingsGet(IntPtr hWndScroller, ref WSCROLLER_SETTINGS_DLL config);
        public override short WaveformScrollerSettingsGet(IntPtr hWndScroller,
                                    ref WSCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSettingsGet(hWndScroller, ref config);
        }
        /// <summary>
        /// Pairs with WaveformScrollerSettingsGet on the same struct type for read-modify-write.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformScrollerSettingsSet(IntPtr hWndScroller, ref WSCROLLER_SETTINGS_DLL config);
        public override short WaveformScrollerSettingsSet(IntPtr hWndScroller,
                                      ref WSCROLLER_SETTINGS_DLL config)
        {
            return djWaveformScrollerSettingsSet(hWndScroller, ref config);
        }

        /// <summary>
        /// Loads from a caller-owned byte array that is pinned only for the duration of the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerGraphicItemsLoadFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// lenBuffer is passed separately and is not checked against pBuffer.Length.
        /// </summary>
        public override short WaveformAnalyzerGraphicItemsLoadFromBuffer(short nPlayer, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]byte[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerGraphicItemsLoadFromBuffer(nPlayer, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Buffer counterpart of WaveformAnalyzerLoadSettings; the same pinning and length rules as
        /// the graphic-items buffer load apply.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djWaveformAnalyzerLoadSettingsFromBuffer(short nPlayer, byte[] pBuffer, int lenBuffer);
        public override short WaveformAnalyzerLoadSettingsFromBuffer(short nPlayer, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]byte[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerLoadSettingsFromBuffer(nPlayer, pBuffer, lenBuffer);
        }
        /// <summary>
        /// The stream handle comes back as an int written through a pointer into hStream.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetBassStream(short nPlayer, ref int hStream);
        public override short GetBassStream(short nPlayer, ref int hStream)
        {
            return djGetBassStream(nPlayer, ref hStream);
        }
        /// <summary>
        /// Keyed by recorder number rather than player; the bool picks between two streams of that
        /// recorder and crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetBassStreamRecorder(short nRecorder, bool bRecordingStream, ref int hStream);
        public override short GetBassStreamRecorder(short nRecorder, 
                [MarshalAs(UnmanagedType.Bool)] bool bRecordingStream, ref int hStream)
        {
            return djGetBassStreamRecorder(nRecorder, bRecordingStream, ref hStream);
        }

        /// <summary>
        /// Switches the feature per player; parameters are set by a separate call,
        /// SilenceDetectionParamsSet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSilenceDetectionEnable(short nPlayer, bool bEnable);
        public override short SilenceDetectionEnable(short nPlayer,
                [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djSilenceDetectionEnable(nPlayer, bEnable);
        }
        /// <summary>
        /// Threshold and minimum length are plain ints with no range check in managed code.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSilenceDetectionParamsSet(short nPlayer, int nSilenceThreshold, int nSilenceMinLength);
        public override short SilenceDetectionParamsSet(short nPlayer, int nSilenceThreshold, int nSilenceMinLength)
        {
            return djSilenceDetectionParamsSet(nPlayer, nSilenceThreshold, nSilenceMinLength);
        }
        /// <summary>
        /// Keyed by an int event id rather than by player, and fills the caller's
        /// SILENT_EVENT_DESC_DLL struct by reference.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djSilentEventGet(int nEventId, ref SILENT_EVENT_DESC_DLL pSilentEventDesc);
        public override short SilentEventGet(int nEventId, ref SILENT_EVENT_DESC_DLL pSilentEventDesc)
        {
            return djSilentEventGet(nEventId, ref pSilentEventDesc);
        }

        /// <summary>
        /// Keyed by output number rather than player; the flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djOutputDisconnectSyncEnable(short nOutput, bool bEnable);
        public override short OutputDisconnectSyncEnable(short nOutput,
               [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djOutputDisconnectSyncEnable(nOutput, bEnable);
        }

        /// <summary>
        /// A ref bool in an import becomes a pointer to a 4-byte BOOL: the caller's value is copied
        /// in, and on return any nonzero value the native side stored reads as true.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceRecordParamsGet(short nDevice, ref bool bPerformMixOnStereoOut, ref short nMonoChanToStereoOutMode);
        /// <summary>
        /// Returns two values through references, a flag and a short mode, alongside the short
        /// result code.
        /// </summary>
        public override short AsioDeviceRecordParamsGet(short nDevice,
                           [MarshalAs(UnmanagedType.Bool)] ref bool bPerformMixOnStereoOut,
                           ref short nMonoChanToStereoOutMode)
        {
            return djAsioDeviceRecordParamsGet(nDevice, ref bPerformMixOnStereoOut, ref nMonoChanToStereoOutMode);
        }

        /// <summary>
        /// Setter counterpart taking the same two values by value.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djAsioDeviceRecordParamsSet(short nDevice, bool bPerformMixOnStereoOut, short nMonoChanToStereoOutMode);
        public override short AsioDeviceRecordParamsSet(short nDevice,
                   [MarshalAs(UnmanagedType.Bool)] bool bPerformMixOnStereoOut,
                   short nMonoChanToStereoOutMode)
        {
            return djAsioDeviceRecordParamsSet(nDevice, bPerformMixOnStereoOut, nMonoChanToStereoOutMode);
        }

        /// <summary>
        /// One getter serves many settings, selected by the short nSetting; the value comes back as
        /// an int through a pointer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djInternetSettingsGet(short nSetting, ref int nSettingValue);
        public override short InternetSettingsGet(short nSetting, ref int nSettingValue)
        {
            return djInternetSettingsGet(nSetting, ref nSettingValue);
        }

        /// <summary>
        /// Takes the same selector as InternetSettingsGet, so a value read with one selector can be
        /// written back with the same selector.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djInternetSettingsSet(short nSetting, int nSettingValue);
        public override short InternetSettingsSet(short nSetting, int nSettingValue)
        {
            return djInternetSettingsSet(nSetting, nSettingValue);
        }

        /// <summary>
        /// Returns int rather than the short used by most calls here, and passes the flag as a
        /// 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djMPXInvertChannels(short nPlayer, bool bInvertChannels);
        public override int MPXInvertChannels(short nPlayer, 
                   [MarshalAs(UnmanagedType.Bool)] bool bInvertChannels)
        {
            return djMPXInvertChannels(nPlayer, bInvertChannels);
        }


        /// <summary>
        /// Also returns int; the amount is written into nDataLength through a pointer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djStreamQueueBufferedDataGet(short nPlayer, ref int nDataLength);
        public override int StreamQueueBufferedDataGet(short nPlayer, ref int nDataLength)
        {
            return djStreamQueueBufferedDataGet(nPlayer, ref nDataLength);
        }
        /// <summary>
        /// The volume comes back as a float through a pointer, in the scale chosen by nScaleType.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djGetPlayerVolumeEx(short nPlayerIndex, ref float fValue, short nScaleType);
        public override short GetPlayerVolumeEx(short nPlayerIndex, 
                         ref float fValue, 
                         short nScaleType)
        {
            return djGetPlayerVolumeEx(nPlayerIndex, ref fValue, nScaleType);
        }

        /// <summary>
        /// Takes no arguments and returns the native int unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djGetInternalBuild();
        public override int GetInternalBuild()
        {
            return djGetInternalBuild();
        }
        /// <summary>
        /// Returns uint and fills three ints by reference; the path is sent as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djAnalyseFileSoundSilenceSync(string strPathname, int thresholdInitial, int thresholdFinal, ref int nInitialPos, ref int nFinalPos, ref int nDuration);
        /// <summary>
        /// The two thresholds are inputs, while nInitialPos, nFinalPos and nDuration are outputs
        /// the caller must assign before the call because they are ref.
        /// </summary>
        public override uint AnalyseFileSoundSilenceSync(String strPathname,
                        int thresholdInitial, int thresholdFinal,
                        ref int nInitialPos, ref int nFinalPos, ref int nDuration)
        {
            return djAnalyseFileSoundSilenceSync(strPathname, 
                   thresholdInitial, thresholdFinal, ref nInitialPos, ref nFinalPos, ref nDuration);
        }
        /// <summary>
        /// Void import: any failure on the native side cannot be reported through this call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djEnableDirectShowErrors(bool bEnable);
        public override void EnableDirectShowErrors([MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            djEnableDirectShowErrors(bEnable);
        }
        /// <summary>
        /// Mixer volume is read as an int through a pointer, addressed by mixer index and component
        /// type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMixerVolumeGet(short nMixerIndex, short nComponentType, ref int nValue);
        public override short MixerVolumeGet(short nMixerIndex, short nComponentType, ref int nValue)
        {
            return djMixerVolumeGet(nMixerIndex, nComponentType, ref nValue);
        }
        /// <summary>
        /// Setter counterpart taking the same mixer index and component type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMixerVolumeSet(short nMixerIndex, short nComponentType, int nValue);
        public override short MixerVolumeSet(short nMixerIndex, short nComponentType, int nValue)
        {
            return djMixerVolumeSet(nMixerIndex, nComponentType, nValue);
        }
        /// <summary>
        /// The mute state comes back as a 4-byte BOOL through a pointer, read as true when nonzero.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMixerMuteGet(short nMixerIndex, short nComponentType, ref bool bMute);
        public override short MixerMuteGet(short nMixerIndex, short nComponentType, 
                  [MarshalAs(UnmanagedType.Bool)] ref bool bMute)
        {
            return djMixerMuteGet(nMixerIndex, nComponentType, ref bMute);
        }
        /// <summary>
        /// Setter counterpart of MixerMuteGet.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMixerMuteSet(short nMixerIndex, short nComponentType, bool bMute);
        public override short MixerMuteSet(short nMixerIndex, short nComponentType, 
                                           [MarshalAs(UnmanagedType.Bool)] bool bMute)
        {
            return djMixerMuteSet(nMixerIndex, nComponentType, bMute);
        }

        /// <summary>
        /// The output path is UTF-16; destination frequency and channels are given separately from
        /// the source encode mode, endianness, frequency and channels.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRecorderStartParamFromQueue(short nRecorder, int nFrequencyDest, int nChannelsDest, string szOutputPathname, short nEncodeModeSrc, bool bIsBigEndianSrc, int nFrequencySrc, int nChannelsSrc);
        /// <summary>
        /// The source description here tells the native side how to read the raw data later sent
        /// through RecorderSendDataToQueue, which takes only the bytes and a length.
        /// </summary>
        public override short RecorderStartParamFromQueue(short nRecorder, 
                               int nFrequencyDest, int nChannelsDest,
                               String szOutputPathname,
                               short nEncodeModeSrc,
                               [MarshalAs(UnmanagedType.Bool)] bool bIsBigEndianSrc, 
                               int nFrequencySrc, int nChannelsSrc)
        {
            return djRecorderStartParamFromQueue(nRecorder, nFrequencyDest, nChannelsDest, szOutputPathname,
                 nEncodeModeSrc, bIsBigEndianSrc, nFrequencySrc, nChannelsSrc);
        }
        /// <summary>
        /// Two imports share this name; with no EntryPoint given, both bind to the same exported
        /// function, and C# picks the overload by the argument type.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSendDataToQueue(short nRecorder, byte[] pBuffer, int lenBuffer);
        /// <summary>
        /// The byte[] form pins a managed array for the call only; lenBuffer is not taken from
        /// pBuffer.Length.
        /// </summary>
        public override short RecorderSendDataToQueue(short nRecorder, [MarshalAs(UnmanagedType.LPArray)] byte[] pBuffer, 
                                                      int lenBuffer)
        {
            return djRecorderSendDataToQueue(nRecorder, pBuffer, lenBuffer);
        }
        /// <summary>
        /// The IntPtr form passes a raw address, so the caller keeps that memory allocated and
        /// valid for at least the duration of the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djRecorderSendDataToQueue(short nRecorder, IntPtr pBuffer, int lenBuffer);
        public override short RecorderSendDataToQueue(short nRecorder, IntPtr pBuffer,
                                                      int lenBuffer)
        {
            return djRecorderSendDataToQueue(nRecorder, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Keyed by editor number rather than player; the flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorAutoWaveAnalysisOnLoadEnable(short nEditor, bool bEnable);
        public override short EditorAutoWaveAnalysisOnLoadEnable(short nEditor,
                    [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djEditorAutoWaveAnalysisOnLoadEnable(nEditor, bEnable);
        }
        /// <summary>
        /// The loading mode comes back as an int through a pointer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djEditorGetLoadingMode(short nEditor, ref int nMode);
        public override short EditorGetLoadingMode(short nEditor, ref int nMode)
        {
            return djEditorGetLoadingMode(nEditor, ref nMode);
        }

        /// <summary>
        /// Both window handles cross as int, which holds a handle only in a 32-bit process; the
        /// call is void, so it returns no status.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djInitWithoutOutputs(int hWndParent, int hWndCtrl);
        public override void InitWithoutOutputs(int hWndParent, int hWndCtrl)
        {
            djInitWithoutOutputs(hWndParent, hWndCtrl);
        }
        /// <summary>
        /// Attaches an existing int stream handle to a player; the path is sent as UTF-16 alongside
        /// it.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djBassStreamAttachToPlayer(short nPlayer, int hStream, string szOriginalPathname);
        public override int BassStreamAttachToPlayer(short nPlayer, 
                          int hStream, String szOriginalPathname)
        {
            return djBassStreamAttachToPlayer(nPlayer, hStream, szOriginalPathname);
        }

        /// <summary>
        /// Takes two UTF-16 strings and a short type, and returns the native short result
        /// unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djBassPluginStreamCreateFunc(string szPluginPathname, string szFuncName, short nType);
        public override short BassPluginStreamCreateFunc(String szPluginPathname, String szFuncName, short nType)
        {
            return djBassPluginStreamCreateFunc(szPluginPathname, szFuncName, nType);
        }

        /// <summary>
        /// Returns int rather than short; nTo is an int position.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djPlaySoundFromToMoveEnd(short nPlayer, int nTo);
        public override int PlaySoundFromToMoveEnd(short nPlayer, int nTo)
        {
            return djPlaySoundFromToMoveEnd(nPlayer, nTo);
        }
        /// <summary>
        /// The four event values are sent as given; the final flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventApply(short nPlayer, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif);
        public override short MidiStreamEventApply(short nPlayer, int nMidiEventBass,
                                                   int nMidiParam1, int nMidiParam2, short nMidiChannel,
                                                   [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventApply(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, 
                                          nMidiChannel, bSendEventNotif);
        }
        /// <summary>
        /// Returns int, unlike MidiStreamEventApply, which takes the same event values but returns
        /// short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern int djMidiStreamEventsListItemAdd(short nPlayer, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel);
        public override int MidiStreamEventsListItemAdd(short nPlayer, int nMidiEventBass,
                                                        int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djMidiStreamEventsListItemAdd(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        /// <summary>
        /// The count is an int, while the graphic-item count above is a short.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsListItemCountGet(short nPlayer, ref int nCount);
        public override short MidiStreamEventsListItemCountGet(short nPlayer, ref int nCount)
        {
            return djMidiStreamEventsListItemCountGet(nPlayer, ref nCount);
        }

        /// <summary>
        /// MIDI list ids are int, where graphic-item ids are short, so the two id kinds cannot be
        /// mixed up without a cast.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsListItemUniqueIdGet(short nPlayer, int nIndex, ref int nUniqueId);
        public override short MidiStreamEventsListItemUniqueIdGet(short nPlayer, int nIndex,
                                                                  ref int nUniqueId)
        {
            return djMidiStreamEventsListItemUniqueIdGet(nPlayer, nIndex, ref nUniqueId);
        }

        /// <summary>
        /// Replaces all four values of one listed event, addressed by its int unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsListItemModify(short nPlayer, int nUniqueId, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel);
        public override short MidiStreamEventsListItemModify(short nPlayer, int nUniqueId,
                                                             int nMidiEventBass,
                                                       int nMidiParam1, int nMidiParam2, short nMidiChannel)
        {
            return djMidiStreamEventsListItemModify(nPlayer, nUniqueId, 
                                                    nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        /// <summary>
        /// Reads back the four values of one listed event through references; all must be assigned
        /// before the call.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsListItemGet(short nPlayer, int nUniqueId, ref int nMidiEventBass, ref int nMidiParam1, ref int nMidiParam2, ref short nMidiChannel);
        public override short MidiStreamEventsListItemGet(short nPlayer, int nUniqueId,
                                                   ref int nMidiEventBass,
                                                            ref int nMidiParam1, ref int nMidiParam2,
                                                            ref short nMidiChannel)
        {
            return djMidiStreamEventsListItemGet(nPlayer, nUniqueId, 
                                                 ref nMidiEventBass, ref nMidiParam1, ref nMidiParam2,
                                                 ref nMidiChannel);
        }
        /// <summary>
        /// Removes one listed event by its int unique id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsListItemRemove(short nPlayer, int nUniqueId);
        public override short MidiStreamEventsListItemRemove(short nPlayer, int nUniqueId)
        {
            return djMidiStreamEventsListItemRemove(nPlayer, nUniqueId);
        }

        /// <summary>
        /// Applies the list as a whole; the only other input is the notification flag, sent as a
        /// 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsListApply(short nPlayer, bool bSendEventNotif);
        public override short MidiStreamEventsListApply(short nPlayer,
                [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventsListApply(nPlayer, bSendEventNotif);
        }
        /// <summary>
        /// With CharSet.Unicode the char array is passed as UTF-16 units and pinned, so any native
        /// writes land in the caller's array; lenBuffer is by value, so no length comes back.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMidiStreamEventsRawApply(short nPlayer, [In, Out] char[] pBuffer, int lenBuffer, bool bSendEventNotif);
        public override short MidiStreamEventsRawApply(short nPlayer, 
                    [MarshalAs(UnmanagedType.LPArray)] Char[] pBuffer, int lenBuffer,
                     [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
        }

        /// <summary>
        /// IntPtr overload of the same entry point; it carries no CharSet, which matters only for
        /// the char overload, since a raw pointer is passed as is.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsRawApply(short nPlayer, IntPtr pBuffer, int lenBuffer, bool bSendEventNotif);
        public override short MidiStreamEventsRawApply(short nPlayer,
                    IntPtr pBuffer, int lenBuffer,
                    [MarshalAs(UnmanagedType.Bool)] bool bSendEventNotif)
        {
            return djMidiStreamEventsRawApply(nPlayer, pBuffer, lenBuffer, bSendEventNotif);
        }

        /// <summary>
        /// Gives back five values by reference, including a double position, for one event id.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventDataGet(short nPlayer, int nEventUniqueId, ref int nMidiEventBass, ref int nEventParameter1, ref int nEventParameter2, ref short nEventDataChannel, ref double fPositionInMs);
        public override short MidiStreamEventDataGet(short nPlayer,
                   int nEventUniqueId,
                   ref int    nMidiEventBass,
                   ref int    nEventParameter1,
                   ref int    nEventParameter2,
                   ref short  nEventDataChannel,
                   ref double fPositionInMs) 
        {
            return djMidiStreamEventDataGet(nPlayer, nEventUniqueId, ref nMidiEventBass,
                   ref nEventParameter1, ref nEventParameter2, ref nEventDataChannel, ref fPositionInMs);
        }

        /// <summary>
        /// Turns notification on or off for one event kind per player; the flag is a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsEnableNotification(short nPlayer, int nMidiEventBass, bool bEnable);
        public override short MidiStreamEventsEnableNotification(short nPlayer, int nMidiEventBass,
                [MarshalAs(UnmanagedType.Bool)] bool bEnable)
        {
            return djMidiStreamEventsEnableNotification(nPlayer, nMidiEventBass, bEnable);
        }

        /// <summary>
        /// Fills nCount for the events matching a track and event kind; MidiStreamEventsEnumItemGet
        /// then takes an int index.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsEnum(short nPlayer, short nTrack, int nMidiEventBass, ref int nCount);
        public override short MidiStreamEventsEnum(short nPlayer, short nTrack, int nMidiEventBass, ref int nCount)
        {
            return djMidiStreamEventsEnum(nPlayer, nTrack, nMidiEventBass, ref nCount);
        }
        /// <summary>
        /// Reads one enumerated event by int index; its position comes back as a double in the unit
        /// chosen by nPositionUnit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsEnumItemGet(short nPlayer, int nEventIndex, ref int nMidiChannel, ref int nMidiEventBass, ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, short nPositionUnit);
        public override short MidiStreamEventsEnumItemGet(short nPlayer,
                   int nEventIndex, ref int nMidiChannel, ref int nMidiEventBass, 
                   ref int nMidiParam1, ref int nMidiParam2, ref double fPosition, short nPositionUnit)
        {
            return djMidiStreamEventsEnumItemGet(nPlayer, nEventIndex, ref nMidiChannel, ref nMidiEventBass,
                    ref nMidiParam1, ref nMidiParam2, ref fPosition, nPositionUnit);
        }
        /// <summary>
        /// Like MidiStreamEventsEnum but bounded by two double positions, both read in the unit
        /// given by nPositionUnit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventsInRangeEnum(short nPlayer, short nTrack, int nMidiEventBass, double fStartPosition, double fEndPosition, short nPositionUnit, ref int nCount);
        public override short MidiStreamEventsInRangeEnum(short nPlayer,
                   short nTrack, int nMidiEventBass, double fStartPosition, double fEndPosition,
                   short nPositionUnit, ref int nCount)
        {
            return djMidiStreamEventsInRangeEnum(nPlayer, nTrack, nMidiEventBass, 
                   fStartPosition, fEndPosition, nPositionUnit, ref nCount);
        }
        /// <summary>
        /// Reads one current int value, selected by event kind, key or note and channel.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMidiStreamEventValueGet(short nPlayer, int nMidiEventBass, short nKeyNoteValue, short nMidiChannel, ref int nCurrValue);
        public override short MidiStreamEventValueGet(short nPlayer, int nMidiEventBass, short nKeyNoteValue,
                    short nMidiChannel, ref int nCurrValue)
        {
            return djMidiStreamEventValueGet(nPlayer, nMidiEventBass, nKeyNoteValue, nMidiChannel, ref nCurrValue);
        }

        /// <summary>
        /// Same four event values as MidiStreamEventApply, but without the notification flag.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djVSTInstrumentStreamEventApply(short nPlayer, int nMidiEventBass, int nMidiParam1, int nMidiParam2, short nMidiChannel);
        public override short VSTInstrumentStreamEventApply(short nPlayer, int nMidiEventBass, int nMidiParam1,
               int nMidiParam2, short nMidiChannel)
        {
            return djVSTInstrumentStreamEventApply(nPlayer, nMidiEventBass, nMidiParam1, nMidiParam2, nMidiChannel);
        }

        /// <summary>
        /// Strings go as UTF-16; the result buffer is a pinned char array whose length is passed by
        /// value, so no length is reported back.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djRequestSoundLyricsSync(string strAuthor, string strTitle, [In, Out] char[] pBuffer, int lenBuffer);
        public override short RequestSoundLyricsSync(string strAuthor, string strTitle, 
             [MarshalAs (UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBuffer, int lenBuffer)
        {
            return djRequestSoundLyricsSync(strAuthor, strTitle, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Returns int; the three strings and the pinned result buffer follow the Unicode rules of
        /// this import.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern int djCdRequestAlbumCoverSync(string szArtist, string szAlbumTitle, string szAmazonDeveloperCode, short nSize, [In, Out] char[] pBuffer, int lenBuffer);
        /// <summary>
        /// lenBuffer is by value and separate from pBuffer.Length, so the caller keeps the two in
        /// step.
        /// </summary>
        public override int CdRequestAlbumCoverSync([MarshalAs(UnmanagedType.LPStr)]string szArtist,
                   [MarshalAs(UnmanagedType.LPStr)]string szAlbumTitle,
                   [MarshalAs(UnmanagedType.LPStr)]string szAmazonDeveloperCode, 
                   short nSize,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]char[] pBuffer, 
                   int lenBuffer)
        {
            return djCdRequestAlbumCoverSync(szArtist, szAlbumTitle, szAmazonDeveloperCode, 
                                             nSize, pBuffer, lenBuffer);
        }
        /// <summary>
        /// Void, with a single flag sent as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djDownloaderSetMode(bool bEnableParallelDownload);
        public override void DownloaderSetMode([MarshalAs(UnmanagedType.Bool)] bool bEnableParallelDownload)
        {
            djDownloaderSetMode(bEnableParallelDownload);
        }
        /// <summary>
        /// Takes the same two int timeouts as DownloaderSetTimeouts.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djDownloaderInit(int nTimeoutConnectionInMs, int nTimeoutDataInMs);
        public override void DownloaderInit(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            djDownloaderInit(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }
        /// <summary>
        /// Void and argument-free, so it reports nothing back to the caller.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djDownloaderExit();
        public override void DownloaderExit()
        {
            djDownloaderExit();
        }
        /// <summary>
        /// Same parameter pair as DownloaderInit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djDownloaderSetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs);
        public override void DownloaderSetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            djDownloaderSetTimeouts(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }
        /// <summary>
        /// Five strings go as UTF-16; the session id and exception cause come back through
        /// references, and the session id is the same int type DownloaderSessionStop takes.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionStartToFile(int hWndTarget, string strAddress, string strUsername, string strPassword, short nMediaType, string strDestinationPath, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause);
        /// <summary>
        /// hWndTarget is an int window handle, valid only because this class targets a 32-bit
        /// process.
        /// </summary>
        public override short DownloaderSessionStartToFile(int hWndTarget, string strAddress,
                           string strUsername, string strPassword, 
                           short nMediaType, string strDestinationPath, 
                           [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                           ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToFile(hWndTarget, strAddress, strUsername, strPassword,
                                                  nMediaType, strDestinationPath, bDisableCache, 
                                                  ref nDllSessionUniqueId, ref nExceptionCause);
        }
        /// <summary>
        /// Size and error code come back as ints through references, and a byte buffer is pinned
        /// with its own ref length.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionGetDataSize(int hWndTarget, string strAddress, string strUsername, string strPassword, ref int nDataSize, ref int nSdkError, byte[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// lenBuffer must fit within pBuffer's capacity; any value the native side writes there is
        /// visible after return.
        /// </summary>
        public override short DownloaderSessionGetDataSize(int hWndTarget, string strAddress,
                          string strUsername, string strPassword,
                          ref int nDataSize, ref int nSdkError,
                          [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)] byte[] pBuffer, 
                          ref int lenBuffer)
        {
            return djDownloaderSessionGetDataSize(hWndTarget, strAddress, strUsername, strPassword,
                                                  ref nDataSize, ref nSdkError, pBuffer, ref lenBuffer);
        }
        /// <summary>
        /// The char array is pinned only while this call runs; if the destination must stay at one
        /// address after the call returns, the IntPtr overload keeps whatever lifetime the caller
        /// gives that memory.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionStartToMemory(int hWndTarget, string strAddress, string strUsername, string strPassword, short nMediaType, [In, Out] char[] pDestinationBuffer, int nDestinationBufferSize, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause);
        /// <summary>
        /// nDestinationBufferSize is passed separately and is not taken from
        /// pDestinationBuffer.Length.
        /// </summary>
        public override short DownloaderSessionStartToMemory(int hWndTarget, string strAddress,
                        String strUsername, String strPassword,
                        short nMediaType,
                        [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)]
                        char[] pDestinationBuffer, 
                        int nDestinationBufferSize,
                        [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                        ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToMemory(hWndTarget, strAddress, strUsername, strPassword,
                              nMediaType, pDestinationBuffer,  nDestinationBufferSize, bDisableCache, 
                              ref nDllSessionUniqueId, ref nExceptionCause);
        }
        /// <summary>
        /// Same entry point as the char[] form, chosen by C# overload resolution when an IntPtr is
        /// passed.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionStartToMemory(int hWndTarget, string strAddress, string strUsername, string strPassword, short nMediaType, IntPtr pDestinationBuffer, int nDestinationBufferSize, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause);
        /// <summary>
        /// The caller owns the memory at pDestinationBuffer and must keep it allocated for as long
        /// as it is in use.
        /// </summary>
        public override short DownloaderSessionStartToMemory(int hWndTarget, string strAddress,
                String strUsername, String strPassword,
                short nMediaType,
                IntPtr pDestinationBuffer,
                int nDestinationBufferSize,
                [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToMemory(hWndTarget, strAddress, strUsername, strPassword,
                              nMediaType, pDestinationBuffer, nDestinationBufferSize, bDisableCache,
                              ref nDllSessionUniqueId, ref nExceptionCause);
        }
        /// <summary>
        /// Targets a player rather than a window or buffer; every string, including
        /// strDecryptionKey, goes as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djDownloaderSessionStartToPlayer(short nPlayer, string strAddress, string strUsername, string strPassword, short nMediaType, string strDecryptionKey, bool bDisableCache, ref int nDllSessionUniqueId, ref short nExceptionCause);
        public override short DownloaderSessionStartToPlayer(short nPlayer, 
                  String strAddress, String strUsername, String strPassword,
                  short nMediaType,
                  String strDecryptionKey,
                  [MarshalAs(UnmanagedType.Bool)] bool bDisableCache,
                  ref int nDllSessionUniqueId, ref short nExceptionCause)
        {
            return djDownloaderSessionStartToPlayer(nPlayer, strAddress, strUsername, strPassword,
                               nMediaType, strDecryptionKey, bDisableCache, 
                               ref nDllSessionUniqueId, ref nExceptionCause);
        }

        /// <summary>
        /// Takes the int id written by one of the SessionStart calls.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djDownloaderSessionStop(int nSessionUniqueId);
        public override short DownloaderSessionStop(int nSessionUniqueId)
        {
            return djDownloaderSessionStop(nSessionUniqueId);
        }
        /// <summary>
        /// Takes an int window handle and returns the native short unchanged.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderAdd(int hWndCtrl);
        public override short MediaFileDecoderAdd(int hWndCtrl)
        {
            return djMediaFileDecoderAdd(hWndCtrl);
        }
        /// <summary>
        /// Takes the short decoder number that the other MediaFileDecoder calls are keyed by.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderRemove(short nMediaDecoder);
        public override short MediaFileDecoderRemove(short nMediaDecoder)
        {
            return djMediaFileDecoderRemove(nMediaDecoder);
        }
        /// <summary>
        /// The path is sent as UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMediaFileDecoderFileOpen(short nMediaDecoder, string strPathname);
        public override short MediaFileDecoderFileOpen(short nMediaDecoder, String strPathname)
        {
            return djMediaFileDecoderFileOpen(nMediaDecoder, strPathname);
        }
        /// <summary>
        /// Unlike MediaFileDecoderFileOpen, the caller describes the raw format here: encode mode,
        /// endianness as a 4-byte BOOL, frequency and channels.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMediaFileDecoderFileOpenRaw(short nMediaDecoder, string strPathname, short nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels);
        public override short MediaFileDecoderFileOpenRaw(short nMediaDecoder, String strPathname,
                short nEncodeMode,
                [MarshalAs(UnmanagedType.Bool)] bool bIsBigEndian, int nFrequency, int nChannels)
        {
            return djMediaFileDecoderFileOpenRaw(nMediaDecoder, strPathname, nEncodeMode, 
                                                 bIsBigEndian, nFrequency, nChannels);
        }
        /// <summary>
        /// Takes only the decoder number.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileOpenCancel(short nMediaDecoder);
        public override short MediaFileDecoderFileOpenCancel(short nMediaDecoder)
        {
            return djMediaFileDecoderFileOpenCancel(nMediaDecoder);
        }
        /// <summary>
        /// Takes only the decoder number.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileClose(short nMediaDecoder);
        public override short MediaFileDecoderFileClose(short nMediaDecoder)
        {
            return djMediaFileDecoderFileClose(nMediaDecoder);
        }
        /// <summary>
        /// The length is a 64-bit long written through a pointer, so values past the int range are
        /// returned intact.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileLengthGet(short nMediaDecoder, ref long nLength);
        public override short MediaFileDecoderFileLengthGet(short nMediaDecoder, ref long nLength)
        {
            return djMediaFileDecoderFileLengthGet(nMediaDecoder, ref nLength);
        }
        /// <summary>
        /// The byte array is blittable and so is pinned for the call, which lets native writes
        /// appear in it; nBytesRead reports the count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileDataGet(short nMediaDecoder, byte[] pBuffer, int lenBuffer, short nDataType, ref int nBytesRead);
        /// <summary>
        /// lenBuffer is separate from pBuffer.Length and must not exceed it.
        /// </summary>
        public override short MediaFileDecoderFileDataGet(short nMediaDecoder, 
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.VBByRefStr)] byte[] pBuffer,
                   int lenBuffer, short nDataType, ref int nBytesRead)
        {
            return djMediaFileDecoderFileDataGet(nMediaDecoder, pBuffer, lenBuffer, nDataType, ref nBytesRead);
        }
        /// <summary>
        /// IntPtr overload of the same entry point, for caller-owned unmanaged memory.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileDataGet(short nMediaDecoder, IntPtr pBuffer, int lenBuffer, short nDataType, ref int nBytesRead);
        public override short MediaFileDecoderFileDataGet(short nMediaDecoder,
                   IntPtr pBuffer, int lenBuffer, short nDataType, ref int nBytesRead)
        {
            return djMediaFileDecoderFileDataGet(nMediaDecoder, pBuffer, lenBuffer, nDataType, ref nBytesRead);
        }
        /// <summary>
        /// The duration comes back as a 64-bit long.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileDurationGet(short nMediaDecoder, ref long nDurationInMs);
        public override short MediaFileDecoderFileDurationGet(short nMediaDecoder, ref long nDurationInMs)
        {
            return djMediaFileDecoderFileDurationGet(nMediaDecoder, ref nDurationInMs);
        }
        /// <summary>
        /// The position is a long in the unit chosen by nPositionUnit.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFilePositionGet(short nMediaDecoder, ref long nPosition, short nPositionUnit);
        public override short MediaFileDecoderFilePositionGet(short nMediaDecoder,
                              ref long nPosition, short nPositionUnit)
        {
            return djMediaFileDecoderFilePositionGet(nMediaDecoder, ref nPosition, nPositionUnit);
        }
        /// <summary>
        /// Setter counterpart of MediaFileDecoderFilePositionGet, with the same long-plus-unit
        /// pair.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFilePositionSet(short nMediaDecoder, long nPosition, short nPositionUnit);
        public override short MediaFileDecoderFilePositionSet(short nMediaDecoder,
                               long nPosition, short nPositionUnit)
        {
            return djMediaFileDecoderFilePositionSet(nMediaDecoder, nPosition, nPositionUnit);
        }
        /// <summary>
        /// Start and end are long values passed by value; their order is not checked in managed
        /// code, and the result comes back as a long through a pointer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileChunkLengthGet(short nMediaDecoder, long nStartPositionInMs, long nEndPositionInMs, ref long nLength);
        public override short MediaFileDecoderFileChunkLengthGet(short nMediaDecoder, 
                      long nStartPositionInMs, long nEndPositionInMs, ref long nLength)
        {
            return djMediaFileDecoderFileChunkLengthGet(nMediaDecoder, nStartPositionInMs, nEndPositionInMs, 
                                                        ref nLength);
        }
        /// <summary>
        /// Returns frequency, channels and encode mode as three ints through references, the same
        /// three properties MediaFileDecoderFileOpenRaw takes as input.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djMediaFileDecoderFileInfoGet(short nMediaDecoder, ref int nFrequency, ref int nChannels, ref int nEncodeMode);
        public override short MediaFileDecoderFileInfoGet(short nMediaDecoder,
                      ref int nFrequency, ref int nChannels, ref int nEncodeMode)
        {
            return djMediaFileDecoderFileInfoGet(nMediaDecoder, ref nFrequency, ref nChannels, ref nEncodeMode);
        }
        /// <summary>
        /// CharSet.Unicode on this import governs how the string crosses, sending the path as
        /// UTF-16.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoScreenshotTake(short nPlayer, int nID, string szPathname, short nFormat, int nFormatParameter);
        public override short VideoScreenshotTake(short nPlayer, int nID,
                  [MarshalAs(UnmanagedType.LPStr)] string szPathname,
                  short nFormat, int nFormatParameter)
        {
            return djVideoScreenshotTake(nPlayer, nID, szPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// Keyed by an int mixer unique id rather than a player.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern short djVideoMixerScreenshotTake(int nMixerUniqueId, string szPathname, short nFormat, int nFormatParameter);
        public override short VideoMixerScreenshotTake(int nMixerUniqueId,
                  [MarshalAs(UnmanagedType.LPStr)] string szPathname,
                  short nFormat, int nFormatParameter)
        {
            return djVideoMixerScreenshotTake(nMixerUniqueId, szPathname, nFormat, nFormatParameter);
        }


        /// <summary>
        /// Void, taking a single short count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djCdReadRetryNumberSet(short nRetries);
        public override void CdReadRetryNumberSet(short nRetries)
        {
            djCdReadRetryNumberSet(nRetries);
        }
        /// <summary>
        /// Void, with the flag sent as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djCdAutoSpeedSet(bool bAutoSpeed);
        public override void CdAutoSpeedSet([MarshalAs(UnmanagedType.Bool)] bool bAutoSpeed)
        {
            djCdAutoSpeedSet(bAutoSpeed);
        }
        /// <summary>
        /// Void, taking a single int count.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern void djCdReadMaxAllowedErrors(int nErrors);
        public override void CdReadMaxAllowedErrors(int nErrors)
        {
            djCdReadMaxAllowedErrors(nErrors);
        }
        /// <summary>
        /// Keyed by a short drive number with an int speed.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdSpeedSet(short nDrive, int nSpeed);
        public override short CdSpeedSet(short nDrive, int nSpeed)
        {
            return djCdSpeedSet(nDrive, nSpeed);
        }
        /// <summary>
        /// Reads the speed as an int through a pointer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdSpeedGet(short nDrive, ref int nSpeed);
        public override short CdSpeedGet(short nDrive, ref int nSpeed)
        {
            return djCdSpeedGet(nDrive, ref nSpeed);
        }
        /// <summary>
        /// Reads the maximum speed as an int through a pointer.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdMaxSpeedGet(short nDrive, ref int nMaxSpeed);
        public override short CdMaxSpeedGet(short nDrive, ref int nMaxSpeed)
        {
            return djCdMaxSpeedGet(nDrive, ref nMaxSpeed);
        }
        /// <summary>
        /// Takes the offset as a signed int, so negative values are passed through as given.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdReadOffsetSet(short nDrive, int nOffset);
        public override short CdReadOffsetSet(short nDrive, int nOffset)
        {
            return djCdReadOffsetSet(nDrive, nOffset);
        }
        /// <summary>
        /// Keyed by recorder, not drive; track, drive index and error position all come back by
        /// reference.
        /// </summary>
        [DllImport("NorbeLor.dll")]
        internal static extern short djCdRippingInfoGet(short nRecorder, ref short nTrack, ref int nDriveIndex, ref int nCdReadErrorPositionMs);
        public override short CdRippingInfoGet(short nRecorder, ref short nTrack, 
                 ref int nDriveIndex, ref int nCdReadErrorPositionMs)
        {
            return djCdRippingInfoGet(nRecorder, ref nTrack, ref nDriveIndex, ref nCdReadErrorPositionMs);
        }

        /// <summary>
        /// Returns uint; the password is sent as UTF-16, and the byte array is pinned only for this
        /// call.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemory(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword);
        /// <summary>
        /// lenBuffer is separate from pBuffer.Length and must not exceed it.
        /// </summary>
        public override uint LoadEncryptedSoundFromMemory(short nPlayer,
                            [MarshalAs(UnmanagedType.LPArray)] Byte[] pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemory(nPlayer, pBuffer, lenBuffer, strPassword);
        }

        /// <summary>
        /// IntPtr overload of the same entry point, for data held in caller-owned unmanaged memory.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemory(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword);
        public override uint LoadEncryptedSoundFromMemory(short nPlayer,
                            IntPtr pBuffer, int lenBuffer, string strPassword)
        {
            return djLoadEncryptedSoundFromMemory(nPlayer, pBuffer, lenBuffer, strPassword);
        }
        /// <summary>
        /// Same shape and return type as LoadEncryptedSoundFromMemory, bound to a different native
        /// entry point.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemoryForMixing(short nPlayer, byte[] pBuffer, int lenBuffer, string strPassword);
        public override uint LoadEncryptedSoundFromMemoryForMixing(short nPlayer,
                            [MarshalAs(UnmanagedType.LPArray)] Byte[] pBuffer, int lenBuffer,
                            string strPassword)
        {
            return djLoadEncryptedSoundFromMemoryForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }
        /// <summary>
        /// IntPtr overload of the ForMixing entry point; C# selects it by the argument type.
        /// </summary>
        [DllImport("NorbeLor.dll", CharSet = CharSet.Unicode)]
        internal static extern uint djLoadEncryptedSoundFromMemoryForMixing(short nPlayer, IntPtr pBuffer, int lenBuffer, string strPassword);
        public override uint LoadEncryptedSoundFromMemoryForMixing(short nPlayer,
                            IntPtr pBuffer, int lenBuffer,
                            string strPassword)
        {
            return djLoadEncryptedSoundFromMemoryForMixing(nPlayer, pBuffer, lenBuffer, strPassword);
        }
    }
}
