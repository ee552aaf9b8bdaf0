// Plays the CAD host's part: it gives the stand-in an active document and calls the command
// method, as the CAD program does when the user types TableExportSettings.
using System;
using Autodesk.AutoCAD.ApplicationServices;

namespace Fenrarel.Civil.TableExport.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.DocumentManager.MdiActiveDocument = new Document();
            Commands.TableExportSettings();
        }
    }
}
