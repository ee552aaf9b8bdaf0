/*
 * Checks the settings dialog in both directions. Stored settings must select the matching radio
 * buttons and fill the boxes, and the user's choices must change the form's GeneralSettings and
 * its summary box. Each test builds settings on a path that does not exist, shows the form
 * modelessly and reaches controls by name, so a renamed control fails with an index error rather
 * than an assertion.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Fenrarel.Civil.TableExport.Tests
{
    public class FormSettingsTests
    {
        /// <summary>
        /// A random temporary name that is never created, so no stored file is read.
        /// </summary>
        private static readonly string NoFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; [0] throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static Form_Settings Open(GeneralSettingsData settings)
        {
            var form = new Form_Settings(settings);
            // The form is shown, not just built, because Button.PerformClick does nothing on a
            // button that is not visible.
            form.Show();
            return form;
        }

        [Fact]
        public void ShowsStoredChoices()
        {
            var settings = new GeneralSettingsData(NoFile);
            // Each value maps to a named option: \r\n and ',' to their own buttons, the Excel pair
            // to the Excel button and UTF-16 to the standard encoding list, while ';' goes under
            // Other with its text in the box.
            settings.NewLineStoreString = "\r\n";
            settings.NumberDecimalStoreSeparator = ",";
            settings.TextListStoreSeparator = ";";
            settings.Prefix = Settings.PrefixExcel;
            settings.Suffix = Settings.SuffixExcel;
            settings.EncodingStoreString = Settings.UTF16;

            using (var form = Open(settings))
            {
                Assert.True(Find<RadioButton>(form, "radioButton_rn").Checked);
                Assert.True(Find<RadioButton>(form, "radioButton_comma").Checked);
                Assert.True(Find<RadioButton>(form, "radioButton_tlsOther").Checked);
                Assert.Equal(";", Find<TextBox>(form, "textBox_txtLstSep").Text);
                Assert.True(Find<RadioButton>(form, "radioButton_psForXls").Checked);
                Assert.True(Find<RadioButton>(form, "radioButton_encStandard").Checked);
                Assert.Equal(Settings.UTF16, Find<ComboBox>(form, "comboBox_encoding").SelectedItem);
                Assert.Equal(settings.ToString(), Find<TextBox>(form, "textBox_summary").Text);
                // Showing the form must not change the settings it was given.
                Assert.Equal(settings.ToString(), form.GeneralSettings.ToString());
            }
        }

        [Fact]
        public void ShowsStoredOtherValuesInTheirBoxes()
        {
            var settings = new GeneralSettingsData(NoFile);
            // \n has no button of its own, so it goes under Other, and the box shows it escaped as
            // the two characters backslash and n.
            settings.NewLineStoreString = "\n";
            settings.NumberDecimalStoreSeparator = "_";
            settings.Prefix = "<";
            settings.Suffix = ">";
            settings.EncodingStoreString = "1252";

            using (var form = Open(settings))
            {
                Assert.True(Find<RadioButton>(form, "radioButton_nlOther").Checked);
                Assert.Equal(@"\n", Find<TextBox>(form, "textBox_newLine").Text);
                Assert.Equal("_", Find<TextBox>(form, "textBox_numbDecSep").Text);
                Assert.Equal("<", Find<TextBox>(form, "textBox_pref").Text);
                Assert.Equal(">", Find<TextBox>(form, "textBox_suf").Text);
                Assert.Equal("1252", Find<TextBox>(form, "textBox_codepage").Text);
                // The list separator was never set, so the system option is chosen.
                Assert.True(Find<RadioButton>(form, "radioButton_tlsSystem").Checked);
                Assert.Equal(settings.ToString(), form.GeneralSettings.ToString());
            }
        }

        [Fact]
        public void ChoicesChangeTheSettingsAndSummary()
        {
            using (var form = Open(new GeneralSettingsData(NoFile)))
            {
                Find<RadioButton>(form, "radioButton_r").Checked = true;
                Find<RadioButton>(form, "radioButton_ndsOther").Checked = true;
                Find<TextBox>(form, "textBox_numbDecSep").Text = "_";
                // Switching to point and back to Other must keep "_" in the box and in the
                // settings.
                Find<RadioButton>(form, "radioButton_point").Checked = true;
                Find<RadioButton>(form, "radioButton_ndsOther").Checked = true;
                Find<RadioButton>(form, "radioButton_tlsOther").Checked = true;
                // Typed as an escape, but the settings must hold a real tab character.
                Find<TextBox>(form, "textBox_txtLstSep").Text = @"\t";
                Find<RadioButton>(form, "radioButton_tlsSystem").Checked = true;
                Find<RadioButton>(form, "radioButton_tlsOther").Checked = true;
                // Only the prefix is typed under Other, so the suffix comes out empty.
                Find<RadioButton>(form, "radioButton_psOther").Checked = true;
                Find<TextBox>(form, "textBox_pref").Text = "<";
                Find<RadioButton>(form, "radioButton_encCodePage").Checked = true;
                Find<TextBox>(form, "textBox_codepage").Text = "1252";

                var settings = form.GeneralSettings;
                Assert.Equal("\r", settings.NewLineStoreString);
                Assert.Equal("_", settings.NumberDecimalStoreSeparator);
                Assert.Equal("\t", settings.TextListStoreSeparator);
                Assert.Equal("<", settings.Prefix);
                Assert.Equal("", settings.Suffix);
                Assert.Equal("1252", settings.EncodingStoreString);
                Assert.Equal(settings.ToString(), Find<TextBox>(form, "textBox_summary").Text);

                // Defaults clear the new line, both separators and the encoding to empty strings
                // and restore the Excel prefix and suffix.
                Find<Button>(form, "button_default").PerformClick();

                settings = form.GeneralSettings;
                Assert.Equal("", settings.NewLineStoreString);
                Assert.Equal("", settings.NumberDecimalStoreSeparator);
                Assert.Equal("", settings.TextListStoreSeparator);
                Assert.Equal(Settings.PrefixExcel, settings.Prefix);
                Assert.Equal(Settings.SuffixExcel, settings.Suffix);
                Assert.Equal("", settings.EncodingStoreString);
                Assert.Equal(settings.ToString(), Find<TextBox>(form, "textBox_summary").Text);
            }
        }

        [Theory]
        [InlineData("button_ok", DialogResult.OK)]
        [InlineData("button_cancel", DialogResult.Cancel)]
        public void ButtonsSetTheDialogResult(string button, DialogResult result)
        {
            using (var form = Open(new GeneralSettingsData(NoFile)))
            {
                // The test reads back the result that the clicked button sets on the form.
                Find<Button>(form, button).PerformClick();
                Assert.Equal(result, form.DialogResult);
            }
        }
    }
}
