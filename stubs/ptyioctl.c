/*
 * Stand-in for a serial port's modem-control lines, for running over a pty (socat) where no
 * serial hardware is attached. Preloaded (LD_PRELOAD) into mono: a pty answers TIOCMGET,
 * TIOCMSET, TIOCMBIS and TIOCMBIC with ENOTTY, which makes Mono's SerialPort.Open fail; here
 * those calls succeed instead (TIOCMGET reports DSR, CTS and CD up). Every other call, and
 * every call on a real serial port, goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return result;
}
