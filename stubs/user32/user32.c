/* Stand-in for the Windows window and keyboard calls (user32 EnumChildWindows, GetClassName,
   SetClassLong, GetKeyboardState) that the desktop program makes, for running under Mono on
   Linux. There are no Windows child windows to enumerate and no window classes to read or change,
   and no key is held down. Mapped in by 006_RalteTix/App.config. */
#include <string.h>

typedef int (*EnumChildProc)(void *hwnd, int lParam);

int EnumChildWindows(void *parent, EnumChildProc callback, int lParam)
{
    return 0; /* no child window: the callback is never called */
}

int GetClassName(void *hwnd, char *name, int size)
{
    if (name != 0 && size > 0)
        name[0] = 0;
    return 0; /* no class name */
}

unsigned int SetClassLong(void *hwnd, int index, unsigned int value)
{
    return 0; /* no class changed, no previous value */
}

int GetKeyboardState(unsigned char *keys)
{
    memset(keys, 0, 256); /* no key down, none toggled */
    return 1;
}
