/*
 * Stand-in for MotoDriverDll.dll (the "MotoDriver" link driver), built as libMotoDriverDll.so.
 * Called by Models/Md_MotoDriver.cs (MiteDor, StdCall). It carries the bytes to and from the
 * serial device named by the environment variable MOTODRIVERDLL_DEVICE (e.g. the stand-in radio's
 * pseudo-terminal), read at MDriver_inita; MDriver_connect opens it, MDriver_disconnect closes it,
 * and each change of the link calls the connect callback. Without the variable MDriver_connect
 * fails and the driver reports "not connected".
 */
#include "serial_link.h"

static struct serial_link mdriver = SERIAL_LINK_INIT("MOTODRIVERDLL_DEVICE", "MotoDriverDll", 0);

int MDriver_inita(TDriverCallback DealCallback, TDriverCallback LogCallback, TDriverCallback ConnectCallback)
{
	return serial_link_init(&mdriver, DealCallback, LogCallback, ConnectCallback) ? 0 : -1;
}

int MDriver_connect(void)
{
	return serial_link_open(&mdriver);
}

int MDriver_disconnect(void)
{
	int was = serial_link_connected(&mdriver);

	serial_link_close(&mdriver);
	if (was && mdriver.connectCallback != 0)
	{
		mdriver.connectCallback();
	}
	return 0;
}

int MDriver_write(const unsigned char *pData, int size)
{
	return serial_link_write(&mdriver, pData, size);
}

int MDriver_ReadLog(unsigned char *pData, int Maxbyte)
{
	return serial_link_read_log(&mdriver, pData, Maxbyte);
}

int MDriver_ReadMess(unsigned char *pData, int Maxbyte)
{
	return serial_link_read_mess(&mdriver, pData, Maxbyte);
}

/* 2 = connected (the program tests for 2), 1 = a device is named but not connected, 0 = none. */
int MDriver_ReadConnecState(void)
{
	if (serial_link_connected(&mdriver))
	{
		return 2;
	}
	return mdriver.path[0] != 0 ? 1 : 0;
}
