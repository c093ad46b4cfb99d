/*
 * Lets the user crop, rotate and flip a copy of an image in a dialog whose picMain is public, so
 * the edited picture can be read from picMain.Image. Mouse down sets an anchor and clears any
 * rectangle, a left-button drag turns anchor and cursor into a rectangle clipped to the image, and
 * Paint draws it. Crop, rotate and flip each put a new bitmap in picMain.Image and clear the
 * selection, so an old rectangle never applies to the changed image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Image2Icon3
{
    public partial class frmEdit : Form
    {
        /// <summary>
        /// Where the mouse went down, and the rectangle dragged from there, in image pixels.
        /// </summary>
        Point SelectionStart;
        Rectangle Selection = Rectangle.Empty;

        public frmEdit(Image Picture)
        {
            InitializeComponent();

            // Works on a new Bitmap copy, so edits here do not change Picture.
            picMain.Image = new Bitmap(Picture);
        }

        //
        // Select a rectangle with the mouse
        //
        private void picMain_MouseDown(object sender, MouseEventArgs e)
        {
            SelectionStart = e.Location;
            Selection = Rectangle.Empty;
            picMain.Invalidate();
        }

        private void picMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Min and Max let the drag go in any direction; down at (9,5) and moved to (2,0) gives
            // (2,0)-(9,5), which Intersect with a 4x2 image clips to x 2, y 0, 2 wide, 2 high.
            Selection = Rectangle.FromLTRB(Math.Min(SelectionStart.X, e.X), Math.Min(SelectionStart.Y, e.Y),
                                           Math.Max(SelectionStart.X, e.X), Math.Max(SelectionStart.Y, e.Y));
            Selection.Intersect(new Rectangle(Point.Empty, picMain.Image.Size));
            picMain.Invalidate();
        }

        private void picMain_Paint(object sender, PaintEventArgs e)
        {
            if (Selection.Width > 0 && Selection.Height > 0)
                ControlPaint.DrawFocusRectangle(e.Graphics, Selection);
        }

        //
        // Crop to the selected rectangle
        //
        private void btnCrop_Click(object sender, EventArgs e)
        {
            // The selection is Empty after mouse down or when the drag lay wholly outside the
            // image, so there is nothing to cut.
            if (Selection.Width == 0 || Selection.Height == 0)
                return;

            picMain.Image = ((Bitmap)picMain.Image).Clone(Selection, picMain.Image.PixelFormat);
            Selection = Rectangle.Empty;
        }

        //
        // Rotate 90 degrees clockwise
        //
        private void btnRotate_Click(object sender, EventArgs e)
        {
            RotateFlipImage(RotateFlipType.Rotate90FlipNone);
        }

        //
        // Flip horizontally
        //
        private void btnFlip_Click(object sender, EventArgs e)
        {
            RotateFlipImage(RotateFlipType.RotateNoneFlipX);
        }

        private void RotateFlipImage(RotateFlipType Type)
        {
            // Clone first, so RotateFlip works on a new bitmap rather than the one being shown.
            Bitmap Result = (Bitmap)picMain.Image.Clone();
            Result.RotateFlip(Type);
            picMain.Image = Result;
            Selection = Rectangle.Empty;
        }
    }
}
