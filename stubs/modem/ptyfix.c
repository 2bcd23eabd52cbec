/*
 * Stand-in for the GSM modem's control lines, written for this project: an LD_PRELOAD library.
 * Mono's SerialPort.Open sets DTR (TIOCMGET/TIOCMSET), which a pseudo-terminal refuses with
 * "Inappropriate ioctl for device". On a tty that refuses them, the modem-line ioctls succeed here,
 * keeping the lines per process the way a modem's would, with DSR, CTS and CD on. Every other call
 * goes to the real ioctl.
 * Build: cc -shared -fPIC -o ptyfix.so ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result, saved;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == 0)
		return result;
	saved = errno;
	if ((saved == ENOTTY || saved == EINVAL) && isatty(fd)) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
			return 0;
		case TIOCMSET:
			lines = *(int *)arg;
			return 0;
		case TIOCMBIS:
			lines |= *(int *)arg;
			return 0;
		case TIOCMBIC:
			lines &= ~*(int *)arg;
			return 0;
		}
	}
	errno = saved;
	return result;
}
