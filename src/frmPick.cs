/*
 * Shows an image and lets a click set the colour of lblTransColor, which starts as the given
 * TransColor and is public so the picked colour can be read back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Image2Icon3
{
    public partial class frmPick : Form
    {
        public frmPick(Image Picture, Color TransColor)
        {
            InitializeComponent();

            picImage.Image = Picture;
            lblTransColor.BackColor = TransColor;
        }

        //
        // Pick the clicked pixel's color
        //
        private void picImage_MouseClick(object sender, MouseEventArgs e)
        {
            lblTransColor.BackColor = ((Bitmap)picImage.Image).GetPixel(e.X, e.Y);
        }
    }
}
