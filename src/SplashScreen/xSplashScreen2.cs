namespace SplashScreen
{
    /// <summary>
    /// The start-up splash window; closed before an update is installed.
    /// </summary>
    public class xSplashScreen2 : xWaitForm
    {
        public xSplashScreen2()
        {
            Message = "Starting, please wait...";
        }

        public static void CloseForm()
        {
            Close<xSplashScreen2>();
        }
    }
}
