/* Stand-in for the Windows calls around the on-screen keyboard button (kernel32
 * Wow64DisableWow64FsRedirection / Wow64RevertWow64FsRedirection, user32 SendMessage).
 * There is no WOW64 file redirection here: disabling and reverting it succeed and change nothing.
 * A message sent to a window is accepted and answered 0. Mapped by the program's .config (dllmap). */
#include <stdint.h>

int Wow64DisableWow64FsRedirection(void **oldValue)
{
    if (oldValue)
        *oldValue = 0;
    return 1;
}

int Wow64RevertWow64FsRedirection(void *oldValue)
{
    return 1;
}

intptr_t SendMessage(void *hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

intptr_t SendMessageA(void *hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

intptr_t SendMessageW(void *hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}
