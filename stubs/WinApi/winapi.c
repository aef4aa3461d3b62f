/*
 * Stand-in for the Windows API functions the program calls through DllImport
 * (user32 FindWindow, kernel32 GetPrivateProfileString and
 * WritePrivateProfileString), for Mono on Linux. Built by the engine's project
 * with gcc into libCytaNoWinApi.so; the assemblies' .config files map the
 * Windows DLL names onto it.
 */
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <X11/Xlib.h>

static Display *display;
static pthread_mutex_t display_lock = PTHREAD_MUTEX_INITIALIZER;

/* Title as Mono's WinForms sets it: _NET_WM_NAME (UTF-8), else WM_NAME. */
static int has_title(Window window, const char *title)
{
    Atom net_wm_name = XInternAtom(display, "_NET_WM_NAME", False);
    Atom utf8 = XInternAtom(display, "UTF8_STRING", False);
    Atom type;
    int format, same = 0;
    unsigned long count, after;
    unsigned char *value = NULL;
    char *name = NULL;

    if (XGetWindowProperty(display, window, net_wm_name, 0, 4096, False, utf8, &type, &format,
                           &count, &after, &value) == Success && value != NULL) {
        same = strcmp((char *)value, title) == 0;
        XFree(value);
        if (same)
            return 1;
    }
    if (XFetchName(display, window, &name) && name != NULL) {
        same = strcmp(name, title) == 0;
        XFree(name);
    }
    return same;
}

/* Top-level windows: the root's children and, under a window manager, their clients. */
static Window find_titled(Window window, const char *title, int depth)
{
    Window root, parent, *children = NULL, found = 0;
    unsigned int count, i;

    if (depth < 2 && has_title(window, title))
        return window;
    if (depth == 0 || !XQueryTree(display, window, &root, &parent, &children, &count))
        return 0;
    for (i = 0; i < count && !found; i++)
        found = find_titled(children[i], title, depth - 1);
    if (children != NULL)
        XFree(children);
    return found;
}

/* HWND FindWindow(LPCSTR lpClassName, LPCSTR lpWindowName): the class is not looked at. */
void *FindWindow(const char *class_name, const char *window_name)
{
    Window found = 0;

    (void)class_name;
    if (window_name == NULL)
        return NULL;
    pthread_mutex_lock(&display_lock);
    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (display != NULL)
        found = find_titled(DefaultRootWindow(display), window_name, 2);
    pthread_mutex_unlock(&display_lock);
    return (void *)found;
}

/* ---- INI files, as the Windows profile API reads and writes them ---- */

static pthread_mutex_t profile_lock = PTHREAD_MUTEX_INITIALIZER;

/* A Windows path may use backslashes: they are folder separators here too. */
static char *unix_path(const char *path)
{
    char *copy = strdup(path), *c;

    for (c = copy; *c; c++)
        if (*c == '\\')
            *c = '/';
    return copy;
}

static char *trim(char *text)
{
    char *end;

    while (isspace((unsigned char)*text))
        text++;
    end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return text;
}

/* The whole file as lines, without line ends; NULL when it cannot be read. */
static char **read_lines(const char *path, int *count)
{
    FILE *file = fopen(path, "rb");
    char **lines = NULL, *line = NULL;
    size_t capacity = 0;
    ssize_t length;

    *count = 0;
    if (file == NULL)
        return NULL;
    while ((length = getline(&line, &capacity, file)) >= 0) {
        while (length > 0 && (line[length - 1] == '\n' || line[length - 1] == '\r'))
            line[--length] = '\0';
        lines = realloc(lines, sizeof(char *) * (*count + 1));
        lines[(*count)++] = strdup(line);
    }
    free(line);
    fclose(file);
    return lines;
}

static void free_lines(char **lines, int count)
{
    while (count > 0)
        free(lines[--count]);
    free(lines);
}

