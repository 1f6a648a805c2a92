using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using OntologyCache;

namespace biolit
{
    /// <summary>
    /// Fetches each ontology of Downloads as OBO file into the settings folder and builds its
    /// cache beside it, showing which one is being fetched and how far the list has got.
    /// </summary>
    public partial class DownLoadProgress : Form
    {
        public List<OntList> Downloads;

        public DownLoadProgress()
        {
            InitializeComponent();
        }

        public void DoDownload()
        {
            string folder = Biolit_Settings.SettingsFolder;
            Directory.CreateDirectory(folder);
            pbDownload.Maximum = Downloads.Count;
            using (WebClient client = new WebClient())
            {
                foreach (OntList ont in Downloads.ToArray())
                {
                    lblOntology.Text = "Downloading " + ont.Name + " ...";
                    // Refresh alone leaves the label unpainted under Mono; DoEvents lets the user
                    // edit the selection meanwhile, hence the loop over a copy
                    Application.DoEvents();
                    string oboFile = Path.Combine(folder, ont.ID + ".obo");
                    try
                    {
                        client.DownloadFile(string.Format(Biolit_Settings.Settings.OntologyDownloadUrl, ont.ID), oboFile);
                        CacheManager.CreateNewPersistentCache(oboFile, Path.ChangeExtension(oboFile, "cache"), ont.Name);
                    }
                    catch (WebException)
                    {
                        MessageBox.Show("The " + ont.Name + " Ontology could not be downloaded", "BioLit Error", MessageBoxButtons.OK);
                    }
                    pbDownload.PerformStep();
                    Refresh();
                }
            }
            Close();
        }
    }
}
