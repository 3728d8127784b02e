/* Stand-in for a serial port's driver under a pseudo-terminal: preloaded (LD_PRELOAD) into the
   process that opens the port. A pty has no modem lines or UART settings, so Linux answers those
   ioctls with ENOTTY and Mono's SerialPort.Open (which always sets DTR and RTS, and asks for the
   serial info on a non-standard baud rate) throws. Here a pty answers them as an idle UART would:
   no lines up, settings taken. Every other call goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real(fd, request, arg);
    if (result != -1 || errno != ENOTTY)
        return result;
    switch (request) {
    case TIOCMGET: case TIOCGSERIAL: case TIOCMSET: case TIOCMBIS: case TIOCMBIC: case TIOCSSERIAL:
        if (!isatty(fd))
            break;
        if (request == TIOCMGET)
            *(int *)arg = 0;
        if (request == TIOCGSERIAL)
            memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    }
    errno = ENOTTY;
    return -1;
}
