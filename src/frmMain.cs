/*
 * Keeps a list of loaded images, each with its own icon size and transparent color, and writes
 * each one out as a single-image .ico file. Images and the ListView share the file name as key:
 * every list item's Text is looked up in Images, so the two must change together. The transparency
 * label doubles as state: its BackColor and Text ("NONE", "???" or empty) are what newly added
 * images inherit, and the selection handler rewrites it to show the selected images' settings. The
 * size radio buttons do the same through their Tag strings. Setting changes apply to every
 * selected item, and Convert walks all stored images and then empties the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Image2Icon3
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Keyed by file name without its folder, the same text the list item shows; two files with
        /// the same name from different folders can't both be loaded.
        /// </summary>
        Dictionary<string, ImageData> Images = new Dictionary<string, ImageData>();
        /// <summary>
        /// List items point into this by position, so an item's ImageIndex is the image count minus
        /// one at the moment its thumbnail was added.
        /// </summary>
        ImageList LargeIcons = new ImageList();

        public frmMain()
        {
            InitializeComponent();
        }

        //
        // Add Button
        //
        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.Filter = "All Formats|*.bmp;*.jpg;*.tif;*.gif;*.png|BMP|*.bmp|JPG|*.jpg|TIF|*.tif|GIF|*.gif|PNG|*.png";
            OpenDialog.Multiselect = true;
            // Several files can be chosen at once; on cancel nothing is loaded.
            DialogResult result = OpenDialog.ShowDialog();

            if (result == DialogResult.OK)
                AddImages(OpenDialog.FileNames);
        }

        //
        // Loads each file into Images and the list, for Add and for files dropped on the list
        //
        private void AddImages(string[] FileNames)
        {
            for (int i = 0; i < FileNames.Length; i++)
            {
                ImageData NewImage = new ImageData();

                //Load Image
                try
                {
                    // Image.FromFile keeps the source file open until the image is disposed, which
                    // is why every image that is dropped gets disposed.
                    NewImage.IMG = Image.FromFile(FileNames[i]);
                }
                catch
                {
                    MessageBox.Show("Couldn't Open File " + FileNames[i], "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A file that fails to load is reported and skipped; the rest of the batch
                    // still loads.
                    continue;
                }

                //File path and name
                NewImage.FilePath = FileNames[i];
                // Takes the text after the last backslash or slash, so the name is the file's
                // own on Windows and under Mono alike.
                NewImage.FileName = FileNames[i].Substring(FileNames[i].LastIndexOfAny(new char[] { '\\', '/' }) + 1);

                //check for duplicates
                bool Duplicate = false;
                foreach (ImageData StoredImage in Images.Values)
                {
                    // Names are compared lower-cased, so "A.PNG" and "a.png" count as the same
                    // file even though the dictionary key itself is case-sensitive.
                    if (StoredImage.FileName.ToLower() == NewImage.FileName.ToLower())
                    {
                        MessageBox.Show(NewImage.FileName + " Already Exists!", "File Exists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The rejected image is never stored, so it is released here.
                        NewImage.IMG.Dispose();
                        Duplicate = true;
                        break;
                    }
                }
                if (Duplicate)
                    continue;

                //Image Size
                foreach (RadioButton RadioItem in grpSize.Controls)
                    if (RadioItem.Checked)
                        NewImage.IconHeight = NewImage.IconWidth = Convert.ToInt32((string)RadioItem.Tag);

                //Transparent Color
                NewImage.TransColor = lblTransColor.BackColor;
                // "NONE" means transparency off and "???" means the last selection had mixed
                // colors; in both cases the new image gets the flag off, otherwise the label's
                // BackColor becomes its transparent color.
                if (lblTransColor.Text == "NONE" || lblTransColor.Text == "???")
                    NewImage.bTransColor = false;
                else NewImage.bTransColor = true;

                //Store image data
                Images.Add(NewImage.FileName, NewImage);

                //Load Large Image
                LargeIcons.Images.Add(NewImage.IMG);
                // Reassigned on each add because Convert sets LargeImageList to null when it
                // clears the list.
                lstBMPs.LargeImageList = LargeIcons;

                //Add ListView Item
                lstBMPs.Items.Add(new ListViewItem(NewImage.FileName, LargeIcons.Images.Count - 1));
            }
        }

        //
        // Form Load
        //
        private void frmMain_Load(object sender, EventArgs e)
        {
            
        }

        //
        // Selected Image Changed
        //
        private void lstBMPs_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Enable/Disable buttons
            if (lstBMPs.SelectedIndices.Count == 0)
            {
                // With nothing selected the handler returns before touching the label or radios,
                // so they keep the last values shown, which AddImages then uses for new files.
                btnPick.Enabled = btnEdit.Enabled = false;
                return;
            }
            // Pick and Edit act on SelectedItems[0] only, so they are enabled just for a single
            // selection.
            if (lstBMPs.SelectedIndices.Count > 1)
                btnPick.Enabled = btnEdit.Enabled = false;
            else btnPick.Enabled = btnEdit.Enabled = true;

            //Check for similar transparent colors
            bool SimilarColors = true;
            // The first selected item is the reference; any selected item differing in color or in
            // the on/off flag marks the selection as mixed. Two items both red with transparency
            // on keep SimilarColors true; one red and one blue set it false.
            Color TransparentColor = Images[lstBMPs.Items[lstBMPs.SelectedIndices[0]].Text].TransColor;
            bool Transparency = Images[lstBMPs.Items[lstBMPs.SelectedIndices[0]].Text].bTransColor;
            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                if ((Images[image.Text].TransColor != TransparentColor) || (Images[image.Text].bTransColor != Transparency))
                    SimilarColors = false;
            }

            //Show transparent color
            if (!Transparency)
            {
                // If the reference item has transparency off the label shows NONE with a drawn
                // cross, even when other selected items differ.
                lblTransColor.Text = "NONE";
                lblTransColor.BackColor = Color.White;
                // The cross is drawn into a bitmap the size of the label, and the label's previous
                // image is disposed before being replaced.
                Image Aux = new Bitmap(lblTransColor.Width, lblTransColor.Height);
                Graphics g = Graphics.FromImage(Aux);
                g.DrawLine(Pens.LightGray, new Point(0, 0), new Point(lblTransColor.Width, lblTransColor.Height));
                g.DrawLine(Pens.LightGray, new Point(0, lblTransColor.Height), new Point(lblTransColor.Width, 0));
                g.Dispose();
                lblTransColor.Image?.Dispose();
                lblTransColor.Image = Aux;
            }
            else if (SimilarColors)
            {
                lblTransColor.Text = "";
                lblTransColor.BackColor = TransparentColor;
                lblTransColor.Image?.Dispose();
                lblTransColor.Image = null;
            }
            else
            {
                // A mixed selection shows "???", which also tells AddImages to add later files
                // without transparency.
                lblTransColor.Text = "???";
                lblTransColor.BackColor = Color.White;
                lblTransColor.Image?.Dispose();
                lblTransColor.Image = null;
            }

            //Check for similar icon Sizes
            bool SimilarSize = true;
            // Only height is compared; width is always set to the same value wherever a size is
            // stored.
            int IconSize = Images[lstBMPs.Items[lstBMPs.SelectedIndices[0]].Text].IconHeight;
            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                if (Images[image.Text].IconHeight != IconSize)
                    SimilarSize = false;
            }

            //Show selected icon size
            if (!SimilarSize)
            {
                // Clearing the radios fires radioSize_CheckedChanged with Checked false, which
                // returns early, so stored sizes stay as they are.
                foreach (RadioButton RadioItem in grpSize.Controls)
                    RadioItem.Checked = false;
            }
            else
            {
                // Checking the matching radio fires radioSize_CheckedChanged, which writes the
                // same size back to the selection, so nothing changes.
                foreach (RadioButton RadioItem in grpSize.Controls)
                    if (Convert.ToInt32((string)RadioItem.Tag) == IconSize)
                        RadioItem.Checked = true;
            }
        }

        //
        // Remove Button
        //
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstBMPs.SelectedIndices.Count == 0)
                return;

            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                // Each removed image is disposed and dropped from both Images and the list; its
                // thumbnail stays in LargeIcons, so the other items' image indexes remain valid.
                Images[image.Text].IMG.Dispose();
                Images.Remove(image.Text);
                lstBMPs.Items.Remove(image);
            }
        }

        //
        // Size Selection
        //
        private void radioSize_CheckedChanged(object sender, EventArgs e)
        {
            // Without a selection the radio only sets the default size that AddImages reads for
            // later files.
            if (lstBMPs.SelectedIndices.Count == 0)
                return;

            // Unchecking the previous radio raises this event too; only the newly checked one
            // applies its size.
            if (!((RadioButton)sender).Checked)
                return;

            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                // A Tag of "64" becomes 64 for both width and height, so icons are square.
                Images[image.Text].IconHeight = Images[image.Text].IconWidth = Convert.ToInt32((string)((RadioButton)sender).Tag);
            }

            // Moving focus back to the list raises its Enter event, which is wired to
            // lstBMPs_SelectedIndexChanged, so the controls refresh from the stored data.
            lstBMPs.Focus();
        }

        //
        // No transparency
        //
        private void btnTransNone_Click(object sender, EventArgs e)
        {
            lblTransColor.Text = "NONE";
            lblTransColor.BackColor = Color.White;
            Image Aux = new Bitmap(lblTransColor.Width, lblTransColor.Height);
            Graphics g = Graphics.FromImage(Aux);
            g.DrawLine(Pens.LightGray, new Point(0, 0), new Point(lblTransColor.Width, lblTransColor.Height));
            g.DrawLine(Pens.LightGray, new Point(0, lblTransColor.Height), new Point(lblTransColor.Width, 0));
            g.Dispose();
            lblTransColor.Image?.Dispose();
            lblTransColor.Image = Aux;

            // The label changes even with nothing selected, so the setting applies to images added
            // afterwards.
            if (lstBMPs.SelectedIndices.Count == 0)
                return;

            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                // Only the flag is cleared; each image's TransColor is kept.
                Images[image.Text].bTransColor = false;
            }

            lstBMPs.Focus();
        }

        //
        // Palete Colors
        //
        private void btnPalette_Click(object sender, EventArgs e)
        {
            ColorDialog ShowColors = new ColorDialog();
            DialogResult result = ShowColors.ShowDialog();

            if (result == DialogResult.OK)
            {
                lblTransColor.BackColor = ShowColors.Color;
                lblTransColor.Text = "";
                lblTransColor.Image?.Dispose();
                lblTransColor.Image = null;
            }

            // A cancelled dialog changes neither the label nor any image.
            if (result != DialogResult.OK || lstBMPs.SelectedIndices.Count == 0)
                return;

            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                Images[image.Text].bTransColor = true;
                Images[image.Text].TransColor = ShowColors.Color;
            }

            lstBMPs.Focus();
        }

        //
        // Pick Color
        //
        private void btnPick_Click(object sender, EventArgs e)
        {
            // Opens on the first selected image, preset with the label's current color.
            frmPick ShowPick = new frmPick(Images[lstBMPs.SelectedItems[0].Text].IMG, lblTransColor.BackColor);
            if (ShowPick.ShowDialog() == DialogResult.OK)
            {
                // The picked color is read from the pick dialog's own label.
                lblTransColor.BackColor = ShowPick.lblTransColor.BackColor;
                lblTransColor.Text = "";
                lblTransColor.Image?.Dispose();
                lblTransColor.Image = null;
            }
            else
            {
                lstBMPs.Focus();
                return;
            }

            foreach (ListViewItem image in lstBMPs.SelectedItems)
            {
                Images[image.Text].bTransColor = true;
                Images[image.Text].TransColor = lblTransColor.BackColor;
            }

            lstBMPs.Focus();
        }

        //
        // Edit Image
        //
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The editor gets a clone, so cancelling leaves the stored image untouched.
            frmEdit ShowEdit = new frmEdit((Image)Images[lstBMPs.SelectedItems[0].Text].IMG.Clone());

            if (ShowEdit.ShowDialog() == DialogResult.OK)
            {
                // On OK the old image is disposed and the editor's picture becomes the stored
                // image.
                Images[lstBMPs.SelectedItems[0].Text].IMG.Dispose();
                Images[lstBMPs.SelectedItems[0].Text].IMG = ShowEdit.picMain.Image;

                //Update large icon
                LargeIcons.Images.Add(ShowEdit.picMain.Image);
                lstBMPs.LargeImageList = LargeIcons;
                // The edited thumbnail is appended and the item pointed at the new last index,
                // rather than overwriting the old slot.
                lstBMPs.SelectedItems[0].ImageIndex = LargeIcons.Images.Count - 1;
            }

            lstBMPs.Focus();
        }

        //
        // Drag Drop
        //
        private void lstBMPs_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files go through the same load, duplicate and default-setting steps as the
            // Add dialog.
            AddImages((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void lstBMPs_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data gets no effect assigned here.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        //
        // Convert
        //
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // The form stays disabled while Images is enumerated so the list can't change
            // mid-loop; each return below re-enables it.
            this.Enabled = false;

            //Init progress bar
            progressMain.Maximum = lstBMPs.Items.Count;
            progressMain.Minimum = 0;
            progressMain.Value = 0;

            //Get output directory
            FolderBrowserDialog FolderDialog = new FolderBrowserDialog();
            FolderDialog.Description = "Choose Output Folder: ";
            if (FolderDialog.ShowDialog() != DialogResult.OK)
            {
                this.Enabled = true;
                return;
            }
            string OutputDir = FolderDialog.SelectedPath;

            //Show progress bar
            progressMain.Visible = true;

            // i counts finished icons, so after the last one Value equals Maximum; with 3 images
            // Value goes 1, 2, 3.
            int i = 1;
            Bitmap original, resized;
            System.IO.FileStream fs;

            //Process all images
            foreach (var StoredImage in Images.Values)
            {
                // The stored image itself is made transparent in place, not a copy.
                original = (Bitmap)StoredImage.IMG;

                //Make transparent
                if (StoredImage.bTransColor)
                    original.MakeTransparent(StoredImage.TransColor);

                // GetThumbnailImage scales to the chosen square without keeping aspect ratio, so a
                // 200x100 image at size 32 becomes 32x32.
                resized = (Bitmap)original.GetThumbnailImage(StoredImage.IconWidth, StoredImage.IconHeight, null, IntPtr.Zero);

                //Create icon
                try
                {
                    // The output name is the full source name plus .ico, so "cat.png" becomes
                    // "cat.png.ico"; FileMode.Create overwrites an existing file.
                    fs = new System.IO.FileStream(OutputDir + "\\" + StoredImage.FileName + ".ico", System.IO.FileMode.Create,
                                                                        System.IO.FileAccess.Write);
                }
                catch
                {
                    // Icons already written stay on disk and the list is kept, so the user can
                    // retry with another folder.
                    MessageBox.Show("Couldn't Write in the specified Directory!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resized.Dispose();
                    progressMain.Visible = false;
                    this.Enabled = true;
                    return;
                }

                // The calls follow the ICO layout in order: file header with an image count of 1,
                // one directory entry, the bitmap info header, the color (XOR) pixels, then the
                // AND mask.
                IconFormat.WriteIconFileHeader(fs, 1);
                IconFormat.WriteDirectory(fs, StoredImage.IconWidth, StoredImage.IconHeight, 32);
                IconFormat.WriteInfoHeader(fs, StoredImage.IconWidth, StoredImage.IconHeight, 32);
                IconFormat.WriteXORBitmap(fs, resized, StoredImage.TransColor, false);
                IconFormat.WriteANDBitmap(fs, resized);

                fs.Flush();
                fs.Close();
                resized.Dispose();

                //move progress bar
                progressMain.Value = i++;
                // DoEvents lets the progress bar repaint between files while the loop runs on the
                // UI thread.
                Application.DoEvents();
            }
            MessageBox.Show(lstBMPs.Items.Count.ToString() + " Image(s) Converted Successfully!\nOutput Folder: " + OutputDir
                            , "Conversion Completed!", MessageBoxButtons.OK, MessageBoxIcon.Information);

            //Clear list
            lstBMPs.Items.Clear();
            // The image list is detached before it is emptied; AddImages attaches it again.
            lstBMPs.LargeImageList = null;
            LargeIcons.Images.Clear();
            // Disposing every stored image releases the source files held open since
            // Image.FromFile.
            foreach (var StoredImage in Images.Values)
                StoredImage.IMG.Dispose();
            Images.Clear();

            //Hide progress bar
            progressMain.Visible = false;
            this.Enabled = true;
        }

        //
        // Help
        //
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help file is looked up next to the executable and opened at the main window
            // topic.
            Help.ShowHelp(this, Application.StartupPath + "\\Image2icon3 Help.chm", HelpNavigator.Topic, "Main Window.htm");
        }
    }
}
