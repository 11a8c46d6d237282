/*
 * Exposes test settings as static properties, most of which read and write the TestSettings
 * defaults directly. The red mode properties build on them: when ForceRedModeTime is on, the
 * stored start and end times of day are moved onto today's date. ForceRedMode is then true only
 * while the current time lies strictly between those two values.
 */
using System;

namespace FrontEnd.Helper_Classes {
    public class cTestSettings {
        #region Red Mode Variables

        /// <summary>
        /// If true, the application chooses an arbitrary day and performs the test based ondate and time.
        /// </summary>
        public static bool ForceRedModeTime {
            get { return Settings.TestSettings.Default.ForceRedModeTime; }
            set { Settings.TestSettings.Default.ForceRedModeTime = value; }
        }

        /// <summary>
        /// The time the test starts
        /// </summary>
        public static DateTime? ForceRedModeTimeStart {
            get {
                // Stays null when ForceRedModeTime is off, or when building the date throws, since
                // the catch is empty.
                DateTime? result = null;

                if (ForceRedModeTime)
                    try {
                        DateTime today = DateTime.Today;
                        DateTime time = Settings.TestSettings.Default.ForceRedModeTimeStart;
                        // Only the time of day from the setting is kept; a stored value whose time
                        // is 09:30 becomes today at 09:30:00.
                        result = new DateTime(today.Year, today.Month, today.Day, time.Hour,
                                              time.Minute, time.Second, time.Millisecond);
                    } catch {
                    }

                return result;
            }
        }

        /// <summary>
        /// The time the test ends
        /// </summary>
        public static DateTime? ForceRedModeTimeEnd {
            get {
                // Null under the same conditions as the start time.
                DateTime? result = null;

                if (ForceRedModeTime)
                    try {
                        DateTime today = DateTime.Today;
                        DateTime time = Settings.TestSettings.Default.ForceRedModeTimeEnd;
                        // Only the time of day is kept, so the end is always on today's date as
                        // well.
                        result = new DateTime(today.Year, today.Month, today.Day, time.Hour,
                                              time.Minute, time.Second, time.Millisecond);
                    } catch {
                    }

                return result;
            }
        }


        public static bool ForceRedMode {
            get {
                bool forcemode = false;

                if (ForceRedModeTime) {
                    DateTime dt = DateTime.Now;
                    // A comparison with a null DateTime? is false, so a missing start or end keeps
                    // red mode off. The bounds are exclusive, and a window whose end is before its
                    // start never matches.
                    if (dt > ForceRedModeTimeStart && dt < ForceRedModeTimeEnd) {
                        forcemode = true;
                    }
                }

                return forcemode;
            }
        }

        #endregion Red Mode Variables

        #region Purge Inactive Items

        /// <summary>
        /// If true, the inventory list will purge inactive items before displaying.
        /// </summary>
        public static bool PurgeInactiveInvItems {
            get { return Settings.TestSettings.Default.PurgeInactiveInvItems; }
            set { Settings.TestSettings.Default.PurgeInactiveInvItems = value; }
        }

        public static bool SalesScreenAltProc {
            get { return Settings.TestSettings.Default.SalesScreenAltProc; }
            set { Settings.TestSettings.Default.SalesScreenAltProc = value; }
        }

        #endregion Purge Inactive Items
    }
}
