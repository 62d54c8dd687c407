/*
 * Stand-in for the three user32.dll functions that ServeurAntidote imports, built as
 * libuser32.so so that Mono finds it beside the program. The host program never runs
 * on these machines: FindWindow answers that no such window exists (null handle), and
 * SetForegroundWindow and BringWindowToTop do nothing.
 */
#include <stddef.h>

void *FindWindow(const void *nomClasse, const void *nomFenetre)
{
	return NULL;
}

void SetForegroundWindow(void *hwnd)
{
}

void BringWindowToTop(void *hwnd)
{
}
