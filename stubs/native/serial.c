/*
 * Stand-in for the modem lines of a serial port, for the command printer that stubs/printers/setup.sh
 * puts on COM1 as a pty (socat). Mono's SerialPort sets DTR and RTS when it opens a port (ioctl
 * TIOCMGET / TIOCMBIS / TIOCMBIC), which a pty does not have: the call fails with ENOTTY and the port
 * does not open. Preloaded into mono (LD_PRELOAD, start.sh and .ci/run), this ioctl answers those
 * requests on a pty as a port whose lines are up (DSR, CTS and CD on); every other call is the real one.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int r;
	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, req, arg);
	if (r < 0 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
		if (req == TIOCMGET)
			*(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
		return 0;
	}
	return r;
}
