namespace Daltalia.QuavaRel.Client
{
    /// <summary>
    /// Hides and shows the Windows taskbar, so the kiosk browser and the app own the whole screen.
    /// </summary>
    public static class Taskbar
    {
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        public static void Hide()
        {
            WinApi.ShowWindow(WinApi.FindWindow("Shell_TrayWnd", null), SW_HIDE);
        }

        public static void Show()
        {
            WinApi.ShowWindow(WinApi.FindWindow("Shell_TrayWnd", null), SW_SHOW);
        }
    }
}
