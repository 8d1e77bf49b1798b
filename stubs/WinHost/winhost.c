/*
 * Stands in for the Windows host libraries the program calls directly: user32.dll,
 * gdi32 (GetPixel), ntdll.dll (RtlGetVersion) and Wintrust.dll (WinVerifyTrust). Mono's Windows
 * Forms draws its windows itself, so these calls have no Windows to act on; each answers plainly:
 * window longs are kept per window and read back (0 when never set), window placement succeeds,
 * no key is down, messages are not handled (0), no window is found, no file carries a signature,
 * and the version is the running kernel's.
 * Built by stubs/WinHost/WinHost.csproj with gcc; mapped in 002_IdPhotos/app.config (<dllmap>).
 */
#include <stdint.h>
#include <string.h>
#include <sys/utsname.h>
#include <stdlib.h>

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
intptr_t SendMessageW(HWND hwnd, int msg, intptr_t wp, intptr_t lp) { return 0; }
HWND FindWindowExW(HWND parent, HWND after, const void *cls, const void *title) { return 0; }
HWND GetWindowDC(HWND hwnd) { return 0; }
int ReleaseDC(HWND hwnd, HWND dc) { return 0; }

/* ---- user32: keyboard; no key is reported down ---- */
short GetKeyState(int vk) { return 0; }

int GetKeyboardState(unsigned char *state)
{
	memset(state, 0, 256);
	return 1;
}

void keybd_event(unsigned char vk, unsigned char scan, int flags, int extra) { }

/* Letters, digits and space for a virtual key; Shift (0x10) in the state gives capitals. */
int ToUnicode(unsigned int vk, unsigned int scan, const unsigned char *state, uint16_t *buf, int size, unsigned int flags)
{
	uint16_t c = 0;
	int shift = state && (state[0x10] & 0x80);
	if (vk >= 'A' && vk <= 'Z')
		c = shift ? vk : vk + ('a' - 'A');
	else if (vk >= '0' && vk <= '9' && !shift)
		c = vk;
	else if (vk == 0x20)
		c = ' ';
	if (c == 0 || size < 1)
		return 0;
	buf[0] = c;
	if (size > 1)
		buf[1] = 0;
	return 1;
}

/* ---- gdi32: no device context here, so no pixel (CLR_INVALID) ---- */
uint32_t GetPixel(HWND dc, int x, int y) { return 0xFFFFFFFFu; }

/* ---- ntdll: the running kernel's version ---- */
typedef struct {
	uint32_t size, major, minor, build, platform;
	uint16_t csd[128];
} OSVERSIONINFOEXW;

int RtlGetVersion(OSVERSIONINFOEXW *info)
{
	struct utsname u;
	char *p;
	uname(&u);
	info->major = strtoul(u.release, &p, 10);
	info->minor = *p == '.' ? strtoul(p + 1, &p, 10) : 0;
	info->build = *p == '.' ? strtoul(p + 1, &p, 10) : 0;
	info->platform = 2;
	info->csd[0] = 0;
	return 0;
}

/* ---- Wintrust: files here carry no Authenticode signature ---- */
uint32_t WinVerifyTrust(HWND hwnd, void *action, void *data) { return 0x800B0100u; /* TRUST_E_NOSIGNATURE */ }
