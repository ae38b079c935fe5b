/* Part of the fiscal printer stand-in (stubs/FiscalPrinter): a preload library for Mono, whose SerialPort sets the
 * RTS/DTR lines of the port it opens and fails on a pseudo-terminal, which has no modem lines. The modem-line requests
 * (TIOCMGET/SET/BIS/BIC) that a pseudo-terminal refuses succeed here as on a serial port with DSR, CTS and CD up. A
 * discard of the output queue (tcflush TCOFLUSH) keeps, on a pseudo-terminal, what was written: on a serial line it has
 * gone out already, on a pseudo-terminal it would be taken from the printer's unread input. Everything else goes to
 * the C library. Use: LD_PRELOAD=<this .so> mono Program.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg) *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
        return 0;
    }
    return r;
}

int tcflush(int fd, int queue)
{
    static int (*real)(int, int);
    if (!real) real = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    char *name = ttyname(fd);
    if (name && strncmp(name, "/dev/pts/", 9) == 0) {
        if (queue == TCOFLUSH) return 0;
        if (queue == TCIOFLUSH) queue = TCIFLUSH;
    }
    return real(fd, queue);
}
