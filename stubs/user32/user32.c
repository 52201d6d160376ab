/*
 * Stand-in for Windows' user32.DLL under Mono, which has no user32: the two calls that PassWay
 * makes to start a window drag from its title bar. Windows is the host there; here the window
 * manager is not asked to move the window, so both calls only return.
 * Mono loads this library in place of user32.DLL through the dllmap line in PassWay.exe.config.
 */
void ReleaseCapture(void)
{
}

long SendMessage(void *window, int message, int wParam, int lParam)
{
    (void)window;
    (void)message;
    (void)wParam;
    (void)lParam;
    return 0;
}
