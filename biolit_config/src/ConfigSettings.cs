namespace biolit
{
    /// <summary>
    /// One ontology as the dialog lists it: its display name and its OBO library id.
    /// Properties, since the list boxes bind with DisplayMember = "Name".
    /// </summary>
    public class OntList
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }

    /// <summary>
    /// The user's settings, stored as XML by Biolit_Settings.
    /// </summary>
    public class ConfigSettings
    {
        public bool AlwaysOffline { get; set; }
        public bool AutoStart { get; set; }
        public bool InlineMatching { get; set; }
        public bool NCBI { get; set; }
        public bool NoMatchCommonTerms { get; set; }
        public bool ProteinDataBank { get; set; }
        public bool UniProt { get; set; }
        public OntList[] SelectedOntologies { get; set; }
        public OntList[] AvailableOntologies { get; set; }
        // Where DownLoadProgress fetches an ontology from; {0} stands for its ID.
        public string OntologyDownloadUrl { get; set; }
    }
}
