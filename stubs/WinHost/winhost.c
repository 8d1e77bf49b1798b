/*
 * Stands in for the Windows host library the program calls directly: user32.dll. Mono's Windows
 * Forms draws its windows itself, so these calls have no Windows to act on; each answers plainly:
 * window longs are kept per window and read back (0 when never set), window placement succeeds,
 * no key is down, messages are not handled (0).
 * Built by stubs/WinHost/WinHost.csproj with gcc; mapped in IdPhotos/app.config (<dllmap>).
 */
#include <stdint.h>

typedef void *HWND;

/* ---- user32: window longs, kept per window and index ---- */
#define MAX_LONGS 256
static struct { HWND hwnd; int index; intptr_t value; } longs[MAX_LONGS];
static int longCount;

intptr_t GetWindowLong(HWND hwnd, int index)
{
	for (int i = 0; i < longCount; i++)
		if (longs[i].hwnd == hwnd && longs[i].index == index)
			return longs[i].value;
	return 0;
}

/* Returns the previous value, as Windows does. */
int SetWindowLong(HWND hwnd, int index, intptr_t value)
{
	for (int i = 0; i < longCount; i++)
		if (longs[i].hwnd == hwnd && longs[i].index == index) {
			intptr_t old = longs[i].value;
			longs[i].value = value;
			return (int)old;
		}
	if (longCount < MAX_LONGS) {
		longs[longCount].hwnd = hwnd;
		longs[longCount].index = index;
		longs[longCount].value = value;
		longCount++;
	}
	return 0;
}

int SetWindowPos(HWND hwnd, HWND after, int x, int y, int cx, int cy, int flags) { return 1; }
int ShowWindow(HWND hwnd, int cmd) { return 0; }
intptr_t SendMessage(HWND hwnd, int msg, intptr_t wp, intptr_t lp) { return 0; }

/* ---- user32: keyboard; no key is reported down ---- */
short GetKeyState(int vk) { return 0; }
