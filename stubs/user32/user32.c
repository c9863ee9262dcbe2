/*
 * Stand-in for the Windows user32 library: the entry points the program P/Invokes from
 * "user32.dll" that Mono does not answer. src/App.config maps user32.dll to this library
 * (libuser32.so beside the program). It is linked against Mono's own libMonoSupportW, so the
 * user32 entry points Mono already answers (SendMessageA) are still found through it.
 *
 * GetCursorPos: the mouse pointer position in screen coordinates, from the X server named by
 * DISPLAY (the connection is opened on the first call and kept).
 */
#include <X11/Xlib.h>

typedef struct
{
    int x;
    int y;
} POINT;

static Display *display;

/* Fills *point with the pointer position on its screen; returns nonzero on success, 0 when there
 * is no X display or no point was given. */
int GetCursorPos(POINT *point)
{
    Window root, child;
    int root_x, root_y, win_x, win_y;
    unsigned int mask;

    if (point == 0)
    {
        return 0;
    }
    if (display == 0)
    {
        display = XOpenDisplay(0);
        if (display == 0)
        {
            return 0;
        }
    }
    /* False only means the pointer is on another screen; root_x/root_y are its position there. */
    XQueryPointer(display, DefaultRootWindow(display), &root, &child, &root_x, &root_y, &win_x, &win_y, &mask);
    point->x = root_x;
    point->y = root_y;
    return 1;
}
