/*
 * Stand-in for the two calls of Windows' user32.dll that GIFmicroForm declares, for Mono on
 * machines without Windows. There is no Windows window manager here to take over a window drag,
 * so both calls answer as Windows does when they succeed and the window stays where it is.
 * Built by src/GIFmicro.csproj into libuser32.dll.so beside GIFmicro.exe; not on Windows.
 */
#include <stdint.h>

/* BOOL ReleaseCapture(void): non-zero when the capture was released. */
int ReleaseCapture(void)
{
    return 1;
}

/* LRESULT SendMessage(HWND, UINT, WPARAM, LPARAM): 0 once WM_NCLBUTTONDOWN is handled. */
int SendMessage(intptr_t hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}
