/*
 * Records user-defined terms: each one is added to an in-memory OntologyInfo and appended as an
 * OBO [Term] block to a text file that OBOParser can read back.
 */
using System.Text;
using System.IO;

namespace OntologyCache
{
    public class CustomTags
    {
        public void CreateCustomOBOFile(string Path)
        {
            if (File.Exists(Path))
                return;
            StreamWriter SW = File.CreateText(Path);
            SW.Close();
        }

        public void AddCustomTerm(string Term, OntologyNode onAlias, string FileName, OntologyInfo CustomOnto, bool CreateFile )
        {
            if (CreateFile)
                CreateCustomOBOFile(FileName);
            CustomOnto.AddTerm(Term, onAlias);
            StreamWriter SW = File.AppendText(FileName);
            SW.Write(CreateOBOTermString(Term, onAlias));
            SW.Flush();
            SW.Close();
        }

       private string CreateOBOTermString(string Term, OntologyNode onAlias)
       {
           StringBuilder SB = new StringBuilder();
           SB.AppendLine("[Term]");
           // The id and the definition come from the alias node, while name is the new term.
           SB.AppendLine(string.Format("id: {0}", onAlias.id));
           SB.AppendLine(string.Format("name: {0}", Term));
           SB.AppendLine(string.Format("def: {0}", onAlias.Definition));
           SB.AppendLine(string.Format("OntName: {0}", onAlias.OntologyName));
           SB.AppendLine(string.Format("AliasName: {0}", onAlias.Name));
           // The extra newline makes the blank line that ends the block, since OBOParser matches a
           // term only up to two consecutive \n characters.
           SB.Append("\n");
           return SB.ToString();
           
       }
    }
}
