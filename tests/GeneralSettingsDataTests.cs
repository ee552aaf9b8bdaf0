/*
 * Tests the settings file class directly. It covers loading each XML element with or without a
 * default namespace, ignoring a damaged file entirely, and storing into a folder that does not yet
 * exist or to a bare file name. It also covers falling back to culture and platform values when
 * nothing is stored, resolving encodings and building the summary. Each test works in its own
 * random temporary folder, which is deleted on dispose. Parallel runs are turned off for the whole
 * test assembly, because these and the other test classes change process-wide state such as the
 * current directory, console output and environment variables.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenrarel.Civil.TableExport.Tests
{
    public class GeneralSettingsDataTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        private string WriteFile(string xml)
        {
            Directory.CreateDirectory(_dir);
            var path = Path.Combine(_dir, "GeneralSettings.xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Theory]
        [InlineData("<GeneralSettings>")]
        [InlineData("<GeneralSettings xmlns=\"urn:table-export\">")]
        public void LoadsEachElementOfTheFile(string root)
        {
            // The element values must be read the same whether or not the root carries a default
            // namespace.
            var path = WriteFile(root + "<NewLine>|</NewLine><NumberDecimalSeparator>,</NumberDecimalSeparator>" +
                "<TextListSeparator>;</TextListSeparator><Prefix>=\"</Prefix><Suffix>\"</Suffix>" +
                "<Encoding>UTF-16</Encoding></GeneralSettings>");

            var settings = new GeneralSettingsData(path);

            Assert.Equal("|", settings.NewLineStoreString);
            Assert.Equal(",", settings.NumberDecimalStoreSeparator);
            Assert.Equal(";", settings.TextListStoreSeparator);
            Assert.Equal("=\"", settings.Prefix);
            Assert.Equal("\"", settings.Suffix);
            Assert.Equal("UTF-16", settings.EncodingStoreString);
        }

        [Fact]
        public void DamagedFileLoadsNothing()
        {
            // The file breaks off inside Prefix. Even NewLine, which is complete before the break,
            // must stay unset, so a failed load keeps nothing.
            var settings = new GeneralSettingsData(WriteFile("<GeneralSettings><NewLine>|</NewLine><Prefix>"));

            Assert.Null(settings.NewLineStoreString);
            Assert.Null(settings.Prefix);
        }

        [Fact]
        public void StoreCreatesTheFolderAndLoadsBackEveryValue()
        {
            // The sub folder does not exist yet, so Store must create it.
            var path = Path.Combine(_dir, "sub", "GeneralSettings.xml");
            var settings = new GeneralSettingsData(path);
            // Whitespace and line-break values must come back exactly, though XML readers
            // normalise line breaks and may drop whitespace-only text.
            settings.NewLineStoreString = "\r";
            settings.NumberDecimalStoreSeparator = ",";
            settings.TextListStoreSeparator = "\t";
            settings.Prefix = " ";
            settings.Suffix = "\r\n";
            settings.EncodingStoreString = "1252";

            Assert.True(settings.Store());
            var loaded = new GeneralSettingsData(path);

            Assert.Equal("\r", loaded.NewLineStoreString);
            Assert.Equal(",", loaded.NumberDecimalStoreSeparator);
            Assert.Equal("\t", loaded.TextListStoreSeparator);
            Assert.Equal(" ", loaded.Prefix);
            Assert.Equal("\r\n", loaded.Suffix);
            Assert.Equal("1252", loaded.EncodingStoreString);
        }

        [Fact]
        public void StoresToABareFileName()
        {
            Directory.CreateDirectory(_dir);
            var cwd = Environment.CurrentDirectory;
            // A bare name is resolved against the current directory, so the test moves that
            // directory into the temporary folder and restores it in finally.
            Environment.CurrentDirectory = _dir;
            try
            {
                var settings = new GeneralSettingsData("GeneralSettings.xml");
                settings.Prefix = "<";

                Assert.True(settings.Store());
                Assert.Equal("<", new GeneralSettingsData(Path.Combine(_dir, "GeneralSettings.xml")).Prefix);
            }
            finally { Environment.CurrentDirectory = cwd; }
        }

        [Fact]
        public void EffectiveValuesFallBackToTheSystem()
        {
            var settings = new GeneralSettingsData(Path.Combine(_dir, "none.xml"));
            var thread = Thread.CurrentThread;
            var culture = thread.CurrentCulture;
            var uiCulture = thread.CurrentUICulture;
            // de-DE uses ';' as the list separator and ',' as the decimal separator. The UI
            // culture is set to something else, so the test proves that the values come from
            // CurrentCulture.
            thread.CurrentCulture = new CultureInfo("de-DE");
            thread.CurrentUICulture = new CultureInfo("en-US");
            try
            {
                // Nothing is stored in none.xml, so every effective value comes from the platform
                // or the culture.
                Assert.Equal(Environment.NewLine, settings.NewLineString);
                Assert.Equal(";", settings.TextListSeparator);
                Assert.Equal(",", settings.NumberDecimalSeparator);
            }
            finally
            {
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = uiCulture;
            }

            // Once stored values are set, they replace the fallbacks.
            settings.NewLineStoreString = "|";
            settings.TextListStoreSeparator = "#";
            settings.NumberDecimalStoreSeparator = "_";

            Assert.Equal("|", settings.NewLineString);
            Assert.Equal("#", settings.TextListSeparator);
            Assert.Equal("_", settings.NumberDecimalSeparator);
        }

        [Fact]
        public void GetEncodingReadsNamesCodePagesAndFallsBack()
        {
            Assert.Equal(Encoding.ASCII, GeneralSettingsData.GetEncoding("ascii"));
            Assert.Equal(Encoding.UTF8, GeneralSettingsData.GetEncoding("utf-8"));
            // Names match without regard to case, and UTF-16 resolves to Encoding.Unicode. A
            // number is taken as a code page, and an unknown name or null gives Encoding.Default.
            Assert.Equal(Encoding.Unicode, GeneralSettingsData.GetEncoding("Utf-16"));
            Assert.Equal(Encoding.UTF32, GeneralSettingsData.GetEncoding("UTF-32"));
            Assert.Equal(1252, GeneralSettingsData.GetEncoding("1252").CodePage);
            Assert.Equal(Encoding.Default, GeneralSettingsData.GetEncoding("KOI-9"));
            Assert.Equal(Encoding.Default, GeneralSettingsData.GetEncoding(null));
        }

        [Fact]
        public void ToStringSummarisesTheEffectiveValues()
        {
            var settings = new GeneralSettingsData(Path.Combine(_dir, "none.xml"));
            settings.NewLineStoreString = "\r\n";
            settings.NumberDecimalStoreSeparator = ",";
            settings.TextListStoreSeparator = "\t";
            settings.Prefix = "=\"";
            settings.EncodingStoreString = "UTF-8";

            var nl = Environment.NewLine;
            // The summary has one "label: value" line per setting, joined by Environment.NewLine
            // with no trailing break. Control characters appear as escapes, the unset suffix as
            // nothing and the encoding by its EncodingName.
            Assert.Equal("New line symbols: \\r\\n" + nl + "Number decimal separator: ," + nl +
                "Text list separator: \\t" + nl + "Prefix: =\"" + nl + "Suffix: " + nl +
                "Encoding: " + Encoding.UTF8.EncodingName, settings.ToString());
        }
    }
}
