/*
 * Stand-in for the Bluetooth serial device: the robot's port is one end of a
 * pseudo-terminal pair (socat). Mono's SerialPort sets DTR/RTS when it opens a
 * port, and a pty refuses those modem-control ioctls (ENOTTY), so the open
 * fails. Preloaded (LD_PRELOAD) into the program or the test host, this answers
 * them on a pty as a serial port without modem lines would; every other ioctl
 * goes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && isatty(fd)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
