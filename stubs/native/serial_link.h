/*
 * Shared part of the HIDdll.dll and MotoDriverDll.dll stand-ins (hiddll.c, motodriver.c): carries the
 * bytes of a radio link to and from a serial device (a tty or pseudo-terminal) whose path an
 * environment variable names, and calls the driver's data, log and connect callbacks.
 */
#ifndef SERIAL_LINK_H
#define SERIAL_LINK_H

#include <pthread.h>

typedef void (*TDriverCallback)(void);

struct serial_link
{
	const char *envName;        /* environment variable naming the device path */
	const char *tag;            /* prefix of log lines */
	int reopen;                 /* 1: reopen the device when it goes away or is not there yet */
	char path[512];             /* empty: no device named */
	int fd;
	int threadRunning;
	volatile int stop;
	pthread_t thread;
	pthread_mutex_t lock;
	TDriverCallback dealCallback;
	TDriverCallback logCallback;
	TDriverCallback connectCallback;
	unsigned char rx[8192];
	int rxLen;
	char log[512];
	int logLen;
};

#define SERIAL_LINK_INIT(env, tag, reopen) { env, tag, reopen, "", -1, 0, 0, 0, PTHREAD_MUTEX_INITIALIZER, 0, 0, 0, { 0 }, 0, "", 0 }

/* Stops the link, stores the callbacks and reads the device path from the environment.
 * Returns 1 when a path is named, 0 otherwise. */
int serial_link_init(struct serial_link *l, TDriverCallback deal, TDriverCallback log, TDriverCallback connect);
/* Opens the device and starts the receive thread; 0 on success, -1 when it cannot be opened. */
int serial_link_open(struct serial_link *l);
/* Stops the receive thread and closes the device. */
void serial_link_close(struct serial_link *l);
int serial_link_connected(struct serial_link *l);
int serial_link_write(struct serial_link *l, const unsigned char *data, int size);
int serial_link_read_mess(struct serial_link *l, unsigned char *dest, int max);
int serial_link_read_log(struct serial_link *l, unsigned char *dest, int max);

#endif
