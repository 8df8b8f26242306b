/*
 * Declares the COM-visible contract for reading and writing audio tag metadata. It has a
 * cross-format section of common fields, then sections for FLAC, WAV chunks, WMA, MP4, OGG, APE,
 * ID3v1, ID3v2 and Lyrics3. Two analysis methods returning enumTagAvailable head the list, and
 * every section declares its own SaveChanges method. Most other members return enumErrorCodes, a
 * string or a short count, and further results come back through ref parameters. Repeating items
 * are reached by an integer index beside a count method, and named items by a string id or a
 * per-format enum.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// ComVisible(true) exposes this interface to COM, and the Guid attribute fixes its interface
    /// identifier. COM clients bind to methods by their slot in declaration order. Reordering
    /// members, inserting one before the end, or changing a signature or the GUID therefore breaks
    /// clients built against the existing layout.
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("158EED66-D635-475F-8E64-C17D845E489E")]
    public interface ITagsEditorMan
    {

        // INITIALIZATION ///////////////////////////////////////////////////////////////////////////////

        enumTagAvailable ALL_AnalyzeSoundFile(string strPathname);
        /// <summary>
        /// Takes no path, unlike ALL_AnalyzeSoundFile, yet returns the same enumTagAvailable type,
        /// so both entry points report through one enum whichever source is analyzed.
        /// </summary>
        enumTagAvailable ALL_AnalyzeSoundOnEditor();

        // GLOBAL ///////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes ALL_SaveChanges();

        // these methods are valid for APE, ID3v1 and Lyrics3
        string         ALL_CommonFrameGet(enumTagFields nField);
        /// <summary>
        /// Uses the same enumTagFields key as APE_TextFieldSet, ID3V1_FieldSet and
        /// LYRICS3_TextFieldSet, which is what lets one field be addressed across those formats.
        /// The outcome is an enumErrorCodes value that the caller has to inspect.
        /// </summary>
        enumErrorCodes ALL_CommonFrameSet(enumTagFields nField, string strText);

        // FLAC /////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes FLAC_SaveChanges();
        /// <summary>
        /// Declared separately from FLAC_SaveChanges, so removing frames and saving are two
        /// distinct calls in this contract.
        /// </summary>
        enumErrorCodes FLAC_RemoveAllFrames();

        /// <summary>
        /// The count comes back as a short while FLAC_UniqueFramesIdGet takes an int index, so a
        /// loop bounded by the count widens it with no cast needed.
        /// </summary>
        short          FLAC_UniqueFramesCountGet();
        /// <summary>
        /// Returns a string id, the same type FLAC_TextFrameGet and FLAC_TextFrameSet take as
        /// strFrameId, so an enumerated id can be handed straight to them.
        /// </summary>
        string         FLAC_UniqueFramesIdGet(int nFrameIndex);

        string         FLAC_TextFrameGet(string strFrameId);

        /// <summary>
        /// FLAC frames are keyed by a free-form string rather than an enum, so the signature itself
        /// puts no limit on which ids a caller passes.
        /// </summary>
        enumErrorCodes FLAC_TextFrameSet(string strFrameId, string strText);

        /// <summary>
        /// The four FLAC picture adds differ in the picture source: a file path, a memory block, a
        /// bitmap handle or a URL. Each also takes a description and an enumId3v2PictureType, the
        /// picture type enum shared with the WMA and ID3v2 sections.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameAddFromFile(string strPathname, string strDescription, enumId3v2PictureType nPictureType);
        /// <summary>
        /// The data arrives as a raw IntPtr with a separate length, so the marshaler cannot check
        /// its extent. The caller must pass memory at least nBufferLength bytes long and keep it
        /// valid for the whole call.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strDescription, enumId3v2PictureType nPictureType);
        /// <summary>
        /// hBitmap is a native handle carried as IntPtr. The enumGraphicFormats value and its
        /// accompanying int parameter form the same pair that FLAC_PictureFrameFileGet takes.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameAddFromBitmap(IntPtr hBitmap, string strDescription, enumId3v2PictureType nPictureType, enumGraphicFormats nFormat, int nFormatParameter);
        enumErrorCodes FLAC_PictureFrameAddURL(string strURL, string strDescription, enumId3v2PictureType nPictureType);

        /// <summary>
        /// Takes an int index like the picture getters below, while FLAC_PictureFrameCountGet
        /// reports the count as a short.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameRemove(int nIndex);

        short FLAC_PictureFrameCountGet();
        /// <summary>
        /// The size is written back through the ref parameter and the return value only carries
        /// status, so nSize should be used only after the returned enumErrorCodes has been checked.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameSizeGet(int nIndex, ref int nSize);
        /// <summary>
        /// Follows the same pattern: the picture type comes back through ref, and the return value
        /// is a status code.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType);
        string         FLAC_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);

        enumErrorCodes FLAC_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter);
        /// <summary>
        /// nBufferLength is passed by value, so the caller allocates the buffer before the call.
        /// FLAC_PictureFrameSizeGet yields an int for the same index that can be used to size it.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);
        /// <summary>
        /// hBitmap and the two original dimensions are written back through ref. nResizeWidth and
        /// nResizeHeight are plain inputs passed by value.
        /// </summary>
        enumErrorCodes FLAC_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        // WAV //////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes WAV_SaveChanges();

        //
        // BEXT CHUNK
        //
        enumErrorCodes WAV_BextChunkRemove();

        string         WAV_BextChunkTextFieldGet(enumBextChunkField nFieldId);
        enumErrorCodes WAV_BextChunkTextFieldSet(enumBextChunkField nFieldId, string strText);
        /// <summary>
        /// Unlike the picture MemoryFileGet methods, nBufferLength is passed by ref here, so the
        /// callee can both read the length given and write a length back.
        /// </summary>
        enumErrorCodes WAV_BextChunkBinaryFieldGet(enumBextChunkBinaryField nFieldId, IntPtr buffer, ref int nBufferLength);
        /// <summary>
        /// The setter takes the length by value, so its buffer is input only.
        /// </summary>
        enumErrorCodes WAV_BextChunkBinaryFieldSet(enumBextChunkBinaryField nFieldId, IntPtr buffer, int nBufferLength);

        //
        // CART CHUNK
        //
        enumErrorCodes WAV_CartChunkRemove();

        string         WAV_CartChunkTextFieldGet(enumCartChunkTextField nFieldId);
        enumErrorCodes WAV_CartChunkTextFieldSet(enumCartChunkTextField nFieldId, string strText);

        // time markers needs to be resolved by analyzing cue chunk/markers
        string         WAV_CartChunkTimeMarkerFieldGet(enumCartChunkTimeMarkerField nFieldId, ref int nPositionInSamples);
        /// <summary>
        /// The getter returns the fourcc id as its string result and writes the position through
        /// ref, whereas this setter takes both as inputs. A round trip therefore feeds the getter's
        /// return value into strFourccId.
        /// </summary>
        enumErrorCodes WAV_CartChunkTimeMarkerFieldSet(enumCartChunkTimeMarkerField nFieldId, string strFourccId, int nPositionInSamples);

        //
        // LIST/INFO CHUNK
        //
        enumErrorCodes WAV_ListInfoChunkRemove();

        /// <summary>
        /// Same enumeration shape as the FLAC frames: a short count paired with an int index.
        /// </summary>
        short          WAV_ListInfoChunkUniqueFramesCountGet();
        string         WAV_ListInfoChunkUniqueFramesIdGet(int nFrameIndex);

        /// <summary>
        /// LIST/INFO frames are keyed by string id, the type WAV_ListInfoChunkUniqueFramesIdGet
        /// returns.
        /// </summary>
        string         WAV_ListInfoChunkFrameGet(string strFrameId);
        enumErrorCodes WAV_ListInfoChunkFrameSet(string strFrameId, string strText);

        //
        // DISP CHUNK
        //
        string         WAV_DisplayChunkTextGet();
        /// <summary>
        /// The display chunk text has no index or id parameter, so this pair works on one value.
        /// </summary>
        enumErrorCodes WAV_DisplayChunkTextSet(string strText);

        // WMA //////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes WMA_SaveChanges();
        /// <summary>
        /// WMA repeats the FLAC layout: frame removal, unique-id enumeration, string-keyed text
        /// frames and indexed pictures. Its picture adds take a file, a memory block or a bitmap
        /// handle.
        /// </summary>
        enumErrorCodes WMA_RemoveAllFrames();

        short          WMA_UniqueFramesCountGet();
        string         WMA_UniqueFramesIdGet(int nFrameIndex);

        string         WMA_TextFrameGet(string strFrameId);
        enumErrorCodes WMA_TextFrameSet(string strFrameId, string strText);

        enumErrorCodes WMA_PictureFrameAddFromFile(string strPathname, string strDescription, enumId3v2PictureType nPictureType);
        /// <summary>
        /// The same raw-buffer rule as the FLAC variant applies: valid memory of nBufferLength
        /// bytes for the duration of the call.
        /// </summary>
        enumErrorCodes WMA_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strDescription, enumId3v2PictureType nPictureType);
        enumErrorCodes WMA_PictureFrameAddFromBitmap(IntPtr hBitmap, string strDescription, enumId3v2PictureType nPictureType, enumGraphicFormats nFormat, int nFormatParameter);

        enumErrorCodes WMA_PictureFrameRemove(int nIndex);

        short          WMA_PictureFrameCountGet();
        enumErrorCodes WMA_PictureFrameSizeGet(int nIndex, ref int nSize);
        enumErrorCodes WMA_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType);
        string         WMA_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);

        enumErrorCodes WMA_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter);
        enumErrorCodes WMA_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);
        /// <summary>
        /// The handle and original dimensions are returned through ref, and the resize values are
        /// inputs.
        /// </summary>
        enumErrorCodes WMA_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        // MP4 //////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes MP4_SaveChanges();
        enumErrorCodes MP4_RemoveAllFrames();

        short          MP4_UniqueFramesCountGet();
        string         MP4_UniqueFramesIdGet(int nFrameIndex);

        /// <summary>
        /// MP4 text frames are keyed by enumMp4Frames, yet MP4_UniqueFramesIdGet returns ids as
        /// strings. An enumerated id cannot be passed here without converting it to the enum.
        /// </summary>
        string         MP4_TextFrameGet(enumMp4Frames nFrameId);
        enumErrorCodes MP4_TextFrameSet(enumMp4Frames nFrameId, string strText);

        /// <summary>
        /// MP4 picture adds take no description and no picture type, unlike the FLAC, WMA and ID3v2
        /// adds.
        /// </summary>
        enumErrorCodes MP4_PictureFrameAddFromFile(string strPathname);
        enumErrorCodes MP4_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength);
        enumErrorCodes MP4_PictureFrameAddFromBitmap(IntPtr hBitmap, enumGraphicFormats nFormat, int nFormatParameter);

        enumErrorCodes MP4_PictureFrameRemove(int nIndex);

        short          MP4_PictureFrameCountGet();
        enumErrorCodes MP4_PictureFrameSizeGet(int nIndex, ref int nSize);
        /// <summary>
        /// For MP4 pictures, the per-picture metadata exposed here is the size and this string.
        /// There is no TypeGet or InfoGet.
        /// </summary>
        string         MP4_PictureFrameMimeGet(int nIndex);

        enumErrorCodes MP4_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter);
        enumErrorCodes MP4_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);
        enumErrorCodes MP4_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        // OGG //////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes OGG_SaveChanges();
        /// <summary>
        /// OGG removal is named RemoveTag rather than RemoveAllFrames, matching the APE, ID3v1,
        /// ID3v2 and Lyrics3 sections.
        /// </summary>
        enumErrorCodes OGG_RemoveTag();

        short          OGG_UniqueFramesCountGet();
        string         OGG_UniqueFramesIdGet(int nFrameIndex);

        /// <summary>
        /// Standard OGG fields are keyed by enumOggFrames, while OGG_UserFrameGet below takes a
        /// free string id. The two key styles reach fields through separate methods.
        /// </summary>
        string         OGG_TextFrameGet(enumOggFrames nFrameId);
        enumErrorCodes OGG_TextFrameSet(enumOggFrames nFrameId, string strText);

        string         OGG_UserFrameGet(string strFrameId);
        enumErrorCodes OGG_UserFrameSet(string strFrameId, string strText);

        // APE //////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes APE_SaveChanges();

        /// <summary>
        /// APE follows the OGG pattern: an enum key for standard fields and a string key for user
        /// fields.
        /// </summary>
        enumErrorCodes APE_RemoveTag();

        short          APE_UniqueFramesCountGet();
        string         APE_UniqueFramesIdGet(int nFrameIndex);

        /// <summary>
        /// Keyed by enumTagFields, the same enum ALL_CommonFrameGet uses.
        /// </summary>
        string         APE_TextFieldGet(enumTagFields nField);
        enumErrorCodes APE_TextFieldSet(enumTagFields nField, string strText);

        string         APE_UserFieldGet(string strFrameId);
        enumErrorCodes APE_UserFieldSet(string strFrameId, string strText);

        // ID3 v1 //////////////////////////////////////////////////////////////////////////////////////////

        /*
         * Most of the ID3v1 fields are dealt with by the ALL methods because it is perfectly standard
         */

        enumErrorCodes ID3V1_SaveChanges();
        enumErrorCodes ID3V1_RemoveTag();


        /// <summary>
        /// Takes the same enumTagFields key as the ALL common-field methods.
        /// </summary>
        string         ID3V1_FieldGet(enumTagFields nField);
        enumErrorCodes ID3V1_FieldSet(enumTagFields nField, string strText);

        // ID3 v2 //////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes ID3V2_SaveChanges(enumId3v2Formats nFormat, enumId3v2Encodings nEncoding);
        /// <summary>
        /// ID3V2_SaveChanges, unlike every other SaveChanges here, requires an enumId3v2Formats and
        /// an enumId3v2Encodings, so the caller supplies both with each save.
        /// </summary>
        enumErrorCodes ID3V2_RemoveTag();

        short          ID3V2_UniqueFramesCountGet();
        string         ID3V2_UniqueFramesIdGet(int nFrameIndex);

        /// <summary>
        /// String and string name the same System.String type, so these getters match the lowercase
        /// declarations elsewhere.
        /// </summary>
        String         ID3V2_TextFrameGet(string strFrameId);
        enumErrorCodes ID3V2_TextFrameSet(string strFrameId, string strText);

        String         ID3V2_URLFrameGet(string strFrameId);
        enumErrorCodes ID3V2_URLFrameSet(string strFrameId, string strText);

        /// <summary>
        /// Counts are returned per frame id as a short, while the indexed ID3v2 getters take an
        /// int.
        /// </summary>
        short          ID3V2_FrameCountGet(string strFrameId);

        // user-defined: text
        enumErrorCodes ID3V2_UserTextFrameAdd(string strDescription, string strText);
        /// <summary>
        /// User text frames are added with a description and text, then read back by int index
        /// through separate description and text getters.
        /// </summary>
        string         ID3V2_UserTextFrameDescriptionGet(int nIndex);
        string         ID3V2_UserTextFrameGet(int nIndex);
        enumErrorCodes ID3V2_UserTextFrameRemove(int nIndex);

        // user-defined: url links
        enumErrorCodes ID3V2_UserURLFrameAdd(string strDescription, string strText);
        string         ID3V2_UserURLFrameDescriptionGet(int nIndex);
        string         ID3V2_UserURLFrameGet(int nIndex);
        enumErrorCodes ID3V2_UserURLFrameRemove(int nIndex);

        // unsynchronized lyrics
        enumErrorCodes ID3V2_UnsynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText);
        string         ID3V2_UnsynchLyricsFrameGet(int nIndex);
        /// <summary>
        /// Extra lyrics attributes come back as strings selected by enumId3v2FrameInfo. Failure
        /// cannot be told apart from the return type alone.
        /// </summary>
        string         ID3V2_UnsynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);

        enumErrorCodes ID3V2_UnsynchLyricsFrameRemove(int nIndex);

        // synchronized lyrics
        enumErrorCodes ID3V2_SynchLyricsFrameAdd(string strLanguage, string strDescription, string strLyricsText, enumId3v2SyncLyricsType nLyricsType, enumId3v2TimeStampFormats nTimeStampFormat);
        string         ID3V2_SynchLyricsFrameGet(int nIndex);
        string         ID3V2_SynchLyricsFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);
        /// <summary>
        /// The numeric counterpart of ID3V2_SynchLyricsFrameInfoGet: the lyrics type and time stamp
        /// format are written through ref, and status is returned.
        /// </summary>
        enumErrorCodes ID3V2_SynchLyricsFrameInfoNumGet(int nIndex, ref enumId3v2SyncLyricsType nLyricsType, ref enumId3v2TimeStampFormats nTimeStampFormat);

        enumErrorCodes ID3V2_SynchLyricsFrameRemove(int nIndex);

        // play counter
        enumErrorCodes ID3V2_PlayCounterFrameCountGet(ref int nCount);
        /// <summary>
        /// The play counter takes no index; the getter writes the count through ref and the setter
        /// takes it by value.
        /// </summary>
        enumErrorCodes ID3V2_PlayCounterFrameCountSet(int nCount);

        enumErrorCodes ID3V2_PlayCounterFrameRemove();

        // popularimeter
        enumErrorCodes ID3V2_PopularimeterFrameAdd(string strEmail, short nRating, int nCounter);
        string         ID3V2_PopularimeterFrameEmailGet(int nIndex);
        /// <summary>
        /// Rating comes back as a short through ref, matching the short rating accepted when the
        /// frame is added.
        /// </summary>
        enumErrorCodes ID3V2_PopularimeterFrameRatingGet(int nIndex, ref short nRating);

        enumErrorCodes ID3V2_PopularimeterFrameCounterGet(int nIndex, ref int nCounter);

        enumErrorCodes ID3V2_PopularimeterFrameRemove(int nIndex);

        // audio event timings codes
        enumErrorCodes ID3V2_EventTimingsFrameEventAdd(enumId3v2EventTimingTypes nEventTimingType, int nPositionInMs);
        /// <summary>
        /// One call returns both the event count and the time stamp format through ref parameters.
        /// </summary>
        enumErrorCodes ID3V2_EventTimingsFrameEventCountGet(ref int nCount, ref enumId3v2TimeStampFormats nTimeStampFormat);
        /// <summary>
        /// Each event comes back as a type plus a position in milliseconds, the same units passed
        /// to ID3V2_EventTimingsFrameEventAdd.
        /// </summary>
        enumErrorCodes ID3V2_EventTimingsFrameEventInfoGet(int nIndex, ref enumId3v2EventTimingTypes nEventTimingType, ref int nPositionInMs);

        enumErrorCodes ID3V2_EventTimingsFrameEventRemove(int nIndex);
        enumErrorCodes ID3V2_EventTimingsFrameRemove();

        // pictures
        enumErrorCodes ID3V2_PictureFrameAddFromFile(string strPathname, string strDescription, enumId3v2PictureType nPictureType);
        enumErrorCodes ID3V2_PictureFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strDescription, enumId3v2PictureType nPictureType);
        enumErrorCodes ID3V2_PictureFrameAddFromBitmap(IntPtr hBitmap, string strDescription, enumId3v2PictureType nPictureType, enumGraphicFormats nFormat, int nFormatParameter);
        enumErrorCodes ID3V2_PictureFrameAddURL(string strURL, string strDescription, enumId3v2PictureType nPictureType);

        enumErrorCodes ID3V2_PictureFrameSizeGet(int nIndex, ref int nSize);
        enumErrorCodes ID3V2_PictureFrameTypeGet(int nIndex, ref enumId3v2PictureType nPictureType);
        string         ID3V2_PictureFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);

        enumErrorCodes ID3V2_PictureFrameRemove(int nIndex);
        
        enumErrorCodes ID3V2_PictureFrameFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter);
        enumErrorCodes ID3V2_PictureFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);
        enumErrorCodes ID3V2_PictureFrameBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        // terms of use
        enumErrorCodes ID3V2_TermsOfUseFrameAdd(string strLanguage, string strText);

        string         ID3V2_TermsOfUseFrameLanguageGet(int nIndex);
        string         ID3V2_TermsOfUseFrameGet(int nIndex);

        enumErrorCodes ID3V2_TermsOfUseFrameRemove(int nIndex);

        // music cd identifier
        enumErrorCodes ID3V2_MusicCdIdentifierFrameSizeGet(ref int nSize);
        /// <summary>
        /// The music CD identifier has no index: a ref size getter, then add and get calls that
        /// each take a caller buffer and length.
        /// </summary>
        enumErrorCodes ID3V2_MusicCdIdentifierFrameAdd(IntPtr buffer, int nBufferLength);
        enumErrorCodes ID3V2_MusicCdIdentifierFrameGet(IntPtr buffer, int nBufferLength);
        enumErrorCodes ID3V2_MusicCdIdentifierFrameRemove();

        // ownership
        enumErrorCodes ID3V2_OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller);
        /// <summary>
        /// The ownership frame is set in one call with three strings and read back one field at a
        /// time through enumId3v2OwnershipInfo.
        /// </summary>
        string         ID3V2_OwnershipFrameInfoGet(enumId3v2OwnershipInfo nInfo);
        enumErrorCodes ID3V2_OwnershipFrameRemove();

        // general encapsulated files like (X)HTML, DTP files, etc.
        enumErrorCodes ID3V2_GeneralObjectFrameSizeGet(int nIndex, ref int nSize);
        string         ID3V2_GeneralObjectFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);

        enumErrorCodes ID3V2_GeneralObjectFrameAddFromFile(string strPathname, string strDescription, string strMimeType);
        /// <summary>
        /// The memory variant also takes a filename, which the file variant takes only as a path.
        /// </summary>
        enumErrorCodes ID3V2_GeneralObjectFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strFilename, string strDescription, string strMimeType);

        enumErrorCodes ID3V2_GeneralObjectFrameFileGet(int nIndex, string strPathname);
        enumErrorCodes ID3V2_GeneralObjectFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);

        enumErrorCodes ID3V2_GeneralObjectFrameRemove(int nIndex);

        // comments
        enumErrorCodes ID3V2_CommentFrameAdd(string strLanguage, string strDescription, string strComment);

        string         ID3V2_CommentFrameInfoGet(int nIndex, enumId3v2FrameInfo nInfo);
        string         ID3V2_CommentFrameGet(int nIndex);

        enumErrorCodes ID3V2_CommentFrameRemove(int nIndex);

        // commercial
        enumErrorCodes ID3V2_CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, enumId3v2ReceivedAsType nReceivedAs, string strSeller, string strDescription);
        /// <summary>
        /// Commercial frames have three add variants differing in the picture source: a file, a
        /// memory block or a bitmap with format and format parameter. All share the price, date,
        /// URL, enumId3v2ReceivedAsType, seller and description arguments.
        /// </summary>
        enumErrorCodes ID3V2_CommercialFrameAddWithMemoryFile(IntPtr buffer, int nBufferLength, string strPrice, string strValidUntil, string strContactUrl, enumId3v2ReceivedAsType nReceivedAs, string strSeller, string strDescription);
        enumErrorCodes ID3V2_CommercialFrameAddWithBitmap(IntPtr hPictureBitmap, enumGraphicFormats nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, enumId3v2ReceivedAsType nReceivedAs, string strSeller, string strDescription);

        string         ID3V2_CommercialFrameInfoGet(int nIndex, enumId3v2CommercialInfo  nInfo);

        enumErrorCodes ID3V2_CommercialFrameReceivedAsGet(int nIndex, ref enumId3v2ReceivedAsType nReceivedAs);

        enumErrorCodes ID3V2_CommercialFrameRemove(int nIndex);

        // embedded pictures are optionally included in a commercial frame
        enumErrorCodes ID3V2_CommercialFramePictureSizeGet(int nIndex, ref int nSize);

        /// <summary>
        /// The embedded picture of a commercial frame is read by the frame's int index, with the
        /// same file, memory and bitmap outputs as ordinary pictures.
        /// </summary>
        enumErrorCodes ID3V2_CommercialFramePictureFileGet(int nIndex, string strPathname, enumGraphicFormats nFormat, int nFormatParameter);
        enumErrorCodes ID3V2_CommercialFramePictureMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);
        enumErrorCodes ID3V2_CommercialFramePictureBitmapGet(int nIndex, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);

        // private
        enumErrorCodes ID3V2_PrivateFrameSizeGet(Int16 nIndex, ref int nSize);
        /// <summary>
        /// SizeGet and OwnerGet take an Int16 index while FileGet, MemoryFileGet and Remove take
        /// int, so an int index has to be narrowed explicitly for these two.
        /// </summary>
        string         ID3V2_PrivateFrameOwnerGet(Int16 nIndex);

        enumErrorCodes ID3V2_PrivateFrameFileGet(int nIndex, string strPathname);
        enumErrorCodes ID3V2_PrivateFrameMemoryFileGet(int nIndex, IntPtr buffer, int nBufferLength);

        enumErrorCodes ID3V2_PrivateFrameAddFromFile(string strPathname, string strOwner);
        enumErrorCodes ID3V2_PrivateFrameAddFromMemoryFile(IntPtr buffer, int nBufferLength, string strOwner);

        enumErrorCodes ID3V2_PrivateFrameRemove(int nIndex);

        // LYRICS3 /////////////////////////////////////////////////////////////////////////////////////////

        enumErrorCodes LYRICS3_SaveChanges();
        enumErrorCodes LYRICS3_RemoveTag();

        /// <summary>
        /// Lyrics3 standard fields use the shared enumTagFields key.
        /// </summary>
        string         LYRICS3_TextFieldGet(enumTagFields nField);
        enumErrorCodes LYRICS3_TextFieldSet(enumTagFields nField, string strText);

        string         LYRICS3_LyricsGet();
        enumErrorCodes LYRICS3_LyricsSet(string strText);
        /// <summary>
        /// The image link is a separate string pair, like LYRICS3_LyricsGet and LYRICS3_LyricsSet,
        /// rather than an enumTagFields entry.
        /// </summary>
        string         LYRICS3_ImageLinkGet();
        enumErrorCodes LYRICS3_ImageLinkSet(string strText);
    }
}
