/* Stand-in for the Win32 entries of user32.dll and ole32.dll that SOLROTIA.Common.Solex
   (System.Native, Hooks.HookManager) calls; Mono on Linux has no such libraries. There are no
   native windows here: a handle is only a number, whose shown/enabled state is kept in a small
   table; no window covers any point, none is in the foreground, no rectangle is known, no
   message is delivered, no hook can be installed and there is no running object table. */
#include <string.h>
#include <stdint.h>

typedef intptr_t HWND;
typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t x, y; } POINT;

static struct { HWND h; int hidden, disabled; } table[64];
static HWND locked;

static int slot(HWND h)
{
	int i, free = -1;
	for (i = 0; i < 64; i++) {
		if (table[i].h == h) return i;
		if (free < 0 && table[i].h == 0) free = i;
	}
	if (free >= 0) table[free].h = h;
	return free;
}

HWND GetForegroundWindow(void) { return 0; }
HWND WindowFromPoint(POINT p) { (void)p; return 0; }
int GetWindowRect(HWND h, RECT *r) { (void)h; memset(r, 0, sizeof *r); return 0; }
int GetClientRect(HWND h, RECT *r) { (void)h; memset(r, 0, sizeof *r); return 0; }
int RedrawWindow(HWND h, const RECT *r, void *rgn, unsigned flags) { (void)h; (void)r; (void)rgn; (void)flags; return 1; }
intptr_t SendMessage(HWND h, int msg, intptr_t w, intptr_t l) { (void)h; (void)msg; (void)w; (void)l; return 0; }
int SetWindowPos(HWND h, HWND after, int x, int y, int cx, int cy, unsigned flags) { (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags; return h != 0; }

/* Only one window may be locked at a time; 0 releases the lock. */
int LockWindowUpdate(HWND h)
{
	if (h != 0 && locked != 0) return 0;
	locked = h;
	return 1;
}

/* Returns whether the window was disabled before. */
int EnableWindow(HWND h, int enable)
{
	int i = slot(h), was;
	if (i < 0) return 0;
	was = table[i].disabled;
	table[i].disabled = !enable;
	return was;
}

/* Returns whether the window was visible before; 0 is SW_HIDE, everything else shows. */
int ShowWindow(HWND h, int cmd)
{
	int i = slot(h), was;
	if (i < 0) return 0;
	was = !table[i].hidden;
	table[i].hidden = cmd == 0;
	return was;
}

void *SetWindowsHookEx(int id, void *proc, void *module, unsigned thread) { (void)id; (void)proc; (void)module; (void)thread; return 0; }

void CoFreeUnusedLibraries(void) { }
int GetRunningObjectTable(unsigned reserved, void **table) { (void)reserved; *table = 0; return (int)0x80004005; /* E_FAIL */ }
