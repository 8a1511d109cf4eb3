/* Part of the scale stand-in (stubs/scale.c), loaded by LD_PRELOAD into the program's Mono:
 * its ioctl lets the modem-line requests TIOCMBIS, TIOCMBIC and TIOCMGET succeed where the
 * device answers ENOTTY (a pty has no modem lines), so that Mono's SerialPort opens and talks
 * on a socat pty pair. Every other request, and every other answer, is the real ioctl's. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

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
    if (r < 0 && errno == ENOTTY && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0; /* no modem line up */
        return 0;
    }
    return r;
}
