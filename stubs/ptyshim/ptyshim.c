/*
 * Stand-in for a serial driver: an LD_PRELOAD library for Mono under Linux.
 * Mono's SerialPort.Open sets DTR/RTS through the modem-line ioctls, which a pseudo-terminal
 * (the socat pair the device stand-in sits on) refuses with ENOTTY ("Inappropriate ioctl for
 * device"). This wraps ioctl so that TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC succeed on such a
 * terminal, keeping the DTR/RTS bits the program sets and reporting CTS, DSR and CD as on;
 * every other request goes to the real ioctl unchanged.
 * A pseudo-terminal also drops PARENB, and glibc's tcsetattr then fails with EINVAL although the
 * other settings took effect, so even parity would not open; a serial driver keeps parity, so
 * tcsetattr counts that case as done.
 * Build: gcc -shared -fPIC -o stubs/ptyshim/libptyshim.so stubs/ptyshim/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int (*real_ioctl)(int, unsigned long, ...);
static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int rc, err;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    err = errno;
    if (rc == -1 && (err == ENOTTY || err == EINVAL) && isatty(fd)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
            lines = *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
            return 0;
        case TIOCMBIS:
            lines |= *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
            return 0;
        case TIOCMBIC:
            lines &= ~*(int *)arg;
            return 0;
        }
    }
    errno = err;
    return rc;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int rc;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, act, t);
    if (rc == -1 && errno == EINVAL && (t->c_cflag & PARENB) && isatty(fd))
        return 0;
    return rc;
}
