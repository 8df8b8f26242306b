/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * tags.cpp: the tags of a sound file, engine-wide for the file last analysed. TagLib (Debian libtag1-dev) reads
 * and writes ID3v1, ID3v2, APE, MP4, ASF/WMA, the Xiph comments of OGG and FLAC (with FLAC pictures, which the FLAC
 * picture calls also reach in an OGG) and the WAV LIST/INFO chunk, without touching the audio: the setters change
 * TagLib's objects of the analysed file, a family's SaveChanges writes them. ID3v2 frames TagLib has no class for
 * (commercial, play counter, music CD identifier, terms of use) are raw frames in the ID3v2.4 layout. Lyrics3 v2 (a
 * text block before the ID3v1 tag) and the WAV bext, cart and display chunks are read and written by hand; after such
 * a write the file is analysed again. */
#include <taglib/fileref.h>
#include <taglib/tpropertymap.h>
#include <taglib/mpegfile.h>
#include <taglib/wavfile.h>
#include <taglib/flacfile.h>
#include <taglib/oggfile.h>
#include <taglib/mp4file.h>
#include <taglib/asffile.h>
#include <taglib/apefile.h>
#include <taglib/apetag.h>
#include <taglib/id3v1tag.h>
#include <taglib/id3v1genres.h>
#include <taglib/id3v2tag.h>
#include <taglib/id3v2framefactory.h>
#include <taglib/id3v2synchdata.h>
#include <taglib/xiphcomment.h>
#include <taglib/infotag.h>
#include <taglib/attachedpictureframe.h>
#include <taglib/commentsframe.h>
#include <taglib/eventtimingcodesframe.h>
#include <taglib/generalencapsulatedobjectframe.h>
#include <taglib/ownershipframe.h>
#include <taglib/popularimeterframe.h>
#include <taglib/privateframe.h>
#include <taglib/synchronizedlyricsframe.h>
#include <taglib/textidentificationframe.h>
#include <taglib/unknownframe.h>
#include <taglib/unsynchronizedlyricsframe.h>
#include <taglib/urllinkframe.h>
#include <map>
#include <mutex>
#include <string>
#include <vector>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <unistd.h>
extern "C" {
#include "engine.h"
}
#undef DJ_EXPORT
#define DJ_EXPORT extern "C" __attribute__((visibility("default")))
using namespace TagLib;

/* enumTagAvailable */
enum { TAG_FLAG_ID3V1 = 1, TAG_FLAG_ID3V2 = 2, TAG_FLAG_LYRICS3 = 4, TAG_FLAG_OGG = 8, TAG_FLAG_WMA = 16, TAG_FLAG_MP4 = 32,
       TAG_FLAG_APE = 64, TAG_FLAG_WAV_CART = 128, TAG_FLAG_FLAC = 256, TAG_FLAG_WAV_BEXT = 512, TAG_FLAG_WAV_LIST_INFO = 1024 };

static std::mutex g_lock;
#define LOCKED std::lock_guard<std::mutex> lock_(g_lock)

static struct {
    std::string path;                    /* the analysed file ("": none) */
    FileRef *ref;                        /* TagLib's view of it (NULL: TagLib can't read it) */
    std::map<std::string, String> lyr;   /* its Lyrics3 v2 fields by id */
    ByteVector chunk[3];                 /* its WAV bext, cart and display chunks (empty: none) */
} g;
static const char *const g_chunk_ids[3] = { "bext", "cart", "DISP" };
enum { BEXT, CART, DISP };

static int16_t ret(int r) { return (int16_t)dj_err(NULL, r); }
static File *file() { return g.ref ? g.ref->file() : nullptr; }
template<class T> static T *as() { return dynamic_cast<T *>(file()); }
/* the error of a call on a family the analysed file can't hold */
static int need(const void *p) { return p ? ERR_NOERROR : g.path.empty() ? ERR_NOT_INITIALIZED : ERR_INVALID_FORMAT; }

static String str(const uint16_t *s)
{
    char *u = utf16_to_utf8(s);
    String r(u ? u : "", String::UTF8);
    free(u);
    return r;
}
static int put(const String &s, uint16_t *buf, int32_t *len)
{
    std::string u = s.to8Bit(true);
    int n = utf8_to_utf16_buf(u.c_str(), NULL, 0);
    if (buf && len && *len > 0) utf8_to_utf16_buf(u.c_str(), buf, *len);
    if (len) *len = n;
    return ERR_NOERROR;
}
static ByteVector slurp(const std::string &path)
{
    ByteVector d;
    FILE *f = fopen(path.c_str(), "rb");
    if (!f) return d;
    fseek(f, 0, SEEK_END); long n = ftell(f); fseek(f, 0, SEEK_SET);
    d.resize(n > 0 ? (unsigned)n : 0);
    if (n > 0 && fread(d.data(), 1, (size_t)n, f) != (size_t)n) d.clear();
    fclose(f);
    return d;
}
static int spit(const std::string &path, const ByteVector &d)
{
    FILE *f = fopen(path.c_str(), "wb");
    int ok = f && fwrite(d.data(), 1, d.size(), f) == d.size();
    if (f && fclose(f) != 0) ok = 0;
    return ok ? ERR_NOERROR : ERR_CANNOT_CREATE_FILE;
}
static ByteVector mem(const void *p, int32_t len) { return p && len > 0 ? ByteVector((const char *)p, (unsigned)len) : ByteVector(); }
static int data_in(const uint16_t *path, ByteVector &d)
{
    char *p = utf16_to_utf8(path);
    int ok = p && access(p, R_OK) == 0;
    if (ok) d = slurp(p);
    free(p);
    return ok ? ERR_NOERROR : ERR_INVALID_FILE;
}
/* hands data to a file (path) or to the caller's memory */
static int data_out(const ByteVector &d, const uint16_t *path, void *buf, int32_t len)
{
    if (path) { char *p = utf16_to_utf8(path); int r = p ? spit(p, d) : ERR_CANNOT_CREATE_FILE; free(p); return r; }
    if (!buf || len < (int32_t)d.size()) return ERR_STRING_TOO_SHORT;
    memcpy(buf, d.data(), d.size());
    return ERR_NOERROR;
}
static String mime_of(const ByteVector &d)
{
    return d.startsWith("\x89PNG") ? "image/png" : d.startsWith("GIF8") ? "image/gif" : d.startsWith("BM") ? "image/bmp" : "image/jpeg";
}

/* ---------------- the families of the analysed file ---------------- */

static ID3v2::Tag *id3v2(bool create)
{
    if (auto *m = as<MPEG::File>()) return m->ID3v2Tag(create);
    if (auto *w = as<RIFF::WAV::File>()) return w->ID3v2Tag();
    return nullptr;
}
static ID3v1::Tag *id3v1(bool create)
{
    if (auto *m = as<MPEG::File>()) return m->ID3v1Tag(create);
    if (auto *a = as<APE::File>()) return a->ID3v1Tag(create);
    return nullptr;
}
static APE::Tag *ape(bool create)
{
    if (auto *m = as<MPEG::File>()) return m->APETag(create);
    if (auto *a = as<APE::File>()) return a->APETag(create);
    return nullptr;
}
static Ogg::XiphComment *xiph(int fam)
{
    if (fam == TAG_FLAG_FLAC) { auto *f = as<FLAC::File>(); return f ? f->xiphComment(true) : nullptr; }
    auto *o = as<Ogg::File>();
    return o ? dynamic_cast<Ogg::XiphComment *>(o->tag()) : nullptr;
}
static MP4::Tag *mp4() { auto *f = as<MP4::File>(); return f ? f->tag() : nullptr; }
static ASF::Tag *asf() { auto *f = as<ASF::File>(); return f ? f->tag() : nullptr; }
static RIFF::Info::Tag *info() { auto *f = as<RIFF::WAV::File>(); return f ? f->InfoTag() : nullptr; }

/* ---------------- Lyrics3 v2 and WAV chunks, by hand ---------------- */

/* the Lyrics3 v2 block of d: returns its size (0: none), *start its offset */
static long lyr_find(const ByteVector &d, long *start)
{
    long end = d.size();
    *start = end >= 128 && d.mid(end - 128, 3) == "TAG" ? end - 128 : end;
    end = *start;
    if (end < 26 || d.mid(end - 9, 9) != "LYRICS200") return 0;
    long n = atol(std::string(d.mid(end - 15, 6).data(), 6).c_str());
    if (n < 11 || end - 15 - n < 0 || d.mid(end - 15 - n, 11) != "LYRICSBEGIN") return 0;
    *start = end - 15 - n;
    return n + 15;
}
static void lyr_read(const ByteVector &d)
{
    long s, n = lyr_find(d, &s);
    for (long p = s + 11; n && p + 8 <= s + n - 15; ) {
        long l = atol(std::string(d.mid(p + 3, 5).data(), 5).c_str());
        g.lyr[std::string(d.mid(p, 3).data(), 3)] = String(d.mid(p + 8, l), String::Latin1);
        p += 8 + l;
    }
}
static ByteVector lyr_render()
{
    if (g.lyr.empty()) return ByteVector();
    ByteVector b("LYRICSBEGIN");
    char n[16];
    for (auto &f : g.lyr) {
        ByteVector v = f.second.data(String::Latin1).mid(0, 99999);
        snprintf(n, sizeof n, "%05u", v.size());
        b.append(ByteVector(f.first.c_str())); b.append(ByteVector(n)); b.append(v);
    }
    snprintf(n, sizeof n, "%06u", b.size());
    b.append(ByteVector(n)); b.append(ByteVector("LYRICS200"));
    return b;
}

/* the data of the top-level chunk id of a RIFF/WAVE file (offset; -1: none), *size its size */
static long riff_find(const ByteVector &d, const char *id, long *size)
{
    if (d.size() < 12 || !d.startsWith("RIFF") || d.mid(8, 4) != "WAVE") return -1;
    for (long p = 12; p + 8 <= (long)d.size(); ) {
        long n = d.toUInt(p + 4, false);
        if (d.mid(p, 4) == id) { *size = std::min(n, (long)d.size() - p - 8); return p + 8; }
        p += 8 + n + (n & 1);
    }
    return -1;
}
/* replaces (or removes, data empty) the chunk id of a RIFF/WAVE file; the new one goes at its end */
static void riff_put(ByteVector &d, const char *id, const ByteVector &data)
{
    long n, p = riff_find(d, id, &n);
    if (p >= 0) d = d.mid(0, p - 8) + d.mid(p + n + (n & 1));
    if (!data.isEmpty()) {
        d.append(ByteVector(id)); d.append(ByteVector::fromUInt(data.size(), false)); d.append(data);
        if (data.size() & 1) d.append('\0');
    }
    ByteVector s = ByteVector::fromUInt(d.size() - 8, false);
    memcpy(d.data() + 4, s.data(), 4);
}

