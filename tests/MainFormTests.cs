/*
 * Drives the main form with real image files in a temporary folder, finding its controls by name
 * and reaching its private handlers and Images dictionary by reflection. Dropping files, removing,
 * the size radios, the None button and changes of selection are each checked against both the list
 * view and the Images entries. Message boxes raised during a drop are closed by a timer and their
 * captions collected. Parallel runs are turned off for the assembly, since the tests show forms
 * and search Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Image2Icon3.Tests
{
    /// <summary>
    /// Reaches a form's controls by name and raises its private handlers, as the designer wires them.
    /// </summary>
    static class FormAccess
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth and takes the first match; with none found
            // the indexing throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Raise(object form, string handler, EventArgs e)
        {
            // Passes a null sender, so a handler called this way must not rely on it.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, e });
        }
    }

    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// A new random folder for each test, since xUnit builds a new class instance for each one.
        /// </summary>
        readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly frmMain Form = new frmMain();

        public MainFormTests()
        {
            Directory.CreateDirectory(Folder);
            Form.Show();
        }

        public void Dispose()
        {
            Form.Close();
        }

        string SaveImage(string name)
        {
            string path = Path.Combine(Folder, name);
            using (Bitmap picture = new Bitmap(4, 4))
                picture.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            return path;
        }

        Dictionary<string, ImageData> Images
        {
            // Images is a private field keyed by file name without its folder, as the tests read
            // it back.
            get { return (Dictionary<string, ImageData>)typeof(frmMain).GetField("Images", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form); }
        }

        ListView List { get { return FormAccess.Find<ListView>(Form, "lstBMPs"); } }

        Label ColorBox { get { return FormAccess.Find<Label>(Form, "lblTransColor"); } }

        /// <summary>
        /// Drops the files on the list and returns the captions of the message boxes it showed,
        /// each closed as soon as it opened.
        /// </summary>
        List<string> Drop(params string[] files)
        {
            List<string> captions = new List<string>();
            // A Windows Forms timer ticks on this thread while a message box's modal loop runs, so
            // it can close each box the drop opens, one per tick.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open.Modal) { captions.Add(open.Text); open.Close(); break; }
            };
            closer.Start();
            FormAccess.Raise(Form, "lstBMPs_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            closer.Stop();
            return captions;
        }

        void Select(params int[] indices)
        {
            List.SelectedIndices.Clear();
            foreach (int index in indices)
                List.Items[index].Selected = true;
        }

        [Fact]
        public void DroppedFilesAreAddedByNameOnceAndNonImagesAreReported()
        {
            // Named like an image but holding text, so it is the one file expected to be reported
            // as Invalid File.
            string text = Path.Combine(Folder, "notes.png");
            File.WriteAllText(text, "not an image");

            Assert.Equal(new[] { "Invalid File" }, Drop(SaveImage("a.png"), text, SaveImage("b.png")));
            Directory.CreateDirectory(Path.Combine(Folder, "other"));
            // Same name as a.png in other case and another folder; the test expects it refused as
            // File Exists, so names are matched without case and without their path.
            List<string> captions = Drop(SaveImage(Path.Combine("other", "A.PNG")));

            Assert.Equal(new[] { "File Exists" }, captions);
            Assert.Equal(new[] { "a.png", "b.png" }, new[] { List.Items[0].Text, List.Items[1].Text });
            Assert.Equal(2, Images.Count);
            // New images take the form's current settings: 16 pixels, and transparency on with the
            // colour box's colour.
            Assert.Equal(16, Images["a.png"].IconWidth);
            Assert.True(Images["a.png"].bTransColor);
            Assert.Equal(ColorBox.BackColor, Images["a.png"].TransColor);
        }

        [Fact]
        public void RemoveTakesOutTheSelectedImages()
        {
            Drop(SaveImage("a.png"), SaveImage("b.png"), SaveImage("c.png"));
            // Selects the first and last, leaving b.png as the only survivor.
            Select(0, 2);
            Image removed = Images["a.png"].IMG;

            FormAccess.Raise(Form, "btnRemove_Click", EventArgs.Empty);

            // The removed image is released, so its file is no longer held open.
            Assert.Throws<ArgumentException>(() => removed.Width);

            Assert.Equal("b.png", Assert.Single(List.Items.Cast<ListViewItem>()).Text);
            Assert.Equal(new[] { "b.png" }, new List<string>(Images.Keys));
        }

        [Fact]
        public void SizeRadioSetsTheSelectedImagesOrTheNextOnes()
        {
            // Checked before the drop, so both images get 64; after that only the selected b.png
            // changes to 256.
            FormAccess.Find<RadioButton>(Form, "radio64x64").Checked = true;
            Drop(SaveImage("a.png"), SaveImage("b.png"));
            Select(1);

            FormAccess.Find<RadioButton>(Form, "radio256x256").Checked = true;

            Assert.Equal(64, Images["a.png"].IconHeight);
            Assert.Equal(256, Images["b.png"].IconWidth);
            Assert.Equal(256, Images["b.png"].IconHeight);
        }

        [Fact]
        public void NoneTurnsTransparencyOffForTheSelectionAndTheNextImages()
        {
            Drop(SaveImage("a.png"), SaveImage("b.png"));
            Select(0);

            FormAccess.Raise(Form, "btnTransNone_Click", EventArgs.Empty);
            // Kept before the second click, which replaces the colour box's image.
            Image crossed = ColorBox.Image;
            // With nothing selected, None applies to images dropped later, such as c.png, while
            // b.png keeps its setting.
            List.SelectedIndices.Clear();
            FormAccess.Raise(Form, "btnTransNone_Click", EventArgs.Empty);
            Drop(SaveImage("c.png"));

            // The colour box's replaced cross is released, not left for the collector.
            Assert.Throws<ArgumentException>(() => crossed.Width);

            Assert.Equal("NONE", ColorBox.Text);
            Assert.False(Images["a.png"].bTransColor);
            Assert.True(Images["b.png"].bTransColor);
            Assert.False(Images["c.png"].bTransColor);
        }

        [Fact]
        public void SelectionShowsItsCommonColorAndSize()
        {
            Drop(SaveImage("a.png"), SaveImage("b.png"), SaveImage("c.png"));
            // Set straight in the dictionary to build selections that agree on some values and
            // differ on others.
            Images["a.png"].TransColor = Images["b.png"].TransColor = Color.Lime;
            Images["c.png"].TransColor = Color.Red;
            Images["b.png"].IconHeight = Images["b.png"].IconWidth = 32;
            Images["c.png"].bTransColor = false;
            Button pick = FormAccess.Find<Button>(Form, "btnPick");

            Select(0);
            Assert.Equal(Color.Lime, ColorBox.BackColor);
            Assert.Equal("", ColorBox.Text);
            Assert.True(FormAccess.Find<RadioButton>(Form, "radio16x16").Checked);
            Assert.True(pick.Enabled);

            // a and b share Lime but differ in size, 16 against 32, so no size radio is checked
            // and Pick is off; selecting must leave a's size alone.
            Select(0, 1);
            Assert.Equal(Color.Lime, ColorBox.BackColor);
            Assert.DoesNotContain(FormAccess.Find<GroupBox>(Form, "grpSize").Controls.Cast<RadioButton>(), c => c.Checked);
            Assert.False(pick.Enabled);
            Assert.Equal(16, Images["a.png"].IconHeight);

            // a and c differ in colour, and c has transparency off, so the box shows ???.
            Select(0, 2);
            Assert.Equal("???", ColorBox.Text);

            Select(2);
            Assert.Equal("NONE", ColorBox.Text);
            Assert.NotNull(ColorBox.Image);
        }

        [Fact]
        public void HelpFileShipsBesideTheProgramWithTheMainWindowTopic()
        {
            // CodeBase gives the assembly's location as a URI; LocalPath turns it into a file path
            // whose folder should hold the help file.
            string help = Path.Combine(Path.GetDirectoryName(new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath), "Image2icon3 Help.chm");

            // Reads the .chm as raw bytes, among which the topic path appears as ASCII.
            Assert.Contains("/Main Window.htm", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(help)));
        }
    }
}
