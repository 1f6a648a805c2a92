namespace biolit
{
    // The dialog only constructs it; no member of it is used yet.
    public class Ontologies
    {
    }
}
