/* Stand-in for the part of Windows' User32.dll that the plug-in calls, which Mono on Linux lacks.
   Built as libUser32.dll.so, which Mono loads for "User32.dll". It shows and hides no window:
   it only reports success, and the plug-in never reads the result. */
int ShowWindow(void *hWnd, int nCmdShow)
{
    return 1;
}
