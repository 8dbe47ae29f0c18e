/* Stand-in for user32.dll's SetForegroundWindow (Windows only): the window manager is not rebuilt here,
   so it only answers TRUE. Built as libuser32.so beside AutoSave.exe. */
#include <stdint.h>

int32_t SetForegroundWindow(void *hWnd)
{
    return 1;
}
