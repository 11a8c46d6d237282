/*
 * Reads a weight from a scale by running WTCommTest.exe as a child process. The serial port
 * settings, the unit and the program name are passed as name:value arguments, and the redirected
 * standard output is parsed into a cWeightScaleResult. Output lines starting with isContinue: or
 * Weight: are captured until one of three terminator lines appears. The registry check looks for
 * an installed WTComm entry by scanning the display names under the uninstall key, first the
 * normal one and then the Wow6432Node one.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using IdeaBlade.Util;
using Microsoft.Win32;
using System.IO;

namespace FrontEnd.Helper_Classes {
    public class cWeightScalePrompt {
        public static cWeightScaleResult ShowForm(string pUnit) {
            // Starts as false and zero, which is what the caller receives if reading or parsing
            // fails.
            cWeightScaleResult result = new cWeightScaleResult();

            string appPath = "WTCommTest.exe";
            Process proc = new Process();
            proc.StartInfo.FileName = appPath;
            // Redirecting the standard streams requires UseShellExecute to be false.
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;

            // Each argument is a name:value pair followed by a space, with the values taken from
            // PrintingSettings.
            string appArgs = "weightScaleCommPort:" +
                             PrintingSettings.Default.WeightScaleCommPort + " ";
            appArgs = appArgs + "weightScaleBaudRate:" +
                      PrintingSettings.Default.WeightScaleBaudRate + " ";
            appArgs = appArgs + "weightScaleParityBit:" +
                      PrintingSettings.Default.WeightScaleParityBit + " ";
            appArgs = appArgs + "weightScaleDataBits:" +
                      PrintingSettings.Default.WeightScaleDataBits + " ";
            appArgs = appArgs + "weightScaleStopBits:" +
                      PrintingSettings.Default.WeightScaleStopBits + " ";
            appArgs = appArgs + "unitConvert:" + pUnit + " ";

            appArgs = appArgs + "programName:" + cCompanyInfo.ProgramName + " ";
            proc.StartInfo.Arguments = appArgs;

            // Start is outside the try, so a missing executable or a failed launch throws to the
            // caller.
            proc.Start();

            try {
                StreamReader sr = proc.StandardOutput;
                string resultLine = "";
                string isContinue = "";
                string strWeight = "";

                do {
                    // ReadLine returns null at end of stream; StartsWith then throws into the
                    // empty catch, and the default result is returned.
                    resultLine = sr.ReadLine();
                    if (resultLine.StartsWith("isContinue:")) {
                        // A later line with the same prefix overwrites the earlier value, so the
                        // last one read wins.
                        string a = resultLine.Replace("isContinue:", "");
                        isContinue = a;
                    } else if (resultLine.StartsWith("Weight:")) {
                        string b = resultLine.Replace("Weight:", "");
                        strWeight = b;
                    }
                } while (resultLine != "Cache Follows" && resultLine != "*Invalid*" &&
                         resultLine != "*OFFLINE*");

                // Conversion happens only after a terminator line; if no Weight line came first,
                // an empty string is converted.
                result.isContinue = cConvert.ToBool(isContinue);
                result.Weight = cConvert.ToDecimal(strWeight);
            } catch {
            }

            return result;
        }


        public static bool CheckDllRegistered() {
            try {
                DateTime time = DateTime.Now;
                // Tries the normal uninstall key first and falls back to Wow6432Node only when
                // nothing matched there.
                bool result = CheckDllRegistered(
                    "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall");

                if (!result)
                    result = CheckDllRegistered(
                        "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall");

                // Logs how long the registry scan took.
                TraceFns.WriteLineIf(true,
                    "Check for WTComm installes Time: " +
                    cConvert.ToTimeDuration(time, DateTime.Now));
                return result;
            } catch (Exception) {
                return false;
            }
        }

        public static bool CheckDllRegistered(string registry_key) {
            bool installed = false;

            try {
                // OpenSubKey returns null for a missing key; the exception then raised in the loop
                // is caught, and false is returned.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registry_key)) {
                    foreach (string subname in key.GetSubKeyNames()) {
                        using (RegistryKey subkey = key.OpenSubKey(subname)) {
                            string displayName = cConvert.ToString(subkey.GetValue("DisplayName"));

                            // The match is case-sensitive and accepts any display name containing
                            // WTComm; a subkey without DisplayName goes through cConvert.ToString
                            // first.
                            if (displayName.Contains("WTComm")) {
                                installed = true;
                                // Stops at the first match, since one entry is enough.
                                break;
                            }
                        }
                    }
                }
            } catch (Exception) {
            }

            return installed;
        }


    }
}
