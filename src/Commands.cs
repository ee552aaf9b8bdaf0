using System;
using System.IO;
using System.Windows.Forms;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;

namespace Fenrarel.Civil.TableExport
{
    /// <summary>
    /// The commands that the CAD program calls when the user types them.
    /// </summary>
    public static class Commands
    {
        /// <summary>
        /// Opens the settings dialog on the user's settings file and keeps the settings on OK.
        /// </summary>
        [CommandMethod("TableExportSettings")]
        public static void TableExportSettings()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Fenrarel.Civil.TableExport", "GeneralSettings.xml");
            using (var form = new Form_Settings(new GeneralSettingsData(path)))
            {
                if (Application.ShowModalDialog(form) != DialogResult.OK) return;
                form.GeneralSettings.Store();
                Editor ed;
                if (Application.DocumentManager.MdiActiveDocument.TryGetEditor(out ed))
                    ed.WriteMessage("\n" + form.GeneralSettings.ToString() + "\n");
            }
        }
    }
}
