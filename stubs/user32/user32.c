/*
 * Stand-in for Windows' user32.dll BringWindowToTop, which FormEMR calls through DllImport to
 * raise PowerPoint's slide-show window. There is no such window here (the PowerPoint stand-in
 * gives HWND 0), so nothing is raised. Mono loads this library for "user32.dll" through the
 * dllmap in DradaRel.exe.config.
 */
void BringWindowToTop(void *hWnd)
{
    (void)hWnd;
}
