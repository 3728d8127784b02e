/* Stand-in for the one Windows user32 call the controls make: HideCaret (DllImport "User32").
   Built by App.csproj into libUser32.so beside App.dll so Mono finds it; X11 text boxes under
   Mono draw their own caret, so there is nothing to hide: it reports success. */
int HideCaret(void *hWnd)
{
    (void)hWnd;
    return 1;
}
