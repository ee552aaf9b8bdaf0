/*
 * Edits one GeneralSettingsData object through a fixed-size dialog with five choices: the new-line
 * string, the decimal separator, the list separator, the prefix and suffix, and the encoding. The
 * constructor builds the controls, replaces the designer captions with Messages strings and fills
 * the encoding list from Settings. SetNewSettings then loads the given object into the radio
 * buttons and text boxes. Each control's change handler writes straight back into that same
 * object, so edits take effect as they happen. The summary box is refreshed whenever the object
 * raises Modified. Setting Checked or Text while loading fires the same handlers, so loading also
 * writes values back.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Fenrarel.Civil.TableExport
{
    public class Form_Settings
        : Form
    {
        /// <summary>
        /// The settings being edited. Every handler below writes into it, and GeneralSettings
        /// returns it to the caller after the dialog closes.
        /// </summary>
        private GeneralSettingsData _generalSettings;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox_newLine;
        private RadioButton radioButton_nlSystem;
        private RadioButton radioButton_r;
        private RadioButton radioButton_rn;
        private Button button_ok;
        private Button button_cancel;
        private GroupBox groupBox_numbDecSep;
        private Label label1;
        private RadioButton radioButton_comma;
        private RadioButton radioButton_point;
        private RadioButton radioButton_ndsSystem;
        private Label label2;
        private RadioButton radioButton_nlOther;
        private TextBox textBox_numbDecSep;
        private RadioButton radioButton_ndsOther;
        private Button button_default;
        private GroupBox groupBox_textListSep;
        private RadioButton radioButton_tlsOther;
        private RadioButton radioButton_tlsSystem;
        private GroupBox groupBox_prefSuff;
        private TextBox textBox_pref;
        private RadioButton radioButton_psOther;
        private RadioButton radioButton_psForXls;
        private TextBox textBox_suf;
        private Label label3;
        private TextBox textBox_summary;
        private ComboBox comboBox_encoding;
        private GroupBox groupBox_Encoding;
        private TextBox textBox_codepage;
        private RadioButton radioButton_encCodePage;
        private RadioButton radioButton_encStandard;
        private RadioButton radioButton_encSystem;
        private TextBox textBox_newLine;
        private TextBox textBox_txtLstSep;
        private Label label_summary;

        /// <summary>
        /// Read after ShowDialog returns. The form has no step that restores earlier values on
        /// Cancel.
        /// </summary>
        public GeneralSettingsData GeneralSettings
        {
            get { return _generalSettings; }
        }

        /// <summary>
        /// The object must be loaded only after the encoding list is rebuilt, because
        /// SetNewSettings looks up the stored encoding among the combo items.
        /// </summary>
        public Form_Settings(GeneralSettingsData generalSettings)
        {
            InitializeComponent();
            // Выставляем надписи в национальной раскладке
            Text = Messages.FormSettingsTitle;

            groupBox_newLine.Text = Messages.FormSettingsNewLine;
            radioButton_nlSystem.Text = Messages.FormSettingsSystems;
            radioButton_nlOther.Text = Messages.FormSettingsOthers + ":";

            groupBox_numbDecSep.Text = Messages.FormSettingsNumDecSep;
            radioButton_ndsSystem.Text = Messages.FormSettingsSystem;
            radioButton_ndsOther.Text = Messages.FormSettingsOther + ":";

            groupBox_textListSep.Text = Messages.FormSettingsTxtLstSep;
            radioButton_tlsSystem.Text = Messages.FormSettingsSystem;
            radioButton_tlsOther.Text = Messages.FormSettingsOther + ":";

            groupBox_prefSuff.Text = Messages.FormSettingsPrefSuff;
            radioButton_psForXls.Text = Messages.FormSettingsForXls;
            radioButton_psOther.Text = Messages.FormSettingsOthers + ":";

            groupBox_Encoding.Text = Messages.FormSettingsEncoding;
            radioButton_encSystem.Text = Messages.FormSettingsSystemShe;
            radioButton_encStandard.Text = Messages.FormSettingsStandard + ":";
            radioButton_encCodePage.Text = Messages.FormSettingsCodePage + ":";

            // Настраиваем Summary
            label_summary.Text = Messages.FormSettingsSummary + ":";

            button_cancel.Text = Messages.FormSettingsCancel;
            button_default.Text = Messages.FormSettingsDefault;


            // Настраиваем для выбора Кодировки
            comboBox_encoding.Items.Clear();
            // These items replace the four designer strings, so Items.Contains in SetNewSettings
            // compares against the Settings values.
            comboBox_encoding.Items.AddRange(new object[] {
            Settings.ASCII,
            Settings.UTF8,
            Settings.UTF16,
            Settings.UTF32});
            comboBox_encoding.SelectedIndex = 0;

            SetNewSettings(generalSettings);
        }

        /// <summary>
        /// Each block maps a stored string to one radio button. An empty value means the system
        /// choice, a known literal selects its own button, and anything else goes to the "other"
        /// box. Checking a button fires its CheckedChanged handler, so the object receives a write
        /// during loading.
        /// </summary>
        private void SetNewSettings(GeneralSettingsData generalSettings)
        {
            _generalSettings = generalSettings;
            // Subscribing after the first SetSummary means the summary is filled once now and then
            // refreshed on each later Modified.
            SetSummary();
            _generalSettings.Modified += GeneralSettings_ModifiedEvent;

            // New line symbols
            // string.Emty
            if (String.IsNullOrEmpty(generalSettings.NewLineStoreString))
                radioButton_nlSystem.Checked = true;
            // "\r\n"
            else if (generalSettings.NewLineStoreString.Equals("\r\n", StringComparison.InvariantCultureIgnoreCase))
                radioButton_rn.Checked = true;
            // "\r"
            else if (generalSettings.NewLineStoreString.Equals("\r", StringComparison.InvariantCultureIgnoreCase))
                radioButton_r.Checked = true;
            // Other
            else
            {
                // The radio button is checked before the text box is filled.
                // textBox_newLine_TextChanged stores text only while radioButton_nlOther is
                // checked, so the reverse order would drop the loaded value.
                radioButton_nlOther.Checked = true;
                // Setting Text raises TextChanged, which stores Support.ToValue of the displayed
                // form back into NewLineStoreString.
                textBox_newLine.Text = Support.ToDisplay(generalSettings.NewLineStoreString);
            }

            // Number decimal separator
            // string.Empty
            if (String.IsNullOrEmpty(generalSettings.NumberDecimalStoreSeparator))
                radioButton_ndsSystem.Checked = true;
            // "."
            else if (generalSettings.NumberDecimalStoreSeparator.Equals(".", StringComparison.InvariantCultureIgnoreCase))
                radioButton_point.Checked = true;
            // ","
            else if (generalSettings.NumberDecimalStoreSeparator.Equals(",", StringComparison.InvariantCultureIgnoreCase))
                radioButton_comma.Checked = true;
            // Other
            else
            {
                radioButton_ndsOther.Checked = true;
                // textBox_numbDecSep_TextChanged has no Checked test, so this assignment writes to
                // the object whatever order is used.
                textBox_numbDecSep.Text = Support.ToDisplay(generalSettings.NumberDecimalStoreSeparator);
            }

            // Text list separator
            // string.Empty
            if (String.IsNullOrEmpty(generalSettings.TextListStoreSeparator))
                radioButton_tlsSystem.Checked = true;
            // Other
            else
            {
                radioButton_tlsOther.Checked = true;
                textBox_txtLstSep.Text = Support.ToDisplay(generalSettings.TextListStoreSeparator);
            }

            // Prefix & Suffix
            if (Settings.PrefixExcel.Equals(generalSettings.Prefix) &&
                Settings.SuffixExcel.Equals(generalSettings.Suffix))
                radioButton_psForXls.Checked = true;
            // Other
            else
            {
                // Reached when either part differs from the Excel pair. For example, a matching
                // prefix with any other suffix still lands here, and both boxes are filled.
                radioButton_psOther.Checked = true;
                textBox_pref.Text = Support.ToDisplay(generalSettings.Prefix);
                textBox_suf.Text = Support.ToDisplay(generalSettings.Suffix);
            }

            // Encoding
            // string.Empty
            if (String.IsNullOrEmpty(generalSettings.EncodingStoreString))
                radioButton_encSystem.Checked = true;

            // Standard
            else if (comboBox_encoding.Items.Contains(generalSettings.EncodingStoreString))
            {
                // Any non-empty value equal to one of the four combo items counts as standard. Its
                // handler first stores the current SelectedItem, then the next line selects the
                // stored one.
                radioButton_encStandard.Checked = true;
                comboBox_encoding.SelectedItem = generalSettings.EncodingStoreString;
            }

            // CodePage
            else
            {
                // Anything else, such as a number the user typed, is shown as is. The code-page
                // box applies no ToDisplay or ToValue conversion.
                radioButton_encCodePage.Checked = true;
                textBox_codepage.Text = generalSettings.EncodingStoreString;
            }

        }


        private void GeneralSettings_ModifiedEvent(object sender, EventArgs e)
        {
            SetSummary();
        }

        private void SetSummary()
        {
            // The summary is just the object's own ToString, so its format is set by
            // GeneralSettingsData.
            textBox_summary.Text = _generalSettings.ToString();
        }





        /// <summary>
        /// Runs on both check and uncheck. Each time it toggles the text box and copies the box's
        /// converted content into the object.
        /// </summary>
        private void radioButton_nlOther_CheckedChanged(object sender, EventArgs e)
        {
            textBox_newLine.Enabled = radioButton_nlOther.Checked;
            _generalSettings.NewLineStoreString = Support.ToValue(textBox_newLine.Text);
        }
        private void radioButton_ndsOther_CheckedChanged(object sender, EventArgs e)
        {
            textBox_numbDecSep.Enabled = radioButton_ndsOther.Checked;
            _generalSettings.NumberDecimalStoreSeparator = Support.ToValue(textBox_numbDecSep.Text);
        }




        private void radioButton_tlsOther_CheckedChanged(object sender, EventArgs e)
        {
            textBox_txtLstSep.Enabled = radioButton_tlsOther.Checked;
            _generalSettings.TextListStoreSeparator = Support.ToValue(textBox_txtLstSep.Text);
        }

        /// <summary>
        /// One radio button governs both boxes, so both values are copied together.
        /// </summary>
        private void radioButton_psOther_CheckedChanged(object sender, EventArgs e)
        {
            Boolean ena = radioButton_psOther.Checked;
            textBox_pref.Enabled = ena;
            textBox_suf.Enabled = ena;
            _generalSettings.Prefix = Support.ToValue(textBox_pref.Text);
            _generalSettings.Suffix = Support.ToValue(textBox_suf.Text);
        }

        private void radioButton_encStandard_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_encoding.Enabled = radioButton_encStandard.Checked;
            // SelectedItem is read without a null test, which relies on the constructor having set
            // SelectedIndex to 0.
            _generalSettings.EncodingStoreString = comboBox_encoding.SelectedItem.ToString();
        }

        private void radioButton_encCodePage_CheckedChanged(object sender, EventArgs e)
        {
            textBox_codepage.Enabled = radioButton_encCodePage.Checked;
            _generalSettings.EncodingStoreString = textBox_codepage.Text;
        }


        /// <summary>
        /// The fixed-value handlers write only when their button becomes checked, so the uncheck
        /// events raised on siblings leave the object alone.
        /// </summary>
        private void radioButton_nlSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_nlSystem.Checked)
            {
                _generalSettings.NewLineStoreString = string.Empty;
            }
        }

        private void radioButton_rn_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_rn.Checked)
            {
                _generalSettings.NewLineStoreString = "\r\n";
            }
        }

        private void radioButton_r_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_r.Checked)
            {
                _generalSettings.NewLineStoreString = "\r";
            }
        }

        /// <summary>
        /// Unlike the other text handlers, this one ignores typing unless "other" is selected.
        /// </summary>
        private void textBox_newLine_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_nlOther.Checked)
                _generalSettings.NewLineStoreString = Support.ToValue(textBox_newLine.Text);
        }




        private void radioButton_ndsSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ndsSystem.Checked)
                _generalSettings.NumberDecimalStoreSeparator = string.Empty;
        }

        private void radioButton_point_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_point.Checked)
                _generalSettings.NumberDecimalStoreSeparator = ".";
        }

        private void radioButton_comma_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_comma.Checked)
                _generalSettings.NumberDecimalStoreSeparator = ",";
        }

        /// <summary>
        /// Stores on every keystroke, even when another separator button is selected.
        /// </summary>
        private void textBox_numbDecSep_TextChanged(object sender, EventArgs e)
        {
            _generalSettings.NumberDecimalStoreSeparator = Support.ToValue(textBox_numbDecSep.Text);
        }





        private void radioButton_tlsSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_tlsSystem.Checked)
                _generalSettings.TextListStoreSeparator = string.Empty;
        }

        private void textBox_txtLstSep_TextChanged(object sender, EventArgs e)
        {
            _generalSettings.TextListStoreSeparator = Support.ToValue(textBox_txtLstSep.Text);
        }




        /// <summary>
        /// Writes the pair from Settings, the same values SetNewSettings compares against to pick
        /// this button.
        /// </summary>
        private void radioButton_psForXls_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_psForXls.Checked)
            {
                _generalSettings.Prefix = Settings.PrefixExcel;
                _generalSettings.Suffix = Settings.SuffixExcel;
            }
        }

        private void textBox_pref_TextChanged(object sender, EventArgs e)
        {
            _generalSettings.Prefix = Support.ToValue(textBox_pref.Text);
        }

        private void textBox_suf_TextChanged(object sender, EventArgs e)
        {
            _generalSettings.Suffix = Support.ToValue(textBox_suf.Text);
        }



        private void radioButton_encSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_encSystem.Checked)
                _generalSettings.EncodingStoreString = String.Empty;
        }

        /// <summary>
        /// Fires on load as well, when SetNewSettings assigns SelectedItem.
        /// </summary>
        private void comboBox_encoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            _generalSettings.EncodingStoreString = comboBox_encoding.SelectedItem.ToString();
        }

        /// <summary>
        /// The text is stored raw, so an empty box stores an empty string, the same value the
        /// system-encoding button writes.
        /// </summary>
        private void textBox_codepage_TextChanged(object sender, EventArgs e)
        {
            _generalSettings.EncodingStoreString = textBox_codepage.Text;
        }






        /// <summary>
        /// Resetting works only through the CheckedChanged handlers. A button that is already
        /// checked raises no event, so its value is not rewritten. For example, if the stored list
        /// separator was changed by typing while "system" stayed selected, the typed value remains.
        /// </summary>
        private void button_default_Click(object sender, EventArgs e)
        {
            // Delimeter
            radioButton_nlSystem.Checked = true;
            radioButton_ndsSystem.Checked = true;
            radioButton_tlsSystem.Checked = true;
            radioButton_psForXls.Checked = true;
            // Encoding
            radioButton_encSystem.Checked = true;
        }

        /// <summary>
        /// button_cancel also carries DialogResult.Cancel from the designer, and it is the form's
        /// CancelButton, so Esc ends here too.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Closing with OK only sets the result. All values were already written by the handlers.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }









        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Russian captions, the combo items and the summary text set here are
        /// all replaced in the constructor or by SetSummary. AcceptButton and CancelButton map
        /// Enter and Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_newLine = new System.Windows.Forms.GroupBox();
            this.textBox_newLine = new System.Windows.Forms.TextBox();
            this.radioButton_nlOther = new System.Windows.Forms.RadioButton();
            this.radioButton_nlSystem = new System.Windows.Forms.RadioButton();
            this.radioButton_r = new System.Windows.Forms.RadioButton();
            this.radioButton_rn = new System.Windows.Forms.RadioButton();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_numbDecSep = new System.Windows.Forms.GroupBox();
            this.textBox_numbDecSep = new System.Windows.Forms.TextBox();
            this.radioButton_ndsOther = new System.Windows.Forms.RadioButton();
            this.radioButton_ndsSystem = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_comma = new System.Windows.Forms.RadioButton();
            this.radioButton_point = new System.Windows.Forms.RadioButton();
            this.button_default = new System.Windows.Forms.Button();
            this.groupBox_textListSep = new System.Windows.Forms.GroupBox();
            this.textBox_txtLstSep = new System.Windows.Forms.TextBox();
            this.radioButton_tlsOther = new System.Windows.Forms.RadioButton();
            this.radioButton_tlsSystem = new System.Windows.Forms.RadioButton();
            this.groupBox_prefSuff = new System.Windows.Forms.GroupBox();
            this.textBox_suf = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_pref = new System.Windows.Forms.TextBox();
            this.radioButton_psOther = new System.Windows.Forms.RadioButton();
            this.radioButton_psForXls = new System.Windows.Forms.RadioButton();
            this.textBox_summary = new System.Windows.Forms.TextBox();
            this.comboBox_encoding = new System.Windows.Forms.ComboBox();
            this.groupBox_Encoding = new System.Windows.Forms.GroupBox();
            this.textBox_codepage = new System.Windows.Forms.TextBox();
            this.radioButton_encCodePage = new System.Windows.Forms.RadioButton();
            this.radioButton_encStandard = new System.Windows.Forms.RadioButton();
            this.radioButton_encSystem = new System.Windows.Forms.RadioButton();
            this.label_summary = new System.Windows.Forms.Label();
            this.groupBox_newLine.SuspendLayout();
            this.groupBox_numbDecSep.SuspendLayout();
            this.groupBox_textListSep.SuspendLayout();
            this.groupBox_prefSuff.SuspendLayout();
            this.groupBox_Encoding.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_newLine
            // 
            this.groupBox_newLine.Controls.Add(this.textBox_newLine);
            this.groupBox_newLine.Controls.Add(this.radioButton_nlOther);
            this.groupBox_newLine.Controls.Add(this.radioButton_nlSystem);
            this.groupBox_newLine.Controls.Add(this.radioButton_r);
            this.groupBox_newLine.Controls.Add(this.radioButton_rn);
            this.groupBox_newLine.Location = new System.Drawing.Point(13, 13);
            this.groupBox_newLine.Name = "groupBox_newLine";
            this.groupBox_newLine.Size = new System.Drawing.Size(213, 94);
            this.groupBox_newLine.TabIndex = 0;
            this.groupBox_newLine.TabStop = false;
            this.groupBox_newLine.Text = "Символы новой строки";
            // 
            // textBox_newLine
            // 
            this.textBox_newLine.Enabled = false;
            this.textBox_newLine.Location = new System.Drawing.Point(84, 65);
            this.textBox_newLine.Name = "textBox_newLine";
            this.textBox_newLine.Size = new System.Drawing.Size(32, 20);
            this.textBox_newLine.TabIndex = 7;
            this.textBox_newLine.TextChanged += new System.EventHandler(this.textBox_newLine_TextChanged);
            // 
            // radioButton_nlOther
            // 
            this.radioButton_nlOther.AutoSize = true;
            this.radioButton_nlOther.Location = new System.Drawing.Point(6, 66);
            this.radioButton_nlOther.Name = "radioButton_nlOther";
            this.radioButton_nlOther.Size = new System.Drawing.Size(65, 17);
            this.radioButton_nlOther.TabIndex = 3;
            this.radioButton_nlOther.TabStop = true;
            this.radioButton_nlOther.Text = "Другие:";
            this.radioButton_nlOther.UseVisualStyleBackColor = true;
            this.radioButton_nlOther.CheckedChanged += new System.EventHandler(this.radioButton_nlOther_CheckedChanged);
            // 
            // radioButton_nlSystem
            // 
            this.radioButton_nlSystem.AutoSize = true;
            this.radioButton_nlSystem.Location = new System.Drawing.Point(6, 29);
            this.radioButton_nlSystem.Name = "radioButton_nlSystem";
            this.radioButton_nlSystem.Size = new System.Drawing.Size(83, 17);
            this.radioButton_nlSystem.TabIndex = 2;
            this.radioButton_nlSystem.TabStop = true;
            this.radioButton_nlSystem.Text = "Системные";
            this.radioButton_nlSystem.UseVisualStyleBackColor = true;
            this.radioButton_nlSystem.CheckedChanged += new System.EventHandler(this.radioButton_nlSystem_CheckedChanged);
            // 
            // radioButton_r
            // 
            this.radioButton_r.AutoSize = true;
            this.radioButton_r.Location = new System.Drawing.Point(174, 28);
            this.radioButton_r.Name = "radioButton_r";
            this.radioButton_r.Size = new System.Drawing.Size(33, 17);
            this.radioButton_r.TabIndex = 1;
            this.radioButton_r.TabStop = true;
            this.radioButton_r.Text = "\\r";
            this.radioButton_r.UseVisualStyleBackColor = true;
            this.radioButton_r.CheckedChanged += new System.EventHandler(this.radioButton_r_CheckedChanged);
            // 
            // radioButton_rn
            // 
            this.radioButton_rn.AutoSize = true;
            this.radioButton_rn.Location = new System.Drawing.Point(107, 28);
            this.radioButton_rn.Name = "radioButton_rn";
            this.radioButton_rn.Size = new System.Drawing.Size(44, 17);
            this.radioButton_rn.TabIndex = 0;
            this.radioButton_rn.TabStop = true;
            this.radioButton_rn.Text = "\\r\\n";
            this.radioButton_rn.UseVisualStyleBackColor = true;
            this.radioButton_rn.CheckedChanged += new System.EventHandler(this.radioButton_rn_CheckedChanged);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(220, 305);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(60, 23);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(286, 305);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(59, 23);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Отмена";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // groupBox_numbDecSep
            // 
            this.groupBox_numbDecSep.Controls.Add(this.textBox_numbDecSep);
            this.groupBox_numbDecSep.Controls.Add(this.radioButton_ndsOther);
            this.groupBox_numbDecSep.Controls.Add(this.radioButton_ndsSystem);
            this.groupBox_numbDecSep.Controls.Add(this.label2);
            this.groupBox_numbDecSep.Controls.Add(this.label1);
            this.groupBox_numbDecSep.Controls.Add(this.radioButton_comma);
            this.groupBox_numbDecSep.Controls.Add(this.radioButton_point);
            this.groupBox_numbDecSep.Location = new System.Drawing.Point(232, 13);
            this.groupBox_numbDecSep.Name = "groupBox_numbDecSep";
            this.groupBox_numbDecSep.Size = new System.Drawing.Size(213, 94);
            this.groupBox_numbDecSep.TabIndex = 3;
            this.groupBox_numbDecSep.TabStop = false;
            this.groupBox_numbDecSep.Text = "Числовой десятичный разделитель";
            // 
            // textBox_numbDecSep
            // 
            this.textBox_numbDecSep.Enabled = false;
            this.textBox_numbDecSep.Location = new System.Drawing.Point(81, 65);
            this.textBox_numbDecSep.Name = "textBox_numbDecSep";
            this.textBox_numbDecSep.Size = new System.Drawing.Size(32, 20);
            this.textBox_numbDecSep.TabIndex = 6;
            this.textBox_numbDecSep.TextChanged += new System.EventHandler(this.textBox_numbDecSep_TextChanged);
            // 
            // radioButton_ndsOther
            // 
            this.radioButton_ndsOther.AutoSize = true;
            this.radioButton_ndsOther.Location = new System.Drawing.Point(6, 66);
            this.radioButton_ndsOther.Name = "radioButton_ndsOther";
            this.radioButton_ndsOther.Size = new System.Drawing.Size(65, 17);
            this.radioButton_ndsOther.TabIndex = 5;
            this.radioButton_ndsOther.TabStop = true;
            this.radioButton_ndsOther.Text = "Другой:";
            this.radioButton_ndsOther.UseVisualStyleBackColor = true;
            this.radioButton_ndsOther.CheckedChanged += new System.EventHandler(this.radioButton_ndsOther_CheckedChanged);
            // 
            // radioButton_ndsSystem
            // 
            this.radioButton_ndsSystem.AutoSize = true;
            this.radioButton_ndsSystem.Location = new System.Drawing.Point(6, 28);
            this.radioButton_ndsSystem.Name = "radioButton_ndsSystem";
            this.radioButton_ndsSystem.Size = new System.Drawing.Size(83, 17);
            this.radioButton_ndsSystem.TabIndex = 4;
            this.radioButton_ndsSystem.TabStop = true;
            this.radioButton_ndsSystem.Text = "Системный";
            this.radioButton_ndsSystem.UseVisualStyleBackColor = true;
            this.radioButton_ndsSystem.CheckedChanged += new System.EventHandler(this.radioButton_ndsSystem_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(188, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = ",";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(122, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = ".";
            // 
            // radioButton_comma
            // 
            this.radioButton_comma.AutoSize = true;
            this.radioButton_comma.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButton_comma.Location = new System.Drawing.Point(168, 30);
            this.radioButton_comma.Name = "radioButton_comma";
            this.radioButton_comma.Size = new System.Drawing.Size(14, 13);
            this.radioButton_comma.TabIndex = 1;
            this.radioButton_comma.TabStop = true;
            this.radioButton_comma.UseVisualStyleBackColor = true;
            this.radioButton_comma.CheckedChanged += new System.EventHandler(this.radioButton_comma_CheckedChanged);
            // 
            // radioButton_point
            // 
            this.radioButton_point.AutoSize = true;
            this.radioButton_point.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.radioButton_point.Location = new System.Drawing.Point(104, 22);
            this.radioButton_point.Name = "radioButton_point";
            this.radioButton_point.Size = new System.Drawing.Size(28, 30);
            this.radioButton_point.TabIndex = 0;
            this.radioButton_point.TabStop = true;
            this.radioButton_point.Text = "\r\n ";
            this.radioButton_point.UseVisualStyleBackColor = true;
            this.radioButton_point.CheckedChanged += new System.EventHandler(this.radioButton_point_CheckedChanged);
            // 
            // button_default
            // 
            this.button_default.Location = new System.Drawing.Point(350, 305);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(98, 23);
            this.button_default.TabIndex = 4;
            this.button_default.Text = "По умолчанию";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // groupBox_textListSep
            // 
            this.groupBox_textListSep.Controls.Add(this.textBox_txtLstSep);
            this.groupBox_textListSep.Controls.Add(this.radioButton_tlsOther);
            this.groupBox_textListSep.Controls.Add(this.radioButton_tlsSystem);
            this.groupBox_textListSep.Location = new System.Drawing.Point(12, 113);
            this.groupBox_textListSep.Name = "groupBox_textListSep";
            this.groupBox_textListSep.Size = new System.Drawing.Size(213, 75);
            this.groupBox_textListSep.TabIndex = 5;
            this.groupBox_textListSep.TabStop = false;
            this.groupBox_textListSep.Text = "Разделитель списка текста";
            // 
            // textBox_txtLstSep
            // 
            this.textBox_txtLstSep.Enabled = false;
            this.textBox_txtLstSep.Location = new System.Drawing.Point(85, 41);
            this.textBox_txtLstSep.Name = "textBox_txtLstSep";
            this.textBox_txtLstSep.Size = new System.Drawing.Size(32, 20);
            this.textBox_txtLstSep.TabIndex = 8;
            this.textBox_txtLstSep.TextChanged += new System.EventHandler(this.textBox_txtLstSep_TextChanged);
            // 
            // radioButton_tlsOther
            // 
            this.radioButton_tlsOther.AutoSize = true;
            this.radioButton_tlsOther.Location = new System.Drawing.Point(6, 42);
            this.radioButton_tlsOther.Name = "radioButton_tlsOther";
            this.radioButton_tlsOther.Size = new System.Drawing.Size(65, 17);
            this.radioButton_tlsOther.TabIndex = 7;
            this.radioButton_tlsOther.TabStop = true;
            this.radioButton_tlsOther.Text = "Другой:";
            this.radioButton_tlsOther.UseVisualStyleBackColor = true;
            this.radioButton_tlsOther.CheckedChanged += new System.EventHandler(this.radioButton_tlsOther_CheckedChanged);
            // 
            // radioButton_tlsSystem
            // 
            this.radioButton_tlsSystem.AutoSize = true;
            this.radioButton_tlsSystem.Location = new System.Drawing.Point(6, 19);
            this.radioButton_tlsSystem.Name = "radioButton_tlsSystem";
            this.radioButton_tlsSystem.Size = new System.Drawing.Size(83, 17);
            this.radioButton_tlsSystem.TabIndex = 7;
            this.radioButton_tlsSystem.TabStop = true;
            this.radioButton_tlsSystem.Text = "Системный";
            this.radioButton_tlsSystem.UseVisualStyleBackColor = true;
            this.radioButton_tlsSystem.CheckedChanged += new System.EventHandler(this.radioButton_tlsSystem_CheckedChanged);
            // 
            // groupBox_prefSuff
            // 
            this.groupBox_prefSuff.Controls.Add(this.textBox_suf);
            this.groupBox_prefSuff.Controls.Add(this.label3);
            this.groupBox_prefSuff.Controls.Add(this.textBox_pref);
            this.groupBox_prefSuff.Controls.Add(this.radioButton_psOther);
            this.groupBox_prefSuff.Controls.Add(this.radioButton_psForXls);
            this.groupBox_prefSuff.Location = new System.Drawing.Point(232, 113);
            this.groupBox_prefSuff.Name = "groupBox_prefSuff";
            this.groupBox_prefSuff.Size = new System.Drawing.Size(213, 75);
            this.groupBox_prefSuff.TabIndex = 6;
            this.groupBox_prefSuff.TabStop = false;
            this.groupBox_prefSuff.Text = "Префикс и суффикс";
            // 
            // textBox_suf
            // 
            this.textBox_suf.Enabled = false;
            this.textBox_suf.Location = new System.Drawing.Point(169, 41);
            this.textBox_suf.Name = "textBox_suf";
            this.textBox_suf.Size = new System.Drawing.Size(32, 20);
            this.textBox_suf.TabIndex = 11;
            this.textBox_suf.TextChanged += new System.EventHandler(this.textBox_suf_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(128, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "TEXT";
            // 
            // textBox_pref
            // 
            this.textBox_pref.Enabled = false;
            this.textBox_pref.Location = new System.Drawing.Point(90, 41);
            this.textBox_pref.Name = "textBox_pref";
            this.textBox_pref.Size = new System.Drawing.Size(32, 20);
            this.textBox_pref.TabIndex = 9;
            this.textBox_pref.TextChanged += new System.EventHandler(this.textBox_pref_TextChanged);
            // 
            // radioButton_psOther
            // 
            this.radioButton_psOther.AutoSize = true;
            this.radioButton_psOther.Location = new System.Drawing.Point(6, 42);
            this.radioButton_psOther.Name = "radioButton_psOther";
            this.radioButton_psOther.Size = new System.Drawing.Size(65, 17);
            this.radioButton_psOther.TabIndex = 9;
            this.radioButton_psOther.TabStop = true;
            this.radioButton_psOther.Text = "Другие:";
            this.radioButton_psOther.UseVisualStyleBackColor = true;
            this.radioButton_psOther.CheckedChanged += new System.EventHandler(this.radioButton_psOther_CheckedChanged);
            // 
            // radioButton_psForXls
            // 
            this.radioButton_psForXls.AutoSize = true;
            this.radioButton_psForXls.Location = new System.Drawing.Point(6, 19);
            this.radioButton_psForXls.Name = "radioButton_psForXls";
            this.radioButton_psForXls.Size = new System.Drawing.Size(146, 17);
            this.radioButton_psForXls.TabIndex = 9;
            this.radioButton_psForXls.TabStop = true;
            this.radioButton_psForXls.Text = "Оптимальные для Excel";
            this.radioButton_psForXls.UseVisualStyleBackColor = true;
            this.radioButton_psForXls.CheckedChanged += new System.EventHandler(this.radioButton_psForXls_CheckedChanged);
            // 
            // textBox_summary
            // 
            this.textBox_summary.Location = new System.Drawing.Point(232, 213);
            this.textBox_summary.Multiline = true;
            this.textBox_summary.Name = "textBox_summary";
            this.textBox_summary.ReadOnly = true;
            this.textBox_summary.Size = new System.Drawing.Size(216, 86);
            this.textBox_summary.TabIndex = 7;
            this.textBox_summary.Text = "New line symbols: \\r\\n\r\nNumber decimal separator: .\r\nText list separator: ;\r\nPrefix" +
    ": =\"\r\nSuffix: \"\r\nEncoding: UTF-16";
            // 
            // comboBox_encoding
            // 
            this.comboBox_encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_encoding.Enabled = false;
            this.comboBox_encoding.FormattingEnabled = true;
            this.comboBox_encoding.Items.AddRange(new object[] {
            "ASCII",
            "UTF-8",
            "UTF-16",
            "UTF-32"});
            this.comboBox_encoding.Location = new System.Drawing.Point(105, 42);
            this.comboBox_encoding.Name = "comboBox_encoding";
            this.comboBox_encoding.Size = new System.Drawing.Size(103, 21);
            this.comboBox_encoding.TabIndex = 9;
            this.comboBox_encoding.SelectedIndexChanged += new System.EventHandler(this.comboBox_encoding_SelectedIndexChanged);
            // 
            // groupBox_Encoding
            // 
            this.groupBox_Encoding.Controls.Add(this.textBox_codepage);
            this.groupBox_Encoding.Controls.Add(this.radioButton_encCodePage);
            this.groupBox_Encoding.Controls.Add(this.radioButton_encStandard);
            this.groupBox_Encoding.Controls.Add(this.radioButton_encSystem);
            this.groupBox_Encoding.Controls.Add(this.comboBox_encoding);
            this.groupBox_Encoding.Location = new System.Drawing.Point(12, 194);
            this.groupBox_Encoding.Name = "groupBox_Encoding";
            this.groupBox_Encoding.Size = new System.Drawing.Size(214, 105);
            this.groupBox_Encoding.TabIndex = 10;
            this.groupBox_Encoding.TabStop = false;
            this.groupBox_Encoding.Text = "Кодировка";
            // 
            // textBox_codepage
            // 
            this.textBox_codepage.Enabled = false;
            this.textBox_codepage.Location = new System.Drawing.Point(146, 68);
            this.textBox_codepage.Name = "textBox_codepage";
            this.textBox_codepage.Size = new System.Drawing.Size(62, 20);
            this.textBox_codepage.TabIndex = 9;
            this.textBox_codepage.TextChanged += new System.EventHandler(this.textBox_codepage_TextChanged);
            // 
            // radioButton_encCodePage
            // 
            this.radioButton_encCodePage.AutoSize = true;
            this.radioButton_encCodePage.Location = new System.Drawing.Point(6, 69);
            this.radioButton_encCodePage.Name = "radioButton_encCodePage";
            this.radioButton_encCodePage.Size = new System.Drawing.Size(119, 17);
            this.radioButton_encCodePage.TabIndex = 12;
            this.radioButton_encCodePage.TabStop = true;
            this.radioButton_encCodePage.Text = "Номер кодировки:";
            this.radioButton_encCodePage.UseVisualStyleBackColor = true;
            this.radioButton_encCodePage.CheckedChanged += new System.EventHandler(this.radioButton_encCodePage_CheckedChanged);
            // 
            // radioButton_encStandard
            // 
            this.radioButton_encStandard.AutoSize = true;
            this.radioButton_encStandard.Location = new System.Drawing.Point(6, 43);
            this.radioButton_encStandard.Name = "radioButton_encStandard";
            this.radioButton_encStandard.Size = new System.Drawing.Size(93, 17);
            this.radioButton_encStandard.TabIndex = 11;
            this.radioButton_encStandard.TabStop = true;
            this.radioButton_encStandard.Text = "Стандартная:";
            this.radioButton_encStandard.UseVisualStyleBackColor = true;
            this.radioButton_encStandard.CheckedChanged += new System.EventHandler(this.radioButton_encStandard_CheckedChanged);
            // 
            // radioButton_encSystem
            // 
            this.radioButton_encSystem.AutoSize = true;
            this.radioButton_encSystem.Location = new System.Drawing.Point(6, 19);
            this.radioButton_encSystem.Name = "radioButton_encSystem";
            this.radioButton_encSystem.Size = new System.Drawing.Size(81, 17);
            this.radioButton_encSystem.TabIndex = 10;
            this.radioButton_encSystem.TabStop = true;
            this.radioButton_encSystem.Text = "Системная";
            this.radioButton_encSystem.UseVisualStyleBackColor = true;
            this.radioButton_encSystem.CheckedChanged += new System.EventHandler(this.radioButton_encSystem_CheckedChanged);
            // 
            // label_summary
            // 
            this.label_summary.AutoSize = true;
            this.label_summary.Location = new System.Drawing.Point(232, 194);
            this.label_summary.Name = "label_summary";
            this.label_summary.Size = new System.Drawing.Size(47, 13);
            this.label_summary.TabIndex = 8;
            this.label_summary.Text = "Сводка:";
            // 
            // Form_Settings
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(459, 336);
            this.Controls.Add(this.groupBox_Encoding);
            this.Controls.Add(this.label_summary);
            this.Controls.Add(this.textBox_summary);
            this.Controls.Add(this.groupBox_prefSuff);
            this.Controls.Add(this.groupBox_textListSep);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.groupBox_numbDecSep);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_newLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Settings";
            this.Text = "CSV настройки";
            this.groupBox_newLine.ResumeLayout(false);
            this.groupBox_newLine.PerformLayout();
            this.groupBox_numbDecSep.ResumeLayout(false);
            this.groupBox_numbDecSep.PerformLayout();
            this.groupBox_textListSep.ResumeLayout(false);
            this.groupBox_textListSep.PerformLayout();
            this.groupBox_prefSuff.ResumeLayout(false);
            this.groupBox_prefSuff.PerformLayout();
            this.groupBox_Encoding.ResumeLayout(false);
            this.groupBox_Encoding.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }




}
