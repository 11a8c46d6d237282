namespace SplashScreen
{
    /// <summary>
    /// Shown during the first login of a session while the data is being loaded.
    /// </summary>
    public class xLoginWait : xWaitForm
    {
        public xLoginWait()
        {
            Message = "Logging in, please wait...";
        }

        public static void ShowWaitScreen()
        {
            Show<xLoginWait>();
        }

        public static void CloseForm()
        {
            Close<xLoginWait>();
        }
    }
}
