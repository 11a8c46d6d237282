/*
 * Closes an on-screen keyboard process held in a shared static field, and both methods act only
 * when the EnableOnScreenKeyboard test setting is on.
 */
using System.Diagnostics;

namespace FrontEnd.Helper_Classes {
    public class cOSK {
        private static Process _p = null;

        public static void Open() {
            if (Settings.TestSettings.Default.EnableOnScreenKeyboard) {
                try {
                } catch {
                }
            }
        }

        public static void Close() {
            if (Settings.TestSettings.Default.EnableOnScreenKeyboard) {
                try {
                    if (_p != null) {
                        // If Kill throws, for instance because the process has already exited, the
                        // empty catch swallows it and _p stays set.
                        _p.Kill();
                        _p.Dispose();
                        _p = null;
                    }
                } catch {
                }
            }
        }
    }
}
