namespace biolit_config
{
    partial class Biolit_Init_Dialog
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
            this.tcBioConfig = new System.Windows.Forms.TabControl();
            this.tbOntology = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lbSelectedOntologies = new System.Windows.Forms.ListBox();
            this.lbOntologyList = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDatabase = new System.Windows.Forms.TabPage();
            this.lnkSuggestResource = new System.Windows.Forms.LinkLabel();
            this.grpBoxDBResources = new System.Windows.Forms.GroupBox();
            this.cbNCBI = new System.Windows.Forms.CheckBox();
            this.cbUniprot = new System.Windows.Forms.CheckBox();
            this.cbPDB = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbOptions = new System.Windows.Forms.TabPage();
            this.grpBxOptions = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.cbNoMatch = new System.Windows.Forms.CheckBox();
            this.cbAlwaysOffline = new System.Windows.Forms.CheckBox();
            this.cbInlineMatch = new System.Windows.Forms.CheckBox();
            this.cbInitRun = new System.Windows.Forms.CheckBox();
            this.lbToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.tcBioConfig.SuspendLayout();
            this.tbOntology.SuspendLayout();
            this.tbDatabase.SuspendLayout();
            this.grpBoxDBResources.SuspendLayout();
            this.tbOptions.SuspendLayout();
            this.grpBxOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcBioConfig
            // 
            this.tcBioConfig.Controls.Add(this.tbOntology);
            this.tcBioConfig.Controls.Add(this.tbDatabase);
            this.tcBioConfig.Controls.Add(this.tbOptions);
            this.tcBioConfig.Location = new System.Drawing.Point(1, 5);
            this.tcBioConfig.Name = "tcBioConfig";
            this.tcBioConfig.SelectedIndex = 0;
            this.tcBioConfig.Size = new System.Drawing.Size(626, 461);
            this.tcBioConfig.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcBioConfig.TabIndex = 0;
            // 
            // tbOntology
            // 
            this.tbOntology.BackColor = System.Drawing.Color.Cornsilk;
            this.tbOntology.Controls.Add(this.btnRemove);
            this.tbOntology.Controls.Add(this.btnSelect);
            this.tbOntology.Controls.Add(this.label2);
            this.tbOntology.Controls.Add(this.btnDownload);
            this.tbOntology.Controls.Add(this.lbSelectedOntologies);
            this.tbOntology.Controls.Add(this.lbOntologyList);
            this.tbOntology.Controls.Add(this.label1);
            this.tbOntology.Location = new System.Drawing.Point(4, 22);
            this.tbOntology.Name = "tbOntology";
            this.tbOntology.Padding = new System.Windows.Forms.Padding(3);
            this.tbOntology.Size = new System.Drawing.Size(618, 435);
            this.tbOntology.TabIndex = 0;
            this.tbOntology.Text = "Ontology Selection  ";
            this.tbOntology.Click += new System.EventHandler(this.tbOntology_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 404);
            this.label2.MaximumSize = new System.Drawing.Size(200, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "Double Click to Select";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(468, 404);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(144, 23);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "&Download Ontologies";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lbSelectedOntologies
            // 
            this.lbSelectedOntologies.BackColor = System.Drawing.Color.Lavender;
            this.lbSelectedOntologies.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbSelectedOntologies.FormattingEnabled = true;
            this.lbSelectedOntologies.Location = new System.Drawing.Point(364, 52);
            this.lbSelectedOntologies.Name = "lbSelectedOntologies";
            this.lbSelectedOntologies.Size = new System.Drawing.Size(248, 342);
            this.lbSelectedOntologies.TabIndex = 2;
            this.lbSelectedOntologies.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbSelectedOntologies_DrawItem);
            this.lbSelectedOntologies.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbOntologyList_MeasureItem);
            // 
            // lbOntologyList
            // 
            this.lbOntologyList.BackColor = System.Drawing.Color.Lavender;
            this.lbOntologyList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbOntologyList.FormattingEnabled = true;
            this.lbOntologyList.Location = new System.Drawing.Point(20, 52);
            this.lbOntologyList.Name = "lbOntologyList";
            this.lbOntologyList.Size = new System.Drawing.Size(251, 342);
            this.lbOntologyList.TabIndex = 1;
            this.lbOntologyList.MouseHover += new System.EventHandler(this.OntList_OnMouseHover);
            this.lbOntologyList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbOntologyList_DrawItem);
            this.lbOntologyList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseClick);
            this.lbOntologyList.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbOntologyList_MeasureItem);
            this.lbOntologyList.DoubleClick += new System.EventHandler(this.OnOntologySelected);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 7);
            this.label1.MaximumSize = new System.Drawing.Size(200, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select upto 5 ontologies. You can alter this list at any time";
            // 
            // tbDatabase
            // 
            this.tbDatabase.BackColor = System.Drawing.Color.Lavender;
            this.tbDatabase.Controls.Add(this.lnkSuggestResource);
            this.tbDatabase.Controls.Add(this.grpBoxDBResources);
            this.tbDatabase.Controls.Add(this.label3);
            this.tbDatabase.Location = new System.Drawing.Point(4, 22);
            this.tbDatabase.Name = "tbDatabase";
            this.tbDatabase.Padding = new System.Windows.Forms.Padding(3);
            this.tbDatabase.Size = new System.Drawing.Size(618, 435);
            this.tbDatabase.TabIndex = 1;
            this.tbDatabase.Text = "Database Selection  ";
            // 
            // lnkSuggestResource
            // 
            this.lnkSuggestResource.AutoSize = true;
            this.lnkSuggestResource.Location = new System.Drawing.Point(10, 283);
            this.lnkSuggestResource.Name = "lnkSuggestResource";
            this.lnkSuggestResource.Size = new System.Drawing.Size(120, 13);
            this.lnkSuggestResource.TabIndex = 2;
            this.lnkSuggestResource.TabStop = true;
            this.lnkSuggestResource.Text = "Suggest New Resource";
            this.lnkSuggestResource.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSuggestResource_LinkClicked);
            // 
            // grpBoxDBResources
            // 
            this.grpBoxDBResources.BackColor = System.Drawing.Color.Ivory;
            this.grpBoxDBResources.Controls.Add(this.cbNCBI);
            this.grpBoxDBResources.Controls.Add(this.cbUniprot);
            this.grpBoxDBResources.Controls.Add(this.cbPDB);
            this.grpBoxDBResources.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxDBResources.Location = new System.Drawing.Point(10, 61);
            this.grpBoxDBResources.Name = "grpBoxDBResources";
            this.grpBoxDBResources.Size = new System.Drawing.Size(371, 179);
            this.grpBoxDBResources.TabIndex = 1;
            this.grpBoxDBResources.TabStop = false;
            this.grpBoxDBResources.Text = "Resources";
            // 
            // cbNCBI
            // 
            this.cbNCBI.AutoSize = true;
            this.cbNCBI.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNCBI.Location = new System.Drawing.Point(18, 123);
            this.cbNCBI.Name = "cbNCBI";
            this.cbNCBI.Size = new System.Drawing.Size(212, 22);
            this.cbNCBI.TabIndex = 2;
            this.cbNCBI.Text = "NCBI(Gene, Protein, RefSeq)";
            this.cbNCBI.UseVisualStyleBackColor = true;
            // 
            // cbUniprot
            // 
            this.cbUniprot.AutoSize = true;
            this.cbUniprot.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUniprot.Location = new System.Drawing.Point(18, 78);
            this.cbUniprot.Name = "cbUniprot";
            this.cbUniprot.Size = new System.Drawing.Size(74, 22);
            this.cbUniprot.TabIndex = 1;
            this.cbUniprot.Text = "UniProt";
            this.cbUniprot.UseVisualStyleBackColor = true;
            // 
            // cbPDB
            // 
            this.cbPDB.AutoSize = true;
            this.cbPDB.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPDB.Location = new System.Drawing.Point(18, 33);
            this.cbPDB.Name = "cbPDB";
            this.cbPDB.Size = new System.Drawing.Size(137, 22);
            this.cbPDB.TabIndex = 0;
            this.cbPDB.Text = "Protein Data Bank";
            this.cbPDB.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select databases/resources:";
            // 
            // tbOptions
            // 
            this.tbOptions.BackColor = System.Drawing.Color.Lavender;
            this.tbOptions.Controls.Add(this.grpBxOptions);
            this.tbOptions.Location = new System.Drawing.Point(4, 22);
            this.tbOptions.Name = "tbOptions";
            this.tbOptions.Size = new System.Drawing.Size(618, 435);
            this.tbOptions.TabIndex = 2;
            this.tbOptions.Text = "Options  ";
            // 
            // grpBxOptions
            // 
            this.grpBxOptions.BackColor = System.Drawing.Color.Ivory;
            this.grpBxOptions.Controls.Add(this.linkLabel2);
            this.grpBxOptions.Controls.Add(this.cbNoMatch);
            this.grpBxOptions.Controls.Add(this.cbAlwaysOffline);
            this.grpBxOptions.Controls.Add(this.cbInlineMatch);
            this.grpBxOptions.Controls.Add(this.cbInitRun);
            this.grpBxOptions.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBxOptions.Location = new System.Drawing.Point(3, 4);
            this.grpBxOptions.Name = "grpBxOptions";
            this.grpBxOptions.Size = new System.Drawing.Size(586, 223);
            this.grpBxOptions.TabIndex = 0;
            this.grpBxOptions.TabStop = false;
            this.grpBxOptions.Text = "Default Behaviours";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(269, 135);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(72, 18);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Edit Terms";
            // 
            // cbNoMatch
            // 
            this.cbNoMatch.AutoSize = true;
            this.cbNoMatch.Location = new System.Drawing.Point(18, 131);
            this.cbNoMatch.Name = "cbNoMatch";
            this.cbNoMatch.Size = new System.Drawing.Size(194, 22);
            this.cbNoMatch.TabIndex = 3;
            this.cbNoMatch.Text = "Ignore Terms in List";
            this.cbNoMatch.UseVisualStyleBackColor = true;
            // 
            // cbAlwaysOffline
            // 
            this.cbAlwaysOffline.AutoSize = true;
            this.cbAlwaysOffline.Location = new System.Drawing.Point(18, 96);
            this.cbAlwaysOffline.Name = "cbAlwaysOffline";
            this.cbAlwaysOffline.Size = new System.Drawing.Size(151, 22);
            this.cbAlwaysOffline.TabIndex = 2;
            this.cbAlwaysOffline.Text = "Always Work Offline";
            this.cbAlwaysOffline.UseVisualStyleBackColor = true;
            // 
            // cbInlineMatch
            // 
            this.cbInlineMatch.AutoSize = true;
            this.cbInlineMatch.Location = new System.Drawing.Point(18, 61);
            this.cbInlineMatch.Name = "cbInlineMatch";
            this.cbInlineMatch.Size = new System.Drawing.Size(211, 22);
            this.cbInlineMatch.TabIndex = 1;
            this.cbInlineMatch.Text = "Perform Term Matching Inline";
            this.cbInlineMatch.UseVisualStyleBackColor = true;
            // 
            // cbInitRun
            // 
            this.cbInitRun.AutoSize = true;
            this.cbInitRun.Location = new System.Drawing.Point(18, 26);
            this.cbInitRun.Name = "cbInitRun";
            this.cbInitRun.Size = new System.Drawing.Size(226, 22);
            this.cbInitRun.TabIndex = 0;
            this.cbInitRun.Text = "Turn on BioLit when Word Starts";
            this.cbInitRun.UseVisualStyleBackColor = true;
            // 
            // lbToolTip
            // 
            this.lbToolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.OnToolTipPopup);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(552, 472);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnOK.Location = new System.Drawing.Point(443, 472);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(280, 125);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "Select -->";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(280, 297);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "<-- Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // Biolit_Init_Dialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(630, 499);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tcBioConfig);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Biolit_Init_Dialog";
            this.Text = "Biolit Add-In Configuration";
            this.Load += new System.EventHandler(this.Biolit_Init_Dialog_Load);
            this.tcBioConfig.ResumeLayout(false);
            this.tbOntology.ResumeLayout(false);
            this.tbOntology.PerformLayout();
            this.tbDatabase.ResumeLayout(false);
            this.tbDatabase.PerformLayout();
            this.grpBoxDBResources.ResumeLayout(false);
            this.grpBoxDBResources.PerformLayout();
            this.tbOptions.ResumeLayout(false);
            this.grpBxOptions.ResumeLayout(false);
            this.grpBxOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcBioConfig;
        private System.Windows.Forms.TabPage tbOntology;
        private System.Windows.Forms.TabPage tbDatabase;
        private System.Windows.Forms.TabPage tbOptions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbSelectedOntologies;
        private System.Windows.Forms.ListBox lbOntologyList;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip lbToolTip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpBoxDBResources;
        private System.Windows.Forms.CheckBox cbPDB;
        private System.Windows.Forms.CheckBox cbUniprot;
        private System.Windows.Forms.CheckBox cbNCBI;
        private System.Windows.Forms.LinkLabel lnkSuggestResource;
        private System.Windows.Forms.GroupBox grpBxOptions;
        private System.Windows.Forms.CheckBox cbInitRun;
        private System.Windows.Forms.CheckBox cbNoMatch;
        private System.Windows.Forms.CheckBox cbAlwaysOffline;
        private System.Windows.Forms.CheckBox cbInlineMatch;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnSelect;
    }
}
