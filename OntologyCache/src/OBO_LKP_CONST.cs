/*
 * Exact, case-sensitive keys that OBOParser compares with the trimmed text before each line's
 * first colon to pick the node field it fills.
 */
namespace OntologyCache
{
    [System.Serializable()]
    class OBO_LKP_CONST
    {
        // the key CustomTags writes
        public const string OntName = "OntName";
        public const string Name = "name";
        public const string ID = "id";
        public const string Defn = "def";
        public const string Obsolete = "is_obsolete";
        public const string ISA = "is_a";
        public const string Alias = "AliasName";
    }

}
