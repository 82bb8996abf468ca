/* Stand-in support for the RT200 SMS modem (stubs/RT200Modem), written for this project: loaded with LD_PRELOAD
   into the process that opens the modem's pseudo-terminal as a COM port. A pty has no modem-control lines, so Mono's
   SerialPort fails to open it ("Inappropriate ioctl for device"); here TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed
   (TIOCMGET reporting no lines) when the real ioctl fails with ENOTTY. Build: gcc -shared -fPIC -o modemshim.so modemshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
