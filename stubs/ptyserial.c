/*
 * Stand-in for a serial port's modem lines, for a pseudo-terminal (LD_PRELOAD library).
 *
 * Mono's SerialPort asks a port for its modem lines when it opens it (ioctl TIOCMGET, then
 * TIOCMSET). A pseudo-terminal has no modem lines and answers ENOTTY, so Open throws
 * "Inappropriate ioctl for device". When the real call fails with ENOTTY, this library answers
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC as a port with no lines set; every other call, and
 * every call that the real ioctl answers, is left as it is.
 *
 * Build: gcc -shared -fPIC -o stubs/libptyserial.so stubs/ptyserial.c -ldl
 */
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
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return result;
}
