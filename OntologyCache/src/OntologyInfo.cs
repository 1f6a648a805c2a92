using System;
using System.Collections.Generic;

namespace OntologyCache
{
 // summary: ** OntologyNode, Represents a single OBO node, an entry in the OBO File  [Term].....{possible new line} **
    
    [System.Serializable()]
    public class OntologyNode
    {
        public string OntologyName;
        public string id;
        public string Name;
        public string Alias;
        public string Definition;
        public object tag;
        public string url;
        public bool isObsolete;
        public string isaName;
        // Children gets populated by OntologyInfo when terms are added
        public List<OntologyNode> Children = new List<OntologyNode>();   
        // this is set to false by OntologyInfo once the node gets a parent
        public bool IsTopLevelNode = true;          

        public void DumpNode()
        {
            Console.WriteLine("ID : " + this.id);
            Console.WriteLine("Description : " + this.Definition);
            Console.WriteLine("Name : " + this.Name);
            Console.WriteLine("Alias : " + this.Alias);
            if (isaName != null)
                Console.WriteLine("isaName : " + this.isaName);
            if ( OntologyName == null )
                Console.WriteLine("ONTOLOGY IS NULL");

        }

    }

    // summary: ** Contains Collection of OntologyNodes, These are deserialized upon load from the cache **  
    [System.Serializable()]
    public class OntologyInfo
    {
        public string OntologyName;
        public void Clear()
        {
            m_TermLookup.Clear();
            m_OntologyTree.Clear();
        }

        // summary: Adds a new Term to the Lookup Table, this is a straight lookup by term name
        public void AddTerm(string TermName, OntologyNode TermValues)
        {
            try
            {
                m_TermLookup.Add(TermName, TermValues);
                FixupTreeStructure(TermName, TermValues);
            }
            catch (Exception)
            {
            }
        }

        // summary: ** Tries to find a node in the tree ** if the node does not exist then dynamically creates it and returns it **
        private OntologyNode FindOrAdd(string ID)
        {
            OntologyNode temp = null;
            try
            {
                if (m_OntologyTree.ContainsKey(ID))
                {
                    temp = m_OntologyTree[ID];

                }
                else
                {
                    temp = new OntologyNode();
                    m_OntologyTree.Add(ID, temp);
                }
            }
            catch (Exception)
            {
            }
            return temp;
        }

        public void DumpTags()
        {
            Console.WriteLine("**************************STARTING DUMP****************************************");
            foreach (var kvp in m_TermLookup)           {
                Console.WriteLine("Dumping information for Term----" + kvp.Key);
                OntologyNode o = kvp.Value;
                o.DumpNode();
                Console.WriteLine("============================================================================");
                // Waits for Enter after every term, so this blocks when no console input is
                // available.
                Console.ReadLine();

            }
            Console.WriteLine("**************************END DUMP****************************************");
        }
        // summary: This method determines how newly added nodes are inserted into the existing tree structure
        // summary: this method is why we create entries in a Dictionary instead of a list, this is to avoid having to 
        // summary: loop through (n) nodes each insertion, and instead have a quick direct path to find the node by its name
        private void FixupTreeStructure(string TermName, OntologyNode TermValues)
        {
            try
            {
                OntologyNode Child = null;
                OntologyNode Parent = null;

                //first try to retrieve the child from the tree (dynamically create one if not there)
                Child = FindOrAdd(TermValues.Name);
                // fill in the child with the current values
                FillChild(Child, TermValues);
                // the lookup holds the tree's node, so both see the same children and parent flag
                m_TermLookup[TermName] = Child;

                if (TermValues.isaName != null)
                {
                    // push the old child out of the top level node spot .. he has a parent after all now :)
                    Child.IsTopLevelNode = false;
                    // try to find the parent.. add if not there 
                    Parent = FindOrAdd(TermValues.isaName);
                    // A term listing more than one parent line keeps only the last one, so each
                    // child is linked to at most one parent here.
                    Parent.Children.Add(Child);
                }
                // otherwise we just leave the node in the tree at the top level
            }
            catch (Exception)
            {
            }
        }
        
        // summary: Single method to Initialize a node, the node may already have been created as a parent placeholder
        private void FillChild(OntologyNode Child, OntologyNode TermValues)
        {
            Child.id = TermValues.id;
            Child.Name = TermValues.Name;
            Child.Definition = TermValues.Definition;
            Child.OntologyName = TermValues.OntologyName;
            Child.isaName = TermValues.isaName;
            Child.Alias = TermValues.Alias;
        }

        public Dictionary<string, OntologyNode> m_TermLookup = new Dictionary<string, OntologyNode>();
        public Dictionary<string, OntologyNode> m_OntologyTree = new Dictionary<string, OntologyNode>();
        
    }

}