/* "[name]" gives name; any other line NULL. The text is changed. */
static char *section_name(char *line)
{
    char *text = trim(line), *end;

    if (*text != '[' || (end = strchr(text, ']')) == NULL)
        return NULL;
    *end = '\0';
    return trim(text + 1);
}

/* Index of the line "key=value" of the section, or -1; *end is the index after the section (or -1). */
static int find_key(char **lines, int count, const char *section, const char *key, int *end)
{
    int i, in_section = 0;
    char *copy, *name, *equals;

    *end = -1;
    for (i = 0; i < count; i++) {
        copy = strdup(lines[i]);
        name = section_name(copy);
        if (name != NULL) {
            if (in_section) {
                free(copy);
                *end = i;
                return -1;
            }
            in_section = strcasecmp(name, section) == 0;
        } else if (in_section && (equals = strchr(copy, '=')) != NULL) {
            *equals = '\0';
            if (strcasecmp(trim(copy), key) == 0) {
                free(copy);
                return i;
            }
        }
        free(copy);
    }
    if (in_section)
        *end = count;
    return -1;
}

/* DWORD GetPrivateProfileString(section, key, default, buffer, size, file): the count copied, without the NUL. */
unsigned int GetPrivateProfileString(const char *section, const char *key, const char *fallback,
                                     char *buffer, unsigned int size, const char *file)
{
    char *path, **lines, *value = NULL, *copy = NULL;
    int count, index, end;
    size_t length;

    if (buffer == NULL || size == 0)
        return 0;
    pthread_mutex_lock(&profile_lock);
    path = unix_path(file);
    lines = read_lines(path, &count);
    if (section != NULL && key != NULL && lines != NULL
        && (index = find_key(lines, count, section, key, &end)) >= 0) {
        copy = strdup(strchr(lines[index], '=') + 1);
        value = trim(copy);
        length = strlen(value);
        if (length >= 2 && (value[0] == '"' || value[0] == '\'') && value[length - 1] == value[0]) {
            value[length - 1] = '\0';
            value++;
        }
    } else {
        copy = strdup(fallback != NULL ? fallback : "");
        value = trim(copy);
    }
    length = strlen(value);
    if (length > size - 1)
        length = size - 1;
    memcpy(buffer, value, length);
    buffer[length] = '\0';
    free(copy);
    free_lines(lines, count);
    free(path);
    pthread_mutex_unlock(&profile_lock);
    return (unsigned int)length;
}

/* BOOL WritePrivateProfileString(section, key, value, file): a NULL value deletes the key, a NULL key the section. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char *path, **lines, *copy, *name;
    int count, index, end, i, skip = 0, ok;
    FILE *out;

    if (section == NULL)
        return 0;
    pthread_mutex_lock(&profile_lock);
    path = unix_path(file);
    lines = read_lines(path, &count);
    index = key != NULL ? find_key(lines, count, section, key, &end) : -1;
    out = fopen(path, "wb");
    ok = out != NULL;
    for (i = 0; ok && i < count; i++) {
        if (key == NULL) {
            copy = strdup(lines[i]);
            name = section_name(copy);
            if (name != NULL)
                skip = strcasecmp(name, section) == 0;
            free(copy);
            if (skip)
                continue;
        }
        if (i == index) {
            if (value != NULL)
                fprintf(out, "%s=%s\r\n", key, value);
            continue;
        }
        if (key != NULL && value != NULL && index < 0 && i == end)
            fprintf(out, "%s=%s\r\n", key, value);
        fprintf(out, "%s\r\n", lines[i]);
    }
    if (ok && key != NULL && value != NULL && index < 0 && end == count)
        fprintf(out, "%s=%s\r\n", key, value);
    if (ok && key != NULL && value != NULL && index < 0 && end < 0)
        fprintf(out, "[%s]\r\n%s=%s\r\n", section, key, value);
    if (out != NULL)
        ok = fclose(out) == 0 && ok;
    free_lines(lines, count);
    free(path);
    pthread_mutex_unlock(&profile_lock);
    return ok;
}
