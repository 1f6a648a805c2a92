using System;
using System.IO;
using biolit;
using biolit_config;
using OntologyCache;

namespace BiolitExample
{
    // Does the host add-in's part: shows the configuration dialog, then reports the selection
    // and the term count of each selected ontology that has been downloaded.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (Biolit_Init_Dialog dialog = new Biolit_Init_Dialog())
            {
                dialog.ShowDialog();
                foreach (OntList ont in dialog.NewOntologies)
                {
                    Console.WriteLine(ont.Name + " (" + ont.ID + ")");
                    string cacheFile = Path.Combine(Biolit_Settings.SettingsFolder, ont.ID + ".cache");
                    if (File.Exists(Path.ChangeExtension(cacheFile, "obo")))
                    {
                        OntologyInfo info = CacheManager.LoadTagsFromCache(cacheFile, true, ont.Name);
                        Console.WriteLine("    " + info.m_TermLookup.Count + " terms");
                    }
                }
            }
        }
    }
}
