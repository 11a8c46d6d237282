namespace FrontEnd.Helper_Classes
{
    public static class cString
    {
        /// <summary>The text without leading and trailing blanks; "" for null.</summary>
        public static string Trim(string value)
        {
            return value == null ? "" : value.Trim();
        }
    }
}
