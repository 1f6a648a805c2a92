/*
 * Builds an ontology from an OBO file, saves it as an XML cache file with DataContractSerializer,
 * and loads it back. LoadTagsFromCache is the usual entry point: when the cache is missing and
 * creation is allowed, it parses the .obo file of the same base name, writes the cache, then reads
 * that file back. Failures anywhere come back as null rather than as exceptions.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace OntologyCache
{
    public class CacheManager
    {
        /// <summary>
        /// Writing and reading both go through this, so the reference markers written to the file
        /// are understood on load; int.MaxValue lifts the limit on objects in one graph for large
        /// ontologies.
        /// </summary>
        private static DataContractSerializer CreateSerializer()
        {
            // references are preserved so that nodes shared between the lookup and the tree stay shared
            return new DataContractSerializer(typeof(OntologyInfo), null, int.MaxValue, false, true, null);
        }

        public static void CreateNewPersistentCache(string OBOFileName, string TagFileName, string OntologyName)
        {
            OntologyInfo oi = LoadNonCachedTags(OntologyName,OBOFileName);

            // A missing or unparsable OBO file gives null, and then no cache file is written at
            // all.
            if (oi != null)
            {
                // create the tag file / persist the results
                using ( FileStream outFile = new FileStream(TagFileName,FileMode.Create))
                {
                    DataContractSerializer serializer = CreateSerializer();
                    serializer.WriteObject(outFile, oi);
                    outFile.Close();
                }
            }
        }

        public static OntologyInfo LoadNonCachedTags(string OntologyName, string FileName)
        {
            if (File.Exists(FileName) == false)
                return null;

            OntologyInfo oi = new OntologyInfo();
            try
            {
                OBOParser Parser = new OBOParser();
                oi.OntologyName = OntologyName;
                Parser.Parse(FileName, oi, OntologyName);
            }
            catch (Exception)
            {
                oi = null;
            }
            return oi;
        }


        public static OntologyInfo LoadTagsFromCache(string CacheFileName, bool TryCreate, string OntologyName)
        {
            OntologyInfo oi = null;
            try
            {
                if (File.Exists(CacheFileName) == false)
                {
                    // For cache.xml this builds from cache.obo; if that fails no file appears, the
                    // open below throws, and the catch returns null.
                    if (TryCreate)
                        CreateNewPersistentCache(Path.ChangeExtension(CacheFileName, "obo"), CacheFileName, OntologyName);
                    else 
                        return null;
                }
                using (FileStream inFile = new FileStream(CacheFileName, FileMode.Open))
                {
                    DataContractSerializer serializer = CreateSerializer();
                    oi = (OntologyInfo)serializer.ReadObject(inFile);
                    inFile.Close();
                }
            }
            catch (Exception)
            {
            }
            return oi;
        }



    }



}
