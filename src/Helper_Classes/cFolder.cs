using System;
using System.IO;

namespace FrontEnd.Helper_Classes
{
    public static class cFolder
    {
        /// <summary>The machine-wide data folder of the program (ProgramData\RealTimePOS).</summary>
        public static string DataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RealTimePOS"); }
        }
    }
}
