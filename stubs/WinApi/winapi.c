/*
 * Stand-in for the Windows API functions the program calls through DllImport
 * (user32 FindWindow), for Mono on Linux. Built by the engine's project with gcc
 * into libCytaNoWinApi.so; the assemblies' .config files map the Windows DLL
 * names onto it.
 */
#include <pthread.h>
#include <string.h>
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
