/*
 * Stand-in for Bootloader_Dll.dll (firmware update, "Update base"), built as libBootloader_Dll.so.
 * Called by QTUserSystem (MiteDor, StdCall): Bootloader_Inita takes three int(void) callbacks;
 * Bootloader_Process runs the whole update on the caller's (UI) thread: each line to send is
 * announced through the CommTx callback, and the program fetches it with Bootloader_Read_CommTx and
 * writes it to the port. The device's answers arrive on the port's receive thread through
 * Bootloader_Comm_Rx. Log text goes out through the log callback (Bootloader_ReadLog), progress
 * 0..100 through the state callback (Bootloader_Read_State).
 * The framing is the stand-in's own: see BOOTLOADER.md beside this file.
 */
#include <errno.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef int (*TBootCallback)(void);

#define BL_BUF_SIZE      2048
#define BL_DATA_MAX      64
#define BL_REPLY_TIMEOUT 3

#define BL_OK            0
#define BL_ERR_FILE      1
#define BL_ERR_REFUSED   2
#define BL_ERR_TIMEOUT   3

static TBootCallback commTxCallback;
static TBootCallback logOutCallback;
static TBootCallback stateCallback;

static unsigned char txBuf[BL_BUF_SIZE];
static int txLen;
static char logBuf[BL_BUF_SIZE];
static int logLen;
static int blState;

static pthread_mutex_t rxLock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t rxCond = PTHREAD_COND_INITIALIZER;
static char rxLine[256];
static int rxLineLen;
static char reply[256];
static int replyReady;

int Bootloader_Inita(TBootCallback CommTxCallback, TBootCallback LogOutCallback, TBootCallback StateCallback)
{
	commTxCallback = CommTxCallback;
	logOutCallback = LogOutCallback;
	stateCallback = StateCallback;
	return 0;
}

int Bootloader_ReadLog(unsigned char *pData, int Maxbyte)
{
	int n = logLen < Maxbyte ? logLen : Maxbyte;

	memcpy(pData, logBuf, n);
	memset(pData + n, 0, Maxbyte - n);
	return n;
}

int Bootloader_Read_CommTx(unsigned char *pData)
{
	memcpy(pData, txBuf, txLen);
	return txLen;
}

int Bootloader_Read_State(void)
{
	return blState;
}

/* Bytes from the device, in any pieces: complete "#BL:" lines become the awaited reply. */
int Bootloader_Comm_Rx(const unsigned char *pData, int Maxbyte)
{
	int i;

	pthread_mutex_lock(&rxLock);
	for (i = 0; i < Maxbyte; i++)
	{
		if (pData[i] == '\n')
		{
			rxLine[rxLineLen] = 0;
			if (strncmp(rxLine, "#BL:", 4) == 0)
			{
				strcpy(reply, rxLine);
				replyReady = 1;
				pthread_cond_signal(&rxCond);
			}
			rxLineLen = 0;
		}
		else if (pData[i] != '\r' && rxLineLen < (int)sizeof(rxLine) - 1)
		{
			rxLine[rxLineLen++] = (char)pData[i];
		}
	}
	pthread_mutex_unlock(&rxLock);
	return Maxbyte;
}

static void bl_log(const char *fmt, ...)
{
	va_list ap;

	va_start(ap, fmt);
	logLen = vsnprintf(logBuf, sizeof(logBuf), fmt, ap);
	va_end(ap);
	if (logLen >= (int)sizeof(logBuf))
	{
		logLen = sizeof(logBuf) - 1;
	}
	if (logOutCallback != NULL)
	{
		logOutCallback();
	}
}

static void bl_set_state(int state)
{
	if (state != blState)
	{
		blState = state;
		if (stateCallback != NULL)
		{
			stateCallback();
		}
	}
}

