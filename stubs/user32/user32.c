/*
 * Stand-in for Windows' user32.dll, for builds that run under Mono on X11. Mono resolves the
 * program's [DllImport("user32.dll")] to libuser32.so in the program's folder; user32.targets
 * builds this file there. Only the entry points the program calls are here:
 *
 * - GetAsyncKeyState, GetKeyState: whether Shift, Ctrl or Alt (VK_SHIFT/VK_CONTROL/VK_MENU and
 *   their left/right forms) is down on the X server's keyboard right now. Down gives a SHORT with
 *   the high bit set; up, any other key, or no X display gives 0. As on Windows, GetAsyncKeyState
 *   gives 0x8000 and GetKeyState gives 0xFF80 (-128: Windows widens the key's state byte, 0x80
 *   when down, with its sign), so callers that test GetKeyState's result with & 0x80 work as
 *   well as those that test & 0x8000. GetKeyState does not report toggle states (bit 0) and
 *   GetAsyncKeyState has no "pressed since last call" bit.
 * - GetFocus: the X server's input focus window (XGetInputFocus), 0 when focus is None or
 *   PointerRoot or no display can be opened. Mono's window handles are X window ids, but Mono
 *   keeps control focus to itself: on an Xvfb with no window manager the X focus stays
 *   PointerRoot, so this gives 0 even while a text box has focus.
 * - SendMessage: delivers nothing and returns 0.
 *
 * The X connection is this library's own, opened once on first use (XOpenDisplay(NULL), i.e.
 * $DISPLAY) and kept for the life of the process; a mutex keeps calls from several threads apart.
 */
#include <stdint.h>
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

#define VK_SHIFT    0x10
#define VK_CONTROL  0x11
#define VK_MENU     0x12
#define VK_LSHIFT   0xA0
#define VK_RSHIFT   0xA1
#define VK_LCONTROL 0xA2
#define VK_RCONTROL 0xA3
#define VK_LMENU    0xA4
#define VK_RMENU    0xA5

#define EXPORT __attribute__((visibility("default")))

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t once = PTHREAD_ONCE_INIT;
static Display *display;

static void open_display(void)
{
    display = XOpenDisplay(NULL);
}

/* The display, or NULL if it cannot be opened (tried once only). */
static Display *get_display(void)
{
    pthread_once(&once, open_display);
    return display;
}

/* Whether any of the keys whose keysyms are given (up to two) is down. */
static int keysyms_down(Display *d, const char keys[32], KeySym a, KeySym b)
{
    KeySym syms[2] = { a, b };
    for (int i = 0; i < 2; i++) {
        if (syms[i] == NoSymbol)
            continue;
        KeyCode kc = XKeysymToKeycode(d, syms[i]);
        if (kc != 0 && (keys[kc >> 3] & (1 << (kc & 7))))
            return 1;
    }
    return 0;
}

static int key_down(int vKey)
{
    KeySym a, b = NoSymbol;
    switch (vKey) {
    case VK_SHIFT:    a = XK_Shift_L;   b = XK_Shift_R;   break;
    case VK_CONTROL:  a = XK_Control_L; b = XK_Control_R; break;
    case VK_MENU:     a = XK_Alt_L;     b = XK_Alt_R;     break;
    case VK_LSHIFT:   a = XK_Shift_L;   break;
    case VK_RSHIFT:   a = XK_Shift_R;   break;
    case VK_LCONTROL: a = XK_Control_L; break;
    case VK_RCONTROL: a = XK_Control_R; break;
    case VK_LMENU:    a = XK_Alt_L;     break;
    case VK_RMENU:    a = XK_Alt_R;     break;
    default:          return 0;
    }

    Display *d = get_display();
    if (d == NULL)
        return 0;
    pthread_mutex_lock(&lock);
    char keys[32];
    XQueryKeymap(d, keys);
    int down = keysyms_down(d, keys, a, b);
    pthread_mutex_unlock(&lock);
    return down;
}

EXPORT int16_t GetAsyncKeyState(int32_t vKey)
{
    return key_down(vKey) ? (int16_t)0x8000 : 0;
}

EXPORT int16_t GetKeyState(int32_t nVirtKey)
{
    return key_down(nVirtKey) ? (int16_t)0xFF80 : 0;
}

EXPORT void *GetFocus(void)
{
    Display *d = get_display();
    if (d == NULL)
        return NULL;
    Window focus;
    int revert_to;
    pthread_mutex_lock(&lock);
    XGetInputFocus(d, &focus, &revert_to);
    pthread_mutex_unlock(&lock);
    if (focus == None || focus == PointerRoot)
        return NULL;
    return (void *)(uintptr_t)focus;
}

/* Delivers nothing: there is no Windows message queue to send to. Returns 0. */
EXPORT intptr_t SendMessage(void *hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
    (void)hWnd;
    (void)Msg;
    (void)wParam;
    (void)lParam;
    return 0;
}
