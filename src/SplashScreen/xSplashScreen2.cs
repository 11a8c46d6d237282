namespace SplashScreen
{
    /// <summary>
    /// The start-up splash window, shown while the program starts.
    /// </summary>
    public class xSplashScreen2 : xWaitForm
    {
        public xSplashScreen2()
        {
            Message = "Starting, please wait...";
        }

        public static void ShowForm()
        {
            Show<xSplashScreen2>();
        }

        public static void CloseForm()
        {
            Close<xSplashScreen2>();
        }
    }
}
