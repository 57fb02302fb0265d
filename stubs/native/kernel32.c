/* Stand-in for the Windows kernel32 INI calls GetPrivateProfileString and
   WritePrivateProfileString, written from their caller src/Sunshine/OperateIniFile.cs; not the
   vendor's code. Strings are UTF-8; sections and keys match case-insensitively. */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

enum { BLANK, OTHER, SECTION, KEY };

/* Where a section and a key sit in the text of an INI file. */
typedef struct {
    const char *sec, *sec_end; /* section header line; start of the next section (or the end) */
    const char *last;          /* end of the section's last non-blank line */
    const char *line, *line_end; /* the key's line, NULL when missing */
    const char *vs, *ve;       /* the key's value */
} spot;

/* Reads a whole file into a NUL-terminated buffer; NULL when it cannot be read. */
static char *slurp(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *t = NULL;
    long n;
    if (!f)
        return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (n = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0
        && (t = malloc(n + 1)) != NULL) {
        *len = fread(t, 1, n, f);
        t[*len] = 0;
    }
    fclose(f);
    return t;
}

static void trim(const char **b, const char **e)
{
    while (*b < *e && (**b == ' ' || **b == '\t'))
        (*b)++;
    while (*e > *b && ((*e)[-1] == ' ' || (*e)[-1] == '\t'))
        (*e)--;
}

/* Classifies one line [b, e); for a section its name goes in [*ks, *ke), for a key
   the key and the value. */
static int parse(const char *b, const char *e, const char **ks, const char **ke,
                 const char **vs, const char **ve)
{
    const char *c;
    trim(&b, &e);
    if (b == e)
        return BLANK;
    if (*b == '[' && (c = memchr(b, ']', e - b)) != NULL) {
        *ks = b + 1, *ke = c;
        trim(ks, ke);
        return SECTION;
    }
    if (*b == ';' || *b == '#' || !(c = memchr(b, '=', e - b)))
        return OTHER;
    *ks = b, *ke = c, *vs = c + 1, *ve = e;
    trim(ks, ke);
    trim(vs, ve);
    return KEY;
}

static int same(const char *b, const char *e, const char *s)
{
    size_t n = strlen(s);
    return (size_t)(e - b) == n && strncasecmp(b, s, n) == 0;
}

/* Finds the first section named `section` and the first `key` in it (key may be NULL). */
static void find(const char *t, size_t n, const char *section, const char *key, spot *s)
{
    const char *p = t, *end = t + n, *ks, *ke, *vs, *ve;
    memset(s, 0, sizeof *s);
    while (p < end) {
        const char *e = memchr(p, '\n', end - p), *next = e ? e + 1 : end, *le = e ? e : end;
        int kind;
        if (le > p && le[-1] == '\r')
            le--;
        kind = parse(p, le, &ks, &ke, &vs, &ve);
        if (kind == SECTION && s->sec) {
            s->sec_end = p;
            return;
        }
        if (kind == SECTION && same(ks, ke, section)) {
            s->sec = p;
            s->last = next;
        } else if (s->sec && kind != BLANK) {
            s->last = next;
            if (kind == KEY && key && !s->line && same(ks, ke, key)) {
                s->line = p, s->line_end = next;
                s->vs = vs, s->ve = ve;
            }
        }
        p = next;
    }
    s->sec_end = end;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *retVal, int size, const char *path)
{
    const char *v = def ? def : "";
    size_t len = strlen(v), n = 0;
    char *t = NULL;
    spot s;
    if (!retVal || size <= 0)
        return 0;
    pthread_mutex_lock(&lock);
    if (section && key && path && (t = slurp(path, &n)) != NULL) {
        find(t, n, section, key, &s);
        if (s.line)
            v = s.vs, len = s.ve - s.vs;
    }
    if (len > (size_t)size - 1) {
        len = size - 1;
        while (len > 0 && ((unsigned char)v[len] & 0xC0) == 0x80)
            len--; /* do not split a UTF-8 character */
    }
    memcpy(retVal, v, len);
    retVal[len] = 0;
    free(t);
    pthread_mutex_unlock(&lock);
    return (long)len;
}

/* Sets section/key to val; a NULL val deletes the key, a NULL key the whole section.
   Other lines stay as they were. Returns nonzero on success. */
int WritePrivateProfileString(const char *section, const char *key, const char *val,
                              const char *path)
{
    size_t n = 0;
    char *t;
    const char *a, *b, *nl;
    int head = 0, ok = 1;
    spot s;
    FILE *f;
    if (!section || !path)
        return 0;
    pthread_mutex_lock(&lock);
    if (!(t = slurp(path, &n)))
        t = calloc(1, 1);
    nl = strstr(t, "\r\n") ? "\r\n" : "\n";
    find(t, n, section, key, &s);
    if (!key || !val) { /* delete the section or the key */
        a = key ? s.line : s.sec;
        b = key ? s.line_end : s.sec_end;
    } else if (s.line) { /* replace the key's line */
        a = s.line, b = s.line_end;
    } else { /* add the key at the end of its section, or a new section at the end */
        a = b = s.sec ? s.last : t + n;
        head = !s.sec;
    }
    if (a && (f = fopen(path, "wb")) != NULL) {
        fwrite(t, 1, a - t, f);
        if (key && val) {
            if (a > t && a[-1] != '\n')
                fputs(nl, f);
            if (head)
                fprintf(f, "[%s]%s", section, nl);
            fprintf(f, "%s=%s%s", key, val, nl);
        }
        fwrite(b, 1, t + n - b, f);
        ok = fclose(f) == 0;
    } else if (a) {
        ok = 0;
    }
    free(t);
    pthread_mutex_unlock(&lock);
    return ok;
}
