// A stand-in for the CAD host: a multiline text entity of a drawing.
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class MText
    {
        public Point3d Location { get; set; }

        public string Text { get; set; }
    }
}
