// A stand-in for the CAD host: a point in the drawing's space.
namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
    }
}
