/*
 * Stand-in for the Windows API (kernel32, user32, advapi32, iphlpapi) for running DirectoryTool
 * under Mono on Linux. The <dllmap> entries in the program's App.config send every import of
 * these DLLs here. It does the real work with Linux calls: copying, moving and deleting files,
 * creating and removing folders, file attributes, free disk space, folder listing with
 * FindFirstFile/FindNextFile, MulDiv, and SendARP from this machine's adapters and ARP cache.
 * What Linux does not have (WOW64 redirection, token privileges, per-window DPI) answers as the
 * call succeeding.
 *
 * Strings arrive as UTF-16 (the imports use CharSet.Unicode, so Mono binds the W names). Paths
 * lose a leading \\?\ (\\?\UNC\server becomes //server) and every "\" becomes "/". On failure
 * errno is set to the Win32 error code, because Mono hands errno to Marshal.GetLastWin32Error.
 *
 * Build: gcc -shared -fPIC -O2 -o libwin32.so stubs/win32/win32.c
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <fnmatch.h>
#include <ifaddrs.h>
#include <netinet/in.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statvfs.h>
#include <unistd.h>

#define INVALID_HANDLE_VALUE ((void *)-1)
#define INVALID_FILE_ATTRIBUTES 0xFFFFFFFFu
#define FILE_ATTRIBUTE_READONLY 0x1u
#define FILE_ATTRIBUTE_HIDDEN 0x2u
#define FILE_ATTRIBUTE_DIRECTORY 0x10u
#define FILE_ATTRIBUTE_ARCHIVE 0x20u
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_ACCESS_DENIED 5
#define ERROR_NOT_SAME_DEVICE 17
#define ERROR_NO_MORE_FILES 18
#define ERROR_SHARING_VIOLATION 32
#define ERROR_BAD_NET_NAME 67
#define ERROR_FILE_EXISTS 80
#define ERROR_DISK_FULL 112
#define ERROR_DIR_NOT_EMPTY 145
#define ERROR_ALREADY_EXISTS 183

typedef uint16_t WCHAR;

typedef struct {
    uint32_t low;
    uint32_t high;
} FILETIME;

typedef struct {
    uint32_t dwFileAttributes;
    FILETIME ftCreationTime;
    FILETIME ftLastAccessTime;
    FILETIME ftLastWriteTime;
    uint32_t nFileSizeHigh;
    uint32_t nFileSizeLow;
    uint32_t dwReserved0;
    uint32_t dwReserved1;
    WCHAR cFileName[260];
    WCHAR cAlternateFileName[14];
} WIN32_FIND_DATAW;

typedef struct {
    uint32_t low;
    int32_t high;
} LUID;

/* A search handle: the open folder and the name pattern, NULL when every entry matches. A plain
 * path (no wildcard) has no folder: its one entry is returned by FindFirstFile. */
struct find {
    DIR *dir;
    char *mask;
};

static int starts_with(const WCHAR *w, const char *s)
{
    for (; *s; s++, w++)
        if (*w != (unsigned char)*s)
            return 0;
    return 1;
}

/* Turns a UTF-16 Windows path into a malloc'd UTF-8 Linux path. A NULL path is the current
 * folder. */
static char *to_path(const WCHAR *w)
{
    const char *lead = "";
    char *s, *p;
    size_t n = 0;

    if (!w)
        return strdup(".");
    if (starts_with(w, "\\\\?\\UNC\\")) {
        w += 8;
        lead = "//";
    } else if (starts_with(w, "\\\\?\\")) {
        w += 4;
    }
    while (w[n])
        n++;
    s = malloc(n * 3 + 3);
    p = stpcpy(s, lead);
    for (; *w; w++) {
        uint32_t c = *w;

        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++w - 0xDC00);
        if (c == '\\')
            c = '/';
        if (c < 0x80) {
            *p++ = c;
        } else if (c < 0x800) {
            *p++ = 0xC0 | c >> 6;
            *p++ = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            *p++ = 0xE0 | c >> 12;
            *p++ = 0x80 | (c >> 6 & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        } else {
            *p++ = 0xF0 | c >> 18;
            *p++ = 0x80 | (c >> 12 & 0x3F);
            *p++ = 0x80 | (c >> 6 & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        }
    }
    *p = 0;
    return s;
}

/* Writes the UTF-8 name s into w as UTF-16 with a closing NUL, at most max units in all. */
static void to_wide(WCHAR *w, size_t max, const char *s)
{
    const unsigned char *p = (const unsigned char *)s;
    size_t n = 0;

    while (*p && n + 2 < max) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;

        if (more)
            c &= 0x3F >> more;
        for (; more && (*p & 0xC0) == 0x80; more--)
            c = c << 6 | (*p++ & 0x3F);
        if (c >= 0x10000) {
            w[n++] = 0xD800 + ((c - 0x10000) >> 10);
            w[n++] = 0xDC00 + (c & 0x3FF);
        } else {
            w[n++] = c;
        }
    }
    w[n] = 0;
}

