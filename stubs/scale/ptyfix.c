/* Stand-in for the modem-line support of a real serial port (an LD_PRELOAD library). Mono's SerialPort.Open sets
 * the DTR/RTS lines through ioctl(TIOCMGET/TIOCMSET/...), which a pseudo-terminal refuses with ENOTTY; this library
 * answers those four requests with success when the real call fails with ENOTTY, so SerialPort opens one end of a
 * socat pseudo-terminal pair (see scale.sh). Every other call goes to the real ioctl unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    ret = real(fd, request, arg);
    if (ret < 0 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            memset(arg, 0, sizeof(int));
        errno = 0;
        return 0;
    }
    return ret;
}
