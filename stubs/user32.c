/*
 * Stand-in for Windows' user32.dll, for running the program under Mono on Linux.
 * It is not Windows: Mono finds this library (built as libuser32.dll.so beside the exe) for the
 * program's [DllImport("user32.dll")] calls. Bringing a window to the front needs nothing done
 * under X, so SetForegroundWindow succeeds; what this host cannot give (global hotkeys,
 * low-level keyboard and mouse hooks, the taskbar's windows) fails the way user32 reports a
 * failure, so the program's own fallbacks run. RegisterHotKey also records "RegisterHotKey
 * modifiers vk" in $STUBS_LOG, as the stubs/bin stand-ins record theirs.
 */
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>

typedef struct { int left, top, right, bottom; } RECT;

int SetForegroundWindow(void *hwnd) { return hwnd != NULL; }
int RegisterHotKey(void *hwnd, int id, int modifiers, int vk)
{
    FILE *log = getenv("STUBS_LOG") ? fopen(getenv("STUBS_LOG"), "a") : NULL;
    if (log) { fprintf(log, "RegisterHotKey %d %d\n", modifiers, vk); fclose(log); }
    return 0;
}
int UnregisterHotKey(void *hwnd, int id) { return 0; }
void *SetWindowsHookEx(int idHook, void *proc, void *module, unsigned int threadId) { return NULL; }
void *SetWindowsHookExW(int idHook, void *proc, void *module, unsigned int threadId) { return NULL; }
int UnhookWindowsHookEx(void *hook) { return 0; }
void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, void *extra) { }
void *CallNextHookEx(void *hook, int code, void *wParam, void *lParam) { return NULL; }
void *FindWindow(const void *className, const void *windowName) { return NULL; }
void *FindWindowW(const void *className, const void *windowName) { return NULL; }
void *FindWindowEx(void *parent, void *after, const void *className, const void *windowName) { return NULL; }
void *FindWindowExW(void *parent, void *after, const void *className, const void *windowName) { return NULL; }
int GetWindowRect(void *hwnd, RECT *rect) { return 0; }
