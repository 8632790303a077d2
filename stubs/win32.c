/* Stand-in for Windows' user32.dll and winmm.dll: prints each call on standard error and answers success. */
#include <stdio.h>

int ReleaseCapture(void)
{
	fprintf(stderr, "ReleaseCapture\n");
	return 1;
}

int SendMessage(void *hwnd, int msg, int wParam, int lParam)
{
	fprintf(stderr, "SendMessage %d %d\n", msg, wParam);
	return 1;
}

int mciSendString(const char *command, char *buffer, int bufferSize, void *hwndCallback)
{
	fprintf(stderr, "mciSendString %s\n", command);
	return 0;
}
