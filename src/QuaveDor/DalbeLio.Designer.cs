namespace QuaveDor
{
    partial class DalbeLio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonFiles = new System.Windows.Forms.Button();
            this.labelOcr = new System.Windows.Forms.Label();
            this.comboBoxOcr = new System.Windows.Forms.ComboBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonScan
            // 
            this.buttonScan.Image = global::DalbeLio.Properties.Resources.beolvas4_png;
            this.buttonScan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonScan.Location = new System.Drawing.Point(12, 12);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(260, 40);
            this.buttonScan.TabIndex = 0;
            this.buttonScan.Text = "Beolvasás lapolvasóról";
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // buttonFiles
            // 
            this.buttonFiles.Image = global::DalbeLio.Properties.Resources.fajlbol_ocr2;
            this.buttonFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiles.Location = new System.Drawing.Point(12, 58);
            this.buttonFiles.Name = "buttonFiles";
            this.buttonFiles.Size = new System.Drawing.Size(260, 40);
            this.buttonFiles.TabIndex = 1;
            this.buttonFiles.Text = "Karakterfelismerés képfájlokból";
            this.buttonFiles.UseVisualStyleBackColor = true;
            this.buttonFiles.Click += new System.EventHandler(this.buttonFiles_Click);
            // 
            // labelOcr
            // 
            this.labelOcr.AutoSize = true;
            this.labelOcr.Location = new System.Drawing.Point(12, 112);
            this.labelOcr.Name = "labelOcr";
            this.labelOcr.Size = new System.Drawing.Size(70, 13);
            this.labelOcr.TabIndex = 2;
            this.labelOcr.Text = "OCR motor:";
            // 
            // comboBoxOcr
            // 
            this.comboBoxOcr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOcr.Items.AddRange(new object[] {
            "Tesseract",
            "MODI"});
            this.comboBoxOcr.Location = new System.Drawing.Point(100, 108);
            this.comboBoxOcr.Name = "comboBoxOcr";
            this.comboBoxOcr.Size = new System.Drawing.Size(172, 21);
            this.comboBoxOcr.TabIndex = 3;
            // 
            // buttonExit
            // 
            this.buttonExit.Image = global::DalbeLio.Properties.Resources.programclose;
            this.buttonExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExit.Location = new System.Drawing.Point(12, 142);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(260, 40);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "Kilépés";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // DalbeLio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 194);
            this.Controls.Add(this.buttonScan);
            this.Controls.Add(this.buttonFiles);
            this.Controls.Add(this.labelOcr);
            this.Controls.Add(this.comboBoxOcr);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DalbeLio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalbeLio";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.Button buttonFiles;
        private System.Windows.Forms.Label labelOcr;
        private System.Windows.Forms.ComboBox comboBoxOcr;
        private System.Windows.Forms.Button buttonExit;
    }
}
