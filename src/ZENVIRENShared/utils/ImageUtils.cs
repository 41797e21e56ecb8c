using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZENVIRENShared.utils
{
    public class ImageUtils
    {
        /// <summary>
        /// Clips the picture to a rectangle with rounded corners.
        /// </summary>
        public static void SetRoundEdge(ref PictureBox picture, int radius = 20)
        {
            // Corners are added clockwise from the top left (180°, 270°, 0°, 90°), and CloseFigure
            // joins the last arc to the first with the left edge.
            GraphicsPath path = new GraphicsPath();
            int width = picture.Width, height = picture.Height;
            // radius is the width and height of each arc's box, so the curve's own radius is half
            // of it: 20 gives 10-pixel corners.
            path.AddArc(0, 0, radius, radius, 180, 90);
            path.AddArc(width - radius, 0, radius, radius, 270, 90);
            path.AddArc(width - radius, height - radius, radius, radius, 0, 90);
            path.AddArc(0, height - radius, radius, radius, 90, 90);
            path.CloseFigure();
            picture.Region = new System.Drawing.Region(path);
        }
    }
}
