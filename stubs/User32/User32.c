/* Stand-in for the part of Windows' User32.dll that the plug-in calls, which Mono on Linux lacks.
   Built as libUser32.dll.so, which Mono loads for "User32.dll". It shows and hides no window: it
   keeps the windows last told to hide and, as User32 does, returns whether the window was visible
   before the call (non-zero) or hidden (zero). */
static void *hidden[16];

int ShowWindow(void *hWnd, int nCmdShow)
{
    int i, wasVisible = 1;
    for (i = 0; i < 16; i++)
        if (hidden[i] == hWnd) { hidden[i] = 0; wasVisible = 0; }
    if (nCmdShow == 0)
        for (i = 0; i < 16; i++)
            if (hidden[i] == 0) { hidden[i] = hWnd; break; }
    return wasVisible;
}
