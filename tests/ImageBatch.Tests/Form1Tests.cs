/*
 * Drives the main form end to end. Each test gets a freshly shown form and its own temporary
 * folder. It fills private controls, found by reflection, with a source folder, a size, a logo and
 * a caption, then reads back the file list, the selection label and the exported files. Setting a
 * folder box's Text is enough to relist files, so no dialog is needed. Dispose closes the form and
 * deletes the folder together with anything exported into it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ImageBatch.Tests
{
    /// <summary>
    /// Form1 shown under an X display; its private controls are reached by reflection. No test
    /// here opens a dialog or a message box: they are modal.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the form is built before the
        /// Desktop folder is made; its Load only runs later, at Show.
        /// </summary>
        readonly Form1 form = new Form1();
        /// <summary>
        /// A new GUID per test instance keeps each test's files apart from every other's.
        /// </summary>
        readonly string folder =
            Path.Combine(Path.GetTempPath(), "ImageBatchTests-" + Guid.NewGuid().ToString("N"));

        public Form1Tests()
        {
            // Makes sure the Desktop exists before Show, since the load test expects the form to
            // open on it and list its images.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Directory.CreateDirectory(folder);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive delete also removes the export subfolder that the export test writes.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Reads a private instance field of Form1 by name. A misspelt name makes GetField return
        /// null and the call throw NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        T Control<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(form);
        }

        /// <summary>
        /// Writes a solid-colour image in the given format and disposes the bitmap once it is
        /// saved.
        /// </summary>
        static void SaveImage(string path, int width, int height, Color color,
            ImageFormat format)
        {
            using (Bitmap bmp = ImagingTests.Plain(width, height, color))
                bmp.Save(path, format);
        }

        [Fact]
        public void LoadListsTheDesktopAndDocksBottomRight()
        {
            // Counts images with the same four patterns the list is expected to show; on a Desktop
            // without images both counts are zero.
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            int images = 0;
            foreach (string ext in new[] { "*.jpg", "*.png", "*.gif", "*.bmp" })
                images += Directory.GetFiles(desktop, ext).Length;

            Assert.Equal(desktop, Control<TextBox>("txtFolder").Text);
            CheckedListBox files = Control<CheckedListBox>("lstFiles");
            Assert.Equal(images, files.Items.Count);
            // Every listed file is expected to start checked.
            Assert.Equal(images, files.CheckedItems.Count);
            // Basso-Destra is the bottom-right corner, expected as the default logo corner.
            Assert.Equal("Basso-Destra", Control<ComboBox>("cmbLogoAngle").Text);
        }

        [Fact]
        public void SourceFolderListsImagesByKindAllCheckedAndSelectionFollows()
        {
            SaveImage(Path.Combine(folder, "a.bmp"), 10, 10, Color.Red, ImageFormat.Bmp);
            SaveImage(Path.Combine(folder, "b.gif"), 10, 10, Color.Red, ImageFormat.Gif);
            SaveImage(Path.Combine(folder, "c.png"), 10, 10, Color.Red, ImageFormat.Png);
            SaveImage(Path.Combine(folder, "d.jpg"), 10, 10, Color.Red, ImageFormat.Jpeg);
            // A non-image file that must not appear in the list.
            File.WriteAllText(Path.Combine(folder, "note.txt"), "x");

            // Assigning Text alone relists the folder, with no browse dialog.
            Control<TextBox>("txtFolder").Text = folder;

            CheckedListBox files = Control<CheckedListBox>("lstFiles");
            Label selected = Control<Label>("lblSelected");
            // The order follows the kinds jpg, png, gif, bmp rather than the names, so each kind's
            // files come as a group.
            Assert.Equal(new object[] { "d.jpg", "c.png", "b.gif", "a.bmp" },
                files.Items.Cast<object>().ToArray());
            Assert.Equal(4, files.CheckedItems.Count);
            Assert.Equal("4 selezionati.", selected.Text);
            // The destination box is expected to follow the source folder, with a trailing
            // separator.
            Assert.Equal(folder + Path.DirectorySeparatorChar,
                Control<TextBox>("txtDestinationFolder").Text);

            Control<Button>("btnSelectNone").PerformClick();
            Assert.Empty(files.CheckedItems);
            Assert.Equal("0 selezionati.", selected.Text);

            // Checking b.gif (index 2) in code, without any button, must also refresh the count
            // label.
            files.SetItemChecked(2, true);
            Assert.Equal("1 selezionati.", selected.Text);

            Control<Button>("btnSelectAll").PerformClick();
            Assert.Equal(4, files.CheckedItems.Count);
            Assert.Equal("4 selezionati.", selected.Text);

            // A folder that does not exist (a missing Desktop) lists nothing.
            foreach (string missing in new[] { Path.Combine(folder, "missing"), "" })
            {
                // The empty string is treated like a missing folder and lists no files.
                Control<TextBox>("txtFolder").Text = missing;
                Assert.Empty(files.Items);
            }
        }

        [Fact]
        public void LeavingTheSizeBoxRewritesTheNumberAndLeavesEmptyText()
        {
            TextBox value = Control<TextBox>("txtValue");
            // OnLeave is protected on Control, so it is called by reflection to raise Leave
            // without moving focus.
            MethodInfo onLeave =
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance);

            // The leading zero is dropped: 0500 is read as the number 500 and written back.
            value.Text = "0500";
            onLeave.Invoke(value, new object[] { EventArgs.Empty });
            Assert.Equal("500", value.Text);

            // An empty box stays empty instead of becoming 0.
            value.Text = "";
            onLeave.Invoke(value, new object[] { EventArgs.Empty });
            Assert.Equal("", value.Text);
        }

        [Fact]
        public void ExportWritesResizedJpegsWithLogoAndCaptionThenUnchecksAll()
        {
            // One landscape and one portrait source, so the resize is checked in both shapes.
            SaveImage(Path.Combine(folder, "wide.png"), 400, 200, Color.Blue, ImageFormat.Png);
            SaveImage(Path.Combine(folder, "tall.jpg"), 100, 300, Color.Lime, ImageFormat.Jpeg);
            // Not an image kind that the list takes, so it is not exported itself.
            string logo = Path.Combine(folder, "logo.dat");
            SaveImage(logo, 20, 40, Color.Red, ImageFormat.Png);
            Control<TextBox>("txtFolder").Text = folder;
            // Size 200 turns out to fix the width: 400×200 becomes 200×100 and 100×300 becomes
            // 200×600, so the portrait image is enlarged.
            Control<TextBox>("txtValue").Text = "200";
            Control<TextBox>("txtLogoPath").Text = logo;
            // Caption drawn on each exported image.
            Control<TextBox>("txtSign").Text = "Foto";

            // The click exports the checked files into an export subfolder of the source folder,
            // and they are read straight afterwards.
            Control<Button>("btnExport").PerformClick();

            string export = Path.Combine(folder, "export");
            // Every output is JPEG. A .jpg name is kept and any other name gets .jpg appended, so
            // wide.png becomes wide.png.jpg.
            Assert.Equal(new[] { "tall.jpg", "wide.png.jpg" },
                Directory.GetFiles(export).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            using (Image wide = Image.FromFile(Path.Combine(export, "wide.png.jpg")))
            {
                Assert.Equal(ImageFormat.Jpeg, wide.RawFormat);
                Assert.Equal(new Size(200, 100), wide.Size);
            }
            using (Bitmap tall = new Bitmap(Path.Combine(export, "tall.jpg")))
            {
                Assert.Equal(ImageFormat.Jpeg, tall.RawFormat);
                Assert.Equal(new Size(200, 600), tall.Size);
                // Basso-Destra: the logo 5 px from the right edge, the caption's black box over
                // its lower part, 5 px from the bottom.
                Assert.True(IsNear(Color.Red, tall.GetPixel(185, 560)));
                // If the caption box is 160 by 20 as in the overlay test, docking it 5 px in from
                // the bottom-right of 200×600 spans x 35–195 and y 575–595, so (40, 590) is black.
                // The 20×40 logo covers x 175–195 and y 555–595, so (185, 560) lies above the box
                // and stays red.
                Assert.True(IsNear(Color.Black, tall.GetPixel(40, 590)));
                // The centre, far from both overlays, keeps the source colour; IsNear allows for
                // JPEG loss.
                Assert.True(IsNear(Color.Lime, tall.GetPixel(100, 300)));
            }
            // A finished export unchecks every file.
            Assert.Empty(Control<CheckedListBox>("lstFiles").CheckedItems);

            // With an empty subfolder name a JPEG would go over its original: export refuses.
            string original = Path.Combine(folder, "tall.jpg");
            // Kept to prove the original is left unchanged byte for byte.
            byte[] before = File.ReadAllBytes(original);
            // The private export method takes a source path and a destination path.
            MethodInfo exportOne =
                typeof(Form1).GetMethod("export", BindingFlags.NonPublic | BindingFlags.Instance);
            // A doubled separator is what folder, separator, empty subfolder name and separator
            // produce, and this path names the same file as the original.
            string overOriginal = folder + new string(Path.DirectorySeparatorChar, 2) + "tall.jpg";
            Exception ex = Assert.Throws<TargetInvocationException>(() =>
                exportOne.Invoke(form, new object[] { original, overOriginal }));
            // Invoke wraps whatever export throws, so the IOException is checked as the inner
            // exception.
            Assert.IsType<IOException>(ex.InnerException);
            Assert.Equal(before, File.ReadAllBytes(original));
        }

        /// <summary>
        /// Compares RGB only, each channel within 39, since JPEG compression shifts colours; alpha
        /// is ignored.
        /// </summary>
        static bool IsNear(Color expected, Color actual)
        {
            return Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.G - actual.G) < 40 &&
                Math.Abs(expected.B - actual.B) < 40;
        }
    }
}
