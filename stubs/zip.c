/* Stand-in for the maker's NorbeLor64 engine, written from the callers.
 * zip.c: ZIP archives on libzip (ZipMan addresses the engine with editor index + 2000). */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <errno.h>
#include <dirent.h>
#include <sys/stat.h>
#include <zip.h>
#include "engine.h"

void zip_close_editor(dj_editor *e)
{
    if (e->zip) zip_discard((zip_t *)e->zip);
    e->zip = NULL; e->zip_writing = 0;
    free(e->zip_path); e->zip_path = NULL; free(e->zip_pwd); e->zip_pwd = NULL;
}

static int map_zip_err(int ze)
{
    switch (ze) {
    case ZIP_ER_NOENT: return ERR_NOT_FOUND;
    case ZIP_ER_EXISTS: return ERR_ALREADY_EXISTS;
    case ZIP_ER_WRONGPASSWD: case ZIP_ER_NOPASSWD: return ERR_INVALID_PASSWORD;
    case ZIP_ER_OPEN: case ZIP_ER_READ: case ZIP_ER_NOZIP: case ZIP_ER_INCONS: return ERR_INVALID_FILE;
    case ZIP_ER_MEMORY: return ERR_NOT_ENOUGH_MEMORY;
    case ZIP_ER_TMPOPEN: case ZIP_ER_WRITE: case ZIP_ER_RENAME: return ERR_CANNOT_CREATE_FILE;
    case ZIP_ER_ENCRNOTSUPP: return ERR_INVALID_ZIP_ENCR_TYPE;
    default: return ERR_GENERIC;
    }
}

static int read_entry(zip_t *z, const char *entry, const char *pwd, void **buf, int64_t *len)
{
    zip_stat_t st;
    if (!entry || zip_stat(z, entry, 0, &st) != 0 || !(st.valid & ZIP_STAT_SIZE)) return ERR_NOT_FOUND;
    zip_file_t *f = zip_fopen_encrypted(z, entry, 0, pwd && *pwd ? pwd : NULL);
    if (!f) return map_zip_err(zip_error_code_zip(zip_get_error(z)));
    *buf = malloc(st.size ? st.size : 1);
    if (!*buf) { zip_fclose(f); return ERR_NOT_ENOUGH_MEMORY; }
    zip_int64_t n = zip_fread(f, *buf, st.size);
    int ze = zip_error_code_zip(zip_file_get_error(f));
    zip_fclose(f);
    if (n < 0 || (zip_uint64_t)n != st.size) { free(*buf); *buf = NULL; return ze ? map_zip_err(ze) : ERR_INVALID_FILE; }
    *len = n;
    return ERR_NOERROR;
}

int zip_extract_to_malloc(const char *zip, const char *pwd, const char *entry, void **buf, int64_t *len)
{
    int ze = 0;
    zip_t *z = zip ? zip_open(zip, ZIP_RDONLY, &ze) : NULL;
    if (!z) return zip ? map_zip_err(ze) : ERR_INVALID_FILE;
    int r = read_entry(z, entry, pwd, buf, len);
    zip_discard(z);
    return r;
}

#define GET_ZIP(e, n) GET_EDITOR_OR_FAIL(e, n); if (!e->zip) return dj_err(e, ERR_ZIP_CLOSED); zip_t *z = e->zip

DJ_EXPORT int16_t djZipOpenFileW(int16_t nElement, const uint16_t *szPathname, const uint16_t *szPassword)
{
    GET_EDITOR_OR_FAIL(e, nElement);
    zip_close_editor(e);
    char *p = utf16_to_utf8(szPathname);
    int ze = 0;
    zip_t *z = p ? zip_open(p, ZIP_RDONLY, &ze) : NULL;
    if (!z) { free(p); return dj_err(e, map_zip_err(ze)); }
    e->zip = z; e->zip_path = p; e->zip_pwd = utf16_to_utf8(szPassword); e->zip_writing = 0;
    return ERR_NOERROR;
}

static const zip_uint16_t encr_methods[] = { ZIP_EM_NONE, ZIP_EM_TRAD_PKWARE, ZIP_EM_AES_128, ZIP_EM_AES_192, ZIP_EM_AES_256 };

