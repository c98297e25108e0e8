/*
 * Stand-in for the Windows user32.dll (not the real library): a plain fake keyboard and
 * foreground window for running RenveDor under Mono on a machine without Windows.
 * Built into libuser32.so beside RenveDor.exe, where Mono finds it for [DllImport("user32.dll")].
 *
 * Only the functions the program calls are here:
 * - SetForegroundWindow / GetForegroundWindow: remembers the handle given last; before any,
 *   the foreground is USER32_FOREGROUND (a number) if set, else 0x10001.
 * - SendInput: every event it is handed is written, one a line, to the file named by USER32_LOG
 *   (opened for append at each write), else to stderr:
 *   "focus 0x...", "keydown 0x41", "keyup 0x41", "char U+AC00" (Unicode key downs only).
 * - GetKeyState: the toggle bit (1) of Caps Lock, Num Lock and Hangul and the down bit (0x8000)
 *   from the keys seen so far (injected by SendInput or read from the keyboard file).
 * - SetWindowsHookExW (WH_KEYBOARD_LL only), UnhookWindowsHookEx, CallNextHookEx: the keys a
 *   person would press are read from the file or FIFO named by USER32_KEYBOARD, one a line
 *   ("down 0x74", "up 0x74"), from its start and then as it grows (polled every 20 ms), and
 *   handed to the hook like physical keys, one at a time, each on a short-lived thread.
 *   Keys injected by SendInput are not handed to the hook.
 */
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef uint32_t DWORD;
typedef uint16_t WORD;
typedef int BOOL;
typedef intptr_t LRESULT;
typedef uintptr_t WPARAM;
typedef intptr_t LPARAM;
typedef LRESULT (*HOOKPROC)(int nCode, WPARAM wParam, LPARAM lParam);

#define WH_KEYBOARD_LL 13
#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002
#define KEYEVENTF_UNICODE 0x0004
#define VK_HANGUL 0x15
#define VK_CAPITAL 0x14
#define VK_NUMLOCK 0x90

typedef struct {
    WORD wVk;
    WORD wScan;
    DWORD dwFlags;
    DWORD time;
    uintptr_t dwExtraInfo;
} KEYBDINPUT;

typedef struct {
    DWORD type;
    KEYBDINPUT ki; /* the union of Windows x64 INPUT starts at offset 8; sizeof(INPUT) == 40 */
    char pad[40 - 8 - sizeof(KEYBDINPUT)];
} INPUT;

typedef struct {
    DWORD vkCode;
    DWORD scanCode;
    DWORD flags;
    DWORD time;
    uintptr_t dwExtraInfo;
} KBDLLHOOKSTRUCT;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static unsigned char toggled[256];
static unsigned char held[256];
static intptr_t foreground;
static int foreground_set;
static HOOKPROC hook_proc;
static int reader_started;

static void log_line(const char *fmt, ...)
{
    va_list ap;
    pthread_mutex_lock(&lock);
    const char *path = getenv("USER32_LOG");
    FILE *f = (path && *path) ? fopen(path, "a") : NULL;
    FILE *out = f ? f : stderr;
    va_start(ap, fmt);
    vfprintf(out, fmt, ap);
    va_end(ap);
    fputc('\n', out);
    fflush(out);
    if (f)
        fclose(f);
    pthread_mutex_unlock(&lock);
}

static DWORD tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (DWORD)(ts.tv_sec * 1000 + ts.tv_nsec / 1000000);
}

/* Updates the held and toggle state for one key event. */
static void key_state(int vk, int down)
{
    vk &= 0xff;
    pthread_mutex_lock(&lock);
    if (down) {
        if (vk == VK_CAPITAL || vk == VK_NUMLOCK || vk == VK_HANGUL)
            toggled[vk] ^= 1;
        held[vk] = 1;
    } else {
        held[vk] = 0;
    }
    pthread_mutex_unlock(&lock);
}

BOOL SetForegroundWindow(void *hWnd)
{
    log_line("focus 0x%lx", (unsigned long)(uintptr_t)hWnd);
    pthread_mutex_lock(&lock);
    foreground = (intptr_t)hWnd;
    foreground_set = 1;
    pthread_mutex_unlock(&lock);
    return 1;
}

void *GetForegroundWindow(void)
{
    intptr_t h;
    pthread_mutex_lock(&lock);
    if (!foreground_set) {
        const char *env = getenv("USER32_FOREGROUND");
        foreground = (env && *env) ? (intptr_t)strtoull(env, NULL, 0) : 0x10001;
        foreground_set = 1;
    }
    h = foreground;
    pthread_mutex_unlock(&lock);
    return (void *)h;
}

