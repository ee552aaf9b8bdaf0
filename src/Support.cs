using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;

namespace Fenrarel.Civil.TableExport
{
    /// <summary>
    /// Provides support methods for the application.
    /// </summary>
    public static class Support
    {
        /// <summary>
        /// Each pair maps a character to its escaped two-character form. The backslash comes first,
        /// so ToDisplay doesn't escape the backslashes that the later pairs add.
        /// </summary>
        private static Dictionary<string, string> replPairs = new Dictionary<string, string>()
		{
			{ "\\", @"\\" },
			{ "\0", @"\0" },
			{ "\a", @"\a" },
			{ "\b", @"\b" },
			{ "\n", @"\n" },
			{ "\r", @"\r" },
			{ "\t", @"\t" },
			{ "\v", @"\v" },
			{ "\f", @"\f" },
		};

        /// <summary>
        /// Converts a string value to a user-friendly format.
        /// </summary>
        /// <param name="value">A string value to convert.</param>
        /// <returns>Returns a string value in user-friendly format.</returns>
        public static string ToDisplay(this string value)
        {
            string display = value;
            if (display == null) return display;
            foreach (var pair in replPairs)
            {
                // Because "\r\n" becomes @"\r\n", a newline stored as CR LF round-trips through
                // ToValue unchanged.
                display = display.Replace(pair.Key, pair.Value);
            }

            return display;
        }

        /// <summary>
        /// Converts a string value from a user-friendly format to an applications internal format.
        /// </summary>
        /// <param name="display">A string to display convert.</param>
        /// <returns>Returns the original string value.</returns>
        public static string ToValue(this string display)
        {
            // Unlike ToDisplay, this method has no null check, so a null input throws in
            // Regex.Replace.
            // One pass, so the character after an escaped backslash doesn't start another pair.
            return Regex.Replace(display, @"\\.", m =>
            {
                foreach (var pair in replPairs)
                {
                    if (pair.Value == m.Value) return pair.Key;
                }
                return m.Value;
            }, RegexOptions.Singleline);
        }

        /// <summary>
        /// Acquires an object of the current editor, or <see langword="null"/> if the editor is not currently available.
        /// </summary>
        /// <param name="adoc">An document to get the editor for.</param>
        /// <param name="ed">An output for the editor.</param>
        /// <returns>Returns <see langword="true" /> if an editor available, <see langword="false" /> otherwise.</returns>
        public static bool TryGetEditor(this Document adoc, out Editor ed)
        {
            // Reading Editor can throw when no document is active or AutoCAD is in a transitional
            // state, so any exception is treated as "no editor available".
            try { ed = adoc.Editor; }
            catch (Exception) { ed = null; }
            return ed != null;
        }
    }
}
