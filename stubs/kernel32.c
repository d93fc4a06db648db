/*
 * Stand-in for Windows' kernel32, built into libkernel32.so so that Ini.IniFile runs under Mono.
 * Only the two private-profile calls that IniFile makes, working on a real file. Strings arrive
 * as UTF-16; the file is kept as UTF-8, one "[section]" or "key=value" a line. Section and key
 * names compare without regard to ASCII case.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <uchar.h>

static char *to_utf8(const char16_t *s)
{
    if (!s)
        return NULL;
    size_t n = 0;
    while (s[n])
        n++;
    char *out = malloc(n * 3 + 1), *o = out;
    for (size_t i = 0; i < n; i++) {
        unsigned c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            *o++ = c;
        } else if (c < 0x800) {
            *o++ = 0xC0 | c >> 6;
            *o++ = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            *o++ = 0xE0 | c >> 12;
            *o++ = 0x80 | (c >> 6 & 0x3F);
            *o++ = 0x80 | (c & 0x3F);
        } else {
            *o++ = 0xF0 | c >> 18;
            *o++ = 0x80 | (c >> 12 & 0x3F);
            *o++ = 0x80 | (c >> 6 & 0x3F);
            *o++ = 0x80 | (c & 0x3F);
        }
    }
    *o = 0;
    return out;
}

/* Copies UTF-8 s into buf as UTF-16, at most size-1 units and a null; returns the units copied. */
static int from_utf8(const char *s, char16_t *buf, int size)
{
    const unsigned char *p = (const unsigned char *)s;
    int n = 0;
    if (size <= 0)
        return 0;
    while (*p) {
        unsigned c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        for (; more && (*p & 0xC0) == 0x80; more--)
            c = c << 6 | (*p++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 > size - 1)
                break;
            buf[n++] = 0xD800 + ((c - 0x10000) >> 10);
            buf[n++] = 0xDC00 + ((c - 0x10000) & 0x3FF);
        } else {
            if (n + 1 > size - 1)
                break;
            buf[n++] = c;
        }
    }
    buf[n] = 0;
    return n;
}

/* Reads the whole file; NULL when it is missing or empty. */
static char *slurp(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    long len = ftell(f);
    rewind(f);
    char *text = malloc(len + 1);
    text[fread(text, 1, len, f)] = 0;
    fclose(f);
    if (!*text) {
        free(text);
        return NULL;
    }
    return text;
}

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    char *e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r'))
        *--e = 0;
    return s;
}

/* Cuts the line that starts at text off the rest, which it returns; NULL after the last line. */
static char *next_line(char *text)
{
    char *end = strchr(text, '\n');
    if (!end)
        return NULL;
    *end = 0;
    return end[1] ? end + 1 : NULL;
}

/*
 * Splits one line in place. A "[name]" line gives 1 and its name; a "key=value" line gives 0,
 * its key and its value; any other line gives 0 with a NULL value.
 */
static int parse_line(char *line, char **name, char **value)
{
    char *s = trim(line), *eq;
    *value = NULL;
    if (*s == '[' && strchr(s, ']')) {
        *strchr(s, ']') = 0;
        *name = trim(s + 1);
        return 1;
    }
    if ((eq = strchr(s, '=')) != NULL) {
        *eq = 0;
        *name = trim(s);
        *value = trim(eq + 1);
    }
    return 0;
}

int GetPrivateProfileString(const char16_t *section, const char16_t *key, const char16_t *def,
                            char16_t *retVal, int size, const char16_t *filePath)
{
    char *sec = to_utf8(section), *k = to_utf8(key), *path = to_utf8(filePath);
    char *text = path ? slurp(path) : NULL, *found = NULL;
    int in_sec = 0, n;
    if (text && sec && k) {
        for (char *line = text, *rest; line && !found; line = rest) {
            char *name, *value;
            rest = next_line(line);
            if (parse_line(line, &name, &value))
                in_sec = strcasecmp(name, sec) == 0;
            else if (in_sec && value && strcasecmp(name, k) == 0)
                found = value;
        }
    }
    if (found) {
        n = from_utf8(found, retVal, size);
    } else {
        char *d = to_utf8(def);
        n = from_utf8(d ? d : "", retVal, size);
        free(d);
    }
    free(sec), free(k), free(path), free(text);
    return n;
}

/*
 * Sets key=val in section, creating the file and the section as needed. A NULL val removes the
 * key and a NULL key removes the whole section; all other lines are written back as they were.
 */
long WritePrivateProfileString(const char16_t *section, const char16_t *key, const char16_t *val,
                               const char16_t *filePath)
{
    char *sec = to_utf8(section), *k = to_utf8(key), *v = to_utf8(val), *path = to_utf8(filePath);
    char *text = path ? slurp(path) : NULL;
    FILE *out = sec && path ? fopen(path, "wb") : NULL;
    if (!out) {
        free(sec), free(k), free(v), free(path), free(text);
        return 0;
    }
    int in_sec = 0, done = !k || !v;
    for (char *line = text, *rest; line; line = rest) {
        rest = next_line(line);
        char *copy = strdup(line), *name, *value;
        int header = parse_line(copy, &name, &value);
        if (header && in_sec && !done) {
            fprintf(out, "%s=%s\n", k, v);
            done = 1;
        }
        if (header)
            in_sec = strcasecmp(name, sec) == 0;
        if (in_sec && !k) {
            free(copy);
            continue;
        }
        if (in_sec && !header && value && strcasecmp(name, k) == 0) {
            if (!done)
                fprintf(out, "%s=%s\n", k, v);
            done = 1;
        } else {
            fprintf(out, "%s\n", line);
        }
        free(copy);
    }
    if (!done) {
        if (!in_sec)
            fprintf(out, "[%s]\n", sec);
        fprintf(out, "%s=%s\n", k, v);
    }
    fclose(out);
    free(sec), free(k), free(v), free(path), free(text);
    return 1;
}
