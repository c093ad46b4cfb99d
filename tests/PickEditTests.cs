/*
 * Drives the pick and edit dialogs without showing them, raising their mouse and button handlers
 * on a 4x2 bitmap with two marked corners and checking where those pixels end up.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Image2Icon3.Tests
{
    public class PickEditTests
    {
        static MouseEventArgs Mouse(int x, int y)
        {
            // Left button, so the edit form's move handler does not ignore the drag.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        /// <summary>
        /// 4x2: the top left pixel red, the bottom right one blue, the rest white.
        /// </summary>
        static Bitmap Marked()
        {
            Bitmap picture = new Bitmap(4, 2);
            using (Graphics g = Graphics.FromImage(picture))
                g.Clear(Color.White);
            picture.SetPixel(0, 0, Color.Red);
            picture.SetPixel(3, 1, Color.Blue);
            return picture;
        }

        static Color Pixel(frmEdit edit, int x, int y)
        {
            return ((Bitmap)edit.picMain.Image).GetPixel(x, y);
        }

        [Fact]
        public void ClickPicksThePixelsColor()
        {
            frmPick pick = new frmPick(Marked(), Color.Fuchsia);

            FormAccess.Raise(pick, "picImage_MouseClick", Mouse(3, 1));

            // Compared by ToArgb, since a colour read from a bitmap does not equal the named
            // Color.Blue even with the same value.
            Assert.Equal(Color.Blue.ToArgb(), pick.lblTransColor.BackColor.ToArgb());
        }

        [Fact]
        public void CropKeepsTheDraggedRectangleWithinTheImage()
        {
            frmEdit edit = new frmEdit(Marked());

            // A drag from outside the image back to (2,0) is clipped to the right 2x2 half, whose
            // bottom right is the blue pixel.
            FormAccess.Raise(edit, "picMain_MouseDown", Mouse(9, 5));
            FormAccess.Raise(edit, "picMain_MouseMove", Mouse(2, 0));
            FormAccess.Raise(edit, "btnCrop_Click", System.EventArgs.Empty);

            Assert.Equal(new Size(2, 2), edit.picMain.Image.Size);
            Assert.Equal(Color.Blue.ToArgb(), Pixel(edit, 1, 1).ToArgb());
        }

        [Fact]
        public void RotateAndFlipMoveAPixel()
        {
            frmEdit edit = new frmEdit(Marked());

            // Turning 90 degrees clockwise makes 4x2 into 2x4 and moves red from the top left to
            // (1,0).
            FormAccess.Raise(edit, "btnRotate_Click", System.EventArgs.Empty);
            Assert.Equal(new Size(2, 4), edit.picMain.Image.Size);
            Assert.Equal(Color.Red.ToArgb(), Pixel(edit, 1, 0).ToArgb());

            // The horizontal flip moves red to (0,0), and blue, which the rotation put at (0,3),
            // to (1,3).
            FormAccess.Raise(edit, "btnFlip_Click", System.EventArgs.Empty);
            Assert.Equal(Color.Red.ToArgb(), Pixel(edit, 0, 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Pixel(edit, 1, 3).ToArgb());
        }
    }
}
