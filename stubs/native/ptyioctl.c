/* Stands in for what a real serial driver accepts and a pseudo-terminal refuses, so that Mono's SerialPort
   opens a socat pty like a serial port. Loaded with LD_PRELOAD:
   - the modem-control ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC (ENOTTY on a pty) succeed, the line bits
     kept in memory;
   - tcsetattr with parity: a pty drops PARENB/PARODD, so glibc reports EINVAL when that was the only change
     (a reopen with parity Even/Odd); it succeeds when all else was applied. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == 0 || errno != ENOTTY || !arg)
        return r;
    int *bits = arg;
    switch (request) {
    case TIOCMGET: *bits = lines; return 0;
    case TIOCMSET: lines = *bits; return 0;
    case TIOCMBIS: lines |= *bits; return 0;
    case TIOCMBIC: lines &= ~*bits; return 0;
    }
    return r;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    struct termios now;
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real(fd, action, t);
    if (r != 0 && errno == EINVAL && tcgetattr(fd, &now) == 0
        && (now.c_cflag | PARENB | PARODD) == (t->c_cflag | PARENB | PARODD))
        return 0;
    return r;
}
