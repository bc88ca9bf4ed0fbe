/*
 * Stand-in for the modem lines of a real serial port, for running the program and its tests
 * against the stand-in device over a socat pseudo-terminal. A pseudo-terminal has no modem lines,
 * so the modem-line ioctls that Mono's SerialPort makes on Open fail there with ENOTTY ("Inappropriate
 * ioctl for device"). Preloaded (LD_PRELOAD), this answers success for TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC where the real call fails so, TIOCMGET reporting no lines set, and leaves
 * every other call alone.
 *
 *     gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}
