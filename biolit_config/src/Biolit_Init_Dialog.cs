/*
 * Edits the add-in's configuration in a three-tab dialog: on Load it reloads the stored settings
 * into the checkboxes and fills a working list of copied ontologies, binding that list and the
 * settings' available ontologies to two owner-drawn list boxes. Double-click or the Select button
 * copies an available ontology into the working list, and Remove takes one out. OK writes every
 * checkbox and the working list back into the shared settings object and stores it, while Cancel
 * closes without writing anything. The download button hands the working list to a progress
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using biolit;
using System.Diagnostics;

namespace biolit_config
{
    public partial class Biolit_Init_Dialog : Form
    {
        private Ontologies m_Ontols = new Ontologies();
        /// <summary>
        /// Holds copies, not the settings' own entries, so edits stay local until OK; it is the
        /// selected box's DataSource and what NewOntologies returns.
        /// </summary>
        private List<OntList> m_SelectedList = new List<OntList>();
        public Biolit_Init_Dialog()
        {
            InitializeComponent();
        }

        private void tbOntology_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns the live working list, so a caller sees this dialog's edits even when it was
        /// cancelled.
        /// </summary>
        public List<OntList> NewOntologies
        {
            get {return m_SelectedList; }
        }

        private void Biolit_Init_Dialog_Load(object sender, EventArgs e)
        {
            Application.EnableVisualStyles();
            LoadSettings();
        }
        /// <summary>
        /// Reload happens first so the controls reflect what is stored, and the working list is
        /// filled before it is bound as a DataSource.
        /// </summary>
        private void LoadSettings()
        {
            Biolit_Settings.LoadSettings();
            ConfigSettings curSetting = Biolit_Settings.Settings;
            cbAlwaysOffline.Checked = curSetting.AlwaysOffline;
            cbInitRun.Checked = curSetting.AutoStart;
            cbInlineMatch.Checked = curSetting.InlineMatching;
            cbNCBI.Checked = curSetting.NCBI;
            cbNoMatch.Checked = curSetting.NoMatchCommonTerms;
            cbPDB.Checked = curSetting.ProteinDataBank;
            cbUniprot.Checked = curSetting.UniProt;
            LoadOntSelectionFromSettings();

            lbSelectedOntologies.DataSource = m_SelectedList;
            lbSelectedOntologies.DisplayMember = "Name";

            lbOntologyList.DataSource = Biolit_Settings.Settings.AvailableOntologies;
            lbOntologyList.DisplayMember = "Name";
        }

        /// <summary>
        /// A null SelectedOntologies array leaves the working list empty; otherwise each Name and
        /// ID is copied into a fresh OntList.
        /// </summary>
        private void LoadOntSelectionFromSettings()
        {
            m_SelectedList.Clear();

            if (Biolit_Settings.Settings.SelectedOntologies != null)
            {
                int count = Biolit_Settings.Settings.SelectedOntologies.Length;
                for (int i = 0; i < count; i++)
                {
                    OntList cloned = new OntList();
                    cloned.Name = Biolit_Settings.Settings.SelectedOntologies[i].Name;
                    cloned.ID = Biolit_Settings.Settings.SelectedOntologies[i].ID;
                    m_SelectedList.Add(cloned);
                }
            }
        }

       
        /// <summary>
        /// Indexing AvailableOntologies by e.Index works only because that same collection is this
        /// box's DataSource; index -1, sent for an empty box, is skipped.
        /// </summary>
        private void lbOntologyList_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index >= 0)
                DrawListItem(sender, e, Biolit_Settings.Settings.AvailableOntologies[e.Index].Name);
        }

        /// <summary>
        /// Both boxes share this handler, so every item in either is 35 pixels tall, which fits the
        /// 14-pixel bold text drawn by DrawListItem.
        /// </summary>
        private void lbOntologyList_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 35;
        }

        private void lbSelectedOntologies_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An empty box that gets focus is asked to draw item -1.
            if (e.Index >= 0)
                DrawListItem(sender, e, m_SelectedList[e.Index].Name);
        }
        /// <summary>
        /// For a selected item the args are rebuilt with the Selected flag cleared and a PapayaWhip
        /// back colour, so DrawBackground paints that instead of the system highlight; text is
        /// always black and clipped to the item bounds.
        /// </summary>
        private void DrawListItem(object sender, DrawItemEventArgs e, string DrawString)
        {
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e = new DrawItemEventArgs(e.Graphics,
                    e.Font,
                    e.Bounds,
                    e.Index,
                    e.State ^ DrawItemState.Selected,
                    e.ForeColor,
                    Color.PapayaWhip);

            }
            // erase the rectangle
            e.DrawBackground();
            // draw a focus rectangle
            e.DrawFocusRectangle();

            // Font family, font and brush are created and disposed on every draw call.
            using (System.Drawing.FontFamily fontFam = new FontFamily("Calibri"))
            using (System.Drawing.Font myFont = new Font(fontFam, 14.0f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(Color.Black))
                e.Graphics.DrawString(DrawString, myFont, brush, e.Bounds);
        }

        private void OnOntologySelected(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, so the null check guards the cast
            // result.
            OntList currentSelected = (OntList)((ListBox)sender).SelectedItem;
            if (currentSelected != null)
            {
                SelectOntology(currentSelected);
            }
        }

        /// <summary>
        /// Duplicates are found by Name only: adding a second entry named "GO" shows the message
        /// and leaves the list unchanged even if its ID differs.
        /// </summary>
        private void SelectOntology(OntList o)
        {
            OntList cloned = new OntList();
            cloned.Name = o.Name;
            cloned.ID = o.ID;

            //Make sure the object is not already in the m_Selected list
            foreach (OntList l in m_SelectedList)
            {
                if (l.Name == o.Name)
                {
                    MessageBox.Show(o.Name + " Ontology has already been Selected", "BioLit Error", MessageBoxButtons.OK);
                    return;
                }
            }
            m_SelectedList.Add(cloned);
            // A List gives no change notice, so clearing and resetting DataSource is what makes
            // the box show the new entry.
            lbSelectedOntologies.DataSource = null;
            lbSelectedOntologies.DataSource = m_SelectedList;
            lbSelectedOntologies.DisplayMember = "Name";
        }

        private void OntList_OnMouseHover(object sender, EventArgs e)
        {

        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {

        }

        private void OnToolTipPopup(object sender, PopupEventArgs e)
        {
        }
        
        /// <summary>
        /// The working list is passed as is, so the download covers the dialog's current picks even
        /// before OK is pressed.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownLoadProgress progDlg = new DownLoadProgress();
            progDlg.Downloads = m_SelectedList;
            progDlg.Show();
            progDlg.DoDownload();
        }

        private void btnUpdateOnto_Click(object sender, EventArgs e)
        {
        }

        private void lnkSuggestResource_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://forum.example/Thread/View.aspx?ThreadId=44839");
        }

        private void btnFetchOnto_Click(object sender, EventArgs e)
        {
            DownLoadProgress progDlg = new DownLoadProgress();
            progDlg.Downloads = m_SelectedList;
            progDlg.Show();
            progDlg.DoDownload();
        }

        /// <summary>
        /// The settings object is changed in place before StoreSettings persists it, and the
        /// working list is saved as an array snapshot.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ConfigSettings curSetting = Biolit_Settings.Settings;
            curSetting.AlwaysOffline = cbAlwaysOffline.Checked;
            curSetting.AutoStart = cbInitRun.Checked;
            curSetting.InlineMatching = cbInlineMatch.Checked;
            curSetting.NCBI = cbNCBI.Checked;
            curSetting.NoMatchCommonTerms = cbNoMatch.Checked;
            curSetting.ProteinDataBank = cbPDB.Checked;
            curSetting.UniProt = cbUniprot.Checked;
            curSetting.SelectedOntologies = m_SelectedList.ToArray();
            Biolit_Settings.StoreSettings();
            Close();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            OntList item = (OntList)lbSelectedOntologies.SelectedItem;
            if (item != null)
            {
                m_SelectedList.Remove(item);
                // The binding keeps its old position, which lies past the end once the last entry goes.
                ((CurrencyManager)BindingContext[m_SelectedList]).Refresh();
                lbSelectedOntologies.DataSource = null;
                lbSelectedOntologies.DataSource = m_SelectedList;
                lbSelectedOntologies.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// Same path as a double-click, through SelectOntology and its duplicate check.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            OntList item = (OntList)lbOntologyList.SelectedItem;
            if (item != null)
            {
                SelectOntology(item);
            }
        }
    }
}
