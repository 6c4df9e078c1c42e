/*
 * Stand-in for a host gap, not part of the program: Mono's SerialPort.Open sets RTS/DTR with the
 * modem-control ioctls, which a pseudo-terminal refuses ("Inappropriate ioctl for device").
 * Nor does a pty take TIOCGSERIAL / TIOCSSERIAL, with which Mono sets a rate that has no standard
 * termios constant for it (1000000, 500000). Loaded into mono with LD_PRELOAD by stubs/run.sh, this
 * lets those six ioctls succeed on a pty, TIOCGSERIAL giving a zeroed struct; every other ioctl
 * goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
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
    if (result == -1 && (request == TIOCMBIS || request == TIOCMBIC ||
                         request == TIOCMGET || request == TIOCMSET ||
                         request == TIOCGSERIAL || request == TIOCSSERIAL)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        if (request == TIOCGSERIAL)
            memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    }
    return result;
}
