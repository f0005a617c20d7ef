/*
 * Stand-in for the Windows user32.dll functions the program imports (FindWindow,
 * SetForegroundWindow, ShowWindowAsync, GetWindowThreadProcessId), on X11.
 * Mono maps the DllImport names to this library through <dllmap> in FendaFen.exe.config.
 * A window handle is the X window id of a top-level window.
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <stdint.h>
#include <string.h>
#include <unistd.h>

static Display *open_display(void)
{
    static Display *display;
    if (!display) {
        XInitThreads();
        display = XOpenDisplay(NULL);
    }
    return display;
}

/* The window's title: _NET_WM_NAME (UTF-8), else WM_NAME. The caller frees it with XFree. */
static char *window_title(Display *d, Window w)
{
    Atom type;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    Atom net_wm_name = XInternAtom(d, "_NET_WM_NAME", False);
    Atom utf8 = XInternAtom(d, "UTF8_STRING", False);
    if (XGetWindowProperty(d, w, net_wm_name, 0, 1024, False, utf8, &type, &format, &count, &after, &data) == Success && data)
        return (char *)data;
    if (XFetchName(d, w, (char **)&data) && data)
        return (char *)data;
    return NULL;
}

static Window find_titled(Display *d, Window w, const char *title, int depth)
{
    Window root, parent, *children = NULL, found = 0;
    unsigned int n, i;
    char *name = window_title(d, w);
    if (name) {
        int same = strcmp(name, title) == 0;
        XFree(name);
        if (same)
            return w;
    }
    if (depth > 2 || !XQueryTree(d, w, &root, &parent, &children, &n))
        return 0;
    for (i = 0; i < n && !found; i++)
        found = find_titled(d, children[i], title, depth + 1);
    if (children)
        XFree(children);
    return found;
}

/* FindWindow(className, windowName): the class is not looked at. Mono passes the strings as UTF-8. */
intptr_t FindWindow(const char *class_name, const char *window_name)
{
    Display *d = open_display();
    (void)class_name;
    if (!d || !window_name)
        return 0;
    return (intptr_t)find_titled(d, DefaultRootWindow(d), window_name, 0);
}

/* As on Windows, the window is also activated. Mono's forms follow the root window's _NET_ACTIVE_WINDOW,
   which a window manager keeps; with none running, the stand-in sets it as one would. A window manager
   clears it when the active window is hidden: that is done first, and the programs are given a moment to
   see it, so that a window hidden while it was active is activated again. */
static void activate(Display *d, Window w)
{
    Atom active = XInternAtom(d, "_NET_ACTIVE_WINDOW", False);
    Window none = None;
    XChangeProperty(d, DefaultRootWindow(d), active, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&none, 1);
    XSync(d, False);
    usleep(100000);
    XChangeProperty(d, DefaultRootWindow(d), active, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&w, 1);
}

int SetForegroundWindow(intptr_t hwnd)
{
    Display *d = open_display();
    if (!d || !hwnd)
        return 0;
    XRaiseWindow(d, (Window)hwnd);
    activate(d, (Window)hwnd);
    XFlush(d);
    return 1;
}

int ShowWindowAsync(intptr_t hwnd, int cmd)
{
    Display *d = open_display();
    if (!d || !hwnd)
        return 0;
    if (cmd == 0)
        XUnmapWindow(d, (Window)hwnd);
    else {
        XMapRaised(d, (Window)hwnd);
        activate(d, (Window)hwnd);
    }
    XFlush(d);
    return 1;
}

/* The process id comes from _NET_WM_PID; the thread id returned is that id too. */
int GetWindowThreadProcessId(intptr_t hwnd, int *process_id)
{
    Display *d = open_display();
    Atom type;
    int format, pid = 0;
    unsigned long count, after;
    unsigned char *data = NULL;
    if (d && hwnd && XGetWindowProperty(d, (Window)hwnd, XInternAtom(d, "_NET_WM_PID", False), 0, 1, False,
                                        XA_CARDINAL, &type, &format, &count, &after, &data) == Success && data) {
        if (count)
            pid = (int)*(unsigned long *)data;
        XFree(data);
    }
    if (process_id)
        *process_id = pid;
    return pid;
}
