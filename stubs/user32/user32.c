/*
 * Stand-in for Windows' user32 (window manager, desktop, global hotkeys), which this machine lacks.
 * Built into libuser32.so, which Mono loads for DllImport("user32.dll"). It keeps a table of top-level
 * windows read from the file that USER32_STUB_WINDOWS names (one a line: handle, process name, title)
 * plus the desktop's icon window, and appends every change as one line to the file that USER32_STUB_LOG
 * names.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_WINDOWS 64
#define MAX_HOTKEYS 64
#define DESKTOP_HANDLE 65552
#define SPI_SETDESKWALLPAPER 20

typedef struct
{
    long handle;
    char process[64];
    char title[256];
    int visible;
    int zoomed;
} window_t;

typedef struct
{
    long handle;
    int id;
    unsigned int modifiers;
    unsigned int key;
} hotkey_t;

typedef int (*enum_windows_proc)(long handle, long lparam);

static window_t windows[MAX_WINDOWS];
static int window_count = -1;
static hotkey_t hotkeys[MAX_HOTKEYS];
static int hotkey_count = 0;
static char wallpaper[1024];

static void log_line(const char *format, long a, const char *b)
{
    const char *path = getenv("USER32_STUB_LOG");
    FILE *f = path ? fopen(path, "a") : NULL;
    if (f == NULL)
        return;
    fprintf(f, format, a, b);
    fputc('\n', f);
    fclose(f);
}

static void load_windows(void)
{
    const char *path = getenv("USER32_STUB_WINDOWS");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[512];
    if (window_count >= 0)
        return;
    window_count = 0;
    windows[window_count].handle = DESKTOP_HANDLE;
    strcpy(windows[window_count].process, "explorer");
    strcpy(windows[window_count].title, "Program Manager");
    windows[window_count++].visible = 1;
    while (f != NULL && window_count < MAX_WINDOWS && fgets(line, sizeof line, f) != NULL)
    {
        window_t *w = &windows[window_count];
        int title_at = 0;
        line[strcspn(line, "\r\n")] = '\0';
        if (sscanf(line, "%ld %63s %n", &w->handle, w->process, &title_at) < 2 || title_at == 0)
            continue;
        snprintf(w->title, sizeof w->title, "%s", line + title_at);
        w->visible = 1;
        w->zoomed = 0;
        window_count++;
    }
    if (f != NULL)
        fclose(f);
}

static window_t *find(long handle)
{
    load_windows();
    for (int i = 0; i < window_count; i++)
        if (windows[i].handle == handle)
            return &windows[i];
    return NULL;
}

int ShowWindow(long handle, int command)
{
    window_t *w = find(handle);
    int was_visible;
    if (w == NULL)
        return 0;
    was_visible = w->visible;
    w->visible = command != 0;
    if (command == 3)
        w->zoomed = 1;
    else if (command == 1 || command == 9)
        w->zoomed = 0;
    log_line(w->visible ? "show %ld %s" : "hide %ld %s", handle, w->title);
    return was_visible;
}

int ShowWindowAsync(long handle, int command)
{
    if (find(handle) == NULL)
        return 0;
    ShowWindow(handle, command);
    return 1;
}

int IsWindowVisible(long handle)
{
    window_t *w = find(handle);
    return w != NULL && w->visible;
}

int IsZoomed(long handle)
{
    window_t *w = find(handle);
    return w != NULL && w->zoomed;
}

/* The table holds no icons, so no window answers with one. */
int SendMessageTimeout(long handle, int message, int wparam, int lparam, int flags, int timeout, int *result)
{
    *result = 0;
    return find(handle) != NULL;
}

int GetClassLong(long handle, int index)
{
    return 0;
}

int EnumWindows(enum_windows_proc callback, long lparam)
{
    load_windows();
    for (int i = 1; i < window_count; i++)
        if (!callback(windows[i].handle, lparam))
            break;
    return 1;
}

static int copy_text(const char *text, char *buffer, int size)
{
    if (size <= 0)
        return 0;
    snprintf(buffer, size, "%s", text);
    return (int)strlen(buffer);
}

int GetWindowText(long handle, char *buffer, int size)
{
    window_t *w = find(handle);
    return copy_text(w ? w->title : "", buffer, size);
}

int GetWindowModuleFileName(long handle, char *buffer, int size)
{
    window_t *w = find(handle);
    return copy_text(w ? w->process : "", buffer, size);
}

/* The desktop's icon window answers to its class name; the others to their titles. */
long FindWindow(const char *class_name, const char *title)
{
    load_windows();
    if (class_name != NULL && strcmp(class_name, "Progman") == 0)
        return DESKTOP_HANDLE;
    for (int i = 0; title != NULL && i < window_count; i++)
        if (strcmp(windows[i].title, title) == 0)
            return windows[i].handle;
    return 0;
}

int SystemParametersInfo(unsigned int action, unsigned int param, const char *value, unsigned int flags)
{
    if (action != SPI_SETDESKWALLPAPER || value == NULL)
        return 0;
    snprintf(wallpaper, sizeof wallpaper, "%s", value);
    log_line("wallpaper %ld %s", 0, wallpaper);
    return 1;
}

int RegisterHotKey(long handle, int id, unsigned int modifiers, unsigned int key)
{
    char text[32];
    for (int i = 0; i < hotkey_count; i++)
        if (hotkeys[i].modifiers == modifiers && hotkeys[i].key == key)
            return 0;
    if (hotkey_count == MAX_HOTKEYS)
        return 0;
    hotkeys[hotkey_count++] = (hotkey_t){ handle, id, modifiers, key };
    snprintf(text, sizeof text, "modifiers=%u key=%u", modifiers, key);
    log_line("register %ld %s", id, text);
    return 1;
}

int UnregisterHotKey(long handle, int id)
{
    for (int i = 0; i < hotkey_count; i++)
    {
        if (hotkeys[i].handle == handle && hotkeys[i].id == id)
        {
            hotkeys[i] = hotkeys[--hotkey_count];
            log_line("unregister %ld %s", id, "");
            return 1;
        }
    }
    return 0;
}
