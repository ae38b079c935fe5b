/* Stand-in for the two user32 calls of lanroVio.F_NumPad (GetForegroundWindow, SetForegroundWindow), and the SendMessage
   of ElteTec.F_HarmonogramWysylek, under Mono on X11,
   which has no user32. A window handle there is an X window id (a control's Handle is its X client window); Mono's
   X11 driver takes the active window from the root window's _NET_ACTIVE_WINDOW property (else the X input focus), and
   SendKeys types into the active form's focused control. Mapped by lanroVio.dll.config (dllmap User32.dll); built by
   User32.csproj. libX11 is opened at run time, so no X headers are needed to build it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stddef.h>

typedef unsigned long XID;
typedef unsigned long Atom;
typedef void Display;
#define XA_WINDOW 33
#define PropModeReplace 0

static Display *dpy;
static Display *(*pOpenDisplay)(const char *);
static int (*pDefaultScreen)(Display *);
static XID (*pRootWindow)(Display *, int);
static Atom (*pInternAtom)(Display *, const char *, int);
static int (*pGetWindowProperty)(Display *, XID, Atom, long, long, int, Atom, Atom *, int *, unsigned long *, unsigned long *, unsigned char **);
static int (*pChangeProperty)(Display *, XID, Atom, Atom, int, int, const unsigned char *, int);
static int (*pGetInputFocus)(Display *, XID *, int *);
static int (*pQueryPointer)(Display *, XID, XID *, XID *, int *, int *, int *, int *, unsigned int *);
static int (*pSync)(Display *, int);
static int (*pFree)(void *);

static int open_display(void)
{
    void *x11;
    if (dpy)
        return 1;
    if (!(x11 = dlopen("libX11.so.6", RTLD_NOW)))
        return 0;
    pOpenDisplay = dlsym(x11, "XOpenDisplay");
    pDefaultScreen = dlsym(x11, "XDefaultScreen");
    pRootWindow = dlsym(x11, "XRootWindow");
    pInternAtom = dlsym(x11, "XInternAtom");
    pGetWindowProperty = dlsym(x11, "XGetWindowProperty");
    pChangeProperty = dlsym(x11, "XChangeProperty");
    pGetInputFocus = dlsym(x11, "XGetInputFocus");
    pQueryPointer = dlsym(x11, "XQueryPointer");
    pSync = dlsym(x11, "XSync");
    pFree = dlsym(x11, "XFree");
    dpy = pOpenDisplay(NULL);
    return dpy != NULL;
}

static XID root(void) { return pRootWindow(dpy, pDefaultScreen(dpy)); }

/* Windows activates a window of the calling thread before SetForegroundWindow returns; Mono's driver takes a change
   of the active window in when it next reads its queue, so the caller's queue is read here (Application.DoEvents). */
static void read_queue(void)
{
    static void *do_events;
    void *(*invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    void *exc = NULL;
    if (!do_events) {
        void *(*image_loaded)(const char *) = dlsym(RTLD_DEFAULT, "mono_image_loaded");
        void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
        void *(*method_from_name)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
        void *image, *klass;
        if (!image_loaded || !class_from_name || !method_from_name)
            return;
        if (!(image = image_loaded("System.Windows.Forms")) || !(klass = class_from_name(image, "System.Windows.Forms", "Application")))
            return;
        do_events = method_from_name(klass, "DoEvents", 0);
    }
    if (do_events && invoke)
        invoke(do_events, NULL, NULL, &exc);
}

/* The active window as Mono's driver reads it; with no window manager and the focus following the pointer
   (PointerRoot), the top-level window under the pointer, which is where the keyboard types. */
void *GetForegroundWindow(void)
{
    Atom type;
    int format, revert;
    unsigned long count, after;
    unsigned char *data = NULL;
    XID window = 0, r, child = 0;
    int rx, ry, wx, wy;
    unsigned int mask;

    if (!open_display())
        return NULL;
    if (pGetWindowProperty(dpy, root(), pInternAtom(dpy, "_NET_ACTIVE_WINDOW", 0), 0, 1, 0, XA_WINDOW,
                           &type, &format, &count, &after, &data) == 0 && count > 0 && data)
        window = *(unsigned long *)data;
    if (data)
        pFree(data);
    if (!window) {
        pGetInputFocus(dpy, &window, &revert);
        if (window <= 1) /* None or PointerRoot */
            window = 0;
    }
    if (!window && pQueryPointer(dpy, root(), &r, &child, &rx, &ry, &wx, &wy, &mask))
        window = child;
    return (void *)window;
}

/* Makes the window the active one, as a window manager does (_NET_ACTIVE_WINDOW on the root window). */
int SetForegroundWindow(void *hwnd)
{
    long window = (long)hwnd;
    if (!window || !open_display())
        return 0;
    pChangeProperty(dpy, root(), pInternAtom(dpy, "_NET_ACTIVE_WINDOW", 0), XA_WINDOW, 32, PropModeReplace,
                    (const unsigned char *)&window, 1);
    pSync(dpy, 0);
    read_queue();
    return 1;
}

/* SendMessage: the one message sent (ElteTec.F_HarmonogramWysylek) is WM_SETREDRAW, which only stops a grid's drawing while
   it is filled and lets it draw again after; Mono's driver holds no such switch, and the caller refreshes the grid when it
   is done, so the message is taken as processed (0, as Windows' controls answer it). */
int SendMessage(void *hwnd, int msg, int wparam, long lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}
