/*
 * Shows a save wait screen with auto-advancing progress. On close, it folds the elapsed save time
 * into a running average kept in the splash settings and derives the progress maximum from that
 * average. Open is meant to come first, and its start time is passed to Close(DateTime).
 */
using System;
using SplashScreen;

namespace FrontEnd.Helper_Classes {
    public class cSaveWait {
        public static void Close(DateTime dateTime) {
            // Converts the start time into elapsed milliseconds up to now.
            Close(DateTime.Now.Subtract(dateTime).TotalMilliseconds);
        }

        public static void Close(double aMilliseconds) {
            // On the first recorded save, the average is just this duration and SaveProgressMax is
            // left unchanged.
            if (Settings.SplashSettings.Default.SaveCount == 0) {
                Settings.SplashSettings.Default.SaveMillisecondAvg = aMilliseconds;
                Settings.SplashSettings.Default.SaveCount++;
            } else {
                // Multiplying the stored average by the count recovers the total. For example, an
                // average of 200 over 3 saves gives 600; adding 400 gives 1000; the count becomes
                // 4, the average 250 and SaveProgressMax 2.5.
                double CurrAvg = Settings.SplashSettings.Default.SaveMillisecondAvg *
                                 Settings.SplashSettings.Default.SaveCount;
                CurrAvg = CurrAvg + aMilliseconds;
                Settings.SplashSettings.Default.SaveCount++;
                Settings.SplashSettings.Default.SaveMillisecondAvg = CurrAvg /
                                                                     Settings.SplashSettings.
                                                                         Default.SaveCount;
                SplashScreen.cProgressSettings.SaveProgressMax =
                    Settings.SplashSettings.
                        Default.SaveMillisecondAvg / 100;
            }

            xSaveWait.CloseForm();
        }

        public static void Open() {
            xSaveWait.ShowWaitScreen();
            xSaveWait.AutoProgress = true;
            xSaveWait.StartTimer();
        }
    }
}
