namespace ImageBatch
{
    partial class Form1
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstFiles = new System.Windows.Forms.CheckedListBox();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lblSelected = new System.Windows.Forms.Label();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlExporting = new System.Windows.Forms.Panel();
            this.lblExportCounter = new System.Windows.Forms.Label();
            this.pgrExport = new System.Windows.Forms.ProgressBar();
            this.txtDestinationFolder = new System.Windows.Forms.TextBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.txtDestinationFolder2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLogo = new System.Windows.Forms.Button();
            this.grWidthHeight = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rdHeight = new System.Windows.Forms.RadioButton();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.rdWidth = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSign = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLogoAngle = new System.Windows.Forms.ComboBox();
            this.txtLogoPath = new System.Windows.Forms.TextBox();
            this.btnBrowseLogo = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlExporting.SuspendLayout();
            this.grWidthHeight.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Selezionare la cartella nella quale sono contenute le immagini.";
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstFiles);
            this.groupBox2.Controls.Add(this.txtFolder);
            this.groupBox2.Controls.Add(this.lblSelected);
            this.groupBox2.Controls.Add(this.btnSelectNone);
            this.groupBox2.Controls.Add(this.btnSelectAll);
            this.groupBox2.Controls.Add(this.btnBrowse);
            this.groupBox2.Location = new System.Drawing.Point(12, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(261, 267);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sorgente";
            // 
            // lstFiles
            // 
            this.lstFiles.CheckOnClick = true;
            this.lstFiles.FormattingEnabled = true;
            this.lstFiles.Location = new System.Drawing.Point(10, 81);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(245, 154);
            this.lstFiles.TabIndex = 11;
            this.lstFiles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstFiles_ItemCheck);
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(7, 54);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(248, 20);
            this.txtFolder.TabIndex = 10;
            this.txtFolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFolder.TextChanged += new System.EventHandler(this.txtFolder_TextChanged);
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.Location = new System.Drawing.Point(136, 245);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(68, 13);
            this.lblSelected.TabIndex = 9;
            this.lblSelected.Text = "0 selezionati.";
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Location = new System.Drawing.Point(65, 240);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(59, 23);
            this.btnSelectNone.TabIndex = 8;
            this.btnSelectNone.Text = "Nessuno";
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(9, 240);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(50, 23);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Tutti";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(6, 26);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "Sfoglia...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlExporting);
            this.groupBox3.Controls.Add(this.txtDestinationFolder);
            this.groupBox3.Controls.Add(this.btnExport);
            this.groupBox3.Controls.Add(this.txtDestinationFolder2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 338);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(492, 86);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Destinazione";
            // 
            // pnlExporting
            // 
            this.pnlExporting.Controls.Add(this.lblExportCounter);
            this.pnlExporting.Controls.Add(this.pgrExport);
            this.pnlExporting.Location = new System.Drawing.Point(165, 46);
            this.pnlExporting.Name = "pnlExporting";
            this.pnlExporting.Size = new System.Drawing.Size(299, 35);
            this.pnlExporting.TabIndex = 12;
            this.pnlExporting.Visible = false;
            // 
            // lblExportCounter
            // 
            this.lblExportCounter.AutoSize = true;
            this.lblExportCounter.Location = new System.Drawing.Point(8, 8);
            this.lblExportCounter.Name = "lblExportCounter";
            this.lblExportCounter.Size = new System.Drawing.Size(88, 13);
            this.lblExportCounter.TabIndex = 12;
            this.lblExportCounter.Text = "Esportazione 1/n";
            this.lblExportCounter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pgrExport
            // 
            this.pgrExport.Location = new System.Drawing.Point(124, 3);
            this.pgrExport.Name = "pgrExport";
            this.pgrExport.Size = new System.Drawing.Size(170, 23);
            this.pgrExport.TabIndex = 11;
            // 
            // txtDestinationFolder
            // 
            this.txtDestinationFolder.Location = new System.Drawing.Point(110, 19);
            this.txtDestinationFolder.Name = "txtDestinationFolder";
            this.txtDestinationFolder.ReadOnly = true;
            this.txtDestinationFolder.Size = new System.Drawing.Size(248, 20);
            this.txtDestinationFolder.TabIndex = 11;
            this.txtDestinationFolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(6, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "Esporta";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtDestinationFolder2
            // 
            this.txtDestinationFolder2.Location = new System.Drawing.Point(364, 19);
            this.txtDestinationFolder2.Name = "txtDestinationFolder2";
            this.txtDestinationFolder2.Size = new System.Drawing.Size(100, 20);
            this.txtDestinationFolder2.TabIndex = 7;
            this.txtDestinationFolder2.Text = "export";
            this.txtDestinationFolder2.Leave += new System.EventHandler(this.txtDestinationFolder2_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Percorso";
            // 
            // btnLogo
            // 
            this.btnLogo.Image = global::ImageBatch.Properties.Resources.logo11;
            this.btnLogo.Location = new System.Drawing.Point(12, 12);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(159, 43);
            this.btnLogo.TabIndex = 13;
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // grWidthHeight
            // 
            this.grWidthHeight.Controls.Add(this.label2);
            this.grWidthHeight.Controls.Add(this.rdHeight);
            this.grWidthHeight.Controls.Add(this.txtValue);
            this.grWidthHeight.Controls.Add(this.rdWidth);
            this.grWidthHeight.Location = new System.Drawing.Point(291, 61);
            this.grWidthHeight.Name = "grWidthHeight";
            this.grWidthHeight.Size = new System.Drawing.Size(213, 88);
            this.grWidthHeight.TabIndex = 29;
            this.grWidthHeight.TabStop = false;
            this.grWidthHeight.Text = "Ridimensiona";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "px";
            // 
            // rdHeight
            // 
            this.rdHeight.AutoSize = true;
            this.rdHeight.Location = new System.Drawing.Point(104, 20);
            this.rdHeight.Name = "rdHeight";
            this.rdHeight.Size = new System.Drawing.Size(59, 17);
            this.rdHeight.TabIndex = 14;
            this.rdHeight.TabStop = true;
            this.rdHeight.Text = "Altezza";
            this.rdHeight.UseVisualStyleBackColor = true;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(66, 43);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(58, 20);
            this.txtValue.TabIndex = 12;
            this.txtValue.Text = "500";
            this.txtValue.Leave += new System.EventHandler(this.ValidateSizeText);
            // 
            // rdWidth
            // 
            this.rdWidth.AutoSize = true;
            this.rdWidth.Checked = true;
            this.rdWidth.Location = new System.Drawing.Point(15, 20);
            this.rdWidth.Name = "rdWidth";
            this.rdWidth.Size = new System.Drawing.Size(74, 17);
            this.rdWidth.TabIndex = 0;
            this.rdWidth.TabStop = true;
            this.rdWidth.Text = "Larghezza";
            this.rdWidth.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSign);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbLogoAngle);
            this.groupBox1.Controls.Add(this.txtLogoPath);
            this.groupBox1.Controls.Add(this.btnBrowseLogo);
            this.groupBox1.Location = new System.Drawing.Point(291, 156);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(213, 172);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firma";
            // 
            // txtSign
            // 
            this.txtSign.Location = new System.Drawing.Point(46, 120);
            this.txtSign.MaxLength = 20;
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(154, 20);
            this.txtSign.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Testo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Logo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Angolo aggancio";
            // 
            // cmbLogoAngle
            // 
            this.cmbLogoAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogoAngle.FormattingEnabled = true;
            this.cmbLogoAngle.Items.AddRange(new object[] {
            "Alto-Sinistra",
            "Alto-Destra",
            "Basso-Sinistra",
            "Basso-Destra"});
            this.cmbLogoAngle.Location = new System.Drawing.Point(99, 17);
            this.cmbLogoAngle.Name = "cmbLogoAngle";
            this.cmbLogoAngle.Size = new System.Drawing.Size(101, 21);
            this.cmbLogoAngle.TabIndex = 12;
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.Location = new System.Drawing.Point(6, 68);
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.ReadOnly = true;
            this.txtLogoPath.Size = new System.Drawing.Size(113, 20);
            this.txtLogoPath.TabIndex = 11;
            this.txtLogoPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Location = new System.Drawing.Point(125, 65);
            this.btnBrowseLogo.Name = "btnBrowseLogo";
            this.btnBrowseLogo.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseLogo.TabIndex = 5;
            this.btnBrowseLogo.Text = "Sfoglia...";
            this.btnBrowseLogo.UseVisualStyleBackColor = true;
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "File di immagine|*.jpg;*.bmp;*.png;*gif";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 430);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grWidthHeight);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "ImageBatch";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlExporting.ResumeLayout(false);
            this.pnlExporting.PerformLayout();
            this.grWidthHeight.ResumeLayout(false);
            this.grWidthHeight.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        #region Controlli

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TextBox txtDestinationFolder2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.TextBox txtDestinationFolder;
        private System.Windows.Forms.CheckedListBox lstFiles;
        private System.Windows.Forms.Panel pnlExporting;
        private System.Windows.Forms.Label lblExportCounter;
        private System.Windows.Forms.ProgressBar pgrExport;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.GroupBox grWidthHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdHeight;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.RadioButton rdWidth;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLogoAngle;
        private System.Windows.Forms.TextBox txtLogoPath;
        private System.Windows.Forms.Button btnBrowseLogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtSign;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;

        #endregion
    }
}
