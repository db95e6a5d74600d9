/* Stand-in for Windows CE's coredll.dll: the two calls Form1 imports, printed to standard output. */
#include <stdio.h>

void keybd_event(unsigned char vk, unsigned char scan, int flags, int extra)
{
	printf("keybd_event %d %d\n", vk, flags);
	fflush(stdout);
}

int ShowWindow(void *hwnd, int cmd)
{
	printf("ShowWindow %d\n", cmd);
	fflush(stdout);
	return 1;
}
