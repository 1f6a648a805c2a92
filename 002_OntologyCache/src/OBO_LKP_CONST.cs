namespace OntologyCache
{
    [System.Serializable()]
    class OBO_LKP_CONST
    {
        /// <summary>
        /// Matches the "OntName:" key written by CustomTags only when that line is spelled as this
        /// value.
        /// </summary>
        public const string OntName = "OntologyName";
        public const string Name = "name";
        public const string ID = "id";
        public const string Defn = "def";
        public const string Obsolete = "is_obsolete";
        public const string ISA = "is_a";
    }

}
