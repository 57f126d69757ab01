/*
 * Stand-in for the modem lines (DTR, RTS, CTS, DCD ...) of a serial port, built as libptyserial.so
 * and loaded with LD_PRELOAD when the program's COMM port is a pseudo-terminal (the stand-in radio's
 * socat pair). A pty has no modem lines: the kernel refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with
 * ENOTTY, and Mono's SerialPort.Open (which sets DTR and RTS) then throws "Inappropriate ioctl for
 * device". Here those four requests succeed on a terminal that refuses them: the lines read as all
 * off and setting them does nothing. Every other ioctl, and every other device, is left as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int rc;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (real_ioctl == NULL)
	{
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	}
	rc = real_ioctl(fd, request, arg);
	if (rc == -1 && errno == ENOTTY && isatty(fd)
		&& (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
	{
		if (request == TIOCMGET)
		{
			*(int *)arg = 0;
		}
		return 0;
	}
	return rc;
}
