/*
 * Stand-in for the two Windows user32 entry points that Form1's timer calls. Windows is the
 * host that can't be had here: the edit-control messages answer 0 (the first line, starting
 * at character 0, is the first visible one) and the caret is reported at (0, 0).
 * WTE.exe.config maps User32.Dll to this library.
 */
typedef struct { int x; int y; } POINTAPI;

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}

int SendMessageA(void *hWnd, int msg, int wParam, int lParam)
{
    return SendMessage(hWnd, msg, wParam, lParam);
}

long GetCaretPos(POINTAPI *point)
{
    point->x = 0;
    point->y = 0;
    return 1;
}