short GetKeyState(int nVirtKey)
{
    int vk = nVirtKey & 0xff;
    short state;
    pthread_mutex_lock(&lock);
    state = (short)((held[vk] ? 0x8000 : 0) | (toggled[vk] ? 1 : 0));
    pthread_mutex_unlock(&lock);
    return state;
}

unsigned int SendInput(unsigned int cInputs, INPUT *pInputs, int cbSize)
{
    unsigned int i;
    if (cbSize != (int)sizeof(INPUT))
        return 0;
    for (i = 0; i < cInputs; i++) {
        const INPUT *in = &pInputs[i];
        if (in->type != INPUT_KEYBOARD)
            continue;
        if (in->ki.dwFlags & KEYEVENTF_UNICODE) {
            if (!(in->ki.dwFlags & KEYEVENTF_KEYUP))
                log_line("char U+%04X", in->ki.wScan);
        } else if (in->ki.dwFlags & KEYEVENTF_KEYUP) {
            log_line("keyup 0x%02x", in->ki.wVk);
            key_state(in->ki.wVk, 0);
        } else {
            log_line("keydown 0x%02x", in->ki.wVk);
            key_state(in->ki.wVk, 1);
        }
    }
    return cInputs;
}

struct hook_call {
    HOOKPROC proc;
    WPARAM wParam;
    KBDLLHOOKSTRUCT k;
};

static void *call_hook(void *arg)
{
    struct hook_call *c = arg;
    c->proc(0, c->wParam, (LPARAM)&c->k);
    return NULL;
}

/*
 * Hands one key from the keyboard file to the installed hook. The hook runs on a short-lived
 * thread of its own: Mono keeps a native thread that once called into managed code attached and
 * waits for it at exit, while a thread that ends is detached again.
 */
static void feed_key(int vk, int down)
{
    struct hook_call c;
    pthread_t thread;
    key_state(vk, down);
    pthread_mutex_lock(&lock);
    c.proc = hook_proc;
    pthread_mutex_unlock(&lock);
    if (!c.proc)
        return;
    memset(&c.k, 0, sizeof c.k);
    c.wParam = down ? WM_KEYDOWN : WM_KEYUP;
    c.k.vkCode = (DWORD)vk;
    c.k.time = tick_count();
    if (pthread_create(&thread, NULL, call_hook, &c) == 0)
        pthread_join(thread, NULL);
}

static void handle_line(const char *line)
{
    char word[16];
    unsigned int vk;
    if (sscanf(line, "%15s %i", word, (int *)&vk) != 2)
        return;
    if (strcmp(word, "down") == 0)
        feed_key((int)(vk & 0xff), 1);
    else if (strcmp(word, "up") == 0)
        feed_key((int)(vk & 0xff), 0);
}

/* Follows the keyboard file like tail -f: polls every 20 ms at its end. */
static void *reader(void *arg)
{
    struct timespec wait = { 0, 20 * 1000 * 1000 };
    char line[256];
    size_t len = 0;
    int fd = -1;
    (void)arg;
    for (;;) {
        if (fd < 0) {
            const char *path = getenv("USER32_KEYBOARD");
            if (path && *path)
                fd = open(path, O_RDONLY | O_NONBLOCK);
            if (fd < 0) {
                nanosleep(&wait, NULL);
                continue;
            }
        }
        char c;
        ssize_t n = read(fd, &c, 1);
        if (n == 1) {
            if (c == '\n') {
                line[len] = '\0';
                handle_line(line);
                len = 0;
            } else if (len < sizeof line - 1) {
                line[len++] = c;
            }
        } else if (n == 0 || errno == EAGAIN || errno == EINTR) {
            nanosleep(&wait, NULL);
        } else {
            close(fd);
            fd = -1;
            nanosleep(&wait, NULL);
        }
    }
    return NULL;
}

void *SetWindowsHookExW(int idHook, HOOKPROC lpfn, void *hmod, DWORD dwThreadId)
{
    pthread_t thread;
    (void)hmod;
    (void)dwThreadId;
    if (idHook != WH_KEYBOARD_LL || !lpfn)
        return NULL;
    pthread_mutex_lock(&lock);
    hook_proc = lpfn;
    if (!reader_started) {
        reader_started = 1;
        if (pthread_create(&thread, NULL, reader, NULL) == 0)
            pthread_detach(thread);
    }
    pthread_mutex_unlock(&lock);
    return (void *)(intptr_t)0x20001;
}

BOOL UnhookWindowsHookEx(void *hhk)
{
    (void)hhk;
    pthread_mutex_lock(&lock);
    hook_proc = NULL;
    pthread_mutex_unlock(&lock);
    return 1;
}

LRESULT CallNextHookEx(void *hhk, int nCode, WPARAM wParam, LPARAM lParam)
{
    (void)hhk;
    (void)nCode;
    (void)wParam;
    (void)lParam;
    return 0;
}
