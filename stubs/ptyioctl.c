/*
 * Stand-in for the modem lines of a real RS232 port (stubs/, not part of CLNetwork).
 * Loaded with LD_PRELOAD so that Mono's SerialPort can open a socat pseudo-terminal
 * as COM<n>: a pseudo-terminal has no modem lines, so TIOCMGET / TIOCMSET fail with
 * ENOTTY. Here TIOCMGET then answers "all lines off" and TIOCMSET does nothing;
 * every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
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
    int ret;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET)
            return 0;
    }
    return ret;
}
