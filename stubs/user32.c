/* Stand-in for the two user32.dll functions that productDisplayForm calls, for X11 under Mono,
   built as libuser32.so beside the program. SendMessage(hWnd, WM_NCLBUTTONDOWN, HT_CAPTION, 0)
   moves the form's top-level window with the pointer until the left button is up, as Windows'
   move loop does. Mono's own connection holds the pointer grab, so this one polls the pointer. */
#include <X11/Xlib.h>
#include <unistd.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 0x2

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    Display *display;
    Window window = (Window)hWnd, root, parent, child, *children;
    unsigned int count, mask;
    int startX, startY, x, y, windowX, windowY;
    XWindowAttributes attributes;

    if (msg != WM_NCLBUTTONDOWN || wParam != HT_CAPTION || !(display = XOpenDisplay(NULL)))
        return 0;
    /* The top-level window is the ancestor whose parent is the root. */
    while (XQueryTree(display, window, &root, &parent, &children, &count)) {
        if (children)
            XFree(children);
        if (parent == root)
            break;
        window = parent;
    }
    XGetWindowAttributes(display, window, &attributes);
    XQueryPointer(display, root, &root, &child, &startX, &startY, &windowX, &windowY, &mask);
    while (mask & Button1Mask) {
        usleep(10000);
        XQueryPointer(display, root, &root, &child, &x, &y, &windowX, &windowY, &mask);
        XMoveWindow(display, window, attributes.x + x - startX, attributes.y + y - startY);
        XFlush(display);
    }
    XCloseDisplay(display);
    return 0;
}
