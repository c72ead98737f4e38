/* Stand-in for a serial port's modem lines, loaded with LD_PRELOAD: a pseudo-terminal has none,
   so Mono's SerialPort can't open one. When the kernel answers ENOTTY to TIOCMGET/TIOCMSET/
   TIOCMBIS/TIOCMBIC, this ioctl succeeds instead (TIOCMGET reports DTR, RTS, CTS, DSR, CD set). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, request);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int result = real(fd, request, arg);
	if (result == -1 && errno == ENOTTY
		&& (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
	{
		if (request == TIOCMGET)
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
		return 0;
	}
	return result;
}
