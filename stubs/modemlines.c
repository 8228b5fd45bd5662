/*
 * Stand-in for the modem lines (DTR, RTS, CTS, ...) of the serial cable to the DVIF10 unit.
 *
 * The cable here is a pseudo-terminal pair made by socat, and a pty has no modem lines:
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET and fails with
 * "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this lets just those
 * modem-line ioctls succeed where the device has no such lines; every other ioctl,
 * and these on a real serial port, go to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...) = 0;
	va_list ap;
	void *arg;
	int ret;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (real_ioctl == 0)
	{
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	}

	ret = real_ioctl(fd, request, arg);

	if ((ret == -1) && (errno == ENOTTY) &&
		((request == TIOCMGET) || (request == TIOCMSET) || (request == TIOCMBIS) || (request == TIOCMBIC)))
	{
		if (request == TIOCMGET)
		{
			*(int *)arg = 0;		// No line is raised on a pty.
		}
		ret = 0;
	}

	return ret;
}
