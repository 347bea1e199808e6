/*
 * Stand-in for the modem lines (RTS, DTR, ...) of a real serial port, for LD_PRELOAD.
 * Mono's SerialPort.Open sets RTS and DTR through TIOCMGET/TIOCMSET, which a pseudo-terminal
 * refuses, so the port of the module stand-in (module.py) could not be opened. On a pty, and
 * only there, these ioctls succeed here: the lines are kept per descriptor and read back as set.
 * Every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines[1024];

/* Unix98 pty slaves (/dev/pts/N) have the majors 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    int modem = request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC;
    if (!modem || fd < 0 || fd >= 1024 || !is_pty(fd))
        return real_ioctl(fd, request, arg);

    int *value = arg;
    if (request == TIOCMGET) *value = lines[fd];
    else if (request == TIOCMSET) lines[fd] = *value;
    else if (request == TIOCMBIS) lines[fd] |= *value;
    else lines[fd] &= ~*value;
    return 0;
}
