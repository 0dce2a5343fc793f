using System;
using System.Windows.Forms;
using System.IO;
using Belralio.Util;
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageBatch
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Rebuilds the file list for the new folder. Files are grouped by extension in the order
        /// below, not sorted by name. The destination root follows the source folder and gets a
        /// trailing directory separator, so the subfolder name can be appended directly.
        /// </summary>
        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            // A text that names no existing folder, such as a missing Desktop, leaves the list
            // empty.
            DirectoryInfo folder = Directory.Exists(txtFolder.Text) ?
               new DirectoryInfo(txtFolder.Text) : null;

            lstFiles.Items.Clear();

            // Per ogni estensione.
            string[] extensions = new string[] {
                "*.jpg",
                "*.png",
                "*.gif",
                "*.bmp"
            };

            foreach (string ext in extensions)
            {
                if (folder == null)
                    break;

                // Per ogni file.
                foreach (FileInfo file in folder.GetFiles(ext))
                {
                    lstFiles.Items.Add(file.Name);
                }
            }


            // Aggiornamento percorso di destinazione.
            txtDestinationFolder.Text = txtFolder.Text + Path.DirectorySeparatorChar;

            // Every listed file starts out checked. Null arguments are fine because the handler
            // reads neither parameter.
            btnSelectAll_Click(this, null);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstFiles.Items.Count; i++)
                lstFiles.SetItemChecked(i, true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstFiles.Items.Count; i++)
                lstFiles.SetItemChecked(i, false);
        }

        /// <summary>
        /// ItemCheck fires before CheckedItems changes, so the count is corrected by the pending
        /// state. With 3 files checked, ticking a fourth reads 3 and shows 4.
        /// </summary>
        private void lstFiles_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e != null)
            {
                int selected = lstFiles.CheckedItems.Count;
                if (e.NewValue == CheckState.Checked)
                    selected++;
                if (e.NewValue == CheckState.Unchecked)
                    selected--;

                lblSelected.Text = selected + " selezionati.";
            }
        }

        /// <summary>
        /// Empty text is left as it is. Otherwise the value is rewritten in its parsed form, so "
        /// 0500" becomes "500". Non-numeric text keeps the focus and is selected for retyping.
        /// </summary>
        private void ValidateSizeText(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;

            // Controllo se vuoto.
            if (box.Text.Trim() == "")
                return;

            // Controllo se non è un numero.
            try
            {
                long n = long.Parse(box.Text);
                box.Text = n + "";
            }
            catch (Exception)
            {
                MessageBox.Show("Il valore immesso non è corretto.",
                    "Errore",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                box.Focus();
                box.SelectAll();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath =
                Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            
            openFileDialog1.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Setting the text fires txtFolder_TextChanged, which fills the file list for the
            // desktop.
            txtFolder.Text = folderBrowserDialog1.SelectedPath;

            // Casting the enum to an index relies on the combo items being listed in the same
            // order as DockingAngle.
            cmbLogoAngle.SelectedIndex =
                (int)Imaging.DockingAngle.BottomRight;
        }

        private void txtDestinationFolder2_Leave(object sender, EventArgs e)
        {
            try
            {
                // The DirectoryInfo constructor only checks the path syntax; nothing is created on
                // disk here.
                DirectoryInfo dir =
                    new DirectoryInfo(txtDestinationFolder.Text + txtDestinationFolder2.Text);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Il nome della cartella non è valido.\n" + ex.Message,
                    "Errore",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtDestinationFolder2.Focus();
                txtDestinationFolder2.SelectAll();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            pgrExport.Maximum = lstFiles.Items.Count;
            pgrExport.Value = 0;

            pnlExporting.Visible = true;

            // The try wraps the whole loop, so the first file that throws ends the batch and the
            // files after it are skipped.
            try
            {
                // Se la cartella di destinazione non esiste, la creo.
                DirectoryInfo dest =
                    new DirectoryInfo(txtDestinationFolder.Text + txtDestinationFolder2.Text);

                // The subfolder is created under the root so that the Save of each file has an
                // existing target.
                if (!dest.Exists)
                {
                    DirectoryInfo root =
                        new DirectoryInfo(txtDestinationFolder.Text);

                    root.CreateSubdirectory(txtDestinationFolder2.Text);
                }

                // Per ogni elemento selezionato...
                for(int i = 0; i < lstFiles.CheckedItems.Count; i++)
                {
                    lblExportCounter.Text = "Esportazione " + (i + 1) + "/" +
                        lstFiles.CheckedItems.Count + "...";

                    export(txtFolder.Text + Path.DirectorySeparatorChar +
                        lstFiles.CheckedItems[i].ToString(),
                        txtDestinationFolder.Text + txtDestinationFolder2.Text +
                        Path.DirectorySeparatorChar + lstFiles.CheckedItems[i].ToString());

                    pgrExport.Value++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore nell'esportazione: " + ex.Message, "Errore",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            pnlExporting.Visible = false;
            // Unchecking everything after the export also resets the selection counter through
            // ItemCheck.
            btnSelectNone_Click(this, null);
        }
        #endregion


        /// <summary>
        /// Esporta la singola immagine con il ridimensionamento scelto.
        /// </summary>
        private void export(string filename, string filedest)
        {
            // Info ridimensionamento.
            Imaging.ResizingConstraint constraint = Imaging.ResizingConstraint.Width;
            // This value is used only when neither radio button is checked. Text that is not a
            // number makes int.Parse throw, which ends the batch.
            int sideLength = 100;
            if (rdWidth.Checked)
            {
                constraint = Imaging.ResizingConstraint.Width;
                sideLength = int.Parse(txtValue.Text);
            }
            if (rdHeight.Checked)
            {
                constraint = Imaging.ResizingConstraint.Height;
                sideLength = int.Parse(txtValue.Text);
            }

            // Apertura.
            Image img = Image.FromFile(filename);

            // Confinamento e ridimensionamento. Each step disposes the image it replaces, so the
            // source file and the GDI+ memory are released as soon as they are done with.
            Image resized = Imaging.ResizeProportional(img, sideLength, constraint);
            img.Dispose();
            img = resized;

            // Angolo del logo.
            Imaging.DockingAngle da = Imaging.DockingAngle.TopLeft;
            // An index of -1, meaning no selection, keeps TopLeft.
            switch(cmbLogoAngle.SelectedIndex)
            {
                case 0:
                    da = Imaging.DockingAngle.TopLeft;
                    break;

                case 1:
                    da = Imaging.DockingAngle.TopRight;
                    break;

                case 2:
                    da = Imaging.DockingAngle.BottomLeft;
                    break;

                case 3:
                    da = Imaging.DockingAngle.BottomRight;
                    break;

            }

            // Logo.
            if (txtLogoPath.Text != null && txtLogoPath.Text != "")
            {
                // The logo is applied after resizing, so its size and margin are measured in
                // pixels of the output image. It is read from disk again for every image.
                Image logo = Image.FromFile(txtLogoPath.Text);
                // The caption is drawn after the logo in the same corner, so its black box covers
                // the logo where the two overlap.
                Image withLogo = Imaging.OverlayLogo(img, logo, da);
                logo.Dispose();
                img.Dispose();
                img = withLogo;
            }

            // Firma.
            if (txtSign.Text != null && txtSign.Text != "")
            {
                Image withText = Imaging.OverlayText(img, txtSign.Text, da);
                img.Dispose();
                img = withText;
            }

            // Salvataggio. The data is JPEG, so a file of another kind gets ".jpg" after its own
            // name: "a.png" becomes "a.png.jpg" and does not overwrite the export of "a.jpg".
            if (!filedest.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase))
                filedest += ".jpg";
            // An empty or "." subfolder name puts the export in the source folder, where a JPEG
            // would be saved over its original; that ends the batch instead.
            if (Path.GetFullPath(filedest) == Path.GetFullPath(filename))
                throw new IOException("il file di destinazione è l'originale: " + filename);
            img.Save(filedest,
                ImageFormat.Jpeg);
            img.Dispose();
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Copyright Belralio.example 2009", "Info",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog clears the path, which turns the logo off for later exports.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtLogoPath.Text = openFileDialog1.FileName;
            else
                txtLogoPath.Text = null;
        }
    }
}
