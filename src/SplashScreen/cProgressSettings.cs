namespace SplashScreen
{
    /// <summary>
    /// Progress settings of the wait windows.
    /// </summary>
    public class cProgressSettings
    {
        /// <summary>
        /// The expected length of a save in tenths of a second (the running average save time
        /// / 100 ms); the save window's progress bar is full after this many 100 ms steps.
        /// </summary>
        public static double SaveProgressMax = 20;
    }
}
