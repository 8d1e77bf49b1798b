/*
 * Stand-in for the printers' status libraries (CxStat, Cw2Stat, CyStat, CZ01Stat: x86 and x64
 * builds). Built once per library with -DLIBRARY="..." -DDEFAULT_MEDIA="..." and mapped to the DLL
 * names through <dllmap> in IdPhotos/app.config.
 *
 * It reports one printer per opened port. What it answers is computed from what is asked:
 *  - the port name ("USB001", or "USB001:6x8" to load another paper size) picks the printer;
 *    serial number and firmware come from the port name and the library;
 *  - a roll of media holds as many prints as fit on ROLL_MM of paper: remaining prints are that
 *    number less the prints counted (SetCounterP); no prints left means "media end" (status 1);
 *  - the buffer has BUFFER_SLOTS pages; no page is queued through this library (the program prints
 *    through the spooler), so the buffer is free and the printer is ready (status 0) while media remains.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifndef LIBRARY
#define LIBRARY "CxStat"
#endif
#ifndef DEFAULT_MEDIA
#define DEFAULT_MEDIA "4x6"
#endif

#define MAX_PORTS 16
#define ROLL_MM 65000 /* paper on one roll */
#define BUFFER_SLOTS 2

struct port {
    char name[128];
    char media[16];
    int printed;   /* prints made on this roll */
    int life;      /* prints made by the printer */
};

static struct port ports[MAX_PORTS];
static int port_count;

static struct port *get(int n) { return (n >= 0 && n < port_count) ? &ports[n] : NULL; }

/* Length of one print in millimetres: the longer side of the size named "WxH" in inches. */
static double print_length_mm(const char *media)
{
    double w = 0, h = 0;
    if (sscanf(media, "%lfx%lf", &w, &h) != 2 || w <= 0 || h <= 0)
        return 0;
    return (w > h ? w : h) * 25.4;
}

static int roll_capacity(const struct port *p)
{
    double len = print_length_mm(p->media);
    return len > 0 ? (int)(ROLL_MM / len) : 0;
}

static int remaining(const struct port *p)
{
    int r = roll_capacity(p) - p->printed;
    return r < 0 ? 0 : r;
}

static int put_text(char *out, const char *text)
{
    if (!out)
        return -1;
    strncpy(out, text, 255);
    out[255] = 0;
    return (int)strlen(out);
}

/* The port name arrives as UTF-16 (MarshalAs LPWStr). */
int PortInitialize(const uint16_t *wname)
{
    char name[128];
    int i = 0;
    if (!wname)
        return -1;
    for (; wname[i] && i < (int)sizeof(name) - 1; i++)
        name[i] = wname[i] < 128 ? (char)wname[i] : '?';
    name[i] = 0;
    if (!name[0])
        return -1;
    char *colon = strchr(name, ':');
    const char *media = DEFAULT_MEDIA;
    if (colon) {
        *colon = 0;
        media = colon + 1;
    }
    for (i = 0; i < port_count; i++)
        if (strcmp(ports[i].name, name) == 0) {
            if (colon)
                snprintf(ports[i].media, sizeof(ports[i].media), "%s", media);
            return i;
        }
    if (port_count == MAX_PORTS)
        return -1;
    struct port *p = &ports[port_count];
    memset(p, 0, sizeof(*p));
    snprintf(p->name, sizeof(p->name), "%s", name);
    snprintf(p->media, sizeof(p->media), "%s", media);
    return port_count++;
}

int GetStatus(int n)
{
    struct port *p = get(n);
    if (!p)
        return -1;
    if (remaining(p) == 0)
        return 0x0001;
    return 0x0000;
}

int GetMedia(int n, char *out)
{
    struct port *p = get(n);
    return p ? put_text(out, p->media) : -1;
}

int GetMediaCounter(int n)
{
    struct port *p = get(n);
    return p ? remaining(p) : -1;
}

int GetFreeBuffer(int n)
{
    struct port *p = get(n);
    return p ? BUFFER_SLOTS : -1;
}

int GetCounterL(int n)
{
    struct port *p = get(n);
    return p ? p->life : -1;
}

/* Counts prints made on the loaded roll; going up also counts them on the printer's life. */
int SetCounterP(int n, int counter)
{
    struct port *p = get(n);
    if (!p || counter < 0)
        return -1;
    if (counter > p->printed)
        p->life += counter - p->printed;
    p->printed = counter;
    return 0;
}

int GetSerialNo(int n, char *out)
{
    struct port *p = get(n);
    char text[32];
    uint32_t h = 2166136261u;
    if (!p)
        return -1;
    for (const char *c = p->name; *c; c++)
        h = (h ^ (unsigned char)*c) * 16777619u;
    snprintf(text, sizeof(text), "%08u", h % 100000000u);
    return put_text(out, text);
}

int GetFirmwVersion(int n, char *out)
{
    return get(n) ? put_text(out, LIBRARY " 1.00") : -1;
}
