using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Fenrarel.Civil.TableExport
{
    /// <summary>
    /// A struct storing a <see cref="MText"/> position and text.
    /// </summary>
    struct MTextData
    {
        /// <summary>
        /// The position of the MText.
        /// </summary>
        public Point3d Position;

        /// <summary>
        /// The text of the MText.
        /// </summary>
        public string Text;

        /// <summary>
        /// Instantiates a <see cref="MTextData"/> object with a <see cref="MText"/> object.
        /// </summary>
        /// <param name="mtext">A <see cref="MText"/> object to fill in data.</param>
        public MTextData(MText mtext)
        {
            // Location is the MText insertion point in world coordinates, so its meaning depends
            // on the attachment point.
            Position = mtext.Location;
            // Text holds the contents with formatting codes removed, unlike Contents.
            Text = mtext.Text;
        }
    }
}
