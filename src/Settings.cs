namespace Fenrarel.Civil.TableExport
{
    /// <summary>
    /// Constant values of the table export settings.
    /// </summary>
    public static class Settings
    {
        public const string ASCII = "ASCII";
        public const string UTF8 = "UTF-8";
        public const string UTF16 = "UTF-16";
        public const string UTF32 = "UTF-32";

        /// <summary>
        /// Makes Excel read the text between them as a formula, so a value is kept as text.
        /// </summary>
        public const string PrefixExcel = "=\"";
        public const string SuffixExcel = "\"";
    }
}
