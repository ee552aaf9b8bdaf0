// A stand-in for the CAD host: a drawing document.
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        public Editor Editor { get; set; } = new Editor();
    }
}
