/*
 * Stand-in for a serial port's modem lines, not part of the program: an LD_PRELOAD shim.
 * A pty has no modem lines, and Mono's SerialPort.Open sets RTS, which fails on a pty
 * ("Inappropriate ioctl for device"). Where the real call fails, TIOCMBIS, TIOCMBIC, TIOCMSET
 * and TIOCMGET succeed here (TIOCMGET reports no line set); every other ioctl is the real one.
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}
