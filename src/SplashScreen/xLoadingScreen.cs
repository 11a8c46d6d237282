/*
 * A loading wait window whose static helpers open and close it through the inherited generic Show
 * and Close calls.
 */
namespace SplashScreen
{
    /// <summary>
    /// Shown while a sales screen loads.
    /// </summary>
    public class xLoadingScreen : xWaitForm
    {
        public xLoadingScreen()
        {
            Message = "Loading, please wait...";
        }

        public static void ShowWaitScreen()
        {
            Show<xLoadingScreen>();
        }

        public static void CloseForm()
        {
            Close<xLoadingScreen>();
        }
    }
}
