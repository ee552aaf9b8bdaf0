// A stand-in for the CAD host: a document's command line.
namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
    }
}