/* The Win32 error code for errno value err from a call on path. A missing entry is
 * ERROR_FILE_NOT_FOUND, or ERROR_PATH_NOT_FOUND when its folder is missing too. */
static int win32_error(int err, const char *path)
{
    char *parent, *slash;
    struct stat st;
    int found;

    switch (err) {
    case ENOENT:
        parent = strdup(path);
        slash = strrchr(parent, '/');
        if (slash)
            *slash = 0;
        found = !slash || stat(*parent ? parent : "/", &st) == 0;
        free(parent);
        return found ? ERROR_FILE_NOT_FOUND : ERROR_PATH_NOT_FOUND;
    case ENOTDIR:
        return ERROR_PATH_NOT_FOUND;
    case EACCES:
    case EPERM:
    case EISDIR:
        return ERROR_ACCESS_DENIED;
    case EEXIST:
        return ERROR_ALREADY_EXISTS;
    case ENOTEMPTY:
        return ERROR_DIR_NOT_EMPTY;
    case ENOSPC:
        return ERROR_DISK_FULL;
    case EXDEV:
        return ERROR_NOT_SAME_DEVICE;
    case EBUSY:
        return ERROR_SHARING_VIOLATION;
    default:
        return 1;
    }
}

/* Frees path and returns ok; when ok is 0, errno becomes the Win32 error code for errno. */
static int finish(int ok, char *path)
{
    int code = ok ? 0 : win32_error(errno, path);

    free(path);
    if (!ok)
        errno = code;
    return ok;
}

/* The Windows attributes of the entry called name (a path or a bare name). */
static uint32_t attributes(const char *name, const struct stat *st)
{
    const char *base = strrchr(name, '/');
    uint32_t attr = S_ISDIR(st->st_mode) ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_ARCHIVE;

    base = base ? base + 1 : name;
    if (!(st->st_mode & S_IWUSR))
        attr |= FILE_ATTRIBUTE_READONLY;
    if (base[0] == '.' && strcmp(base, ".") != 0 && strcmp(base, "..") != 0)
        attr |= FILE_ATTRIBUTE_HIDDEN;
    return attr;
}

/* Stores ts as 100-ns ticks since 1601-01-01 UTC. */
static void to_filetime(FILETIME *ft, struct timespec ts)
{
    uint64_t t = ((uint64_t)ts.tv_sec + 11644473600ULL) * 10000000 + ts.tv_nsec / 100;

    ft->low = (uint32_t)t;
    ft->high = (uint32_t)(t >> 32);
}

static void fill_find_data(WIN32_FIND_DATAW *data, const char *name, const struct stat *st)
{
    uint64_t size = S_ISDIR(st->st_mode) ? 0 : (uint64_t)st->st_size;
    /* Linux keeps no creation time: the older of the change and modification times stands in. */
    struct timespec created = st->st_ctim.tv_sec < st->st_mtim.tv_sec ? st->st_ctim : st->st_mtim;

    memset(data, 0, sizeof *data);
    data->dwFileAttributes = attributes(name, st);
    to_filetime(&data->ftCreationTime, created);
    to_filetime(&data->ftLastAccessTime, st->st_atim);
    to_filetime(&data->ftLastWriteTime, st->st_mtim);
    data->nFileSizeHigh = (uint32_t)(size >> 32);
    data->nFileSizeLow = (uint32_t)size;
    to_wide(data->cFileName, 260, name);
}

