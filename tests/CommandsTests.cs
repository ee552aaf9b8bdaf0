/*
 * Runs the settings command end to end. Each test points the per-user settings folder at a fresh
 * temporary folder, captures console output and gives the host an active document. It then
 * schedules a button press on the dialog before calling the command, because the modal dialog
 * blocks the calling thread until it closes. OK must leave the chosen new line in the file and the
 * summary on the command line. Cancel must leave neither.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Xunit;

namespace Fenrarel.Civil.TableExport.Tests
{
    public class CommandsTests : IDisposable
    {
        private readonly string _config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string _oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly TextWriter _oldOut = Console.Out;
        private readonly StringWriter _out = new StringWriter();

        public CommandsTests()
        {
            // On Unix, .NET takes the ApplicationData folder from XDG_CONFIG_HOME, so the command
            // writes under _config instead of the user's real settings folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _config);
            Console.SetOut(_out);
            Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument = new Document();
        }

        public void Dispose()
        {
            Console.SetOut(_oldOut);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfig);
            if (Directory.Exists(_config)) Directory.Delete(_config, true);
        }

        private string SettingsFile
        {
            get { return Path.Combine(_config, "Fenrarel.Civil.TableExport", "GeneralSettings.xml"); }
        }

        /// <summary>
        /// Once the command's dialog is open, chooses the \r new line and presses the button.
        /// </summary>
        private static void WhenOpenPress(string button)
        {
            // A Windows Forms timer ticks on the thread's message loop, which the modal dialog
            // runs, so the handler fires while the dialog is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in System.Windows.Forms.Application.OpenForms)
                {
                    if (!(form is Form_Settings) || !form.Visible) continue;
                    // Stops the timer so that the button is pressed only once.
                    timer.Dispose();
                    ((RadioButton)form.Controls.Find("radioButton_r", true)[0]).Checked = true;
                    ((Button)form.Controls.Find(button, true)[0]).PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        [Fact]
        public void OkStoresTheSettingsAndPrintsTheSummary()
        {
            WhenOpenPress("button_ok");
            Commands.TableExportSettings();

            var stored = new GeneralSettingsData(SettingsFile);
            Assert.Equal("\r", stored.NewLineStoreString);
            Assert.Contains(stored.ToString(), _out.ToString());
        }

        [Fact]
        public void CancelStoresNothing()
        {
            WhenOpenPress("button_cancel");
            Commands.TableExportSettings();

            Assert.False(File.Exists(SettingsFile));
            Assert.Equal("", _out.ToString());
        }
    }
}
