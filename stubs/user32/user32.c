/*
 * Stand-in for the four user32.dll entry points that Common.Utils.Win32API.RemoveFormXButton calls.
 * Mono has no user32, and under X11 a form has no Win32 system menu, so these do nothing:
 * the menu handle names an empty menu, nothing is removed and nothing is redrawn.
 * Built as libuser32.so by user32.targets; the program's config maps user32.dll to it.
 */

static char empty_system_menu;

void *GetSystemMenu(void *hwnd, int revert)
{
	(void)hwnd;
	(void)revert;
	return &empty_system_menu;
}

int GetMenuItemCount(void *hmenu)
{
	(void)hmenu;
	return 0;
}

int RemoveMenu(void *hmenu, int npos, int wflags)
{
	(void)hmenu;
	(void)npos;
	(void)wflags;
	return 0;
}

int DrawMenuBar(void *hwnd)
{
	(void)hwnd;
	return 1;
}