/* Sends one line through the program and waits for the device's answer to it. */
static int bl_exchange(const char *expect)
{
	struct timespec until;
	int rc = 0;

	pthread_mutex_lock(&rxLock);
	replyReady = 0;
	pthread_mutex_unlock(&rxLock);

	commTxCallback();

	clock_gettime(CLOCK_REALTIME, &until);
	until.tv_sec += BL_REPLY_TIMEOUT;
	pthread_mutex_lock(&rxLock);
	while (!replyReady && rc != ETIMEDOUT)
	{
		rc = pthread_cond_timedwait(&rxCond, &rxLock, &until);
	}
	if (!replyReady)
	{
		rc = BL_ERR_TIMEOUT;
	}
	else if (strcmp(reply, expect) != 0)
	{
		rc = BL_ERR_REFUSED;
	}
	else
	{
		rc = BL_OK;
	}
	pthread_mutex_unlock(&rxLock);
	if (rc != BL_OK)
	{
		bl_log("Bootloader: %s waiting for %s\r\n", rc == BL_ERR_TIMEOUT ? "no answer" : reply, expect);
	}
	return rc;
}

/* Reads the update file; a name written with Windows separators is tried with '/' as well. */
static unsigned char *bl_read_file(const unsigned char *pFileName, int fileLen, long *size)
{
	char *name = malloc(fileLen + 1);
	unsigned char *data = NULL;
	FILE *f;
	int i;

	memcpy(name, pFileName, fileLen);
	name[fileLen] = 0;
	f = fopen(name, "rb");
	if (f == NULL)
	{
		for (i = 0; i < fileLen; i++)
		{
			if (name[i] == '\\')
			{
				name[i] = '/';
			}
		}
		f = fopen(name, "rb");
	}
	if (f != NULL)
	{
		fseek(f, 0, SEEK_END);
		*size = ftell(f);
		fseek(f, 0, SEEK_SET);
		data = malloc(*size > 0 ? *size : 1);
		if (fread(data, 1, *size, f) != (size_t)*size)
		{
			free(data);
			data = NULL;
		}
		fclose(f);
	}
	bl_log("Bootloader: %s %s\r\n", data != NULL ? "file" : "cannot read", name);
	free(name);
	return data;
}

int Bootloader_Process(unsigned char isReset, unsigned char DestID, const unsigned char *pFileName, int fileLen)
{
	unsigned char *image;
	long size = 0;
	long offset;
	unsigned char xorSum = 0;
	char expect[64];
	int rc;
	int n, i;

	(void)isReset;
	(void)DestID;
	blState = 0;
	image = bl_read_file(pFileName, fileLen, &size);
	if (image == NULL || size <= 0)
	{
		free(image);
		return BL_ERR_FILE;
	}

	txLen = sprintf((char *)txBuf, "#BL:S:%ld\r\n", size);
	rc = bl_exchange("#BL:OK:S");
	for (offset = 0; rc == BL_OK && offset < size; offset += n)
	{
		n = size - offset < BL_DATA_MAX ? (int)(size - offset) : BL_DATA_MAX;
		txLen = sprintf((char *)txBuf, "#BL:D:%ld:", offset);
		for (i = 0; i < n; i++)
		{
			txLen += sprintf((char *)txBuf + txLen, "%02X", image[offset + i]);
			xorSum ^= image[offset + i];
		}
		txLen += sprintf((char *)txBuf + txLen, "\r\n");
		sprintf(expect, "#BL:OK:D:%ld", offset);
		rc = bl_exchange(expect);
		if (rc == BL_OK)
		{
			bl_set_state((int)((offset + n) * 100 / size));
		}
	}
	if (rc == BL_OK)
	{
		txLen = sprintf((char *)txBuf, "#BL:E:%02X\r\n", xorSum);
		rc = bl_exchange("#BL:OK:E");
	}
	free(image);
	bl_log("Bootloader: update %s (%ld bytes)\r\n", rc == BL_OK ? "done" : "failed", size);
	return rc;
}