/* Copies src to dst with its permissions and times; returns 0, or -1 with errno set. A
 * partly written copy is removed. */
static int copy_file(const char *src, const char *dst, int fail_if_exists)
{
    char buf[65536];
    struct stat st, dst_st;
    struct timespec times[2];
    ssize_t n, written;
    int in, out, err;

    if ((in = open(src, O_RDONLY)) < 0)
        return -1;
    if (fstat(in, &st) < 0)
        goto fail_in;
    if (S_ISDIR(st.st_mode)) {
        errno = EISDIR;
        goto fail_in;
    }
    /* Copying a file onto itself would empty it; Windows refuses as a sharing violation. */
    if (stat(dst, &dst_st) == 0 && dst_st.st_dev == st.st_dev && dst_st.st_ino == st.st_ino) {
        errno = fail_if_exists ? EEXIST : EBUSY;
        goto fail_in;
    }
    out = open(dst, O_WRONLY | O_CREAT | O_TRUNC | (fail_if_exists ? O_EXCL : 0), st.st_mode & 07777);
    if (out < 0) {
        if (errno == ENOENT)
            errno = ENOTDIR; /* the target's folder is missing: ERROR_PATH_NOT_FOUND */
        goto fail_in;
    }
    while ((n = read(in, buf, sizeof buf)) > 0)
        for (char *p = buf; n > 0; p += written, n -= written)
            if ((written = write(out, p, n)) < 0)
                goto fail_out;
    times[0] = st.st_atim;
    times[1] = st.st_mtim;
    if (n < 0 || fchmod(out, st.st_mode & 07777) < 0 || futimens(out, times) < 0)
        goto fail_out;
    close(in);
    return close(out);

fail_out:
    err = errno;
    close(out);
    unlink(dst);
    errno = err;
fail_in:
    err = errno;
    close(in);
    errno = err;
    return -1;
}

/* kernel32 */

int DeleteFileW(const WCHAR *name)
{
    char *p = to_path(name);

    return finish(unlink(p) == 0, p);
}

int RemoveDirectoryW(const WCHAR *name)
{
    char *p = to_path(name);

    return finish(rmdir(p) == 0, p);
}

int CreateDirectoryW(const WCHAR *name, void *security_attributes)
{
    char *p = to_path(name);

    return finish(mkdir(p, 0777) == 0, p);
}

/* Fails when the target exists, as MoveFile does. A file moves to another file system by copy
 * and delete; a folder cannot. */
int MoveFileW(const WCHAR *from, const WCHAR *to)
{
    char *src = to_path(from), *dst = to_path(to);
    struct stat st;
    int ok;

    if (lstat(dst, &st) == 0) {
        errno = EEXIST;
        ok = 0;
    } else {
        ok = rename(src, dst) == 0;
        if (!ok && errno == ENOENT && lstat(src, &st) == 0)
            errno = ENOTDIR; /* the target's folder is missing: ERROR_PATH_NOT_FOUND */
        if (!ok && errno == EXDEV && stat(src, &st) == 0 && !S_ISDIR(st.st_mode))
            ok = copy_file(src, dst, 1) == 0 && unlink(src) == 0;
    }
    free(dst);
    return finish(ok, src);
}

int CopyFileW(const WCHAR *from, const WCHAR *to, int fail_if_exists)
{
    char *src = to_path(from), *dst = to_path(to);
    int ok = copy_file(src, dst, fail_if_exists) == 0;

    if (!ok && errno == EEXIST) {
        free(src);
        free(dst);
        errno = ERROR_FILE_EXISTS;
        return 0;
    }
    free(dst);
    return finish(ok, src);
}

uint32_t GetFileAttributesW(const WCHAR *name)
{
    char *p = to_path(name);
    struct stat st;
    uint32_t attr = INVALID_FILE_ATTRIBUTES;

    if (stat(p, &st) == 0)
        attr = attributes(p, &st);
    finish(attr != INVALID_FILE_ATTRIBUTES, p);
    return attr;
}

