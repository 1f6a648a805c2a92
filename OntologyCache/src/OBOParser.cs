/*
 * Reads an OBO text file into an OntologyInfo. Parse reads the whole file, cuts out each [Term]
 * block with a regular expression, and splits each block line at its first colon into a key and a
 * value. Names and ids are cleaned first, accepted values go through FillOntologyNode into a new
 * node, and each term not marked obsolete is added to the lookup under its name.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace OntologyCache
{
    public class OBOParser
    {
       // summary: ** Little Obo File Parser **
      
        private MatchCollection GetTermMatches(string FileName)
        {
            if( !File.Exists(FileName))
                return null;
            
          string TheFile = File.ReadAllText(FileName);
            // Singleline lets the lazy .*? cross lines, so a block ends at the first two
            // consecutive \n characters; a blank line written as \r\n\r\n does not end a block,
            // and a last term with no blank line after it is not matched.
            string strRegex = @"\[Term\](.*?)\n\n";

            Regex myRegex = new Regex(strRegex, RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
           
            MatchCollection mc = myRegex.Matches(TheFile);
            
            return mc;
        }

        private string Sanitize(string PropName, string PropVal)
        {
            if (PropName == OBO_LKP_CONST.Name)
                return SanitizeName(PropVal);
            if (PropName == OBO_LKP_CONST.ID)
                return SanitizeID(PropVal);
            return PropVal;
        }

        private string SanitizeName(string NameVal)
        {
            return NameVal.Replace("_", " ");
        }

        private string SanitizeID(string IDVal)
        {
            if ( (IDVal.IndexOfAny(new char[] { '!', '_' })) >= 0 )
                return null;

            if (IDVal.StartsWith("http://",StringComparison.InvariantCultureIgnoreCase))
                return null;

            if (IDVal.Contains("synonym") == true)
                return null;
            return IDVal;
        }

        private void TermSanitize(OntologyNode on)
        {
            // A term with no def line takes its parent's name from is_a as its definition, or ""
            // if it has no parent.
            if (on.Definition == null )
                on.Definition = on.isaName ?? "";
        }
        public void Parse(string FileName, OntologyInfo tagLookup, string OntologyName)
        {
            MatchCollection mc = GetTermMatches(FileName);
            if (mc == null)
                return;

            foreach (Match M in mc)
            {
               // Group 1 starts just after "[Term]", so the first line read is normally empty and
               // is skipped by the colon check.
               string  TermEntry = M.Groups[1].Value;
               StringReader StrRead = new StringReader(TermEntry);
               OntologyNode on = new OntologyNode();
                string StrLine = "";
                while ((StrLine = StrRead.ReadLine()) != null)
                {
                    // The first colon splits the line, so "id: GO:0008150" gives key "id" and
                    // value "GO:0008150".
                    int pos = StrLine.IndexOf(":");
                    
                    if (pos != -1)
                    {
                        string PropertyName = StrLine.Substring(0, pos).Trim();
                        pos = pos + 1;
                        string PropertyValue = StrLine.Substring(pos, StrLine.Length - pos).Trim();

                        PropertyName = PropertyName.Trim();
                        PropertyValue = PropertyValue.Trim();
                        string SanitizedValue = Sanitize(PropertyName, PropertyValue);

                        if (SanitizedValue != null) // if the value passed our sanitization tests 
                        {
                            // A bad value, such as an is_a line without '!', loses only that
                            // property, not the whole term.
                            try
                            {
                                // populate the ontology Class
                                FillOntologyNode(on, PropertyName, SanitizedValue);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                TermSanitize(on);
                // This overrides any OntName line read from the block.
                on.OntologyName = OntologyName;

                // Terms with no name line, or whose name repeats an earlier one, are dropped
                // because AddTerm swallows the failed dictionary add.
                if (on.isObsolete == false)
                    tagLookup.AddTerm(on.Name, on);
            }
        }

        // Does the task of filling an entry with a property, 
        // The Sanitized values are delegated here, any property that is of questionable nature (meaning we have seen invalid values from Ontologies )
        // is allowed to go through the node fill and be further scrutinized by this fill method
        public void FillOntologyNode(OntologyNode node, string PropName, string PropVal)
        {
            // Keys are matched exactly and case-sensitively; any other key, such as synonym or
            // xref, is ignored.
            switch (PropName)
            {
                case OBO_LKP_CONST.OntName:
                    {
                        node.OntologyName = PropVal;
                        break;
                    }
                case OBO_LKP_CONST.Name:
                    {
                        node.Name = PropVal;
                        break;
                    }
                case OBO_LKP_CONST.ID:
                    {
                        node.id = PropVal;
                        break;
                    }
                case OBO_LKP_CONST.Defn:
                    {
                        node.Definition = PropVal;
                        break;
                    }
                case OBO_LKP_CONST.ISA:
                    {
                        // Takes the text after the first '!', sanitized as a name, so
                        // "is_a: X:1 ! a_parent" yields "a parent"; a line without '!' throws, and
                        // the caught exception leaves isaName unchanged.
                        node.isaName = SanitizeName(PropVal.Split('!')[1].Trim());
                        break;
                    }
                case OBO_LKP_CONST.Alias:
                    {
                        node.Alias = PropVal;
                        break;
                    }
                case OBO_LKP_CONST.Obsolete:
                    {
                        // The value is not read, so "is_obsolete: false" also marks the term
                        // obsolete.
                        node.isObsolete = true;
                        break;
                    } 
               
                default:
                    {

                        break;
                    }
 
            }


        }

    }
}
