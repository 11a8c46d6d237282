using System.IO;

namespace FrontEnd.Helper_Classes
{
    /// <summary>Switches set by dropping a marker file into the data folder.</summary>
    public static class cCheckFile
    {
        public const string AsyncDisableFileName = "AsyncDisable.txt";

        /// <summary>True while the data folder holds AsyncDisable.txt: background (async) loading is then skipped.</summary>
        public static bool AsyncDisable
        {
            get { return File.Exists(Path.Combine(cFolder.DataFolder, AsyncDisableFileName)); }
        }
    }
}