/* Only the read-only flag has a Linux counterpart: it clears or restores the write bits. */
int SetFileAttributesW(const WCHAR *name, uint32_t attr)
{
    char *p = to_path(name);
    struct stat st;
    mode_t mode;
    int ok = stat(p, &st) == 0;

    if (ok) {
        mode = st.st_mode & 07777;
        mode = attr & FILE_ATTRIBUTE_READONLY ? mode & ~0222 : mode | S_IWUSR;
        ok = chmod(p, mode) == 0;
    }
    return finish(ok, p);
}

int GetDiskFreeSpaceExW(const WCHAR *name, uint64_t *free_available, int64_t *total, uint64_t *total_free)
{
    char *p = to_path(name);
    struct statvfs sv;
    int ok = statvfs(p, &sv) == 0;

    if (ok && free_available)
        *free_available = (uint64_t)sv.f_bavail * sv.f_frsize;
    if (ok && total)
        *total = (int64_t)sv.f_blocks * sv.f_frsize;
    if (ok && total_free)
        *total_free = (uint64_t)sv.f_bfree * sv.f_frsize;
    return finish(ok, p);
}

/* Fills data with the next entry that matches; "." and ".." are listed as Windows does. */
int FindNextFileW(struct find *f, WIN32_FIND_DATAW *data)
{
    struct dirent *e;
    struct stat st;

    while (f->dir && (e = readdir(f->dir)))
        if ((!f->mask || fnmatch(f->mask, e->d_name, 0) == 0)
            && (fstatat(dirfd(f->dir), e->d_name, &st, 0) == 0
                || fstatat(dirfd(f->dir), e->d_name, &st, AT_SYMLINK_NOFOLLOW) == 0)) {
            fill_find_data(data, e->d_name, &st);
            return 1;
        }
    errno = ERROR_NO_MORE_FILES;
    return 0;
}

int FindClose(struct find *f)
{
    if (!f || f == INVALID_HANDLE_VALUE)
        return 0;
    if (f->dir)
        closedir(f->dir);
    free(f->mask);
    free(f);
    return 1;
}

/* The pattern is a folder followed by "*.*", "*" or another wildcard pattern, or a plain path. */
void *FindFirstFileW(const WCHAR *pattern, WIN32_FIND_DATAW *data)
{
    char *p = to_path(pattern), *slash = strrchr(p, '/'), *mask = slash ? slash + 1 : p;
    struct find *f = calloc(1, sizeof *f);
    struct stat st;

    if (!strpbrk(mask, "*?")) {
        if (stat(p, &st) < 0) {
            free(f);
            finish(0, p);
            return INVALID_HANDLE_VALUE;
        }
        fill_find_data(data, mask, &st);
        free(p);
        return f;
    }
    if (strcmp(mask, "*") != 0 && strcmp(mask, "*.*") != 0)
        f->mask = strdup(mask);
    if (slash)
        *slash = 0;
    f->dir = opendir(!slash ? "." : slash == p ? "/" : p);
    if (!f->dir) {
        if (errno == ENOENT)
            errno = ENOTDIR; /* the folder itself is missing: ERROR_PATH_NOT_FOUND */
        FindClose(f);
        finish(0, p);
        return INVALID_HANDLE_VALUE;
    }
    free(p);
    if (!FindNextFileW(f, data)) {
        FindClose(f);
        errno = ERROR_FILE_NOT_FOUND;
        return INVALID_HANDLE_VALUE;
    }
    return f;
}

/* a * b / c with a 64-bit product, rounded half away from zero; -1 when c is 0 or on overflow. */
int MulDiv(int a, int b, int c)
{
    int64_t product = (int64_t)a * b, divisor = c, result;

    if (c == 0)
        return -1;
    if (divisor < 0) {
        product = -product;
        divisor = -divisor;
    }
    result = (product >= 0 ? product + divisor / 2 : product - divisor / 2) / divisor;
    return result > INT32_MAX || result < -INT32_MAX ? -1 : (int)result;
}

/* Linux has no WOW64 file system redirection to turn off. */
int Wow64DisableWow64FsRedirection(void **old_value)
{
    if (old_value)
        *old_value = NULL;
    return 1;
}

