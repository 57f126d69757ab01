/*
 * Shared part of the HIDdll.dll and MotoDriverDll.dll stand-ins (see serial_link.h): the device
 * path comes from an environment variable read when the driver is initialised; a receive thread
 * gathers the device's bytes and calls the data callback, through which the program takes them
 * with *_ReadMess; the connect callback is called whenever the link comes up or goes away.
 */
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#include "serial_link.h"

#define LINK_POLL_MS   200
#define LINK_RETRY_US  500000

/* A thread that has called into the program keeps Mono from shutting down until it ends: the
 * receive thread ends once the runtime is shutting down (Windows ends such threads itself). */
static int runtime_shutting_down(void)
{
	static int (*isShuttingDown)(void);
	static int looked;

	if (!looked)
	{
		isShuttingDown = (int (*)(void))dlsym(RTLD_DEFAULT, "mono_runtime_is_shutting_down");
		looked = 1;
	}
	return isShuttingDown != NULL && isShuttingDown();
}

static void link_log(struct serial_link *l, const char *fmt, ...)
{
	va_list ap;
	int n;

	pthread_mutex_lock(&l->lock);
	n = snprintf(l->log, sizeof(l->log), "%s: ", l->tag);
	va_start(ap, fmt);
	vsnprintf(l->log + n, sizeof(l->log) - n, fmt, ap);
	va_end(ap);
	l->logLen = strlen(l->log);
	pthread_mutex_unlock(&l->lock);
	if (l->logCallback != NULL)
	{
		l->logCallback();
	}
}

static int link_open_device(struct serial_link *l)
{
	struct termios tio;
	int fd = open(l->path, O_RDWR | O_NOCTTY);

	if (fd < 0)
	{
		return -1;
	}
	if (tcgetattr(fd, &tio) == 0)
	{
		cfmakeraw(&tio);
		cfsetispeed(&tio, B115200);
		cfsetospeed(&tio, B115200);
		tio.c_cflag |= CLOCAL | CREAD;
		tcsetattr(fd, TCSANOW, &tio);
	}
	pthread_mutex_lock(&l->lock);
	l->fd = fd;
	l->rxLen = 0;
	pthread_mutex_unlock(&l->lock);
	link_log(l, "connected to %s\r\n", l->path);
	if (l->connectCallback != NULL)
	{
		l->connectCallback();
	}
	return 0;
}

static void link_lost(struct serial_link *l)
{
	pthread_mutex_lock(&l->lock);
	close(l->fd);
	l->fd = -1;
	pthread_mutex_unlock(&l->lock);
	link_log(l, "%s gone\r\n", l->path);
	if (l->connectCallback != NULL)
	{
		l->connectCallback();
	}
}

/* Hands the gathered bytes to the program. A data callback that takes nothing (the program is
 * using another port type) leaves them unread: they are dropped, as a driver with no reader would. */
static void link_deliver(struct serial_link *l)
{
	int before;

	for (;;)
	{
		pthread_mutex_lock(&l->lock);
		before = l->rxLen;
		pthread_mutex_unlock(&l->lock);
		if (before == 0)
		{
			break;
		}
		if (l->dealCallback != NULL)
		{
			l->dealCallback();
		}
		pthread_mutex_lock(&l->lock);
		if (l->rxLen == before)
		{
			l->rxLen = 0;
		}
		pthread_mutex_unlock(&l->lock);
	}
}

static void *link_thread(void *arg)
{
	struct serial_link *l = arg;
	struct pollfd pfd;
	unsigned char buf[4096];
	int n, space;

	while (!l->stop && !runtime_shutting_down())
	{
		if (l->fd < 0)
		{
			if (!l->reopen)
			{
				break;
			}
			if (link_open_device(l) != 0)
			{
				usleep(LINK_RETRY_US);
			}
			continue;
		}
		pfd.fd = l->fd;
		pfd.events = POLLIN;
		pfd.revents = 0;
		if (poll(&pfd, 1, LINK_POLL_MS) <= 0)
		{
			continue;
		}
		if (pfd.revents & POLLIN)
		{
			n = read(l->fd, buf, sizeof(buf));
			if (n > 0)
			{
				pthread_mutex_lock(&l->lock);
				space = (int)sizeof(l->rx) - l->rxLen;
				if (n > space)
				{
					n = space;
				}
				memcpy(l->rx + l->rxLen, buf, n);
				l->rxLen += n;
				pthread_mutex_unlock(&l->lock);
				link_deliver(l);
				continue;
			}
			if (n < 0 && (errno == EINTR || errno == EAGAIN))
			{
				continue;
			}
			link_lost(l);
		}
		else if (pfd.revents & (POLLHUP | POLLERR | POLLNVAL))
		{
			link_lost(l);
		}
	}
	return NULL;
}

int serial_link_init(struct serial_link *l, TDriverCallback deal, TDriverCallback log, TDriverCallback connect)
{
	const char *path;

	serial_link_close(l);
	l->dealCallback = deal;
	l->logCallback = log;
	l->connectCallback = connect;
	path = getenv(l->envName);
	if (path == NULL || path[0] == 0)
	{
		l->path[0] = 0;
		link_log(l, "no device: %s is not set\r\n", l->envName);
		return 0;
	}
	snprintf(l->path, sizeof(l->path), "%s", path);
	return 1;
}

int serial_link_open(struct serial_link *l)
{
	int rc;

	if (l->path[0] == 0)
	{
		return -1;
	}
	if (l->fd >= 0)
	{
		return 0;
	}
	serial_link_close(l);
	rc = link_open_device(l);
	if (rc != 0)
	{
		link_log(l, "cannot open %s\r\n", l->path);
		if (!l->reopen)
		{
			return -1;
		}
	}
	l->stop = 0;
	if (pthread_create(&l->thread, NULL, link_thread, l) == 0)
	{
		l->threadRunning = 1;
	}
	return rc;
}

void serial_link_close(struct serial_link *l)
{
	if (l->threadRunning)
	{
		l->stop = 1;
		pthread_join(l->thread, NULL);
		l->threadRunning = 0;
	}
	pthread_mutex_lock(&l->lock);
	if (l->fd >= 0)
	{
		close(l->fd);
		l->fd = -1;
	}
	l->rxLen = 0;
	pthread_mutex_unlock(&l->lock);
}

int serial_link_connected(struct serial_link *l)
{
	return l->fd >= 0;
}

int serial_link_write(struct serial_link *l, const unsigned char *data, int size)
{
	int done = 0, n;

	pthread_mutex_lock(&l->lock);
	while (l->fd >= 0 && done < size)
	{
		n = write(l->fd, data + done, size - done);
		if (n < 0)
		{
			if (errno == EINTR || errno == EAGAIN)
			{
				continue;
			}
			break;
		}
		done += n;
	}
	pthread_mutex_unlock(&l->lock);
	return done;
}

int serial_link_read_mess(struct serial_link *l, unsigned char *dest, int max)
{
	int n;

	pthread_mutex_lock(&l->lock);
	n = l->rxLen < max ? l->rxLen : max;
	memcpy(dest, l->rx, n);
	memmove(l->rx, l->rx + n, l->rxLen - n);
	l->rxLen -= n;
	pthread_mutex_unlock(&l->lock);
	return n;
}

int serial_link_read_log(struct serial_link *l, unsigned char *dest, int max)
{
	int n;

	pthread_mutex_lock(&l->lock);
	n = l->logLen < max - 1 ? l->logLen : max - 1;
	memcpy(dest, l->log, n);
	dest[n] = 0;
	pthread_mutex_unlock(&l->lock);
	return n;
}
