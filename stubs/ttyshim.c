/*
 * ttyshim.c - stand-in helper (not part of ObsaNo): LD_PRELOAD library for running the
 * program against a pseudo-terminal. Ptys reject the modem-line ioctls TIOCMGET/TIOCMSET/
 * TIOCMBIS/TIOCMBIC (ENOTTY), which makes Mono's SerialPort.Open fail; this answers those
 * four with success (TIOCMGET reports no lines set) and passes every other ioctl on.
 * Build: gcc -shared -fPIC -O2 -o ttyshim.so ttyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC) {
        int r = real_ioctl(fd, req, arg);
        if (r == 0 || !isatty(fd))
            return r;
        if (req == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return real_ioctl(fd, req, arg);
}