/* ---------------- analysis ---------------- */

static int analyze(const char *path)
{
    delete g.ref; g.ref = nullptr;
    g.path.clear(); g.lyr.clear();
    for (auto &c : g.chunk) c.clear();
    if (!path || access(path, R_OK) != 0) return ERR_INVALID_FILE;
    g.path = path;
    g.ref = new FileRef(path);
    if (g.ref->isNull()) { delete g.ref; g.ref = nullptr; return 0; }
    int fl = 0;
    if (auto *m = as<MPEG::File>()) {
        lyr_read(slurp(g.path));
        fl |= (m->hasID3v1Tag() ? TAG_FLAG_ID3V1 : 0) | (m->hasID3v2Tag() ? TAG_FLAG_ID3V2 : 0) | (m->hasAPETag() ? TAG_FLAG_APE : 0)
            | (g.lyr.empty() ? 0 : TAG_FLAG_LYRICS3);
    } else if (auto *a = as<APE::File>())
        fl |= (a->hasID3v1Tag() ? TAG_FLAG_ID3V1 : 0) | (a->hasAPETag() ? TAG_FLAG_APE : 0);
    else if (auto *w = as<RIFF::WAV::File>()) {
        ByteVector d = slurp(g.path);
        for (int i = 0; i < 3; i++) { long n, p = riff_find(d, g_chunk_ids[i], &n); if (p >= 0) g.chunk[i] = d.mid(p, n); }
        fl |= (w->hasInfoTag() ? TAG_FLAG_WAV_LIST_INFO : 0) | (w->hasID3v2Tag() ? TAG_FLAG_ID3V2 : 0)
            | (g.chunk[BEXT].isEmpty() ? 0 : TAG_FLAG_WAV_BEXT) | (g.chunk[CART].isEmpty() ? 0 : TAG_FLAG_WAV_CART);
    } else if (auto *f = as<FLAC::File>())
        fl |= (f->hasXiphComment() && f->xiphComment()->fieldCount()) || !f->pictureList().isEmpty() ? TAG_FLAG_FLAC : 0;
    else if (auto *x = xiph(TAG_FLAG_OGG))
        fl |= x->fieldCount() || !x->pictureList().isEmpty() ? TAG_FLAG_OGG : 0;
    else if (auto *t = mp4())
        fl |= t->itemMap().isEmpty() ? 0 : TAG_FLAG_MP4;
    else if (auto *t = asf())
        fl |= t->isEmpty() && t->attributeListMap().isEmpty() ? 0 : TAG_FLAG_WMA;
    return fl;
}

DJ_EXPORT int16_t djTagsAnalyzeFile(const uint16_t *strPathname)
{
    char *p = utf16_to_utf8(strPathname);
    LOCKED;
    int r = analyze(p);
    free(p);
    return ret(r);
}

DJ_EXPORT int16_t djTagsAnalyzeFromEditor(int16_t nEditor)
{
    GET_EDITOR_OR_FAIL(e, nEditor);
    if (!e->loaded || !e->pathname || !*e->pathname) return dj_err(e, ERR_SOUND_NOT_LOADED);
    LOCKED;
    return (int16_t)dj_err(e, analyze(e->pathname));
}

/* ---------------- saving ---------------- */

/* after a TagLib save: its seek flushes what it wrote to the file */
static int saved(bool ok) { file()->seek(0); return ok ? ERR_NOERROR : ERR_CANNOT_CREATE_FILE; }
static ID3v2::Version id3v2_version() { ID3v2::Tag *t = id3v2(false); return t && t->header()->majorVersion() == 3 ? ID3v2::v3 : ID3v2::v4; }

/* writes what is kept by hand (Lyrics3, WAV chunks) where it differs from the file, then analyses the file again */
static int save_by_hand(int lyrics, int chunks)
{
    std::string path = g.path;
    auto lyr = g.lyr;
    ByteVector c[3] = { g.chunk[0], g.chunk[1], g.chunk[2] };
    delete g.ref; g.ref = nullptr;
    ByteVector d = slurp(path), d0 = d;
    if (lyrics) {
        long s, n = lyr_find(d, &s);
        g.lyr = lyr;
        d = d.mid(0, s) + lyr_render() + d.mid(s + n);
    }
    for (int i = 0; i < 3 && chunks; i++) {
        long n, p = riff_find(d, g_chunk_ids[i], &n);
        if ((p < 0 ? ByteVector() : d.mid(p, n)) != c[i]) riff_put(d, g_chunk_ids[i], c[i]);
    }
    int r = d == d0 ? ERR_NOERROR : spit(path, d);
    analyze(path.c_str());
    return r;
}

static int save(int fam)
{
    if (g.path.empty()) return ERR_NOT_INITIALIZED;
    auto *m = as<MPEG::File>();
    auto *w = as<RIFF::WAV::File>();
    switch (fam) {
    case TAG_FLAG_ID3V1: case TAG_FLAG_APE: case TAG_FLAG_LYRICS3:
        if (m && fam != TAG_FLAG_LYRICS3)
            return saved(m->save(fam == TAG_FLAG_ID3V1 ? MPEG::File::ID3v1 : MPEG::File::APE, File::StripNone, ID3v2::v4, File::DoNotDuplicate));
        if (m) return save_by_hand(1, 0);
        if (fam != TAG_FLAG_LYRICS3 && as<APE::File>()) return saved(file()->save());
        return ERR_INVALID_FORMAT;
    case TAG_FLAG_WAV_LIST_INFO:
        if (!w) return ERR_INVALID_FORMAT;
        return saved(w->save(RIFF::WAV::File::Info, File::StripNone, id3v2_version())) ? ERR_CANNOT_CREATE_FILE : save_by_hand(0, 1);
    case TAG_FLAG_OGG: return need(xiph(TAG_FLAG_OGG)) ? need(nullptr) : saved(file()->save());
    case TAG_FLAG_FLAC: return need(as<FLAC::File>()) ? need(nullptr) : saved(file()->save());
    case TAG_FLAG_MP4: return need(mp4()) ? need(nullptr) : saved(file()->save());
    case TAG_FLAG_WMA: return need(asf()) ? need(nullptr) : saved(file()->save());
    }
    /* all */
    if (!file()) return ERR_INVALID_FORMAT;
    if (m) return saved(m->save(MPEG::File::AllTags, File::StripNone, id3v2_version(), File::DoNotDuplicate)) ? ERR_CANNOT_CREATE_FILE : save_by_hand(1, 0);
    if (w) return saved(w->save(RIFF::WAV::File::AllTags, File::StripNone, id3v2_version())) ? ERR_CANNOT_CREATE_FILE : save_by_hand(0, 1);
    return saved(file()->save());
}

/* for ConvertFileDestOptionsSet(bKeepTagInfo): the tags of src, in the families of dst, saved to dst (which stays analysed) */
extern "C" int tags_copy(const char *src, const char *dst)
{
    LOCKED;
    FileRef s(src);
    if (s.isNull() || analyze(dst) < 0 || !file()) return ERR_NOERROR;
    if (info()) info()->setProperties(s.file()->properties()); else file()->setProperties(s.file()->properties());
    return save(0);
}

DJ_EXPORT int16_t djTagsAllSaveChanges(void) { LOCKED; return ret(save(0)); }
DJ_EXPORT int16_t djWAVSaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_WAV_LIST_INFO)); }
DJ_EXPORT int16_t djFLACSaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_FLAC)); }
DJ_EXPORT int16_t djOGGSaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_OGG)); }
DJ_EXPORT int16_t djMP4SaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_MP4)); }
DJ_EXPORT int16_t djWMASaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_WMA)); }
DJ_EXPORT int16_t djAPESaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_APE)); }
DJ_EXPORT int16_t djID3V1SaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_ID3V1)); }
DJ_EXPORT int16_t djLYRICS3SaveChanges(void) { LOCKED; return ret(save(TAG_FLAG_LYRICS3)); }

DJ_EXPORT int16_t djID3V2SaveChanges(int16_t nFormat, int16_t nEncoding)
{
    static const String::Type types[4] = { String::Latin1, String::UTF16, String::UTF16BE, String::UTF8 };
    if (nFormat < 0 || nFormat > 3 || nEncoding < 0 || nEncoding > 3) return ret(ERR_VALUE_OUT_OF_RANGE);
    if (nFormat == 1) return ret(ERR_NOT_SUPPORTED);                  /* TagLib writes ID3v2.3 and 2.4 */
    LOCKED;
    ID3v2::Tag *t = id3v2(false);
    if (!t) return ret(need(id3v2(true)) ? need(nullptr) : ERR_NOERROR);
    ID3v2::Version v = nFormat == 2 ? ID3v2::v3 : nFormat == 3 ? ID3v2::v4 : id3v2_version();
    for (auto *f : t->frameList()) {
        if (auto *x = dynamic_cast<ID3v2::TextIdentificationFrame *>(f)) x->setTextEncoding(types[nEncoding]);
        else if (auto *c = dynamic_cast<ID3v2::CommentsFrame *>(f)) c->setTextEncoding(types[nEncoding]);
        else if (auto *u = dynamic_cast<ID3v2::UnsynchronizedLyricsFrame *>(f)) u->setTextEncoding(types[nEncoding]);
        else if (auto *a = dynamic_cast<ID3v2::AttachedPictureFrame *>(f)) a->setTextEncoding(types[nEncoding]);
    }
    if (auto *m = as<MPEG::File>()) return ret(saved(m->save(MPEG::File::ID3v2, File::StripNone, v, File::DoNotDuplicate)));
    return ret(saved(as<RIFF::WAV::File>()->save(RIFF::WAV::File::ID3v2, File::StripNone, v)));
}

/* ---------------- fields by enumTagFields (common, ID3v1, APE) ---------------- */

static const char *const g_props[12] = { "TITLE", "ARTIST", "ALBUM", "DATE", "COMMENT", "TRACKNUMBER", "GENRE", "GENRE",
                                         "COMPOSER", "COPYRIGHT", "SUBTITLE", "ALBUMARTIST" };
