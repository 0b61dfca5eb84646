/*
 * ptyioctl.c - part of the BMS device stand-in (stubs/), NOT the real board or any of its software.
 *
 * LD_PRELOAD library for running the PC tool under Mono against a pseudo-terminal made by socat.
 * Mono's SerialPort.Open() sets and reads the modem lines (DTR/RTS, CTS/DSR/CD) with the ioctls
 * TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC. A pty has no modem lines and those ioctls fail with
 * ENOTTY/EINVAL ("Inappropriate ioctl for device"), so Open() throws. This library passes every
 * ioctl to libc and, only when one of those four fails with ENOTTY or EINVAL, makes it succeed
 * with emulated line state (one word per fd; CTS, DSR and CD read as asserted).
 *
 * Build:  gcc -shared -fPIC -O2 -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
 * Use:    LD_PRELOAD=$PWD/stubs/ptyioctl.so mono YY_NET_BMS_PC_TOOL.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

#define MAXFD 4096
static int lines[MAXFD];      /* emulated output lines (DTR, RTS) per fd */
static int (*real_ioctl)(int, unsigned long, ...);

int ioctl(int fd, unsigned long req, ...)
{
    va_list ap;
    void *arg;
    int r, *p, in;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, req, arg);
    if (r == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAXFD)
        return r;
    if (req != TIOCMGET && req != TIOCMSET && req != TIOCMBIS && req != TIOCMBIC)
        return r;
    p = (int *)arg;
    in = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    switch (req) {
    case TIOCMGET: if (!p) { errno = EFAULT; return -1; } *p = (lines[fd] & (TIOCM_DTR | TIOCM_RTS)) | in; break;
    case TIOCMSET: if (p) lines[fd] = *p; break;
    case TIOCMBIS: if (p) lines[fd] |= *p; break;
    case TIOCMBIC: if (p) lines[fd] &= ~*p; break;
    }
    errno = 0;
    return 0;
}

/*
 * A pty also drops the parity bits (PARENB, PARODD, CMSPAR) of c_cflag, and glibc's tcsetattr then
 * fails with EINVAL, so Mono cannot set Parity.Even/Odd. When it fails so, tcsetattr is done again
 * without the parity bits; the bits asked for are kept per fd and tcgetattr reports them.
 */
#define PARITY_BITS (PARENB | PARODD | CMSPAR)
static int parity[MAXFD];     /* parity bits asked for + 1 (0: none asked for on this fd) */
static int (*real_tcsetattr)(int, int, const struct termios *);
static int (*real_tcgetattr)(int, struct termios *);

int tcsetattr(int fd, int act, const struct termios *t)
{
    struct termios plain;
    int r;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real_tcsetattr(fd, act, t);
    if (r != 0 && errno == EINVAL && t && (t->c_cflag & PARENB)) {
        plain = *t;
        plain.c_cflag &= ~PARITY_BITS;
        r = real_tcsetattr(fd, act, &plain);
    }
    if (r == 0 && t && fd >= 0 && fd < MAXFD)
        parity[fd] = (t->c_cflag & PARITY_BITS) + 1;
    return r;
}

int tcgetattr(int fd, struct termios *t)
{
    int r;

    if (!real_tcgetattr)
        real_tcgetattr = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    r = real_tcgetattr(fd, t);
    if (r == 0 && t && fd >= 0 && fd < MAXFD && parity[fd])
        t->c_cflag = (t->c_cflag & ~PARITY_BITS) | (parity[fd] - 1);
    return r;
}
