namespace biolit
{
    partial class DownLoadProgress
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
            this.lblOntology = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblOntology
            // 
            this.lblOntology.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOntology.Location = new System.Drawing.Point(12, 12);
            this.lblOntology.Name = "lblOntology";
            this.lblOntology.Size = new System.Drawing.Size(376, 40);
            this.lblOntology.TabIndex = 0;
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new System.Drawing.Point(12, 60);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(376, 23);
            this.pbDownload.Step = 1;
            this.pbDownload.TabIndex = 1;
            // 
            // DownLoadProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(400, 95);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.lblOntology);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownLoadProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Downloading Ontologies";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblOntology;
        private System.Windows.Forms.ProgressBar pbDownload;
    }
}
