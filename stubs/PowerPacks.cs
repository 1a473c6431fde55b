// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves: the two shape
// types that Form1 declares fields of. Nothing draws them.
namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : System.Windows.Forms.Control
    {
    }

    public class LineShape
    {
    }
}
