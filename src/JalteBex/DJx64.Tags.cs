/*
 * Forwards calls from managed code to exports of a native library through P/Invoke, exposing each
 * export as an override of a member declared on djWrapper. Each export has a static extern
 * declaration, and a public override forwards its arguments in the same order and returns the
 * native result unchanged. The C# side adds no checking, conversion or stored state. Because
 * several calls take no file or handle argument, whatever those calls act on, and any edits
 * pending between setter calls and the SaveChanges-style calls, must be held inside the native
 * library. Overloads that differ only in the buffer type bind the same export and differ only in
 * how the buffer is marshaled.
 */
using System.Runtime.InteropServices;
using System;

namespace JalteBex
{
    partial class DJx64 : djWrapper
    {
        /// <summary>
        /// Each attribute names the library and gives no EntryPoint, so the runtime looks up an
        /// export spelled like the extern's own name. In this import the three ref ints go across
        /// as pointers, so the native side can write a bitmap handle and the original width and
        /// height into the caller's variables. The resize width and height are inputs passed by
        /// value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2CommercialFramePictureBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
        /// <summary>
        /// Because the override passes the caller's ref variables straight to the extern, native
        /// writes reach the variables the original caller supplied, even when the call came in
        /// through a djWrapper reference.
        /// </summary>
        public override short ID3V2CommercialFramePictureBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djID3V2CommercialFramePictureBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// CharSet.Unicode makes the path marshal as a zero-terminated UTF-16 string, and a null
        /// string goes across as a null pointer. The format code and its parameter pass through as
        /// given, so the native library alone decides which values it accepts.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);
        public override short ID3V2CommercialFramePictureFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djID3V2CommercialFramePictureFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// byte is blittable, so the managed array is pinned for the call and the native side reads
        /// and writes its memory in place, with no copy step. lenBuffer goes by value, so no length
        /// comes back through it. Nothing on this side compares lenBuffer with pBuffer.Length, so
        /// callers must keep it within the array.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
        public override short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This declaration shares the export name of the byte[] overload above, so both bind the
        /// same native function. The IntPtr is passed as a bare address: the caller allocates that
        /// memory, keeps it valid and at least lenBuffer long for the whole call, and frees it
        /// afterwards.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2CommercialFramePictureMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
        public override short ID3V2CommercialFramePictureMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djID3V2CommercialFramePictureMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// P/Invoke matches arguments by position, not by name. Reordering these nine parameters
        /// without the native side changing the same way would feed values into the wrong slots.
        /// All six strings marshal as UTF-16, and the bitmap handle goes across as a plain 32-bit
        /// int.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2CommercialFrameAddWithBitmap(int hPictureBitmap, short nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);
        public override short ID3V2CommercialFrameAddWithBitmap(int hPictureBitmap, short nFormat, int nFormatParameter, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithBitmap(hPictureBitmap, nFormat, nFormatParameter, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// This takes the same descriptive strings as the bitmap variant, with the picture given as
        /// a UTF-16 path string in place of a handle and with no format or format parameter.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);
        public override short ID3V2CommercialFrameAddWithFile(string strPicturePathname, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithFile(strPicturePathname, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// The picture comes from a pinned byte array, and lenBuffer is the only size the native
        /// side is told, so it must not exceed pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2CommercialFrameAddWithMemoryFile(byte[] pBuffer, int lenBuffer, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);
        public override short ID3V2CommercialFrameAddWithMemoryFile(byte[] pBuffer, int lenBuffer, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithMemoryFile(pBuffer, lenBuffer, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// This is the IntPtr twin of the previous import and resolves to the same export. The
        /// caller owns the unmanaged block for the duration of the call.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2CommercialFrameAddWithMemoryFile(IntPtr pBuffer, int lenBuffer, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription);
        public override short ID3V2CommercialFrameAddWithMemoryFile(IntPtr pBuffer, int lenBuffer, string strPrice, string strValidUntil, string strContactUrl, short nReceivedAs, string strSeller, string strDescription)
        {
            return djID3V2CommercialFrameAddWithMemoryFile(pBuffer, lenBuffer, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription);
        }

        /// <summary>
        /// The index is a 16-bit short, so positions above 32767 cannot be expressed through this
        /// signature.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2CommercialFrameRemove(short nIndex);
        public override short ID3V2CommercialFrameRemove(short nIndex)
        {
            return djID3V2CommercialFrameRemove(nIndex);
        }

        /// <summary>
        /// Most text getters in this class follow this pattern. [In, Out] on the char array makes
        /// the marshaler copy the array contents back after the call, and lenBuffer goes by
        /// reference so the native side can store a length. For example, if you pass a char[64]
        /// with lenBuffer 64, afterwards the array is still 64 long, and lenBuffer holds whatever
        /// value the native code stored there.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2OwnershipFrameInfoGet(short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// The override carries no [In, Out], but the attributes on the extern govern marshaling,
        /// so the copy-back into pBuffer still happens for callers of this method.
        /// </summary>
        public override short ID3V2OwnershipFrameInfoGet(short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2OwnershipFrameInfoGet(nInfo, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The three strings go across as UTF-16. No index is passed, so unlike the
        /// commercial-frame calls, the caller cannot choose among several entries here.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller);
        public override short ID3V2OwnershipFrameSet(string strPrice, string strDateOfPurchase, string strSeller)
        {
            return djID3V2OwnershipFrameSet(strPrice, strDateOfPurchase, strSeller);
        }

        /// <summary>
        /// This call takes no arguments at all, so what it removes is decided entirely by state
        /// inside the native library. The returned short is the only outcome visible here.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2OwnershipFrameRemove();
        public override short ID3V2OwnershipFrameRemove()
        {
            return djID3V2OwnershipFrameRemove();
        }

        /// <summary>
        /// This uses the copy-back char array and by-reference length pattern, with nIndex choosing
        /// which entry is read.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PopularimeterFrameEmailGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2PopularimeterFrameEmailGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2PopularimeterFrameEmailGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// nRating is passed by reference as a 16-bit value, so the native side writes the rating
        /// into the caller's short, separately from the short it returns.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating);
        public override short ID3V2PopularimeterFrameRatingGet(short nIndex, ref short nRating)
        {
            return djID3V2PopularimeterFrameRatingGet(nIndex, ref nRating);
        }

        /// <summary>
        /// This mirrors the rating getter, but the counter is a 32-bit int written through a ref
        /// parameter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter);
        public override short ID3V2PopularimeterFrameCounterGet(short nIndex, ref int nCounter)
        {
            return djID3V2PopularimeterFrameCounterGet(nIndex, ref nCounter);
        }

        /// <summary>
        /// The email marshals as UTF-16, the rating as a short and the counter as an int. Values
        /// outside those ranges cannot be passed through this signature.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2PopularimeterFrameAdd(string strEmail, short nRating, int nCounter);
        public override short ID3V2PopularimeterFrameAdd(string strEmail, short nRating, int nCounter)
        {
            return djID3V2PopularimeterFrameAdd(strEmail, nRating, nCounter);
        }

        /// <summary>
        /// Removal is by 16-bit index, forwarded as given, with no bounds check on this side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PopularimeterFrameRemove(short nIndex);
        public override short ID3V2PopularimeterFrameRemove(short nIndex)
        {
            return djID3V2PopularimeterFrameRemove(nIndex);
        }

        /// <summary>
        /// No index is taken, so there is a single count, read back through a ref int into the
        /// caller's variable.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PlayCounterFrameCountGet(ref int nCount);
        public override short ID3V2PlayCounterFrameCountGet(ref int nCount)
        {
            return djID3V2PlayCounterFrameCountGet(ref nCount);
        }

        /// <summary>
        /// The count goes by value as a signed 32-bit int, the same width the getter above writes
        /// back, so a value set here fits the getter's variable unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PlayCounterFrameCountSet(int nCount);
        public override short ID3V2PlayCounterFrameCountSet(int nCount)
        {
            return djID3V2PlayCounterFrameCountSet(nCount);
        }

        /// <summary>
        /// This call has no arguments. What it removes depends only on native state.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2PlayCounterFrameRemove();
        public override short ID3V2PlayCounterFrameRemove()
        {
            return djID3V2PlayCounterFrameRemove();
        }

        /// <summary>
        /// This is another copy-back text getter, keyed by nIndex, with the length exchanged by
        /// reference.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2UserTextFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2UserTextFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserTextFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This import has no CharSet because it marshals no string or char array. The raw address
        /// and the length are all that cross. It binds the same export as the char[] overload. With
        /// raw memory there is no copy-back step, because the native side writes directly into the
        /// caller's block.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2UserTextFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer);
        public override short ID3V2UserTextFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
        {
            return djID3V2UserTextFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This has the same shape as the text getter above but reads a different piece of the
        /// entry chosen by nIndex. Only the char[] form is offered.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2UserTextFrameDescriptionGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2UserTextFrameDescriptionGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserTextFrameDescriptionGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Both strings marshal as UTF-16. No index is taken, so the position of the new entry is
        /// not chosen here.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2UserTextFrameAdd(string strDescription, string strText);
        public override short ID3V2UserTextFrameAdd(string strDescription, string strText)
        {
            return djID3V2UserTextFrameAdd(strDescription, strText);
        }

        /// <summary>
        /// The 16-bit index is forwarded untouched.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2UserTextFrameRemove(short nIndex);
        public override short ID3V2UserTextFrameRemove(short nIndex)
        {
            return djID3V2UserTextFrameRemove(nIndex);
        }

        /// <summary>
        /// This uses the copy-back char array and by-reference length, keyed by nIndex. Only the
        /// char[] form exists for this call.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2UserURLFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2UserURLFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserURLFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the description counterpart of the getter above, with identical marshaling.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2UserURLFrameDescriptionGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2UserURLFrameDescriptionGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2UserURLFrameDescriptionGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The description and the value string both go across as UTF-16. A null for either becomes
        /// a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2UserURLFrameAdd(string strDescription, string strUrl);
        public override short ID3V2UserURLFrameAdd(string strDescription, string strUrl)
        {
            return djID3V2UserURLFrameAdd(strDescription, strUrl);
        }

        /// <summary>
        /// This removes by 16-bit index. Nothing checks the index on this side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2UserURLFrameRemove(short nIndex);
        public override short ID3V2UserURLFrameRemove(short nIndex)
        {
            return djID3V2UserURLFrameRemove(nIndex);
        }

        /// <summary>
        /// This text getter uses the copy-back array and by-reference length, and has an IntPtr
        /// overload below.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2TermsOfUseFrameGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2TermsOfUseFrameGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This has the same export and length handling as the char[] version, but the caller
        /// supplies raw memory. No CharSet is needed because no string is marshaled.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2TermsOfUseFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer);
        public override short ID3V2TermsOfUseFrameGet(short nIndex, IntPtr pBuffer, ref int lenBuffer)
        {
            return djID3V2TermsOfUseFrameGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This reads a second text value of the same indexed entry through the same copy-back
        /// mechanism.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2TermsOfUseFrameLanguageGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short ID3V2TermsOfUseFrameLanguageGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djID3V2TermsOfUseFrameLanguageGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The language and text both marshal as UTF-16. Nothing on this side checks the length of
        /// either.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djID3V2TermsOfUseFrameAdd(string strLanguage, string strText);
        public override short ID3V2TermsOfUseFrameAdd(string strLanguage, string strText)
        {
            return djID3V2TermsOfUseFrameAdd(strLanguage, strText);
        }

        /// <summary>
        /// The index is forwarded as a short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djID3V2TermsOfUseFrameRemove(short nIndex);
        public override short ID3V2TermsOfUseFrameRemove(short nIndex)
        {
            return djID3V2TermsOfUseFrameRemove(nIndex);
        }

        /// <summary>
        /// The APE setters below store nothing in C#, so any pending state this call acts on lives
        /// in the native library. Its status is returned untouched.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAPESaveChanges();
        public override short APESaveChanges()
        {
            return djAPESaveChanges();
        }

        /// <summary>
        /// This takes no arguments and returns only the native status.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAPERemoveTag();
        public override short APERemoveTag()
        {
            return djAPERemoveTag();
        }

        /// <summary>
        /// Fields here are picked by a numeric nField, while the user-field calls further down pick
        /// them by a string id. Both read through the copy-back array and ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAPEGetTextField(short nField, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short APEGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djAPEGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the raw-memory twin of the numeric field getter and binds the same export.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djAPEGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer);
        public override short APEGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djAPEGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// szText marshals as UTF-16. A null string reaches the native side as a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAPESetTextField(short nField, string szText);
        public override short APESetTextField(short nField, string szText)
        {
            return djAPESetTextField(nField, szText);
        }

        /// <summary>
        /// The field id is an input string marshaled as UTF-16. Only pBuffer and lenBuffer carry
        /// data back.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAPEGetUserField(string szFieldId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short APEGetUserField(string szFieldId, char[] pBuffer, ref int lenBuffer)
        {
            return djAPEGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This import keeps CharSet.Unicode, unlike the numeric IntPtr getters, because szFieldId
        /// is still a string that needs UTF-16 marshaling. The buffer itself is a raw address.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAPEGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer);
        public override short APEGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djAPEGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// Both the id and the text go as UTF-16 strings. The result is the native status.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djAPESetUserField(string szFieldId, string szText);
        public override short APESetUserField(string szFieldId, string szText)
        {
            return djAPESetUserField(szFieldId, szText);
        }

        /// <summary>
        /// This takes no arguments. Edits made through the LYRICS3 setters are not kept in C#, so
        /// what this call saves is decided natively.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djLYRICS3SaveChanges();
        public override short LYRICS3SaveChanges()
        {
            return djLYRICS3SaveChanges();
        }

        /// <summary>
        /// This returns the native status with no further handling.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djLYRICS3RemoveTag();
        public override short LYRICS3RemoveTag()
        {
            return djLYRICS3RemoveTag();
        }

        /// <summary>
        /// This is a numeric-field text getter using the copy-back array and by-reference length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLYRICS3GetTextField(short nField, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short LYRICS3GetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This binds the same export as the char[] overload, with caller-owned raw memory in place
        /// of a managed array.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djLYRICS3GetTextField(short nField, IntPtr pBuffer, ref int lenBuffer);
        public override short LYRICS3GetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The text marshals as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLYRICS3SetTextField(short nField, string szText);
        public override short LYRICS3SetTextField(short nField, string szText)
        {
            return djLYRICS3SetTextField(nField, szText);
        }

        /// <summary>
        /// This method has no extern of its own. It reuses djLYRICS3GetLyrics with a null array,
        /// which marshals as a null pointer, so the native side receives no buffer, and lenBuffer
        /// is the only parameter that can carry a value back to the caller.
        /// </summary>
        public override short LYRICS3GetLyricsSize(ref int lenBuffer)
        {
            return djLYRICS3GetLyrics(null, ref lenBuffer);
        }

        /// <summary>
        /// This import is declared below its first use in LYRICS3GetLyricsSize. C# member order has
        /// no effect on binding, so both methods reach this single import.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLYRICS3GetLyrics([In, Out] char[] pBuffer, ref int lenBuffer);
        /// <summary>
        /// This is the buffered form of the same export used by LYRICS3GetLyricsSize. A real array
        /// is passed here, so the copy-back delivers its contents.
        /// </summary>
        public override short LYRICS3GetLyrics(char[] pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetLyrics(pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The whole lyrics text crosses as one UTF-16 string.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLYRICS3SetLyrics(string szText);
        public override short LYRICS3SetLyrics(string szText)
        {
            return djLYRICS3SetLyrics(szText);
        }

        /// <summary>
        /// This getter has no index or field selector, only the copy-back array and by-reference
        /// length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLYRICS3GetImageLink([In, Out] char[] pBuffer, ref int lenBuffer);
        public override short LYRICS3GetImageLink(char[] pBuffer, ref int lenBuffer)
        {
            return djLYRICS3GetImageLink(pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This takes a single UTF-16 string, with no selector.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djLYRICS3SetImageLink(string szText);
        public override short LYRICS3SetImageLink(string szText)
        {
            return djLYRICS3SetImageLink(szText);
        }

        /// <summary>
        /// The WMA setters below keep nothing in C#, so what this saves is held natively.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMASaveChanges();
        public override short WMASaveChanges()
        {
            return djWMASaveChanges();
        }

        /// <summary>
        /// The field is chosen by a UTF-16 string id, and the value comes back through the
        /// copy-back array and ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAGetTextField(string szFrameId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WMAGetTextField(string szFrameId, char[] pBuffer, ref int lenBuffer)
        {
            return djWMAGetTextField(szFrameId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This has a string id plus a raw output address, and binds the same export as the char[]
        /// form.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAGetTextField(string szFrameId, IntPtr pBuffer, ref int lenBuffer);
        public override short WMAGetTextField(string szFrameId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWMAGetTextField(szFrameId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The id and the text both marshal as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMASetTextField(string szFrameId, string szText);
        public override short WMASetTextField(string szFrameId, string szText)
        {
            return djWMASetTextField(szFrameId, szText);
        }

        /// <summary>
        /// Two selectors are passed: nIndex picks the picture and nInfo picks which text item of it
        /// is read into the copy-back buffer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAPictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WMAPictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djWMAPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The picture type is read back as a 32-bit int through a ref parameter, while
        /// WMAPictureFrameBitmapSet and the other setters here pass it as a 16-bit short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameTypeGet(short nIndex, ref int nPictureType);
        public override short WMAPictureFrameTypeGet(short nIndex, ref int nPictureType)
        {
            return djWMAPictureFrameTypeGet(nIndex, ref nPictureType);
        }

        /// <summary>
        /// The native side writes the size into the caller's int, and the returned short is
        /// separate from it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameSizeGet(short nIndex, ref int nSize);
        public override short WMAPictureFrameSizeGet(short nIndex, ref int nSize)
        {
            return djWMAPictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// This has the same handle and dimension outputs as the other bitmap getters: three ref
        /// ints written natively, and two resize inputs by value.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
        public override short WMAPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djWMAPictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// The destination path marshals as UTF-16. The format code and its parameter pass through
        /// unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);
        public override short WMAPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djWMAPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// The pinned byte array is written in place, and lenBuffer by value is the only size
        /// passed, so it must stay within pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
        public override short WMAPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djWMAPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This binds the same export as the byte[] overload, with a caller-owned unmanaged block.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
        public override short WMAPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djWMAPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The handle, format and format parameter come first, then a UTF-16 description and a
        /// short picture type, in the exact order the export expects.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAPictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter);
        public override short WMAPictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter)
        {
            return djWMAPictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        /// <summary>
        /// bAsLink uses default bool marshaling, a 4-byte Win32 BOOL where false is 0 and true is
        /// nonzero, so the native parameter must be that width.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink);
        public override short WMAPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink)
        {
            return djWMAPictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
        }

        /// <summary>
        /// Picture bytes come from a pinned array, and the description marshals as UTF-16. This
        /// import carries CharSet.Unicode because of that string.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAPictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType);
        public override short WMAPictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djWMAPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        /// <summary>
        /// This is the raw-memory twin of the call above. The description string still needs UTF-16
        /// marshaling.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWMAPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType);
        public override short WMAPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djWMAPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        /// <summary>
        /// This removes by 16-bit index, forwarded unchecked.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameRemove(short nIndex);
        public override short WMAPictureFrameRemove(short nIndex)
        {
            return djWMAPictureFrameRemove(nIndex);
        }

        /// <summary>
        /// The count is the return value itself, with no ref parameter, so the caller reads it
        /// straight from the short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAPictureFrameCount();
        public override short WMAPictureFrameCount()
        {
            return djWMAPictureFrameCount();
        }

        /// <summary>
        /// This takes no arguments. Which frames are affected is determined entirely by native
        /// state.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWMAAllFramesRemove();
        public override short WMAAllFramesRemove()
        {
            return djWMAAllFramesRemove();
        }

        /// <summary>
        /// The MP4 setters store nothing on this side, so pending edits, if any, are native.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4SaveChanges();
        public override short MP4SaveChanges()
        {
            return djMP4SaveChanges();
        }

        /// <summary>
        /// Both a numeric nFrameId and a string szFrameId are forwarded. Which one the native side
        /// consults is decided there, not here.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMP4GetTextField(short nFrameId, string szFrameId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short MP4GetTextField(short nFrameId, string szFrameId, char[] pBuffer, ref int lenBuffer)
        {
            return djMP4GetTextField(nFrameId, szFrameId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the raw-memory twin. It still carries CharSet.Unicode because szFrameId is a
        /// string.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMP4GetTextField(short nFrameId, string szFrameId, IntPtr pBuffer, ref int lenBuffer);
        public override short MP4GetTextField(short nFrameId, string szFrameId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djMP4GetTextField(nFrameId, szFrameId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The numeric id, string id and text are passed in order, with both strings as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMP4SetTextField(short nFrameId, string szFrameId, string szText);
        public override short MP4SetTextField(short nFrameId, string szFrameId, string szText)
        {
            return djMP4SetTextField(nFrameId, szFrameId, szText);
        }

        /// <summary>
        /// This text getter is keyed by picture index and uses the copy-back array with a
        /// by-reference length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMP4PictureFrameMimeGet(short nIndex, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short MP4PictureFrameMimeGet(short nIndex, char[] pBuffer, ref int lenBuffer)
        {
            return djMP4PictureFrameMimeGet(nIndex, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The size is written into the caller's int through the ref parameter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameSizeGet(short nIndex, ref int nSize);
        public override short MP4PictureFrameSizeGet(short nIndex, ref int nSize)
        {
            return djMP4PictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// The bitmap handle and original dimensions come back through ref ints, while the resize
        /// values are inputs.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
        public override short MP4PictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djMP4PictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// The path marshals as UTF-16 with the format code and parameter unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);
        public override short MP4PictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djMP4PictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// This is a pinned byte array output, with lenBuffer by value as the only bound given to
        /// the native side.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
        public override short MP4PictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This is the same export with caller-owned raw memory.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
        public override short MP4PictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// Unlike the WMA and FLAC bitmap setters, no description or picture type is passed, only
        /// the handle, format and format parameter. That is why no CharSet is declared.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameBitmapSet(int hBitmap, short nFormat, int nFormatParameter);
        public override short MP4PictureFrameBitmapSet(int hBitmap, short nFormat, int nFormatParameter)
        {
            return djMP4PictureFrameBitmapSet(hBitmap, nFormat, nFormatParameter);
        }

        /// <summary>
        /// The only argument is a UTF-16 path.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djMP4PictureFrameFileSet(string strPathname);
        public override short MP4PictureFrameFileSet(string strPathname)
        {
            return djMP4PictureFrameFileSet(strPathname);
        }

        /// <summary>
        /// This has no CharSet because nothing textual is marshaled. The pinned bytes and their
        /// stated length are all that cross.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer);
        public override short MP4PictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileSet(pBuffer, lenBuffer);
        }

        /// <summary>
        /// This binds the same export as the byte[] form, with raw memory supplied and freed by the
        /// caller.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer);
        public override short MP4PictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer)
        {
            return djMP4PictureFrameMemoryFileSet(pBuffer, lenBuffer);
        }

        /// <summary>
        /// This removes by 16-bit index.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameRemove(short nIndex);
        public override short MP4PictureFrameRemove(short nIndex)
        {
            return djMP4PictureFrameRemove(nIndex);
        }

        /// <summary>
        /// The picture count is the returned short itself.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4PictureFrameCount();
        public override short MP4PictureFrameCount()
        {
            return djMP4PictureFrameCount();
        }

        /// <summary>
        /// This takes no arguments. Its effect depends entirely on native state.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djMP4AllFramesRemove();
        public override short MP4AllFramesRemove()
        {
            return djMP4AllFramesRemove();
        }

        /// <summary>
        /// The OGG setters keep nothing in C#, so what this saves is held natively.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djOGGSaveChanges();
        public override short OGGSaveChanges()
        {
            return djOGGSaveChanges();
        }

        /// <summary>
        /// This returns the native status unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djOGGRemoveTag();
        public override short OGGRemoveTag()
        {
            return djOGGRemoveTag();
        }

        /// <summary>
        /// Fields are chosen by number here and by string id in the user-field calls below. Both
        /// use the copy-back array and ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djOGGGetTextField(short nField, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short OGGGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djOGGGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This binds the same export as the char[] form, and needs no CharSet since no string
        /// crosses.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djOGGGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer);
        public override short OGGGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djOGGGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The text goes as UTF-16. A null string becomes a null pointer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djOGGSetTextField(short nField, string szText);
        public override short OGGSetTextField(short nField, string szText)
        {
            return djOGGSetTextField(nField, szText);
        }

        /// <summary>
        /// The string id is input only, and the output arrives through the copy-back array.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djOGGGetUserField(string szFieldId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short OGGGetUserField(string szFieldId, char[] pBuffer, ref int lenBuffer)
        {
            return djOGGGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// CharSet.Unicode is kept here for the string id, while the output is raw memory.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djOGGGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer);
        public override short OGGGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djOGGGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The id and the text both marshal as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djOGGSetUserField(string szFieldId, string szText);
        public override short OGGSetUserField(string szFieldId, string szText)
        {
            return djOGGSetUserField(szFieldId, szText);
        }

        /// <summary>
        /// FLAC has no numeric field accessors in this class, only user fields and pictures, and
        /// the save is argument-free.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACSaveChanges();
        public override short FLACSaveChanges()
        {
            return djFLACSaveChanges();
        }

        /// <summary>
        /// The field is chosen by a UTF-16 string id, and the value comes back through the
        /// copy-back array and ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACGetUserField(string szFieldId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short FLACGetUserField(string szFieldId, char[] pBuffer, ref int lenBuffer)
        {
            return djFLACGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the raw-memory twin of the user-field getter, and binds the same export.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer);
        public override short FLACGetUserField(string szFieldId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djFLACGetUserField(szFieldId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The id and the text both cross as UTF-16 strings.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACSetUserField(string szFieldId, string szText);
        public override short FLACSetUserField(string szFieldId, string szText)
        {
            return djFLACSetUserField(szFieldId, szText);
        }

        /// <summary>
        /// nIndex picks the picture and nInfo picks which text item is copied back into pBuffer.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACPictureFrameInfoGet(short nIndex, short nInfo, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short FLACPictureFrameInfoGet(short nIndex, short nInfo, char[] pBuffer, ref int lenBuffer)
        {
            return djFLACPictureFrameInfoGet(nIndex, nInfo, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The picture type is read as a 32-bit int, while the FLAC setters below pass it as a
        /// short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameTypeGet(short nIndex, ref int nPictureType);
        public override short FLACPictureFrameTypeGet(short nIndex, ref int nPictureType)
        {
            return djFLACPictureFrameTypeGet(nIndex, ref nPictureType);
        }

        /// <summary>
        /// The size is written through a ref int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameSizeGet(short nIndex, ref int nSize);
        public override short FLACPictureFrameSizeGet(short nIndex, ref int nSize)
        {
            return djFLACPictureFrameSizeGet(nIndex, ref nSize);
        }

        /// <summary>
        /// The handle and original width and height are written back, and the resize width and
        /// height are inputs.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight);
        public override short FLACPictureFrameBitmapGet(short nIndex, ref int hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            return djFLACPictureFrameBitmapGet(nIndex, ref hBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
        }

        /// <summary>
        /// The path marshals as UTF-16, followed by the format code and parameter.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter);
        public override short FLACPictureFrameFileGet(short nIndex, string strPathname, short nFormat, int nFormatParameter)
        {
            return djFLACPictureFrameFileGet(nIndex, strPathname, nFormat, nFormatParameter);
        }

        /// <summary>
        /// This writes into a pinned byte array, and lenBuffer must stay within the array since
        /// nothing here checks it.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer);
        public override short FLACPictureFrameMemoryFileGet(short nIndex, byte[] pBuffer, int lenBuffer)
        {
            return djFLACPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This binds the same export with caller-owned unmanaged memory.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer);
        public override short FLACPictureFrameMemoryFileGet(short nIndex, IntPtr pBuffer, int lenBuffer)
        {
            return djFLACPictureFrameMemoryFileGet(nIndex, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The argument order matches the WMA bitmap setter: handle, description, picture type,
        /// format, format parameter.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACPictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter);
        public override short FLACPictureFrameBitmapSet(int hBitmap, string strDescription, short nPictureType, short nFormat, int nFormatParameter)
        {
            return djFLACPictureFrameBitmapSet(hBitmap, strDescription, nPictureType, nFormat, nFormatParameter);
        }

        /// <summary>
        /// bAsLink marshals as a 4-byte Win32 BOOL by default.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink);
        public override short FLACPictureFrameFileSet(string strPathname, string strDescription, short nPictureType, bool bAsLink)
        {
            return djFLACPictureFrameFileSet(strPathname, strDescription, nPictureType, bAsLink);
        }

        /// <summary>
        /// The pinned bytes, their length, a UTF-16 description and a short picture type are passed
        /// in that order.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACPictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType);
        public override short FLACPictureFrameMemoryFileSet(byte[] pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djFLACPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        /// <summary>
        /// This is the raw-memory twin and still declares CharSet.Unicode for the description.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFLACPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType);
        public override short FLACPictureFrameMemoryFileSet(IntPtr pBuffer, int lenBuffer, string strDescription, short nPictureType)
        {
            return djFLACPictureFrameMemoryFileSet(pBuffer, lenBuffer, strDescription, nPictureType);
        }

        /// <summary>
        /// This removes by 16-bit index.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameRemove(short nIndex);
        public override short FLACPictureFrameRemove(short nIndex)
        {
            return djFLACPictureFrameRemove(nIndex);
        }

        /// <summary>
        /// The returned short is the count itself.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACPictureFrameCount();
        public override short FLACPictureFrameCount()
        {
            return djFLACPictureFrameCount();
        }

        /// <summary>
        /// This takes no arguments. Scope is decided natively.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djFLACAllFramesRemove();
        public override short FLACAllFramesRemove()
        {
            return djFLACAllFramesRemove();
        }

        /// <summary>
        /// The WAV chunk setters keep nothing here, so what this call persists is held natively.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVSaveChanges();
        public override short WAVSaveChanges()
        {
            return djWAVSaveChanges();
        }

        /// <summary>
        /// bExternal is a 4-byte BOOL by default marshaling. The flag is forwarded without
        /// interpretation.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVCartChunkRemove(bool bExternal);
        public override short WAVCartChunkRemove(bool bExternal)
        {
            return djWAVCartChunkRemove(bExternal);
        }

        /// <summary>
        /// This numeric-field text getter uses the copy-back array and by-reference length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVCartChunkGetTextField(short nField, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WAVCartChunkGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVCartChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This binds the same export as the char[] overload, with raw memory in place of a managed
        /// array.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVCartChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer);
        public override short WAVCartChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVCartChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The text marshals as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVCartChunkSetTextField(short nField, string szText);
        public override short WAVCartChunkSetTextField(short nField, string szText)
        {
            return djWAVCartChunkSetTextField(nField, szText);
        }

        /// <summary>
        /// A single call returns two outputs: a position written through the ref int, and text
        /// through the copy-back array, with lenBuffer also passed by reference.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WAVCartChunkGetTimerField(short nField, ref int nPositionInSamples, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVCartChunkGetTimerField(nField, ref nPositionInSamples, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The FOURCC id crosses as a UTF-16 string, and the position goes by value as a 32-bit
        /// int, so positions above 2147483647 samples cannot be set through it.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVCartChunkSetTimerField(short nField, string szFourccId, int nPositionInSamples);
        public override short WAVCartChunkSetTimerField(short nField, string szFourccId, int nPositionInSamples)
        {
            return djWAVCartChunkSetTimerField(nField, szFourccId, nPositionInSamples);
        }

        /// <summary>
        /// bExternal marshals as a 4-byte BOOL and is passed through as is.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVBextChunkRemove(bool bExternal);
        public override short WAVBextChunkRemove(bool bExternal)
        {
            return djWAVBextChunkRemove(bExternal);
        }

        /// <summary>
        /// This is a numeric-field text getter with copy-back and a ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVBextChunkGetTextField(short nField, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WAVBextChunkGetTextField(short nField, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the raw-memory twin, and binds the same export.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVBextChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer);
        public override short WAVBextChunkGetTextField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetTextField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The text is passed as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVBextChunkSetTextField(short nField, string szText);
        public override short WAVBextChunkSetTextField(short nField, string szText)
        {
            return djWAVBextChunkSetTextField(nField, szText);
        }

        /// <summary>
        /// The byte array is pinned, so the native side writes into it in place. Because lenBuffer
        /// goes by reference, the native side can also store a length back, unlike the byte[]
        /// picture getters.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVBextChunkGetBinaryField(short nField, byte[] pBuffer, ref int lenBuffer);
        public override short WAVBextChunkGetBinaryField(short nField, byte[] pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetBinaryField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This has the same export and ref length, with the output going to caller-owned raw
        /// memory.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVBextChunkGetBinaryField(short nField, IntPtr pBuffer, ref int lenBuffer);
        public override short WAVBextChunkGetBinaryField(short nField, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVBextChunkGetBinaryField(nField, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The bytes come from a pinned array, and the length goes by value. Keep lenBuffer within
        /// pBuffer.Length.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVBextChunkSetBinaryField(short nField, byte[] pBuffer, int lenBuffer);
        public override short WAVBextChunkSetBinaryField(short nField, byte[] pBuffer, int lenBuffer)
        {
            return djWAVBextChunkSetBinaryField(nField, pBuffer, lenBuffer);
        }

        /// <summary>
        /// This is the raw-memory twin of the binary setter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVBextChunkSetBinaryField(short nField, IntPtr pBuffer, int lenBuffer);
        public override short WAVBextChunkSetBinaryField(short nField, IntPtr pBuffer, int lenBuffer)
        {
            return djWAVBextChunkSetBinaryField(nField, pBuffer, lenBuffer);
        }

        /// <summary>
        /// bExternal is passed as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVListInfoChunkRemove(bool bExternal);
        public override short WAVListInfoChunkRemove(bool bExternal)
        {
            return djWAVListInfoChunkRemove(bExternal);
        }

        /// <summary>
        /// The field is chosen by a UTF-16 string id, with copy-back output and a ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVListInfoChunkGetTextField(string strFrameId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WAVListInfoChunkGetTextField(string strFrameId, char[] pBuffer, ref int lenBuffer)
        {
            return djWAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This string-id getter writes into raw memory, and keeps CharSet.Unicode for the id.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVListInfoChunkGetTextField(string strFrameId, IntPtr pBuffer, ref int lenBuffer);
        public override short WAVListInfoChunkGetTextField(string strFrameId, IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVListInfoChunkGetTextField(strFrameId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The id and the text both marshal as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVListInfoChunkSetTextField(string strFrameId, string szText);
        public override short WAVListInfoChunkSetTextField(string strFrameId, string szText)
        {
            return djWAVListInfoChunkSetTextField(strFrameId, szText);
        }

        /// <summary>
        /// There is no selector, just the copy-back array and ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVDisplayChunkGetText([In, Out] char[] pBuffer, ref int lenBuffer);
        public override short WAVDisplayChunkGetText(char[] pBuffer, ref int lenBuffer)
        {
            return djWAVDisplayChunkGetText(pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// This is the raw-memory form of the same export.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWAVDisplayChunkGetText(IntPtr pBuffer, ref int lenBuffer);
        public override short WAVDisplayChunkGetText(IntPtr pBuffer, ref int lenBuffer)
        {
            return djWAVDisplayChunkGetText(pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// A single UTF-16 string is the only argument.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWAVDisplayChunkSetText(string szText);
        public override short WAVDisplayChunkSetText(string szText)
        {
            return djWAVDisplayChunkSetText(szText);
        }

        /// <summary>
        /// Unlike most text getters here, lenBuffer goes by value, so the native side cannot report
        /// a length through it. Only the copied-back array contents and the returned short come
        /// back.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorGetFileInfo(short nEditor, short nInfo, [In, Out] char[] pBuffer, int lenBuffer);
        public override short EditorGetFileInfo(short nEditor, short nInfo, char[] pBuffer, int lenBuffer)
        {
            return djEditorGetFileInfo(nEditor, nInfo, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The sample position is a 64-bit long. Both bools marshal as 4-byte BOOLs, and lenBuffer
        /// is by value, so only the array contents return text.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetFormattedTimeFromSamples(short nPlayer, long nTimeInSamples, [In, Out] char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs);
        public override short GetFormattedTimeFromSamples(short nPlayer, long nTimeInSamples, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs)
        {
            return djGetFormattedTimeFromSamples(nPlayer, nTimeInSamples, pBuffer, lenBuffer, bShowHour, bShowMs);
        }

        /// <summary>
        /// The time is a 64-bit millisecond count, with the same output and flag marshaling as the
        /// sample-based formatter above.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djGetFormattedTimeFromMs(long nTimeInMs, [In, Out] char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs);
        public override short GetFormattedTimeFromMs(long nTimeInMs, char[] pBuffer, int lenBuffer, bool bShowHour, bool bShowMs)
        {
            return djGetFormattedTimeFromMs(nTimeInMs, pBuffer, lenBuffer, bShowHour, bShowMs);
        }

        /// <summary>
        /// This returns a 64-bit long directly with no separate status, so the result is the
        /// converted value itself.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern long djGetMsFromSamples(short nPlayer, long nTimeInSamples);
        public override long GetMsFromSamples(short nPlayer, long nTimeInSamples)
        {
            return djGetMsFromSamples(nPlayer, nTimeInSamples);
        }

        /// <summary>
        /// This is the reverse conversion. It also returns a long directly and takes the player
        /// index as a short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern long djGetSamplesFromMs(short nPlayer, long nTimeInMs);
        public override long GetSamplesFromMs(short nPlayer, long nTimeInMs)
        {
            return djGetSamplesFromMs(nPlayer, nTimeInMs);
        }

        /// <summary>
        /// The width in pixels is passed as a 16-bit short.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetPositionLineWidth(short nPlayer, short nWidthInPixels);
        public override short WaveformAnalyzerSetPositionLineWidth(short nPlayer, short nWidthInPixels)
        {
            return djWaveformAnalyzerSetPositionLineWidth(nPlayer, nWidthInPixels);
        }

        /// <summary>
        /// This has the same shape as the position line setter, and is forwarded unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djWaveformAnalyzerSetPlaybackLineWidth(short nPlayer, short nWidthInPixels);
        public override short WaveformAnalyzerSetPlaybackLineWidth(short nPlayer, short nWidthInPixels)
        {
            return djWaveformAnalyzerSetPlaybackLineWidth(nPlayer, nWidthInPixels);
        }

        /// <summary>
        /// Two 64-bit sizes are written back through ref longs into the caller's variables.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djGetRecordingSplitSize(short nRecorder, ref long nSizeLeft, ref long nSizeRight);
        public override short GetRecordingSplitSize(short nRecorder, ref long nSizeLeft, ref long nSizeRight)
        {
            return djGetRecordingSplitSize(nRecorder, ref nSizeLeft, ref nSizeRight);
        }

        /// <summary>
        /// The start and end positions are 32-bit ints, and both output paths marshal as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, string strPathnameLeft, string strPathnameRight);
        public override short EditorRequestSplitToFileW(short nEditor, int nStartPosition, int nEndPosition, string strPathnameLeft, string strPathnameRight)
        {
            return djEditorRequestSplitToFileW(nEditor, nStartPosition, nEndPosition, strPathnameLeft, strPathnameRight);
        }

        /// <summary>
        /// bStereoOut marshals as a 4-byte BOOL. The channel index is a short, and the positions
        /// are ints.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strPathname);
        public override short EditorRequestSplitChannelsToFileW(short nEditor, short nFirstChannel, bool bStereoOut, int nStartPosition, int nEndPosition, string strPathname)
        {
            return djEditorRequestSplitChannelsToFileW(nEditor, nFirstChannel, bStereoOut, nStartPosition, nEndPosition, strPathname);
        }

        /// <summary>
        /// The caller supplies the unique id that later calls use to find this marker, along with a
        /// UTF-16 description.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPositionMarkerAdd(short nRecorder, int nUniqueId, string strDescription);
        public override short PositionMarkerAdd(short nRecorder, int nUniqueId, string strDescription)
        {
            return djPositionMarkerAdd(nRecorder, nUniqueId, strDescription);
        }

        /// <summary>
        /// The count comes back through a ref short, so it cannot exceed 32767.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerCountGet(short nRecorder, ref short nCount);
        public override short PositionMarkerCountGet(short nRecorder, ref short nCount)
        {
            return djPositionMarkerCountGet(nRecorder, ref nCount);
        }

        /// <summary>
        /// This maps a 16-bit index to the int unique id that the description, position and removal
        /// calls take.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerUniqueIdGet(short nRecorder, short nIndex, ref int nUniqueId);
        public override short PositionMarkerUniqueIdGet(short nRecorder, short nIndex, ref int nUniqueId)
        {
            return djPositionMarkerUniqueIdGet(nRecorder, nIndex, ref nUniqueId);
        }

        /// <summary>
        /// This looks up the marker by unique id, not index, and uses the copy-back array with a
        /// ref length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djPositionMarkerDescGet(short nRecorder, int nUniqueId, [In, Out] char[] pBuffer, ref int lenBuffer);
        public override short PositionMarkerDescGet(short nRecorder, int nUniqueId, char[] pBuffer, ref int lenBuffer)
        {
            return djPositionMarkerDescGet(nRecorder, nUniqueId, pBuffer, ref lenBuffer);
        }

        /// <summary>
        /// The position is written back through a ref int into the caller's variable.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerPosGet(short nRecorder, int nUniqueId, ref int nNewPositionInMs);
        public override short PositionMarkerPosGet(short nRecorder, int nUniqueId, ref int nNewPositionInMs)
        {
            return djPositionMarkerPosGet(nRecorder, nUniqueId, ref nNewPositionInMs);
        }

        /// <summary>
        /// The position goes by value as a 32-bit int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerPosSet(short nRecorder, int nUniqueId, int nNewPositionInMs);
        public override short PositionMarkerPosSet(short nRecorder, int nUniqueId, int nNewPositionInMs)
        {
            return djPositionMarkerPosSet(nRecorder, nUniqueId, nNewPositionInMs);
        }

        /// <summary>
        /// This removes by unique id, as the other id-based marker calls do.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djPositionMarkerRemove(short nRecorder, int nUniqueId);
        public override short PositionMarkerRemove(short nRecorder, int nUniqueId)
        {
            return djPositionMarkerRemove(nRecorder, nUniqueId);
        }

        /// <summary>
        /// This returns a 32-bit int rather than a short, and the override keeps that width. Both
        /// paths marshal as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djRecorderExtractAudioFromVideoFileW(short nPlayer, short nFormatIndex, string strOutputPath, string strInputPath);
        public override int RecorderExtractAudioFromVideoFileW(short nPlayer, short nFormatIndex, string strOutputPath, string strInputPath)
        {
            return djRecorderExtractAudioFromVideoFileW(nPlayer, nFormatIndex, strOutputPath, strInputPath);
        }

        /// <summary>
        /// Frequency, channel count and bit depth go as 32-bit ints. The result is an int passed
        /// back unchanged.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern int djExtractAudioFromVideoFileParamW(short nPlayer, int nFrequency, int nChannels, int nBits, string strOutputPath, string strInputPath);
        public override int ExtractAudioFromVideoFileParamW(short nPlayer, int nFrequency, int nChannels, int nBits, string strOutputPath, string strInputPath)
        {
            return djExtractAudioFromVideoFileParamW(nPlayer, nFrequency, nChannels, nBits, strOutputPath, strInputPath);
        }

        /// <summary>
        /// bDisable marshals as a 4-byte BOOL.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djRecorderDisableSecondaryThreads(short nRecorder, bool bDisable);
        public override short RecorderDisableSecondaryThreads(short nRecorder, bool bDisable)
        {
            return djRecorderDisableSecondaryThreads(nRecorder, bDisable);
        }

        /// <summary>
        /// This is the editor counterpart of the recorder call above, with identical marshaling.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorDisableSecondaryThreads(short nEditor, bool bDisable);
        public override short EditorDisableSecondaryThreads(short nEditor, bool bDisable)
        {
            return djEditorDisableSecondaryThreads(nEditor, bDisable);
        }

        /// <summary>
        /// Seven strings marshal as UTF-16. The port is a 32-bit int and bPassiveMode is a 4-byte
        /// BOOL, all in the exact positional order of the export.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorRequestUploadFileToFTP(short nEditor, string szInputPathname, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename);
        public override short EditorRequestUploadFileToFTP(short nEditor, string szInputPathname, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename)
        {
            return djEditorRequestUploadFileToFTP(nEditor, szInputPathname, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
        }

        /// <summary>
        /// This has the same arguments as the file upload minus the input path.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djEditorRequestUploadToFTP(short nEditor, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename);
        public override short EditorRequestUploadToFTP(short nEditor, string szHost, string szUsername, string szPassword, int nPort, bool bPassiveMode, string szDirectory, string szFilename)
        {
            return djEditorRequestUploadToFTP(nEditor, szHost, szUsername, szPassword, nPort, bPassiveMode, szDirectory, szFilename);
        }

        /// <summary>
        /// This takes only the editor index, forwarded as given.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEditorCancelUploadToFTP(short nEditor);
        public override short EditorCancelUploadToFTP(short nEditor)
        {
            return djEditorCancelUploadToFTP(nEditor);
        }

        /// <summary>
        /// The colour and position are 32-bit ints, while the id, mode and width are shorts. The
        /// friendly name is UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerVerticalLineAddWithName(short nPlayer, short nUniqueId, string strFriendlyName, int nPosition, int color, short nMode, short nWidth);
        public override short WaveformAnalyzerVerticalLineAddWithName(short nPlayer, short nUniqueId, string strFriendlyName, int nPosition, int color, short nMode, short nWidth)
        {
            return djWaveformAnalyzerVerticalLineAddWithName(nPlayer, nUniqueId, strFriendlyName, nPosition, color, nMode, nWidth);
        }

        /// <summary>
        /// lenBuffer goes by value here, so only the copied-back characters and the status return,
        /// with no length.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerVerticalLineGetName(short nPlayer, short nUniqueId, [In, Out] char[] pBuffer, int lenBuffer);
        public override short WaveformAnalyzerVerticalLineGetName(short nPlayer, short nUniqueId, char[] pBuffer, int lenBuffer)
        {
            return djWaveformAnalyzerVerticalLineGetName(nPlayer, nUniqueId, pBuffer, lenBuffer);
        }

        /// <summary>
        /// The new name crosses as UTF-16.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerVerticalLineSetName(short nPlayer, short nUniqueId, string strFriendlyName);
        public override short WaveformAnalyzerVerticalLineSetName(short nPlayer, short nUniqueId, string strFriendlyName)
        {
            return djWaveformAnalyzerVerticalLineSetName(nPlayer, nUniqueId, strFriendlyName);
        }

        /// <summary>
        /// The path marshals as UTF-16, and the player is chosen by a short index.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerVerticalLinesLoad(short nPlayer, string szPathname);
        public override short WaveformAnalyzerVerticalLinesLoad(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerVerticalLinesLoad(nPlayer, szPathname);
        }

        /// <summary>
        /// This is the save counterpart of the load call, with identical marshaling.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djWaveformAnalyzerVerticalLinesSave(short nPlayer, string szPathname);
        public override short WaveformAnalyzerVerticalLinesSave(short nPlayer, string szPathname)
        {
            return djWaveformAnalyzerVerticalLinesSave(nPlayer, szPathname);
        }

        /// <summary>
        /// bEnable is a 4-byte BOOL by default marshaling.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djEnableScrollbarsDuringPlayback(short nPlayer, bool bEnable);
        public override short EnableScrollbarsDuringPlayback(short nPlayer, bool bEnable)
        {
            return djEnableScrollbarsDuringPlayback(nPlayer, bEnable);
        }

        /// <summary>
        /// The window handle is written into the caller's int through the ref parameter.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVideoWindowGetHWND(short nPlayer, int nID, ref int hWnd);
        public override short VideoWindowGetHWND(short nPlayer, int nID, ref int hWnd)
        {
            return djVideoWindowGetHWND(nPlayer, nID, ref hWnd);
        }

        /// <summary>
        /// This is keyed by an int mixer id rather than a short player index. The handle comes back
        /// through a ref int.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern short djVideoMixerGetHWND(int nMixerUniqueId, ref int hWnd);
        public override short VideoMixerGetHWND(int nMixerUniqueId, ref int hWnd)
        {
            return djVideoMixerGetHWND(nMixerUniqueId, ref hWnd);
        }

        /// <summary>
        /// The export returns nothing, so the override is void and callers get no status.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern void djVideoFiltersBlacklistDisable(bool bDisable);
        public override void VideoFiltersBlacklistDisable(bool bDisable)
        {
            djVideoFiltersBlacklistDisable(bDisable);
        }

        /// <summary>
        /// The bool return is unmarshaled from a 4-byte Win32 BOOL, so any nonzero native value
        /// becomes true.
        /// </summary>
        [DllImport("NorbeLor64.dll")]
        internal static extern bool djFfdShowIsAvailable();
        public override bool FfdShowIsAvailable()
        {
            return djFfdShowIsAvailable();
        }

        /// <summary>
        /// The format name is UTF-16, and the chosen decoder is written back through a ref short.
        /// </summary>
        [DllImport("NorbeLor64.dll", CharSet = CharSet.Unicode)]
        internal static extern short djFfdShowDecoderGet(string strVideoFormat, ref short nDecoder);
        public override short FfdShowDecoderGet(string strVideoFormat, ref short nDecoder)
        {
            return djFfdShowDecoderGet(strVideoFormat, ref nDecoder);
        }
    }
}