DJ_EXPORT int16_t djZipCreateFileW(int16_t nElement, const uint16_t *szPathname, int16_t nEncryptionType, const uint16_t *strPassword, int32_t bReplaceExisting)
{
    GET_EDITOR_OR_FAIL(e, nElement);
    if (nEncryptionType < 0 || nEncryptionType > 4) return dj_err(e, ERR_INVALID_ZIP_ENCR_TYPE);
    zip_close_editor(e);
    char *p = utf16_to_utf8(szPathname);
    char *pw = utf16_to_utf8(strPassword);
    if (nEncryptionType && (!pw || !*pw)) { free(p); free(pw); return dj_err(e, ERR_INVALID_PASSWORD); }
    int ze = 0;
    zip_t *z = p ? zip_open(p, ZIP_CREATE | (bReplaceExisting ? ZIP_TRUNCATE : ZIP_EXCL), &ze) : NULL;
    if (!z) { free(p); free(pw); return dj_err(e, map_zip_err(ze)); }
    e->zip = z; e->zip_path = p; e->zip_pwd = pw; e->zip_writing = 1; e->zip_encr = nEncryptionType;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djZipCloseFile(int16_t nElement)
{
    GET_ZIP(e, nElement);
    (void)z;
    zip_close_editor(e);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djZipSaveFile(int16_t nElement)
{
    GET_ZIP(e, nElement);
    if (!e->zip_writing) return dj_err(e, ERR_INVALID_STATE);
    cb_percentage(e, OPERATION_ZIP, 0);
    if (zip_close(z) != 0) {
        int r = map_zip_err(zip_error_code_zip(zip_get_error(z)));
        zip_discard(z); e->zip = NULL; zip_close_editor(e);
        return dj_err(e, r);
    }
    int ze = 0;
    e->zip = zip_open(e->zip_path, ZIP_CREATE, &ze);       /* stays open for more changes */
    cb_percentage(e, OPERATION_ZIP, 100);
    if (!e->zip) { zip_close_editor(e); return dj_err(e, map_zip_err(ze)); }
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djZipEntriesNumGet(int16_t nElement, int32_t *nEntries)
{
    GET_ZIP(e, nElement);
    if (nEntries) *nEntries = (int32_t)zip_get_num_entries(z, 0);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djZipEntryGetName(int16_t nElement, int32_t nFileIndex, int32_t *bIsDirectory, uint16_t *pBuffer, int32_t *nBuffLength)
{
    GET_ZIP(e, nElement);
    if (nFileIndex < 0 || nFileIndex >= zip_get_num_entries(z, 0)) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    const char *name = zip_get_name(z, (zip_uint64_t)nFileIndex, 0);
    if (!name) return dj_err(e, ERR_NOT_FOUND);
    size_t l = strlen(name);
    if (bIsDirectory) *bIsDirectory = l > 0 && name[l - 1] == '/';
    int need = utf8_to_utf16_buf(name, NULL, 0) + 1;
    if (nBuffLength && *nBuffLength < need) { *nBuffLength = need; return dj_err(e, ERR_STRING_TOO_SHORT); }
    utf8_to_utf16_buf(name, pBuffer, nBuffLength ? *nBuffLength : need);
    if (nBuffLength) *nBuffLength = need - 1;
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djZipEntryGetUncompressedSizeW(int16_t nElement, const uint16_t *szEntryName, int32_t *nLength)
{
    GET_ZIP(e, nElement);
    char *n = utf16_to_utf8(szEntryName);
    zip_stat_t st; int ok = n && zip_stat(z, n, 0, &st) == 0;
    free(n);
    if (!ok) return dj_err(e, ERR_NOT_FOUND);
    if (nLength) *nLength = (int32_t)st.size;
    return ERR_NOERROR;
}

static int mkdirs(const char *path)
{
    char *p = strdup(path);
    for (char *s = p + 1; *s; s++) if (*s == '/') { *s = 0; mkdir(p, 0777); *s = '/'; }
    int r = mkdir(p, 0777) == 0 || errno == EEXIST;
    free(p);
    return r;
}

DJ_EXPORT int16_t djZipEntryExtractW(int16_t nElement, const uint16_t *szEntryName, const uint16_t *szPassword, const uint16_t *szDestinationPath, int32_t bAddRelativePathToDest)
{
    GET_ZIP(e, nElement);
    char *n = utf16_to_utf8(szEntryName), *pw = utf16_to_utf8(szPassword), *dst = utf16_to_utf8(szDestinationPath);
    int r = ERR_NOERROR;
    cb_percentage(e, OPERATION_ZIP, 0);
    if (!n || !dst) r = ERR_VALUE_OUT_OF_RANGE;
    else {
        const char *rel = bAddRelativePathToDest ? n : (strrchr(n, '/') ? strrchr(n, '/') + 1 : n);
        size_t l = strlen(dst) + strlen(rel) + 2;
        char *out = malloc(l);
        snprintf(out, l, "%s%s%s", dst, dst[0] && dst[strlen(dst) - 1] == '/' ? "" : "/", rel);
        if (n[0] && n[strlen(n) - 1] == '/') { if (!mkdirs(out)) r = ERR_CANNOT_CREATE_FILE; }   /* directory entry */
        else {
            void *buf = NULL; int64_t len = 0;
            r = read_entry(z, n, pw && *pw ? pw : e->zip_pwd, &buf, &len);
            if (!r) {
                char *slash = strrchr(out, '/');
                if (slash && slash != out) { *slash = 0; mkdirs(out); *slash = '/'; }
                FILE *f = fopen(out, "wb");
                if (!f || fwrite(buf, 1, (size_t)len, f) != (size_t)len) r = ERR_CANNOT_CREATE_FILE;
                if (f) fclose(f);
            }
            free(buf);
        }
        free(out);
    }
    cb_percentage(e, OPERATION_ZIP, 100);
    free(n); free(pw); free(dst);
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djZipEntryExtractToMemoryW(int16_t nElement, const uint16_t *szEntryName, const uint16_t *szPassword, void *pBuffer, int32_t nBufferLength)
{
    GET_ZIP(e, nElement);
    char *n = utf16_to_utf8(szEntryName), *pw = utf16_to_utf8(szPassword);
    void *buf = NULL; int64_t len = 0;
    int r = read_entry(z, n, pw && *pw ? pw : e->zip_pwd, &buf, &len);
    if (!r) {
        if (!pBuffer || nBufferLength < len) r = ERR_VALUE_OUT_OF_RANGE;
        else memcpy(pBuffer, buf, (size_t)len);
    }
    free(buf); free(n); free(pw);
    return (int16_t)dj_err(e, r);
}

static int add_source(dj_editor *e, zip_t *z, const char *name, zip_source_t *src)
{
    zip_int64_t idx = zip_file_add(z, name, src, ZIP_FL_OVERWRITE | ZIP_FL_ENC_UTF_8);
    if (idx < 0) { zip_source_free(src); return map_zip_err(zip_error_code_zip(zip_get_error(z))); }
    if (e->zip_encr && zip_file_set_encryption(z, (zip_uint64_t)idx, encr_methods[e->zip_encr], e->zip_pwd) != 0)
        return ERR_INVALID_ZIP_ENCR_TYPE;
    return ERR_NOERROR;
}

static int add_path(dj_editor *e, zip_t *z, const char *path, const char *name, int recurse)
{
    struct stat st;
    if (stat(path, &st) != 0) return ERR_NOT_FOUND;
    if (S_ISDIR(st.st_mode)) {
        if (*name && zip_dir_add(z, name, ZIP_FL_ENC_UTF_8) < 0 && zip_error_code_zip(zip_get_error(z)) != ZIP_ER_EXISTS)
            return map_zip_err(zip_error_code_zip(zip_get_error(z)));
        DIR *d = opendir(path);
        if (!d) return ERR_INVALID_FILE;
        struct dirent *de; int r = ERR_NOERROR;
        while (!r && (de = readdir(d))) {
            if (!strcmp(de->d_name, ".") || !strcmp(de->d_name, "..")) continue;
            size_t lp = strlen(path) + strlen(de->d_name) + 2, ln = strlen(name) + strlen(de->d_name) + 2;
            char *cp = malloc(lp), *cn = malloc(ln);
            snprintf(cp, lp, "%s/%s", path, de->d_name);
            snprintf(cn, ln, "%s%s%s", name, *name ? "/" : "", de->d_name);
            struct stat cs;
            if (stat(cp, &cs) == 0 && (!S_ISDIR(cs.st_mode) || recurse)) r = add_path(e, z, cp, cn, recurse);
            free(cp); free(cn);
        }
        closedir(d);
        return r;
    }
    zip_source_t *src = zip_source_file(z, path, 0, -1);
    if (!src) return map_zip_err(zip_error_code_zip(zip_get_error(z)));
    return add_source(e, z, name, src);
}

DJ_EXPORT int16_t djZipEntryAddW(int16_t nElement, const uint16_t *szSourcePath, int32_t bRecurse, int32_t bAddExtraPath)
{
    GET_ZIP(e, nElement);
    if (!e->zip_writing) return dj_err(e, ERR_INVALID_STATE);
    char *p = utf16_to_utf8(szSourcePath);
    if (!p || !*p) { free(p); return dj_err(e, ERR_NOT_FOUND); }
    size_t l = strlen(p);
    while (l > 1 && p[l - 1] == '/') p[--l] = 0;
    struct stat st; int isdir = stat(p, &st) == 0 && S_ISDIR(st.st_mode);
    /* entry name: the file's name (a folder's content goes at the root); with bAddExtraPath the source path too */
    const char *base = strrchr(p, '/') ? strrchr(p, '/') + 1 : p;
    const char *name = bAddExtraPath ? (p[0] == '/' ? p + 1 : p) : (isdir ? "" : base);
    int r = add_path(e, z, p, name, bRecurse);
    free(p);
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djZipEntryAddFromMemory(int16_t nElement, const uint16_t *szEntryName, const void *pBuffer, int32_t nBufferLength)
{
    GET_ZIP(e, nElement);
    if (!e->zip_writing) return dj_err(e, ERR_INVALID_STATE);
    if (!pBuffer || nBufferLength < 0) return dj_err(e, ERR_VALUE_OUT_OF_RANGE);
    char *n = utf16_to_utf8(szEntryName);
    if (!n || !*n) { free(n); return dj_err(e, ERR_VALUE_OUT_OF_RANGE); }
    void *copy = malloc(nBufferLength ? (size_t)nBufferLength : 1);
    memcpy(copy, pBuffer, (size_t)nBufferLength);
    zip_source_t *src = zip_source_buffer(z, copy, (zip_uint64_t)nBufferLength, 1);
    int r = src ? add_source(e, z, n, src) : ERR_NOT_ENOUGH_MEMORY;
    if (!src) free(copy);
    free(n);
    return (int16_t)dj_err(e, r);
}

DJ_EXPORT int16_t djZipEntryRemoveW(int16_t nElement, const uint16_t *szEntryName)
{
    GET_ZIP(e, nElement);
    if (!e->zip_writing) return dj_err(e, ERR_INVALID_STATE);
    char *n = utf16_to_utf8(szEntryName);
    zip_int64_t idx = n ? zip_name_locate(z, n, 0) : -1;
    free(n);
    if (idx < 0) return dj_err(e, ERR_NOT_FOUND);
    if (zip_delete(z, (zip_uint64_t)idx) != 0) return dj_err(e, ERR_GENERIC);
    return ERR_NOERROR;
}

DJ_EXPORT int16_t djZipIsProtected(int16_t nElement, int32_t *bHasPassword, int32_t *bHasEncryption)
{
    GET_ZIP(e, nElement);
    int pwd = 0, aes = 0;
    zip_int64_t n = zip_get_num_entries(z, 0);
    for (zip_int64_t i = 0; i < n; i++) {
        zip_stat_t st;
        if (zip_stat_index(z, (zip_uint64_t)i, 0, &st) == 0 && (st.valid & ZIP_STAT_ENCRYPTION_METHOD) && st.encryption_method != ZIP_EM_NONE) {
            pwd = 1;
            if (st.encryption_method != ZIP_EM_TRAD_PKWARE) aes = 1;
        }
    }
    if (bHasPassword) *bHasPassword = pwd;
    if (bHasEncryption) *bHasEncryption = aes;
    return ERR_NOERROR;
}
