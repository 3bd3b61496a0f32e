/* Stand-in for the Windows desktop's user32.dll: Mono resolves DllImport("user32.dll") to
   libuser32.so beside the exe. Linux has no such desktop calls; these answer as a desktop with
   no other top-level window would. MessageBeep rings the terminal bell. */
#include <stdio.h>

int MessageBeep(unsigned int uType)
{
    (void)uType;
    fputc('\a', stderr);
    fflush(stderr);
    return 1;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    (void)nCmdShow;
    return hWnd != NULL;
}

int SetForegroundWindow(void *hWnd)
{
    return hWnd != NULL;
}

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    (void)lpClassName;
    (void)lpWindowName;
    return NULL;
}