int Wow64RevertWow64FsRedirection(void *old_value)
{
    return 1;
}

int CloseHandle(void *handle)
{
    return 1;
}

/* user32 */

int GetDpiForWindow(void *hwnd)
{
    return 96;
}

int SetForegroundWindow(void *hwnd)
{
    return 1;
}

/* advapi32: Linux has no token privileges, so every step succeeds. */

int OpenProcessToken(void *process, uint32_t access, void **token)
{
    *token = (void *)1;
    return 1;
}

int LookupPrivilegeValueW(const WCHAR *system, const WCHAR *name, LUID *luid)
{
    luid->low = 1;
    luid->high = 0;
    return 1;
}

int AdjustTokenPrivileges(void *token, int disable_all, void *new_state, uint32_t buffer_length,
                          void *previous_state, uint32_t *return_length)
{
    if (return_length)
        *return_length = 0;
    return 1;
}

/* iphlpapi */

/* Reads a MAC address "aa:bb:cc:dd:ee:ff"; an all-zero address counts as none. */
static int parse_mac(const char *s, unsigned char *mac)
{
    return sscanf(s, "%hhx:%hhx:%hhx:%hhx:%hhx:%hhx", &mac[0], &mac[1], &mac[2], &mac[3], &mac[4],
                  &mac[5]) == 6
           && memcmp(mac, "\0\0\0\0\0\0", 6) != 0;
}

/* The MAC of this machine's first adapter (by name) other than lo that has one. */
static int own_mac(unsigned char *mac)
{
    struct dirent **names;
    char file[300], line[64];
    FILE *fp;
    int n = scandir("/sys/class/net", &names, NULL, alphasort), found = 0;

    for (int i = 0; i < n; i++) {
        snprintf(file, sizeof file, "/sys/class/net/%s/address", names[i]->d_name);
        if (!found && strcmp(names[i]->d_name, "lo") != 0 && (fp = fopen(file, "r"))) {
            found = fgets(line, sizeof line, fp) && parse_mac(line, mac);
            fclose(fp);
        }
        free(names[i]);
    }
    if (n >= 0)
        free(names);
    return found;
}

/* Whether the IPv4 address ip (4 bytes, network order) belongs to this machine. */
static int own_address(const unsigned char *ip)
{
    struct ifaddrs *list, *a;
    int found = 0;

    if (getifaddrs(&list) < 0)
        return 0;
    for (a = list; a && !found; a = a->ifa_next)
        found = a->ifa_addr && a->ifa_addr->sa_family == AF_INET
                && memcmp(&((struct sockaddr_in *)a->ifa_addr)->sin_addr, ip, 4) == 0;
    freeifaddrs(list);
    return found;
}

/* The MAC of ip from the kernel's ARP cache, complete entries only. */
static int arp_entry(const unsigned char *ip, unsigned char *mac)
{
    char wanted[16], line[256], addr[32], hw[32];
    unsigned type, flags;
    FILE *fp = fopen("/proc/net/arp", "r");
    int found = 0;

    snprintf(wanted, sizeof wanted, "%u.%u.%u.%u", ip[0], ip[1], ip[2], ip[3]);
    while (fp && !found && fgets(line, sizeof line, fp))
        found = sscanf(line, "%31s %x %x %31s", addr, &type, &flags, hw) == 4 && flags != 0
                && strcmp(addr, wanted) == 0 && parse_mac(hw, mac);
    if (fp)
        fclose(fp);
    return found;
}

/* dest_ip holds the dotted address bytes in network order (first byte lowest). A loopback or
 * own address answers with this machine's MAC, any other with its ARP cache entry. No packet
 * is sent. */
uint32_t SendARP(uint32_t dest_ip, uint32_t src_ip, void *mac_address, uint32_t *phys_address_length)
{
    unsigned char ip[4] = { dest_ip, dest_ip >> 8, dest_ip >> 16, dest_ip >> 24 }, mac[6];
    int found = ip[0] == 127 || own_address(ip) ? own_mac(mac) : arp_entry(ip, mac);

    if (!found)
        return ERROR_BAD_NET_NAME;
    memcpy(mac_address, mac, 6);
    *phys_address_length = 6;
    return 0;
}
