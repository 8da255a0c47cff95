/*
 * Stand-in for the Windows user32 library (a host's window API), for Mono on Linux.
 * Built with gcc into libuser32.so beside the assemblies; Mono finds it for DllImport("user32.dll").
 * Only the functions the program runs: the screen's size (from the X display), and answers for
 * capture, messages, window position and update locking that report success and do nothing (a
 * window asked to move by SendMessage stays where it is).
 */
#include <dlfcn.h>
#include <stddef.h>

#define SM_CXSCREEN 0
#define SM_CYSCREEN 1

/* Width or height of the default screen of $DISPLAY, 0 when there is no display. */
int GetSystemMetrics(int nIndex)
{
    static void *x11;
    void *(*open_display)(const char *);
    int (*default_screen)(void *), (*width)(void *, int), (*height)(void *, int), (*close_display)(void *);
    void *display;
    int value = 0;

    if (nIndex != SM_CXSCREEN && nIndex != SM_CYSCREEN)
        return 0;
    if (x11 == NULL && (x11 = dlopen("libX11.so.6", RTLD_LAZY)) == NULL)
        return 0;
    open_display = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
    default_screen = (int (*)(void *))dlsym(x11, "XDefaultScreen");
    width = (int (*)(void *, int))dlsym(x11, "XDisplayWidth");
    height = (int (*)(void *, int))dlsym(x11, "XDisplayHeight");
    close_display = (int (*)(void *))dlsym(x11, "XCloseDisplay");
    if ((display = open_display(NULL)) == NULL)
        return 0;
    value = nIndex == SM_CXSCREEN ? width(display, default_screen(display))
                                  : height(display, default_screen(display));
    close_display(display);
    return value;
}

int ReleaseCapture(void)
{
    return 1;
}

long SendMessage(void *hWnd, unsigned int Msg, long wParam, long lParam)
{
    return 0;
}

int SetWindowPos(void *hWnd, void *hWndInsertAfter, int x, int y, int cx, int cy, unsigned int flags)
{
    return 1;
}

int LockWindowUpdate(void *hWndLock)
{
    return 1;
}
