/*
 * Stand-in for HIDdll.dll (the USB HID driver of the radio link), built as libHIDdll.so.
 * Called by Models/Md_USB.cs (MiteDor, StdCall). Instead of a HID device it carries the bytes
 * to and from the serial device named by the environment variable HIDDLL_DEVICE (e.g. the
 * stand-in radio's pseudo-terminal), read at CT24_inita. Like a plugged-in device, the link comes
 * up as soon as that path can be opened and goes down when it goes away; each change calls the
 * connect callback. Without the variable the driver reports "not connected".
 */
#include "serial_link.h"

static struct serial_link hid = SERIAL_LINK_INIT("HIDDLL_DEVICE", "HIDdll", 1);

int CT24_inita(TDriverCallback DealCallback, TDriverCallback LogCallback, TDriverCallback ConnectCallback)
{
	if (!serial_link_init(&hid, DealCallback, LogCallback, ConnectCallback))
	{
		return -1;
	}
	return serial_link_open(&hid);
}

int CT24_write(const unsigned char *pData, int size)
{
	return serial_link_write(&hid, pData, size);
}

int CT24_ReadLog(unsigned char *pData, int Maxbyte)
{
	return serial_link_read_log(&hid, pData, Maxbyte);
}

int CT24_ReadMess(unsigned char *pData, int Maxbyte)
{
	return serial_link_read_mess(&hid, pData, Maxbyte);
}

/* 1 = device connected, 0 = not connected (the program tests for 1). */
int CT24_ConnectState(void)
{
	return serial_link_connected(&hid) ? 1 : 0;
}
