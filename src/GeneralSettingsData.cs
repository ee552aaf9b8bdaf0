using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Fenrarel.Civil.TableExport
{
    public delegate void ModifiedDelegate(object sender, EventArgs e);

    /// <summary>
    /// A struct that contains general table export settings.
    /// </summary>
    public struct GeneralSettingsData
    {
        private string _xmlFilePath;

        private string _newLineStoreString;
        private string _textListStoreSeparator;
        private string _numberDecimalStoreSeparator;
        private string _prefix;
        private string _suffix;
        private string _encodingStoreString;

        /// <summary>
        /// Handlers stay attached when the struct is copied, and the constructor raises this once
        /// for each element it loads.
        /// </summary>
        public event ModifiedDelegate Modified;

        /// <summary>
        /// Gets or sets a string storing newline character(s).
        /// </summary>
        public string NewLineStoreString
        {
            get { return _newLineStoreString; }
            set
            {
                _newLineStoreString = value;
                // Because this is a struct, the handler receives a boxed copy of the current
                // value, so changes made through sender do not reach the caller's instance.
                if (Modified != null) Modified(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets or sets a string storing text list separator character(s).
        /// </summary>
        public string TextListStoreSeparator
        {
            get { return _textListStoreSeparator; }
            set
            {
                _textListStoreSeparator = value;
                if (Modified != null) Modified(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets or sets a string storing number decimal separator character(s).
        /// </summary>
        public string NumberDecimalStoreSeparator
        {
            get { return _numberDecimalStoreSeparator; }
            set
            {
                _numberDecimalStoreSeparator = value;
                if (Modified != null) Modified(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets or sets a string value prefix.
        /// </summary>
        public string Prefix
        {
            get { return _prefix; }
            set
            {
                _prefix = value;
                if (Modified != null) Modified(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets or sets a string value suffix.
        /// </summary>
        public string Suffix
        {
            get { return _suffix; }
            set
            {
                _suffix = value;
                if (Modified != null) Modified(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets or sets a string encoding.
        /// </summary>
        public string EncodingStoreString
        {
            get { return _encodingStoreString; }
            set
            {
                _encodingStoreString = value;
                if (Modified != null) Modified(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets a string containing newline charater(s) to use.
        /// </summary>
        public string NewLineString
        {
            get
            {
                var ret = Environment.NewLine;
                // An empty or null stored value means "use the default", so an empty newline can
                // never be chosen explicitly; the same holds for the two separators.
                if (!String.IsNullOrEmpty(NewLineStoreString)) ret = NewLineStoreString;
                return ret;
            }
        }

        /// <summary>
        /// Gets a string containing text list separator character(s) to use.
        /// </summary>
        public string TextListSeparator
        {
            get
            {
                var ret = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                if (!String.IsNullOrEmpty(TextListStoreSeparator)) ret = TextListStoreSeparator;
                return ret;
            }
        }

        /// <summary>
        /// Gets a string containing number decimal separator character(s) to use.
        /// </summary>
        public string NumberDecimalSeparator
        {
            get
            {
                // Follows the regional number format, as the list separator above does.
                var ret = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (!String.IsNullOrEmpty(NumberDecimalStoreSeparator)) ret = NumberDecimalStoreSeparator;
                return ret;
            }
        }

        /// <summary>
        /// Gets an encoding to use.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return GetEncoding(EncodingStoreString);
            }
        }

        /// <summary>
        /// Initializes and loads the general settings from <paramref name="xmlFilePath"/>.
        /// </summary>
        public GeneralSettingsData(string xmlFilePath) : this()
        {
            // setup members
            _xmlFilePath = xmlFilePath;

            // load values
            if (File.Exists(_xmlFilePath))
            {
                // Any XML or IO failure is swallowed, leaving the values loaded so far and null
                // for the rest, so a damaged file behaves like a partly missing one.
                try
                {
                    var root = XElement.Load(_xmlFilePath, LoadOptions.PreserveWhitespace);
                    // Elements are looked up in the root's namespace, so a file whose root carries
                    // a default namespace still loads.
                    XNamespace ns = root.Name.Namespace;

                    var valueNew = root.Element(ns + "NewLine");
                    if (valueNew != null) this.NewLineStoreString = valueNew.Value;

                    var valueDec = root.Element(ns + "NumberDecimalSeparator");
                    if (valueDec != null) this.NumberDecimalStoreSeparator = valueDec.Value;

                    var valueSep = root.Element(ns + "TextListSeparator");
                    if (valueSep != null) this.TextListStoreSeparator = valueSep.Value;

                    var valuePre = root.Element(ns + "Prefix");
                    if (valuePre != null) this.Prefix = valuePre.Value;

                    var valueSuf = root.Element(ns + "Suffix");
                    if (valueSuf != null) this.Suffix = valueSuf.Value;

                    var valueEnc = root.Element(ns + "Encoding");
                    if (valueEnc != null) this.EncodingStoreString = valueEnc.Value;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Stores all data to XML.
        /// </summary>
        /// <returns>Returns a boolean indicating success.</returns>
        public bool Store()
        {
            // create directory
            var dir = Path.GetDirectoryName(_xmlFilePath);
            if (!String.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                try { Directory.CreateDirectory(dir); }
                catch (Exception) { return false; }
            }
            
            // save general settings file
            var root = new XElement("GeneralSettings");
            // SetElementValue with a null value adds no element, so unset settings are simply
            // absent from the file and load back as null.
            root.SetElementValue("NewLine", this.NewLineStoreString);
            root.SetElementValue("NumberDecimalSeparator", this.NumberDecimalStoreSeparator);
            root.SetElementValue("TextListSeparator", this.TextListStoreSeparator);
            root.SetElementValue("Prefix", this.Prefix);
            root.SetElementValue("Suffix", this.Suffix);
            root.SetElementValue("Encoding", this.EncodingStoreString);

            try
            {
                // The file is written without the namespace, so the element names here must stay
                // in step with those read by the constructor.
                // CR is written as a character reference, so the reader doesn't turn it into LF.
                var xmlSettings = new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize };
                using (var writer = XmlWriter.Create(_xmlFilePath, xmlSettings)) root.Save(writer);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Gets the Encoding instance matching to the string provided.
        /// </summary>
        /// <param name="encXML">String to determine Encoding from.</param>
        /// <returns>Appropriate Encoding type based on the string provided.</returns>
        public static Encoding GetEncoding(string encXML)
        {
            Encoding enc;

            // An empty or null string selects the system ANSI code page through Encoding.Default.
            if (String.IsNullOrEmpty(encXML))
            {
                enc = Encoding.Default;
            }
            else if (encXML.Equals(Settings.ASCII, StringComparison.InvariantCultureIgnoreCase))
            {
                enc = Encoding.ASCII;
            }
            else if (encXML.Equals(Settings.UTF8, StringComparison.InvariantCultureIgnoreCase))
            {
                // Encoding.UTF8 writes a byte order mark when the output goes through a stream
                // writer.
                enc = Encoding.UTF8;
            }
            else if (encXML.Equals(Settings.UTF16, StringComparison.InvariantCultureIgnoreCase))
            {
                // Encoding.Unicode is UTF-16 little-endian.
                enc = Encoding.Unicode;
            }
            else if (encXML.Equals(Settings.UTF32, StringComparison.InvariantCultureIgnoreCase))
            {
                enc = Encoding.UTF32;
            }
            else
            {
                // Any other value is read as a numeric code page, so "1252" selects Windows-1252;
                // a non-number or an unknown page falls back to Encoding.Default.
                try { enc = Encoding.GetEncoding(Convert.ToInt32(encXML)); }
                catch (Exception) { enc = Encoding.Default; }
            }

            return enc;
        }

        /// <summary>
        /// Generates a string representation of the <see cref="GeneralSettingsData"/>.
        /// </summary>
        /// <returns>Returns a string representation of the <see cref="GeneralSettingsData"/>.</returns>
        public override string ToString()
        {
            var csb = new StringBuilder();
            // The separator values are passed through ToDisplay so that control characters such as
            // a CR LF newline show as \r\n instead of breaking the layout.
            csb.AppendFormat("{0}: {1}", Messages.FormSettingsNewLine, this.NewLineString.ToDisplay());
            csb.AppendLine();
            csb.AppendFormat("{0}: {1}", Messages.FormSettingsNumDecSep, this.NumberDecimalSeparator.ToDisplay());
            csb.AppendLine();
            csb.AppendFormat("{0}: {1}", Messages.FormSettingsTxtLstSep, this.TextListSeparator.ToDisplay());
            csb.AppendLine();
            // Prefix and Suffix have no default, so a null value reaches ToDisplay, which returns
            // null, and AppendFormat then prints it as an empty string.
            csb.AppendFormat("{0}: {1}", Messages.FormSettingsPrefix, this.Prefix.ToDisplay());
            csb.AppendLine();
            csb.AppendFormat("{0}: {1}", Messages.FormSettingsSuffix, this.Suffix.ToDisplay());
            csb.AppendLine();
            csb.AppendFormat("{0}: {1}", Messages.FormSettingsEncoding, this.Encoding.EncodingName);
            return csb.ToString();
        }
    }
}
