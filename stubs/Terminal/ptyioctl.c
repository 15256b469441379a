/*
 * Part of the terminal stand-in (README, "Stand-ins"). Linux refuses the modem-line ioctls
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) on a pseudo-terminal, and Mono's SerialPort needs
 * them to open a port. Loaded with LD_PRELOAD, this answers them for a pty from a per-descriptor
 * copy of the lines, and hands every other call to the C library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
        return result;
    switch (request) {
    case TIOCMGET:
        *(int *)arg = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
        lines[fd] = *(int *)arg;
        return 0;
    case TIOCMBIS:
        lines[fd] |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        lines[fd] &= ~*(int *)arg;
        return 0;
    }
    return result;
}
