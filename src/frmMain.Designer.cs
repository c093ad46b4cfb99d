using System.Windows.Forms;
using System.Drawing;
namespace Image2Icon3
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lstBMPs = new System.Windows.Forms.ListView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.radio256x256 = new System.Windows.Forms.RadioButton();
            this.radio128x128 = new System.Windows.Forms.RadioButton();
            this.radio64x64 = new System.Windows.Forms.RadioButton();
            this.radio16x16 = new System.Windows.Forms.RadioButton();
            this.radio32x32 = new System.Windows.Forms.RadioButton();
            this.grpTransparency = new System.Windows.Forms.GroupBox();
            this.btnTransNone = new System.Windows.Forms.Button();
            this.btnPalette = new System.Windows.Forms.Button();
            this.btnPick = new System.Windows.Forms.Button();
            this.lblTransColor = new System.Windows.Forms.Label();
            this.picBanner = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.progressMain = new System.Windows.Forms.ProgressBar();
            this.grpSize.SuspendLayout();
            this.grpTransparency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBanner)).BeginInit();
            this.SuspendLayout();
            // 
            // lstBMPs
            // 
            this.lstBMPs.AllowDrop = true;
            this.lstBMPs.Location = new System.Drawing.Point(12, 89);
            this.lstBMPs.Name = "lstBMPs";
            this.lstBMPs.Size = new System.Drawing.Size(409, 419);
            this.lstBMPs.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lstBMPs, "List of loaded images");
            this.lstBMPs.UseCompatibleStateImageBehavior = false;
            this.lstBMPs.SelectedIndexChanged += new System.EventHandler(this.lstBMPs_SelectedIndexChanged);
            this.lstBMPs.Enter += new System.EventHandler(this.lstBMPs_SelectedIndexChanged);
            this.lstBMPs.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstBMPs_DragDrop);
            this.lstBMPs.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstBMPs_DragEnter);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(435, 89);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Load image");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(435, 147);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.toolTip1.SetToolTip(this.btnRemove, "Remove image from list");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(435, 118);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit image");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(435, 456);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(435, 485);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(75, 23);
            this.btnConvert.TabIndex = 13;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // grpSize
            // 
            this.grpSize.Controls.Add(this.radio256x256);
            this.grpSize.Controls.Add(this.radio128x128);
            this.grpSize.Controls.Add(this.radio64x64);
            this.grpSize.Controls.Add(this.radio16x16);
            this.grpSize.Controls.Add(this.radio32x32);
            this.grpSize.Location = new System.Drawing.Point(427, 176);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(90, 132);
            this.grpSize.TabIndex = 7;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "Size";
            this.toolTip1.SetToolTip(this.grpSize, "Select output size");
            // 
            // radio256x256
            // 
            this.radio256x256.AutoSize = true;
            this.radio256x256.Location = new System.Drawing.Point(6, 110);
            this.radio256x256.Name = "radio256x256";
            this.radio256x256.Size = new System.Drawing.Size(66, 17);
            this.radio256x256.TabIndex = 8;
            this.radio256x256.Tag = "256";
            this.radio256x256.Text = "256x256";
            this.radio256x256.UseVisualStyleBackColor = true;
            this.radio256x256.CheckedChanged += new System.EventHandler(this.radioSize_CheckedChanged);
            // 
            // radio128x128
            // 
            this.radio128x128.AutoSize = true;
            this.radio128x128.Location = new System.Drawing.Point(6, 87);
            this.radio128x128.Name = "radio128x128";
            this.radio128x128.Size = new System.Drawing.Size(66, 17);
            this.radio128x128.TabIndex = 7;
            this.radio128x128.Tag = "128";
            this.radio128x128.Text = "128x128";
            this.radio128x128.UseVisualStyleBackColor = true;
            this.radio128x128.CheckedChanged += new System.EventHandler(this.radioSize_CheckedChanged);
            // 
            // radio64x64
            // 
            this.radio64x64.AutoSize = true;
            this.radio64x64.Location = new System.Drawing.Point(6, 64);
            this.radio64x64.Name = "radio64x64";
            this.radio64x64.Size = new System.Drawing.Size(54, 17);
            this.radio64x64.TabIndex = 6;
            this.radio64x64.Tag = "64";
            this.radio64x64.Text = "64x64";
            this.radio64x64.UseVisualStyleBackColor = true;
            this.radio64x64.CheckedChanged += new System.EventHandler(this.radioSize_CheckedChanged);
            // 
            // radio16x16
            // 
            this.radio16x16.AutoSize = true;
            this.radio16x16.Checked = true;
            this.radio16x16.Location = new System.Drawing.Point(6, 19);
            this.radio16x16.Name = "radio16x16";
            this.radio16x16.Size = new System.Drawing.Size(54, 17);
            this.radio16x16.TabIndex = 4;
            this.radio16x16.TabStop = true;
            this.radio16x16.Tag = "16";
            this.radio16x16.Text = "16x16";
            this.radio16x16.UseVisualStyleBackColor = true;
            this.radio16x16.CheckedChanged += new System.EventHandler(this.radioSize_CheckedChanged);
            // 
            // radio32x32
            // 
            this.radio32x32.AutoSize = true;
            this.radio32x32.Location = new System.Drawing.Point(6, 41);
            this.radio32x32.Name = "radio32x32";
            this.radio32x32.Size = new System.Drawing.Size(54, 17);
            this.radio32x32.TabIndex = 5;
            this.radio32x32.Tag = "32";
            this.radio32x32.Text = "32x32";
            this.radio32x32.UseVisualStyleBackColor = true;
            this.radio32x32.CheckedChanged += new System.EventHandler(this.radioSize_CheckedChanged);
            // 
            // grpTransparency
            // 
            this.grpTransparency.Controls.Add(this.btnTransNone);
            this.grpTransparency.Controls.Add(this.btnPalette);
            this.grpTransparency.Controls.Add(this.btnPick);
            this.grpTransparency.Controls.Add(this.lblTransColor);
            this.grpTransparency.Location = new System.Drawing.Point(427, 312);
            this.grpTransparency.Name = "grpTransparency";
            this.grpTransparency.Size = new System.Drawing.Size(90, 138);
            this.grpTransparency.TabIndex = 8;
            this.grpTransparency.TabStop = false;
            this.grpTransparency.Text = "Transparency";
            // 
            // btnTransNone
            // 
            this.btnTransNone.Location = new System.Drawing.Point(8, 51);
            this.btnTransNone.Name = "btnTransNone";
            this.btnTransNone.Size = new System.Drawing.Size(75, 23);
            this.btnTransNone.TabIndex = 9;
            this.btnTransNone.Text = "None";
            this.toolTip1.SetToolTip(this.btnTransNone, "Disable transparency");
            this.btnTransNone.UseVisualStyleBackColor = true;
            this.btnTransNone.Click += new System.EventHandler(this.btnTransNone_Click);
            // 
            // btnPalette
            // 
            this.btnPalette.Location = new System.Drawing.Point(8, 80);
            this.btnPalette.Name = "btnPalette";
            this.btnPalette.Size = new System.Drawing.Size(75, 23);
            this.btnPalette.TabIndex = 10;
            this.btnPalette.Text = "Palette";
            this.toolTip1.SetToolTip(this.btnPalette, "Select a color from the palette");
            this.btnPalette.UseVisualStyleBackColor = true;
            this.btnPalette.Click += new System.EventHandler(this.btnPalette_Click);
            // 
            // btnPick
            // 
            this.btnPick.Location = new System.Drawing.Point(9, 109);
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new System.Drawing.Size(75, 23);
            this.btnPick.TabIndex = 11;
            this.btnPick.Text = "Pick";
            this.toolTip1.SetToolTip(this.btnPick, "Pick a color from the selected image");
            this.btnPick.UseVisualStyleBackColor = true;
            this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
            // 
            // lblTransColor
            // 
            this.lblTransColor.BackColor = System.Drawing.Color.Fuchsia;
            this.lblTransColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTransColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransColor.Location = new System.Drawing.Point(29, 16);
            this.lblTransColor.Name = "lblTransColor";
            this.lblTransColor.Size = new System.Drawing.Size(32, 32);
            this.lblTransColor.TabIndex = 0;
            this.lblTransColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblTransColor, "Selected transparent color");
            this.lblTransColor.DoubleClick += new System.EventHandler(this.btnPalette_Click);
            // 
            // picBanner
            // 
            this.picBanner.Image = ((System.Drawing.Image)(resources.GetObject("picBanner.Image")));
            this.picBanner.Location = new System.Drawing.Point(12, 3);
            this.picBanner.Name = "picBanner";
            this.picBanner.Size = new System.Drawing.Size(505, 80);
            this.picBanner.TabIndex = 9;
            this.picBanner.TabStop = false;
            // 
            // progressMain
            // 
            this.progressMain.Location = new System.Drawing.Point(5, 216);
            this.progressMain.Name = "progressMain";
            this.progressMain.Size = new System.Drawing.Size(516, 18);
            this.progressMain.TabIndex = 14;
            this.progressMain.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(528, 520);
            this.Controls.Add(this.progressMain);
            this.Controls.Add(this.picBanner);
            this.Controls.Add(this.grpTransparency);
            this.Controls.Add(this.grpSize);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lstBMPs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image 2 Icon v3";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.grpTransparency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBanner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lstBMPs;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.GroupBox grpSize;
        private System.Windows.Forms.RadioButton radio64x64;
        private System.Windows.Forms.RadioButton radio16x16;
        private System.Windows.Forms.RadioButton radio32x32;
        private System.Windows.Forms.GroupBox grpTransparency;
        private System.Windows.Forms.Label lblTransColor;
        private System.Windows.Forms.Button btnPalette;
        private System.Windows.Forms.Button btnPick;
        private System.Windows.Forms.PictureBox picBanner;
        private System.Windows.Forms.Button btnTransNone;
        private System.Windows.Forms.RadioButton radio256x256;
        private System.Windows.Forms.RadioButton radio128x128;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ProgressBar progressMain;
    }
}