template<class T> static int field_get(T *t, int n, uint16_t *buf, int32_t *len)
{
    if (n < 0 || n > 11) return ERR_VALUE_OUT_OF_RANGE;
    PropertyMap p = t ? t->properties() : PropertyMap();
    String v = p.contains(g_props[n]) ? p[g_props[n]].toString() : String();
    if (n == 4 && v.isEmpty() && p.contains("DESCRIPTION")) v = p["DESCRIPTION"].toString();   /* where ffmpeg keeps a Xiph comment */
    if (n == 6 && !v.isEmpty()) v = String::number(ID3v1::genreIndex(v));
    return put(v, buf, len);
}
template<class T> static int field_set(T *t, int n, const uint16_t *text)
{
    if (n < 0 || n > 11) return ERR_VALUE_OUT_OF_RANGE;
    if (!t) return need(t);
    String v = str(text);
    if (n == 6) v = v.isEmpty() ? v : ID3v1::genre(v.toInt());
    PropertyMap p = t->properties();
    if (v.isEmpty()) p.erase(g_props[n]); else p.replace(g_props[n], v);
    t->setProperties(p);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djTagsGetCommonField(int16_t nTagField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    LOCKED;
    return ret(info() ? field_get(info(), nTagField, pBuffer, lenBuffer) : field_get(file(), nTagField, pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djTagsSetCommonField(int16_t nTagField, const uint16_t *szText)
{
    LOCKED;
    return ret(info() ? field_set(info(), nTagField, szText) : field_set(file(), nTagField, szText));
}
DJ_EXPORT int16_t djID3V1GetTextFrame(int16_t nFrame, uint16_t *pBuffer, int32_t *lenBuffer)
{ LOCKED; return ret(field_get(id3v1(false), nFrame, pBuffer, lenBuffer)); }
DJ_EXPORT int16_t djID3V1SetTextFrame(int16_t nFrame, const uint16_t *szText) { LOCKED; return ret(field_set(id3v1(true), nFrame, szText)); }
DJ_EXPORT int16_t djAPEGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ LOCKED; return ret(field_get(ape(false), nField, pBuffer, lenBuffer)); }
DJ_EXPORT int16_t djAPESetTextField(int16_t nField, const uint16_t *szText) { LOCKED; return ret(field_set(ape(true), nField, szText)); }

/* Lyrics3 fields: ETT title, EAR artist, EAL album, INF comment, AUT composer; LYR lyrics, IMG image link */
static const char *const g_lyr_ids[12] = { "ETT", "EAR", "EAL", NULL, "INF", NULL, NULL, NULL, "AUT", NULL, NULL, NULL };
static int16_t lyr_get(const char *id, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (!id) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    return ret(put(g.lyr.count(id) ? g.lyr[id] : String(), pBuffer, lenBuffer));
}
static int16_t lyr_set(const char *id, const uint16_t *szText)
{
    if (!id) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    if (!as<MPEG::File>()) return ret(need(nullptr));
    String v = str(szText);
    if (v.isEmpty()) g.lyr.erase(id); else g.lyr[id] = v;
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djLYRICS3GetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ return lyr_get(nField >= 0 && nField < 12 ? g_lyr_ids[nField] : NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djLYRICS3SetTextField(int16_t nField, const uint16_t *szText)
{ return lyr_set(nField >= 0 && nField < 12 ? g_lyr_ids[nField] : NULL, szText); }
DJ_EXPORT int16_t djLYRICS3GetLyrics(uint16_t *pBuffer, int32_t *lenBuffer) { return lyr_get("LYR", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djLYRICS3SetLyrics(const uint16_t *szText) { return lyr_set("LYR", szText); }
DJ_EXPORT int16_t djLYRICS3GetImageLink(uint16_t *pBuffer, int32_t *lenBuffer) { return lyr_get("IMG", pBuffer, lenBuffer); }
DJ_EXPORT int16_t djLYRICS3SetImageLink(const uint16_t *szText) { return lyr_set("IMG", szText); }

/* ---------------- fields by name (Xiph comments, APE, MP4, WMA, WAV LIST/INFO) ---------------- */

static const char *const g_ogg_fields[17] = { "ALBUM", "ARTIST", "COMMENT", "CONTACT", "COPYRIGHT", "DATE", "DESCRIPTION", "GENRE",
    "ISRC", "LICENSE", "LOCATION", "ORGANIZATION", "PERFORMER", "TITLE", "TRACKNUMBER", "VENDOR", "VERSION" };
/* enumMp4Frames -> MP4 atoms */
static const char *const g_mp4_atoms[33] = { "\251alb", "\251ART", "\251aut", "aART", "tmpo", "catg", "----:com.apple.iTunes:CDSETNUMBER",
    "disk", "\251cmt", "\251wrt", "cpil", "\251day", "cprt", "----:com.apple.iTunes:CREATEDATE", "desc", "\251inf", "\251dir", "\251dis",
    "\251too", "\251grp", "keyw", "\251lyr", "\251nam", "----:com.apple.iTunes:NETURL", "\251ope", "\251fmt", "\251src", "\251prf", "rtng",
    "\251prd", "\251wrn", "\251gen", "trkn" };
/* WMA names ASF keeps outside its attributes */
static const char *const g_asf_names[5] = { "Title", "Author", "Copyright", "Description", "Rating" };

static String name_get(int fam, const String &name)
{
    if (fam == TAG_FLAG_OGG || fam == TAG_FLAG_FLAC) {
        Ogg::XiphComment *x = fam == TAG_FLAG_FLAC && !as<FLAC::File>() ? nullptr : xiph(fam);
        if (!x) return String();
        if (name == "VENDOR") return x->vendorID();
        return x->fieldListMap().contains(name.upper()) ? x->fieldListMap()[name.upper()].toString() : String();
    }
    if (fam == TAG_FLAG_APE) { APE::Tag *t = ape(false); return t && t->itemListMap().contains(name.upper()) ? t->itemListMap()[name.upper()].toString() : String(); }
    if (fam == TAG_FLAG_WAV_LIST_INFO) return info() ? info()->fieldText(name.data(String::Latin1)) : String();
    if (fam == TAG_FLAG_MP4) {
        MP4::Tag *t = mp4();
        if (!t || !t->contains(name)) return String();
        MP4::Item i = t->item(name);
        if (name == "trkn" || name == "disk") return String::number(i.toIntPair().first) + "/" + String::number(i.toIntPair().second);
        if (name == "tmpo" || name == "rtng") return String::number(i.toInt());
        if (name == "cpil") return i.toBool() ? "1" : "0";
        return i.toStringList().toString();
    }
    ASF::Tag *t = asf();
    if (!t) return String();
    String v[5] = { t->title(), t->artist(), t->copyright(), t->comment(), t->rating() };
    for (int i = 0; i < 5; i++) if (name == g_asf_names[i] && !v[i].isEmpty()) return v[i];
    return t->contains(name) ? t->attribute(name).front().toString() : String();
}
static int name_set(int fam, const String &name, const String &v)
{
    if (name.isEmpty()) return ERR_VALUE_OUT_OF_RANGE;
    if (fam == TAG_FLAG_OGG || fam == TAG_FLAG_FLAC) {
        Ogg::XiphComment *x = fam == TAG_FLAG_FLAC && !as<FLAC::File>() ? nullptr : xiph(fam);
        if (!x) return need(x);
        if (v.isEmpty()) x->removeFields(name.upper()); else x->addField(name.upper(), v, true);
    } else if (fam == TAG_FLAG_APE) {
        APE::Tag *t = ape(true);
        if (!t) return need(t);
        if (v.isEmpty()) t->removeItem(name.upper()); else t->addValue(name.upper(), v, true);
    } else if (fam == TAG_FLAG_WAV_LIST_INFO) {
        if (!info() || name.size() != 4) return info() ? ERR_VALUE_OUT_OF_RANGE : need(nullptr);
        info()->setFieldText(name.data(String::Latin1), v);
    } else if (fam == TAG_FLAG_MP4) {
        MP4::Tag *t = mp4();
        if (!t) return need(t);
        StringList ab = StringList::split(v, "/");
        if (v.isEmpty()) t->removeItem(name);
        else if (name == "trkn" || name == "disk") t->setItem(name, MP4::Item(ab[0].toInt(), ab.size() > 1 ? ab[1].toInt() : 0));
        else if (name == "tmpo" || name == "rtng") t->setItem(name, MP4::Item(v.toInt()));
        else if (name == "cpil") t->setItem(name, MP4::Item(v.toInt() != 0));
        else t->setItem(name, StringList(v));
    } else {
        ASF::Tag *t = asf();
        if (!t) return need(t);
        void (ASF::Tag::*set[5])(const String &) = { &ASF::Tag::setTitle, &ASF::Tag::setArtist, &ASF::Tag::setCopyright, &ASF::Tag::setComment, &ASF::Tag::setRating };
        for (int i = 0; i < 5; i++) if (name == g_asf_names[i]) { (t->*set[i])(v); return ERR_NOERROR; }
        if (v.isEmpty()) t->removeItem(name); else t->setAttribute(name, ASF::Attribute(v));
    }
    return ERR_NOERROR;
}
static int16_t by_name_get(int fam, const String &name, uint16_t *pBuffer, int32_t *lenBuffer) { LOCKED; return ret(put(name_get(fam, name), pBuffer, lenBuffer)); }
static int16_t by_name_set(int fam, const String &name, const uint16_t *szText) { LOCKED; return ret(name_set(fam, name, str(szText))); }
static String ogg_field(int n) { return n >= 0 && n < 17 ? g_ogg_fields[n] : ""; }
static String mp4_atom(int n, const uint16_t *name) { String s = str(name); return !s.isEmpty() ? s : n >= 0 && n < 33 ? String(g_mp4_atoms[n], String::Latin1) : String(); }

DJ_EXPORT int16_t djOGGGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer) { return by_name_get(TAG_FLAG_OGG, str(szFieldId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djOGGSetUserField(const uint16_t *szFieldId, const uint16_t *szText) { return by_name_set(TAG_FLAG_OGG, str(szFieldId), szText); }
DJ_EXPORT int16_t djOGGGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{ return nField < 0 || nField > 16 ? ret(ERR_VALUE_OUT_OF_RANGE) : by_name_get(TAG_FLAG_OGG, ogg_field(nField), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djOGGSetTextField(int16_t nField, const uint16_t *szText) { return by_name_set(TAG_FLAG_OGG, ogg_field(nField), szText); }
DJ_EXPORT int16_t djFLACGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer) { return by_name_get(TAG_FLAG_FLAC, str(szFieldId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACSetUserField(const uint16_t *szFieldId, const uint16_t *szText) { return by_name_set(TAG_FLAG_FLAC, str(szFieldId), szText); }
DJ_EXPORT int16_t djAPEGetUserField(const uint16_t *szFieldId, uint16_t *pBuffer, int32_t *lenBuffer) { return by_name_get(TAG_FLAG_APE, str(szFieldId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djAPESetUserField(const uint16_t *szFieldId, const uint16_t *szText) { return by_name_set(TAG_FLAG_APE, str(szFieldId), szText); }
DJ_EXPORT int16_t djMP4GetTextField(int16_t nFrameId, const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return by_name_get(TAG_FLAG_MP4, mp4_atom(nFrameId, szFrameId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4SetTextField(int16_t nFrameId, const uint16_t *szFrameId, const uint16_t *szText)
{ return by_name_set(TAG_FLAG_MP4, mp4_atom(nFrameId, szFrameId), szText); }
DJ_EXPORT int16_t djWMAGetTextField(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer) { return by_name_get(TAG_FLAG_WMA, str(szFrameId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMASetTextField(const uint16_t *szFrameId, const uint16_t *szText) { return by_name_set(TAG_FLAG_WMA, str(szFrameId), szText); }
DJ_EXPORT int16_t djWAVListInfoChunkGetTextField(const uint16_t *strFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{ return by_name_get(TAG_FLAG_WAV_LIST_INFO, str(strFrameId), pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWAVListInfoChunkSetTextField(const uint16_t *strFrameId, const uint16_t *szText)
{ return by_name_set(TAG_FLAG_WAV_LIST_INFO, str(strFrameId), szText); }

/* ---------------- the frames of a family ---------------- */

static StringList frame_ids(int fam, int *r)
{
    StringList l;
    *r = ERR_NOERROR;
    switch (fam) {
    case TAG_FLAG_ID3V1: if (auto *t = id3v1(false)) for (auto &p : t->properties()) l.append(p.first); break;
    case TAG_FLAG_ID3V2: if (auto *t = id3v2(false)) for (auto *f : t->frameList()) if (!l.contains(String(f->frameID()))) l.append(String(f->frameID())); break;
    case TAG_FLAG_LYRICS3: for (auto &p : g.lyr) l.append(p.first); break;
    case TAG_FLAG_OGG: case TAG_FLAG_FLAC:
        if (Ogg::XiphComment *x = fam == TAG_FLAG_FLAC && !as<FLAC::File>() ? nullptr : xiph(fam)) for (auto &p : x->fieldListMap()) l.append(p.first);
        break;
    case TAG_FLAG_WMA:
        for (auto *n : g_asf_names) if (!name_get(fam, n).isEmpty()) l.append(n);
        if (auto *t = asf()) for (auto &p : t->attributeListMap()) l.append(p.first);
        break;
    case TAG_FLAG_MP4: if (auto *t = mp4()) for (auto &p : t->itemMap()) l.append(p.first); break;
    case TAG_FLAG_APE: if (auto *t = ape(false)) for (auto &p : t->itemListMap()) l.append(p.first); break;
    case TAG_FLAG_WAV_LIST_INFO: if (info()) for (auto &p : info()->fieldListMap()) l.append(String(p.first)); break;
    case TAG_FLAG_WAV_CART: case TAG_FLAG_WAV_BEXT: if (!g.chunk[fam == TAG_FLAG_WAV_CART ? CART : BEXT].isEmpty()) l.append(fam == TAG_FLAG_WAV_CART ? "cart" : "bext"); break;
    default: *r = ERR_VALUE_OUT_OF_RANGE;
    }
    return l;
}

DJ_EXPORT int16_t djTagsGetAllFramesCount(int16_t nTagFormat)
{
    LOCKED;
    int r; StringList l = frame_ids(nTagFormat, &r);
    return r ? ret(r) : (int16_t)l.size();
}

DJ_EXPORT int16_t djTagsGetUniqueFrame(int16_t nTagFormat, int16_t nIndex, uint16_t *pBuffer, int32_t lenBuffer)
{
    LOCKED;
    int r; StringList l = frame_ids(nTagFormat, &r);
    if (!r && (nIndex < 0 || nIndex >= (int)l.size())) r = ERR_VALUE_OUT_OF_RANGE;
    return ret(r ? r : put(l[nIndex], pBuffer, &lenBuffer));
}

/* ---------------- ID3v2 frames ---------------- */

static ID3v2::FrameList frames(const char *id)
{
    ID3v2::Tag *t = id3v2(false);
    return t && t->frameListMap().contains(id) ? t->frameListMap()[id] : ID3v2::FrameList();
}
/* the n-th frame id (nIndex -1: the one frame of that id, ERR_NOT_FOUND while there is none) */
template<class T> static T *nth(const char *id, int n, int *r)
{
    ID3v2::FrameList l = frames(id);
    if (n == -1 && l.isEmpty()) { *r = ERR_NOT_FOUND; return nullptr; }
    if (n == -1) n = 0;
    if (n < 0 || n >= (int)l.size()) { *r = ERR_VALUE_OUT_OF_RANGE; return nullptr; }
    T *f = dynamic_cast<T *>(l[n]);
    *r = f ? ERR_NOERROR : ERR_INVALID_FORMAT;
    return f;
}
static int16_t frame_remove(const char *id, int n)
{
    LOCKED;
    int r; ID3v2::Frame *f = nth<ID3v2::Frame>(id, n, &r);
    if (f) id3v2(false)->removeFrame(f);
    return ret(r);
}
static int16_t frames_remove(const char *id) { LOCKED; if (id3v2(false)) id3v2(false)->removeFrames(id); return ret(ERR_NOERROR); }
static int16_t frame_add(ID3v2::Frame *f, bool one = false)
{
    LOCKED;
    ID3v2::Tag *t = id3v2(true);
    if (!t || !f) { delete f; return ret(t ? ERR_VALUE_OUT_OF_RANGE : need(t)); }
    if (one) t->removeFrames(f->frameID());
    t->addFrame(f);
    return ret(ERR_NOERROR);
}
/* a frame TagLib reads from the layout ID3v2.4 gives it */
static ID3v2::Frame *raw(const char *id, const ByteVector &fields)
{
    ID3v2::Header h;
    return ID3v2::FrameFactory::instance()->createFrame(ByteVector(id, 4) + ID3v2::SynchData::fromUInt(fields.size()) + ByteVector(2, 0) + fields, &h);
}
static ByteVector raw_data(ID3v2::Frame *f) { auto *u = dynamic_cast<ID3v2::UnknownFrame *>(f); return u ? u->data() : ByteVector(); }
/* the string at pos of raw frame data in the ID3v2 text encoding enc (n > 0: n bytes, else up to its terminator) */
static String raw_str(const ByteVector &d, unsigned &pos, int enc, unsigned n = 0)
{
    unsigned w = enc == 1 || enc == 2 ? 2 : 1, end = pos;
    if (n) end = pos + n;
    else while (end + w <= d.size() && (d[end] || (w == 2 && d[end + 1]))) end += w;
    end = std::min(end, d.size());
    String s(d.mid(pos, end - pos), enc == 0 ? String::Latin1 : enc == 1 ? String::UTF16 : enc == 2 ? String::UTF16BE : String::UTF8);
    pos = n ? end : end + w;
    return s;
}
static ByteVector raw_txt(const String &s, String::Type t = String::UTF8) { return s.data(t) + ByteVector(1, 0); }
static String lang(const uint16_t *s) { String l = str(s); return l.size() >= 3 ? l.substr(0, 3) : "eng"; }

template<class T, class F> static int16_t frame_str(const char *id, int n, F fn, uint16_t *pBuffer, int32_t *lenBuffer)
{
    LOCKED;
    int r; T *f = nth<T>(id, n, &r);
    return ret(r ? r : put(fn(f), pBuffer, lenBuffer));
}
template<class T, class F> static int16_t frame_num(const char *id, int n, F fn)
{
    LOCKED;
    int r; T *f = nth<T>(id, n, &r);
    if (f) fn(f);
    return ret(r);
}
template<class T, class F> static int16_t frame_data(const char *id, int n, F fn, const uint16_t *path, void *pBuffer, int32_t lenBuffer)
{
    LOCKED;
    int r; T *f = nth<T>(id, n, &r);
    return ret(r ? r : data_out(fn(f), path, pBuffer, lenBuffer));
}
/* the nInfo-th information of a frame (enumId3v2FrameInfo) */
static String frame_info(ID3v2::Frame *f, int n)
{
    if (auto *c = dynamic_cast<ID3v2::CommentsFrame *>(f)) return n == 0 ? String(c->language()) : n == 1 ? c->description() : String();
    if (auto *u = dynamic_cast<ID3v2::UnsynchronizedLyricsFrame *>(f)) return n == 0 ? String(u->language()) : n == 1 ? u->description() : String();
    if (auto *s = dynamic_cast<ID3v2::SynchronizedLyricsFrame *>(f))
        return n == 0 ? String(s->language()) : n == 1 ? s->description() : n == 2 ? String::number(s->timestampFormat()) : n == 3 ? String::number(s->type()) : String();
    if (auto *a = dynamic_cast<ID3v2::AttachedPictureFrame *>(f)) return n == 1 ? a->description() : n == 4 ? a->mimeType() : String();
    if (auto *o = dynamic_cast<ID3v2::GeneralEncapsulatedObjectFrame *>(f))
        return n == 1 ? o->description() : n == 4 ? o->mimeType() : n == 5 ? o->fileName() : String();
    return String();
}
#define INFO_GET(T, id) frame_str<T>(id, nIndex, [&](T *f) { return frame_info(f, nInfo); }, pBuffer, lenBuffer)

DJ_EXPORT int16_t djID3V2GetSpecificFrameCount(const uint16_t *szFrameId)
{
    LOCKED;
    return (int16_t)frames(str(szFrameId).to8Bit().c_str()).size();
}
DJ_EXPORT int16_t djID3V2RemoveTag(void)
{
    LOCKED;
    if (ID3v2::Tag *t = id3v2(false)) for (auto *f : ID3v2::FrameList(t->frameList())) t->removeFrame(f);
    return ret(ERR_NOERROR);
}

/* text and URL frames */
static int16_t text_frame_get(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer)
{
    LOCKED;
    ID3v2::FrameList l = frames(str(szFrameId).to8Bit().c_str());
    return ret(put(l.isEmpty() ? String() : l.front()->toString(), pBuffer, lenBuffer));
}
static int16_t text_frame_set(const uint16_t *szFrameId, const uint16_t *szText, bool url)
{
    std::string id = str(szFrameId).to8Bit();
    String v = str(szText);
    if (id.size() != 4 || id[0] != (url ? 'W' : 'T')) return ret(ERR_VALUE_OUT_OF_RANGE);
    if (v.isEmpty()) return frames_remove(id.c_str());
    if (!url) { auto *f = new ID3v2::TextIdentificationFrame(ByteVector(id.c_str()), String::UTF8); f->setText(v); return frame_add(f, true); }
    return frame_add(raw(id.c_str(), v.data(String::Latin1)), true);
}
DJ_EXPORT int16_t djID3V2GetTextFrame(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer) { return text_frame_get(szFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2GetUrlFrame(const uint16_t *szFrameId, uint16_t *pBuffer, int32_t *lenBuffer) { return text_frame_get(szFrameId, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2SetTextFrame(const uint16_t *szFrameId, const uint16_t *szText) { return text_frame_set(szFrameId, szText, false); }
DJ_EXPORT int16_t djID3V2SetUrlFrame(const uint16_t *szFrameId, const uint16_t *szUrl) { return text_frame_set(szFrameId, szUrl, true); }

/* user text (TXXX) and user URL (WXXX) */
DJ_EXPORT int16_t djID3V2UserTextFrameAdd(const uint16_t *strDescription, const uint16_t *strText)
{ return frame_add(new ID3v2::UserTextIdentificationFrame(str(strDescription), StringList(str(strText)), String::UTF8)); }
DJ_EXPORT int16_t djID3V2UserTextFrameDescriptionGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::UserTextIdentificationFrame>("TXXX", nIndex, [](ID3v2::UserTextIdentificationFrame *f) { return f->description(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserTextFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    return frame_str<ID3v2::UserTextIdentificationFrame>("TXXX", nIndex, [](ID3v2::UserTextIdentificationFrame *f) {
        StringList l = f->fieldList(); if (!l.isEmpty()) l.erase(l.begin()); return l.toString(); }, pBuffer, lenBuffer);
}
DJ_EXPORT int16_t djID3V2UserTextFrameRemove(int16_t nIndex) { return frame_remove("TXXX", nIndex); }
DJ_EXPORT int16_t djID3V2UserURLFrameAdd(const uint16_t *strDescription, const uint16_t *strUrl)
{
    auto *f = new ID3v2::UserUrlLinkFrame(String::UTF8);
    f->setDescription(str(strDescription)); f->setUrl(str(strUrl));
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2UserURLFrameDescriptionGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::UserUrlLinkFrame>("WXXX", nIndex, [](ID3v2::UserUrlLinkFrame *f) { return f->description(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserURLFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::UserUrlLinkFrame>("WXXX", nIndex, [](ID3v2::UserUrlLinkFrame *f) { return f->url(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UserURLFrameRemove(int16_t nIndex) { return frame_remove("WXXX", nIndex); }

/* comments (COMM), unsynchronised (USLT) and synchronised (SYLT) lyrics */
DJ_EXPORT int16_t djID3V2CommentFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strComment)
{
    auto *f = new ID3v2::CommentsFrame(String::UTF8);
    f->setLanguage(lang(strLanguage).data(String::Latin1)); f->setDescription(str(strDescription)); f->setText(str(strComment));
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2CommentFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::CommentsFrame>("COMM", nIndex, [](ID3v2::CommentsFrame *f) { return f->text(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommentFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return INFO_GET(ID3v2::Frame, "COMM"); }
DJ_EXPORT int16_t djID3V2CommentFrameRemove(int16_t nIndex) { return frame_remove("COMM", nIndex); }

DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strLyrics)
{
    auto *f = new ID3v2::UnsynchronizedLyricsFrame(String::UTF8);
    f->setLanguage(lang(strLanguage).data(String::Latin1)); f->setDescription(str(strDescription)); f->setText(str(strLyrics));
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::UnsynchronizedLyricsFrame>("USLT", nIndex, [](ID3v2::UnsynchronizedLyricsFrame *f) { return f->text(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return INFO_GET(ID3v2::Frame, "USLT"); }
DJ_EXPORT int16_t djID3V2UnsynchLyricsFrameRemove(int16_t nIndex) { return frame_remove("USLT", nIndex); }

DJ_EXPORT int16_t djID3V2SynchLyricsFrameAdd(const uint16_t *strLanguage, const uint16_t *strDescription, const uint16_t *strLyrics, int16_t nType, int16_t nTimeStampFormat)
{
    auto *f = new ID3v2::SynchronizedLyricsFrame(String::UTF8);
    f->setLanguage(lang(strLanguage).data(String::Latin1)); f->setDescription(str(strDescription));
    f->setType((ID3v2::SynchronizedLyricsFrame::Type)nType); f->setTimestampFormat((ID3v2::SynchronizedLyricsFrame::TimestampFormat)nTimeStampFormat);
    f->setSynchedText(ID3v2::SynchronizedLyricsFrame::SynchedTextList().append(ID3v2::SynchronizedLyricsFrame::SynchedText(0, str(strLyrics))));
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2SynchLyricsFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    return frame_str<ID3v2::SynchronizedLyricsFrame>("SYLT", nIndex, [](ID3v2::SynchronizedLyricsFrame *f) {
        StringList l; for (auto &t : f->synchedText()) l.append(t.text); return l.toString("\n"); }, pBuffer, lenBuffer);
}
DJ_EXPORT int16_t djID3V2SynchLyricsFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return INFO_GET(ID3v2::Frame, "SYLT"); }
DJ_EXPORT int16_t djID3V2SynchLyricsFrameInfoNumGet(int16_t nIndex, int32_t *nContentType, int32_t *nTimeFormat)
{
    return frame_num<ID3v2::SynchronizedLyricsFrame>("SYLT", nIndex, [&](ID3v2::SynchronizedLyricsFrame *f) {
        if (nContentType) *nContentType = f->type();
        if (nTimeFormat) *nTimeFormat = f->timestampFormat(); });
}
DJ_EXPORT int16_t djID3V2SynchLyricsFrameRemove(int16_t nIndex) { return frame_remove("SYLT", nIndex); }

/* popularimeter (POPM), private (PRIV), general object (GEOB), ownership (OWNE) */
DJ_EXPORT int16_t djID3V2PopularimeterFrameAdd(const uint16_t *strEmail, int16_t nRating, int32_t nCounter)
{
    auto *f = new ID3v2::PopularimeterFrame();
    f->setEmail(str(strEmail)); f->setRating(nRating); f->setCounter((unsigned)nCounter);
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2PopularimeterFrameEmailGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::PopularimeterFrame>("POPM", nIndex, [](ID3v2::PopularimeterFrame *f) { return f->email(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PopularimeterFrameRatingGet(int16_t nIndex, int16_t *nRating)
{ return frame_num<ID3v2::PopularimeterFrame>("POPM", nIndex, [&](ID3v2::PopularimeterFrame *f) { if (nRating) *nRating = (int16_t)f->rating(); }); }
DJ_EXPORT int16_t djID3V2PopularimeterFrameCounterGet(int16_t nIndex, int32_t *nCounter)
{ return frame_num<ID3v2::PopularimeterFrame>("POPM", nIndex, [&](ID3v2::PopularimeterFrame *f) { if (nCounter) *nCounter = (int32_t)f->counter(); }); }
DJ_EXPORT int16_t djID3V2PopularimeterFrameRemove(int16_t nIndex) { return frame_remove("POPM", nIndex); }

static int16_t private_add(const ByteVector &d, const uint16_t *strUrl)
{
    auto *f = new ID3v2::PrivateFrame();
    f->setOwner(str(strUrl)); f->setData(d);
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2PrivateFrameAddFromFile(const uint16_t *szPathname, const uint16_t *strUrl)
{ ByteVector d; int r = data_in(szPathname, d); return r ? ret(r) : private_add(d, strUrl); }
DJ_EXPORT int16_t djID3V2PrivateFrameAddFromMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strUrl) { return private_add(mem(pBuffer, lenBuffer), strUrl); }
static ByteVector private_data(ID3v2::PrivateFrame *f) { return f->data(); }
DJ_EXPORT int16_t djID3V2PrivateFrameDataGet(int16_t nIndex, const uint16_t *strPathname)
{ return frame_data<ID3v2::PrivateFrame>("PRIV", nIndex, private_data, strPathname, NULL, 0); }
DJ_EXPORT int16_t djID3V2PrivateFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data<ID3v2::PrivateFrame>("PRIV", nIndex, private_data, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PrivateFrameSizeGet(int16_t nIndex, int32_t *nSize)
{ return frame_num<ID3v2::PrivateFrame>("PRIV", nIndex, [&](ID3v2::PrivateFrame *f) { if (nSize) *nSize = (int32_t)f->data().size(); }); }
DJ_EXPORT int16_t djID3V2PrivateFrameUrlGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::PrivateFrame>("PRIV", nIndex, [](ID3v2::PrivateFrame *f) { return f->owner(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PrivateFrameRemove(int16_t nIndex) { return frame_remove("PRIV", nIndex); }

static int16_t object_add(const ByteVector &d, const uint16_t *strFilename, const uint16_t *strDescription, const uint16_t *strMimeType)
{
    auto *f = new ID3v2::GeneralEncapsulatedObjectFrame();
    f->setTextEncoding(String::UTF8); f->setObject(d);
    f->setFileName(str(strFilename)); f->setDescription(str(strDescription)); f->setMimeType(str(strMimeType));
    return frame_add(f);
}
DJ_EXPORT int16_t djID3V2GeneralObjectFrameAddFromFile(const uint16_t *szPathname, const uint16_t *strPathname, const uint16_t *strDescription, const uint16_t *strMimeType)
{ ByteVector d; int r = data_in(szPathname, d); return r ? ret(r) : object_add(d, strPathname, strDescription, strMimeType); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameAddFromMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strFilename, const uint16_t *strDescription, const uint16_t *strMimeType)
{ return object_add(mem(pBuffer, lenBuffer), strFilename, strDescription, strMimeType); }
static ByteVector object_data(ID3v2::GeneralEncapsulatedObjectFrame *f) { return f->object(); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameFileGet(int16_t nIndex, const uint16_t *strPathname)
{ return frame_data<ID3v2::GeneralEncapsulatedObjectFrame>("GEOB", nIndex, object_data, strPathname, NULL, 0); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data<ID3v2::GeneralEncapsulatedObjectFrame>("GEOB", nIndex, object_data, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameSizeGet(int16_t nIndex, int32_t *nSize)
{ return frame_num<ID3v2::GeneralEncapsulatedObjectFrame>("GEOB", nIndex, [&](ID3v2::GeneralEncapsulatedObjectFrame *f) { if (nSize) *nSize = (int32_t)f->object().size(); }); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return INFO_GET(ID3v2::Frame, "GEOB"); }
DJ_EXPORT int16_t djID3V2GeneralObjectFrameRemove(int16_t nIndex) { return frame_remove("GEOB", nIndex); }

DJ_EXPORT int16_t djID3V2OwnershipFrameSet(const uint16_t *strPrice, const uint16_t *strDateOfPurchase, const uint16_t *strSeller)
{
    auto *f = new ID3v2::OwnershipFrame(String::UTF8);
    f->setPricePaid(str(strPrice)); f->setDatePurchased(str(strDateOfPurchase)); f->setSeller(str(strSeller));
    return frame_add(f, true);
}
DJ_EXPORT int16_t djID3V2OwnershipFrameInfoGet(int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{
    return frame_str<ID3v2::OwnershipFrame>("OWNE", -1, [&](ID3v2::OwnershipFrame *f) {
        return nInfo == 0 ? f->pricePaid() : nInfo == 1 ? f->datePurchased() : nInfo == 2 ? f->seller() : String(); }, pBuffer, lenBuffer);
}
DJ_EXPORT int16_t djID3V2OwnershipFrameRemove(void) { return frames_remove("OWNE"); }

/* event timings (ETCO): one frame, its events in milliseconds */
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventAdd(int16_t nEventTimingType, int32_t nPositionInMs)
{
    ID3v2::EventTimingCodesFrame *f = new ID3v2::EventTimingCodesFrame();
    {
        LOCKED;
        int r; ID3v2::EventTimingCodesFrame *old = nth<ID3v2::EventTimingCodesFrame>("ETCO", -1, &r);
        ID3v2::EventTimingCodesFrame::SynchedEventList l = old ? old->synchedEvents() : ID3v2::EventTimingCodesFrame::SynchedEventList();
        l.append(ID3v2::EventTimingCodesFrame::SynchedEvent((unsigned)nPositionInMs, (ID3v2::EventTimingCodesFrame::EventType)nEventTimingType));
        f->setTimestampFormat(ID3v2::EventTimingCodesFrame::AbsoluteMilliseconds);
        f->setSynchedEvents(l);
    }
    return frame_add(f, true);
}
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventCountGet(int16_t *nCount, int32_t *nTimeStampFormat)
{
    LOCKED;
    int r; ID3v2::EventTimingCodesFrame *f = nth<ID3v2::EventTimingCodesFrame>("ETCO", -1, &r);
    if (nCount) *nCount = f ? (int16_t)f->synchedEvents().size() : 0;
    if (nTimeStampFormat) *nTimeStampFormat = f ? f->timestampFormat() : ID3v2::EventTimingCodesFrame::AbsoluteMilliseconds;
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventInfoGet(int16_t nIndex, int32_t *nEventTimingType, int32_t *nPosition)
{
    LOCKED;
    int r; ID3v2::EventTimingCodesFrame *f = nth<ID3v2::EventTimingCodesFrame>("ETCO", -1, &r);
    if (!f || nIndex < 0 || nIndex >= (int)f->synchedEvents().size()) return ret(ERR_VALUE_OUT_OF_RANGE);
    auto e = f->synchedEvents()[nIndex];
    if (nEventTimingType) *nEventTimingType = e.type;
    if (nPosition) *nPosition = (int32_t)e.time;
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djID3V2EventTimingsFrameEventRemove(int16_t nIndex)
{
    LOCKED;
    int r; ID3v2::EventTimingCodesFrame *f = nth<ID3v2::EventTimingCodesFrame>("ETCO", -1, &r);
    if (!f || nIndex < 0 || nIndex >= (int)f->synchedEvents().size()) return ret(ERR_VALUE_OUT_OF_RANGE);
    auto l = f->synchedEvents();
    l.erase(std::next(l.begin(), nIndex));
    f->setSynchedEvents(l);
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djID3V2EventTimingsFrameRemove(void) { return frames_remove("ETCO"); }

/* raw frames: play counter (PCNT), music CD identifier (MCDI), terms of use (USER), commercial (COMR) */
DJ_EXPORT int16_t djID3V2PlayCounterFrameCountSet(int32_t nCount) { return frame_add(raw("PCNT", ByteVector::fromUInt((unsigned)nCount)), true); }
DJ_EXPORT int16_t djID3V2PlayCounterFrameCountGet(int32_t *nCount)
{ return frame_num<ID3v2::Frame>("PCNT", -1, [&](ID3v2::Frame *f) { if (nCount) *nCount = (int32_t)raw_data(f).toUInt(); }); }
DJ_EXPORT int16_t djID3V2PlayCounterFrameRemove(void) { return frames_remove("PCNT"); }

DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameAdd(void *pBuffer, int32_t lenBuffer) { return frame_add(raw("MCDI", mem(pBuffer, lenBuffer)), true); }
DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameGet(void *pBuffer, int32_t lenBuffer) { return frame_data<ID3v2::Frame>("MCDI", -1, raw_data, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameSizeGet(int32_t *nSize)
{ return frame_num<ID3v2::Frame>("MCDI", -1, [&](ID3v2::Frame *f) { if (nSize) *nSize = (int32_t)raw_data(f).size(); }); }
DJ_EXPORT int16_t djID3V2MusicCdIdentifierFrameRemove(void) { return frames_remove("MCDI"); }

DJ_EXPORT int16_t djID3V2TermsOfUseFrameAdd(const uint16_t *strLanguage, const uint16_t *strText)
{ return frame_add(raw("USER", ByteVector(1, 3) + lang(strLanguage).data(String::Latin1) + str(strText).data(String::UTF8))); }
DJ_EXPORT int16_t djID3V2TermsOfUseFrameGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{
    return frame_str<ID3v2::Frame>("USER", nIndex, [](ID3v2::Frame *f) {
        ByteVector d = raw_data(f); unsigned p = 4; return d.size() > 4 ? raw_str(d, p, d[0], d.size() - 4) : String(); }, pBuffer, lenBuffer);
}
DJ_EXPORT int16_t djID3V2TermsOfUseFrameLanguageGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::Frame>("USER", nIndex, [](ID3v2::Frame *f) { return String(raw_data(f).mid(1, 3)); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2TermsOfUseFrameRemove(int16_t nIndex) { return frame_remove("USER", nIndex); }

/* COMR: encoding, price, valid until (8), contact URL, received as (1 byte), seller, description, picture MIME type, picture */
struct Comr { String s[7]; int received; ByteVector picture; };
static Comr comr(ID3v2::Frame *f)
{
    static const char *const received[9] = { "Other", "Standard CD album with other songs", "Compressed audio on CD", "File over the Internet",
        "Stream over the Internet", "As note sheets", "As note sheets in a book with other sheets", "Music on other media", "Non-musical merchandise" };
    ByteVector d = raw_data(f);
    Comr c; unsigned p = 1; int e = d.isEmpty() ? 0 : d[0];
    c.s[0] = raw_str(d, p, 0); c.s[1] = raw_str(d, p, 0, 8); c.s[2] = raw_str(d, p, 0);
    c.received = p < d.size() ? (unsigned char)d[p] : 0; p++;
    c.s[3] = raw_str(d, p, e); c.s[4] = raw_str(d, p, e); c.s[5] = raw_str(d, p, 0);
    c.s[6] = c.received < 9 ? received[c.received] : "";
    c.picture = p < d.size() ? d.mid(p) : ByteVector();
    return c;
}
static int16_t comr_add(const ByteVector &pic, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{
    ByteVector until = str(strValidUntil).data(String::Latin1);
    until.resize(8, '0');
    return frame_add(raw("COMR", ByteVector(1, 3) + raw_txt(str(strPrice), String::Latin1) + until + raw_txt(str(strContactUrl), String::Latin1)
        + ByteVector(1, (char)nReceivedAs) + raw_txt(str(strSeller)) + raw_txt(str(strDescription))
        + raw_txt(pic.isEmpty() ? String() : mime_of(pic), String::Latin1) + pic));
}
DJ_EXPORT int16_t djID3V2CommercialFrameAddWithFile(const uint16_t *strPicturePathname, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{ ByteVector d; int r = data_in(strPicturePathname, d); return r ? ret(r) : comr_add(d, strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription); }
DJ_EXPORT int16_t djID3V2CommercialFrameAddWithMemoryFile(void *pBuffer, int32_t lenBuffer, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription)
{ return comr_add(mem(pBuffer, lenBuffer), strPrice, strValidUntil, strContactUrl, nReceivedAs, strSeller, strDescription); }
DJ_EXPORT int16_t djID3V2CommercialFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return frame_str<ID3v2::Frame>("COMR", nIndex, [&](ID3v2::Frame *f) { return nInfo >= 0 && nInfo < 7 ? comr(f).s[nInfo] : String(); }, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommercialFrameReceivedAsGet(int16_t nIndex, int32_t *nReceivedAs)
{ return frame_num<ID3v2::Frame>("COMR", nIndex, [&](ID3v2::Frame *f) { if (nReceivedAs) *nReceivedAs = comr(f).received; }); }
static ByteVector comr_picture(ID3v2::Frame *f) { return comr(f).picture; }
DJ_EXPORT int16_t djID3V2CommercialFramePictureFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return frame_data<ID3v2::Frame>("COMR", nIndex, comr_picture, strPathname, NULL, 0); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer)
{ return frame_data<ID3v2::Frame>("COMR", nIndex, comr_picture, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureSizeGet(int16_t nIndex, int32_t *nSize)
{ return frame_num<ID3v2::Frame>("COMR", nIndex, [&](ID3v2::Frame *f) { if (nSize) *nSize = (int32_t)comr(f).picture.size(); }); }
DJ_EXPORT int16_t djID3V2CommercialFrameRemove(int16_t nIndex) { return frame_remove("COMR", nIndex); }

/* ---------------- pictures (ID3v2, FLAC and OGG, WMA, MP4) ---------------- */

struct Pic { ByteVector data; String mime, desc; int type; };
static List<FLAC::Picture *> flac_pics()
{
    if (auto *f = as<FLAC::File>()) return f->pictureList();
    if (auto *x = xiph(TAG_FLAG_OGG)) return x->pictureList();
    return List<FLAC::Picture *>();
}
static std::vector<Pic> pics(int fam)
{
    std::vector<Pic> v;
    if (fam == TAG_FLAG_ID3V2) {
        for (auto *f : frames("APIC"))
            if (auto *a = dynamic_cast<ID3v2::AttachedPictureFrame *>(f)) v.push_back({ a->picture(), a->mimeType(), a->description(), a->type() });
    } else if (fam == TAG_FLAG_FLAC) {
        for (auto *p : flac_pics()) v.push_back({ p->data(), p->mimeType(), p->description(), p->type() });
    } else if (fam == TAG_FLAG_WMA) {
        if (asf() && asf()->contains("WM/Picture"))
            for (auto &a : asf()->attribute("WM/Picture")) { ASF::Picture p = a.toPicture(); v.push_back({ p.picture(), p.mimeType(), p.description(), p.type() }); }
    } else if (mp4() && mp4()->contains("covr"))
        for (auto &c : mp4()->item("covr").toCoverArtList()) v.push_back({ c.data(), mime_of(c.data()), String(), 3 });
    return v;
}
static int pic_add(int fam, const ByteVector &data, const uint16_t *strDescription, int type, bool link)
{
    String mime = link ? "-->" : mime_of(data), desc = str(strDescription);
    if (fam == TAG_FLAG_ID3V2) {
        auto *a = new ID3v2::AttachedPictureFrame();
        a->setTextEncoding(String::UTF8); a->setMimeType(mime); a->setDescription(desc);
        a->setType((ID3v2::AttachedPictureFrame::Type)type); a->setPicture(data);
        return frame_add(a);
    }
    LOCKED;
    if (fam == TAG_FLAG_FLAC) {
        auto *f = as<FLAC::File>(); auto *x = xiph(TAG_FLAG_OGG);
        if (!f && !x) return need(nullptr);
        auto *p = new FLAC::Picture();
        p->setMimeType(mime); p->setDescription(desc); p->setType((FLAC::Picture::Type)type); p->setData(data);
        if (f) f->addPicture(p); else x->addPicture(p);
    } else if (fam == TAG_FLAG_WMA) {
        if (!asf()) return need(nullptr);
        ASF::Picture p;
        p.setMimeType(mime); p.setDescription(desc); p.setType((ASF::Picture::Type)type); p.setPicture(data);
        asf()->addAttribute("WM/Picture", ASF::Attribute(p));
    } else {
        if (!mp4()) return need(nullptr);
        MP4::CoverArtList l = mp4()->contains("covr") ? mp4()->item("covr").toCoverArtList() : MP4::CoverArtList();
        l.append(MP4::CoverArt(mime == "image/png" ? MP4::CoverArt::PNG : mime == "image/gif" ? MP4::CoverArt::GIF
                                : mime == "image/bmp" ? MP4::CoverArt::BMP : MP4::CoverArt::JPEG, data));
        mp4()->setItem("covr", l);
    }
    return ERR_NOERROR;
}
static int16_t pic_file_add(int fam, const uint16_t *path, const uint16_t *strDescription, int type, int32_t bAsLink)
{
    ByteVector d;
    int r = bAsLink ? (d = str(path).data(String::Latin1), ERR_NOERROR) : data_in(path, d);
    return r ? ret(r) : fam == TAG_FLAG_ID3V2 ? pic_add(fam, d, strDescription, type, bAsLink) : ret(pic_add(fam, d, strDescription, type, bAsLink));
}
static int16_t pic_mem_add(int fam, void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int type)
{ return fam == TAG_FLAG_ID3V2 ? pic_add(fam, mem(pBuffer, lenBuffer), strDescription, type, false) : ret(pic_add(fam, mem(pBuffer, lenBuffer), strDescription, type, false)); }
static int16_t pic_remove(int fam, int n)
{
    if (fam == TAG_FLAG_ID3V2) return frame_remove("APIC", n);
    LOCKED;
    if (n < 0 || n >= (int)pics(fam).size()) return ret(ERR_VALUE_OUT_OF_RANGE);
    if (fam == TAG_FLAG_FLAC) {
        FLAC::Picture *p = flac_pics()[n];
        if (auto *f = as<FLAC::File>()) f->removePicture(p); else xiph(TAG_FLAG_OGG)->removePicture(p);
    } else if (fam == TAG_FLAG_WMA) {
        ASF::AttributeList l = asf()->attribute("WM/Picture");
        l.erase(std::next(l.begin(), n));
        if (l.isEmpty()) asf()->removeItem("WM/Picture"); else asf()->setAttribute("WM/Picture", l);
    } else {
        MP4::CoverArtList l = mp4()->item("covr").toCoverArtList();
        l.erase(std::next(l.begin(), n));
        if (l.isEmpty()) mp4()->removeItem("covr"); else mp4()->setItem("covr", l);
    }
    return ret(ERR_NOERROR);
}
/* the n-th picture of a family, through fn(picture) -> error */
template<class F> static int16_t pic_get(int fam, int n, F fn)
{
    LOCKED;
    std::vector<Pic> v = pics(fam);
    return ret(n < 0 || n >= (int)v.size() ? ERR_VALUE_OUT_OF_RANGE : fn(v[n]));
}
static int16_t pic_count(int fam) { LOCKED; return (int16_t)pics(fam).size(); }
static int16_t pic_size(int fam, int n, int32_t *nSize) { return pic_get(fam, n, [&](Pic &p) { if (nSize) *nSize = (int32_t)p.data.size(); return 0; }); }
static int16_t pic_type(int fam, int n, int32_t *nType) { return pic_get(fam, n, [&](Pic &p) { if (nType) *nType = p.type; return 0; }); }
static int16_t pic_info(int fam, int n, int nInfo, uint16_t *pBuffer, int32_t *lenBuffer)
{ return pic_get(fam, n, [&](Pic &p) { return put(nInfo == 1 ? p.desc : nInfo == 4 ? p.mime : String(), pBuffer, lenBuffer); }); }
static int16_t pic_out(int fam, int n, const uint16_t *path, void *pBuffer, int32_t lenBuffer)
{ return pic_get(fam, n, [&](Pic &p) { return data_out(p.data, path, pBuffer, lenBuffer); }); }

DJ_EXPORT int16_t djID3V2PictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{ return pic_file_add(TAG_FLAG_ID3V2, strPathname, strDescription, nPictureType, bAsLink); }
DJ_EXPORT int16_t djID3V2PictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{ return pic_mem_add(TAG_FLAG_ID3V2, pBuffer, lenBuffer, strDescription, nPictureType); }
DJ_EXPORT int16_t djID3V2PictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return pic_size(TAG_FLAG_ID3V2, nIndex, nSize); }
DJ_EXPORT int16_t djID3V2PictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType) { return pic_type(TAG_FLAG_ID3V2, nIndex, nPictureType); }
DJ_EXPORT int16_t djID3V2PictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return pic_info(TAG_FLAG_ID3V2, nIndex, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return pic_out(TAG_FLAG_ID3V2, nIndex, strPathname, NULL, 0); }
DJ_EXPORT int16_t djID3V2PictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer) { return pic_out(TAG_FLAG_ID3V2, nIndex, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djID3V2PictureFrameRemove(int16_t nIndex) { return pic_remove(TAG_FLAG_ID3V2, nIndex); }

DJ_EXPORT int16_t djFLACPictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{ return pic_file_add(TAG_FLAG_FLAC, strPathname, strDescription, nPictureType, bAsLink); }
DJ_EXPORT int16_t djFLACPictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{ return pic_mem_add(TAG_FLAG_FLAC, pBuffer, lenBuffer, strDescription, nPictureType); }
DJ_EXPORT int16_t djFLACPictureFrameCount(void) { return pic_count(TAG_FLAG_FLAC); }
DJ_EXPORT int16_t djFLACPictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return pic_size(TAG_FLAG_FLAC, nIndex, nSize); }
DJ_EXPORT int16_t djFLACPictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType) { return pic_type(TAG_FLAG_FLAC, nIndex, nPictureType); }
DJ_EXPORT int16_t djFLACPictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return pic_info(TAG_FLAG_FLAC, nIndex, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACPictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return pic_out(TAG_FLAG_FLAC, nIndex, strPathname, NULL, 0); }
DJ_EXPORT int16_t djFLACPictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer) { return pic_out(TAG_FLAG_FLAC, nIndex, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djFLACPictureFrameRemove(int16_t nIndex) { return pic_remove(TAG_FLAG_FLAC, nIndex); }

DJ_EXPORT int16_t djWMAPictureFrameFileSet(const uint16_t *strPathname, const uint16_t *strDescription, int16_t nPictureType, int32_t bAsLink)
{ return pic_file_add(TAG_FLAG_WMA, strPathname, strDescription, nPictureType, bAsLink); }
DJ_EXPORT int16_t djWMAPictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer, const uint16_t *strDescription, int16_t nPictureType)
{ return pic_mem_add(TAG_FLAG_WMA, pBuffer, lenBuffer, strDescription, nPictureType); }
DJ_EXPORT int16_t djWMAPictureFrameCount(void) { return pic_count(TAG_FLAG_WMA); }
DJ_EXPORT int16_t djWMAPictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return pic_size(TAG_FLAG_WMA, nIndex, nSize); }
DJ_EXPORT int16_t djWMAPictureFrameTypeGet(int16_t nIndex, int32_t *nPictureType) { return pic_type(TAG_FLAG_WMA, nIndex, nPictureType); }
DJ_EXPORT int16_t djWMAPictureFrameInfoGet(int16_t nIndex, int16_t nInfo, uint16_t *pBuffer, int32_t *lenBuffer) { return pic_info(TAG_FLAG_WMA, nIndex, nInfo, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMAPictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return pic_out(TAG_FLAG_WMA, nIndex, strPathname, NULL, 0); }
DJ_EXPORT int16_t djWMAPictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer) { return pic_out(TAG_FLAG_WMA, nIndex, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djWMAPictureFrameRemove(int16_t nIndex) { return pic_remove(TAG_FLAG_WMA, nIndex); }

DJ_EXPORT int16_t djMP4PictureFrameFileSet(const uint16_t *strPathname) { return pic_file_add(TAG_FLAG_MP4, strPathname, NULL, 3, 0); }
DJ_EXPORT int16_t djMP4PictureFrameMemoryFileSet(void *pBuffer, int32_t lenBuffer) { return pic_mem_add(TAG_FLAG_MP4, pBuffer, lenBuffer, NULL, 3); }
DJ_EXPORT int16_t djMP4PictureFrameCount(void) { return pic_count(TAG_FLAG_MP4); }
DJ_EXPORT int16_t djMP4PictureFrameSizeGet(int16_t nIndex, int32_t *nSize) { return pic_size(TAG_FLAG_MP4, nIndex, nSize); }
DJ_EXPORT int16_t djMP4PictureFrameMimeGet(int16_t nIndex, uint16_t *pBuffer, int32_t *lenBuffer) { return pic_info(TAG_FLAG_MP4, nIndex, 4, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4PictureFrameFileGet(int16_t nIndex, const uint16_t *strPathname, int16_t nFormat, int32_t nFormatParameter)
{ return pic_out(TAG_FLAG_MP4, nIndex, strPathname, NULL, 0); }
DJ_EXPORT int16_t djMP4PictureFrameMemoryFileGet(int16_t nIndex, void *pBuffer, int32_t lenBuffer) { return pic_out(TAG_FLAG_MP4, nIndex, NULL, pBuffer, lenBuffer); }
DJ_EXPORT int16_t djMP4PictureFrameRemove(int16_t nIndex) { return pic_remove(TAG_FLAG_MP4, nIndex); }

/* Windows bitmaps: ERR_NOT_SUPPORTED */
DJ_EXPORT int16_t djID3V2PictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2PictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djFLACPictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djFLACPictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djWMAPictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djWMAPictureFrameBitmapSet(int32_t hBitmap, const uint16_t *strDescription, int16_t nPictureType, int16_t nFormat, int32_t nFormatParameter) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djMP4PictureFrameBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djMP4PictureFrameBitmapSet(int32_t hBitmap, int16_t nFormat, int32_t nFormatParameter) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2CommercialFrameAddWithBitmap(int32_t hPictureBitmap, int16_t nFormat, int32_t nFormatParameter, const uint16_t *strPrice, const uint16_t *strValidUntil, const uint16_t *strContactUrl, int16_t nReceivedAs, const uint16_t *strSeller, const uint16_t *strDescription) { return ret(ERR_NOT_SUPPORTED); }
DJ_EXPORT int16_t djID3V2CommercialFramePictureBitmapGet(int16_t nIndex, int32_t *hBitmap, int32_t *nOriginalWidth, int32_t *nOriginalHeight, int32_t nResizeWidth, int32_t nResizeHeight) { return ret(ERR_NOT_SUPPORTED); }

/* ---------------- removing a whole tag ---------------- */

DJ_EXPORT int16_t djID3V1RemoveTag(void) { LOCKED; if (id3v1(false)) id3v1(false)->setProperties(PropertyMap()); return ret(ERR_NOERROR); }
DJ_EXPORT int16_t djAPERemoveTag(void)
{
    LOCKED;
    if (APE::Tag *t = ape(false)) for (auto &p : APE::ItemListMap(t->itemListMap())) t->removeItem(p.first);
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djLYRICS3RemoveTag(void) { LOCKED; g.lyr.clear(); return ret(ERR_NOERROR); }
static int16_t xiph_clear(int fam)
{
    LOCKED;
    if (Ogg::XiphComment *x = fam == TAG_FLAG_FLAC && !as<FLAC::File>() ? nullptr : xiph(fam)) { x->removeAllFields(); x->removeAllPictures(); }
    if (auto *f = as<FLAC::File>()) if (fam == TAG_FLAG_FLAC) f->removePictures();
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djOGGRemoveTag(void) { return xiph_clear(TAG_FLAG_OGG); }
DJ_EXPORT int16_t djFLACAllFramesRemove(void) { return xiph_clear(TAG_FLAG_FLAC); }
DJ_EXPORT int16_t djMP4AllFramesRemove(void)
{
    LOCKED;
    if (MP4::Tag *t = mp4()) for (auto &p : MP4::ItemMap(t->itemMap())) t->removeItem(p.first);
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djWMAAllFramesRemove(void)
{
    LOCKED;
    if (ASF::Tag *t = asf()) {
        for (auto &p : ASF::AttributeListMap(t->attributeListMap())) t->removeItem(p.first);
        for (auto *n : g_asf_names) name_set(TAG_FLAG_WMA, n, String());
    }
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djWAVListInfoChunkRemove(int32_t bExternal)
{
    LOCKED;
    if (info()) for (auto &p : info()->fieldListMap()) info()->removeField(p.first);
    return ret(ERR_NOERROR);
}

/* ---------------- WAV bext, cart and display chunks ---------------- */

/* a field at off of len bytes (len 0: 32-bit number, -2: 16-bit number, -1: the text to the end of the chunk) */
struct Fld { int off, len; };
static const Fld g_bext[11] = { { 0, 256 }, { 256, 32 }, { 288, 32 }, { 320, 10 }, { 330, 8 }, { 338, 0 }, { 342, 0 }, { 338, 0 }, { 338, 0 }, { 346, -2 }, { 602, -1 } };
static const Fld g_cart[18] = { { 0, 4 }, { 4, 64 }, { 68, 64 }, { 132, 64 }, { 196, 64 }, { 260, 64 }, { 324, 64 }, { 388, 64 }, { 452, 10 },
    { 462, 8 }, { 470, 10 }, { 480, 8 }, { 488, 64 }, { 552, 64 }, { 616, 64 }, { 680, 0 }, { 1024, 1024 }, { 2048, -1 } };
enum { BEXT_SIZE = 602, CART_SIZE = 2048 };

static String chunk_get(const ByteVector &c, Fld f)
{
    if (c.isEmpty()) return String();
    if (f.len == 0) return String::number((int)c.toUInt(f.off, false));
    if (f.len == -2) return String::number(c.toShort(f.off, false));
    ByteVector b = c.mid(f.off, f.len > 0 ? f.len : 0xffffffff);
    int z = b.find(ByteVector(1, 0));
    return String(z >= 0 ? b.mid(0, z) : b, String::Latin1);
}
static void chunk_set(ByteVector &c, unsigned size, Fld f, const String &v)
{
    if (c.size() < size) c.resize(size, 0);
    ByteVector b = f.len == 0 ? ByteVector::fromUInt((unsigned)v.toInt(), false) : f.len == -2 ? ByteVector::fromShort((short)v.toInt(), false)
                 : v.data(String::Latin1);
    if (f.len > 0) b.resize(f.len, 0);
    if (f.len == -1) c = c.mid(0, f.off) + b;
    else memcpy(c.data() + f.off, b.data(), b.size());
}
static uint64_t bext_time(const ByteVector &c) { return c.size() < BEXT_SIZE ? 0 : c.toUInt(338, false) | (uint64_t)c.toUInt(342, false) << 32; }

DJ_EXPORT int16_t djWAVBextChunkGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (nField < 0 || nField > 10) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    const ByteVector &c = g.chunk[BEXT];
    uint64_t t = bext_time(c);
    int rate = file() && file()->audioProperties() ? file()->audioProperties()->sampleRate() : 0;
    char s[64]; s[0] = 0;
    if (nField == 7 && !c.isEmpty()) snprintf(s, sizeof s, "%llu", (unsigned long long)t);
    if (nField == 8 && !c.isEmpty() && rate > 0)
        snprintf(s, sizeof s, "%02llu:%02llu:%02llu.%03llu", (unsigned long long)(t / rate / 3600), (unsigned long long)(t / rate / 60 % 60),
                 (unsigned long long)(t / rate % 60), (unsigned long long)(t % rate * 1000 / rate));
    return ret(put(nField == 7 || nField == 8 ? String(s) : chunk_get(c, g_bext[nField]), pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djWAVBextChunkSetTextField(int16_t nField, const uint16_t *szText)
{
    if (nField < 0 || nField > 10 || nField == 8) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    if (!as<RIFF::WAV::File>()) return ret(need(nullptr));
    String v = str(szText);
    if (nField == 7) {
        uint64_t t = strtoull(v.toCString(), NULL, 10);
        chunk_set(g.chunk[BEXT], BEXT_SIZE, g_bext[5], String::number((int)(uint32_t)t));
        chunk_set(g.chunk[BEXT], BEXT_SIZE, g_bext[6], String::number((int)(uint32_t)(t >> 32)));
    } else chunk_set(g.chunk[BEXT], BEXT_SIZE, g_bext[nField], v);
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djWAVBextChunkGetBinaryField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (nField < 0 || nField > 1) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    ByteVector b = g.chunk[BEXT].isEmpty() ? ByteVector() : g.chunk[BEXT].mid(nField ? 412 : 348, nField ? 190 : 64);
    int32_t n = b.size();
    int r = pBuffer && lenBuffer && *lenBuffer < n ? ERR_STRING_TOO_SHORT : ERR_NOERROR;
    if (pBuffer && !r) memcpy(pBuffer, b.data(), b.size());
    if (lenBuffer) *lenBuffer = n;
    return ret(r);
}
DJ_EXPORT int16_t djWAVBextChunkSetBinaryField(int16_t nField, void *pBuffer, int32_t lenBuffer)
{
    if (nField < 0 || nField > 1 || lenBuffer > (nField ? 190 : 64)) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    if (!as<RIFF::WAV::File>()) return ret(need(nullptr));
    ByteVector &c = g.chunk[BEXT];
    if (c.size() < BEXT_SIZE) c.resize(BEXT_SIZE, 0);
    memset(c.data() + (nField ? 412 : 348), 0, nField ? 190 : 64);
    if (pBuffer && lenBuffer > 0) memcpy(c.data() + (nField ? 412 : 348), pBuffer, lenBuffer);
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djWAVBextChunkRemove(int32_t bExternal) { LOCKED; g.chunk[BEXT].clear(); return ret(ERR_NOERROR); }

DJ_EXPORT int16_t djWAVCartChunkGetTextField(int16_t nField, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (nField < 0 || nField > 17) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    return ret(put(chunk_get(g.chunk[CART], g_cart[nField]), pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djWAVCartChunkSetTextField(int16_t nField, const uint16_t *szText)
{
    if (nField < 0 || nField > 17) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    if (!as<RIFF::WAV::File>()) return ret(need(nullptr));
    chunk_set(g.chunk[CART], CART_SIZE, g_cart[nField], str(szText));
    return ret(ERR_NOERROR);
}
/* post timer i: its 4-character usage at 684 + 8 i, its position in samples after it */
DJ_EXPORT int16_t djWAVCartChunkGetTimerField(int16_t nField, int32_t *nPositionInSamples, uint16_t *pBuffer, int32_t *lenBuffer)
{
    if (nField < 0 || nField > 7) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    if (nPositionInSamples) *nPositionInSamples = (int32_t)chunk_get(g.chunk[CART], { 688 + 8 * nField, 0 }).toInt();
    return ret(put(chunk_get(g.chunk[CART], { 684 + 8 * nField, 4 }), pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djWAVCartChunkSetTimerField(int16_t nField, const uint16_t *szFourccId, int32_t nPositionInSamples)
{
    if (nField < 0 || nField > 7) return ret(ERR_VALUE_OUT_OF_RANGE);
    LOCKED;
    if (!as<RIFF::WAV::File>()) return ret(need(nullptr));
    chunk_set(g.chunk[CART], CART_SIZE, { 684 + 8 * nField, 4 }, str(szFourccId));
    chunk_set(g.chunk[CART], CART_SIZE, { 688 + 8 * nField, 0 }, String::number(nPositionInSamples));
    return ret(ERR_NOERROR);
}
DJ_EXPORT int16_t djWAVCartChunkRemove(int32_t bExternal) { LOCKED; g.chunk[CART].clear(); return ret(ERR_NOERROR); }

/* DISP: a 32-bit type (1: text), then the text */
DJ_EXPORT int16_t djWAVDisplayChunkGetText(uint16_t *pBuffer, int32_t *lenBuffer)
{
    LOCKED;
    const ByteVector &c = g.chunk[DISP];
    return ret(put(c.size() > 4 && c.toUInt(0, false) == 1 ? chunk_get(c, { 4, -1 }) : String(), pBuffer, lenBuffer));
}
DJ_EXPORT int16_t djWAVDisplayChunkSetText(const uint16_t *szText)
{
    LOCKED;
    if (!as<RIFF::WAV::File>()) return ret(need(nullptr));
    String v = str(szText);
    g.chunk[DISP] = v.isEmpty() ? ByteVector() : ByteVector::fromUInt(1, false) + v.data(String::Latin1) + ByteVector(1, 0);
    return ret(ERR_NOERROR);
}
