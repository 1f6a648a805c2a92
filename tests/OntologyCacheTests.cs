/*
 * Tests the OBO parser, the persistent cache and custom terms against a small OBO text. xUnit
 * builds a new instance for each test, so each test writes into its own temporary folder.
 */
using System;
using System.IO;
using OntologyCache;
using Xunit;

public class OntologyCacheTests
{
    /// <summary>
    /// Five terms: a defined root, a branch without a definition, a defined leaf, an obsolete leaf
    /// that is left out, and a term with an '_' id whose is_a has no '!'. The closing blank line
    /// matters, since a last block without one is not found.
    /// </summary>
    const string Obo =
        "format-version: 1.2\n\n" +
        "[Term]\nid: T:1\nname: root\ndef: \"The root.\" []\n\n" +
        "[Term]\nid: T:2\nname: branch\nis_a: T:1 ! root\n\n" +
        "[Term]\nid: T:3\nname: leaf\ndef: \"A leaf.\" []\nis_a: T:2 ! branch\n\n" +
        "[Term]\nid: T:4\nname: old leaf\ndef: \"Gone.\" []\nis_a: T:2 ! branch\nis_obsolete: true\n\n" +
        "[Term]\nid: T_5\nname: loose\nis_a: T:1\n\n";

    readonly string m_Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    /// <summary>
    /// Always the same file name, so a later call overwrites the earlier text, and the cache path
    /// derived from it is test.cache.
    /// </summary>
    string WriteObo(string text)
    {
        string file = Path.Combine(m_Folder, "test.obo");
        File.WriteAllText(file, text);
        return file;
    }

    [Fact]
    public void ParseFillsLookupAndTreeAndLeavesObsoleteTermsOut()
    {
        OntologyInfo oi = CacheManager.LoadNonCachedTags("Test", WriteObo(Obo));

        // Four keys in file order; "old leaf" is missing because it is obsolete.
        Assert.Equal(new[] { "root", "branch", "leaf", "loose" }, oi.m_TermLookup.Keys);
        Assert.Equal("T:3", oi.m_TermLookup["leaf"].id);
        // The definition keeps the raw text after "def: ", quotes and brackets included.
        Assert.Equal("\"A leaf.\" []", oi.m_TermLookup["leaf"].Definition);
        Assert.Equal("Test", oi.m_TermLookup["leaf"].OntologyName);
        Assert.True(oi.m_OntologyTree["root"].IsTopLevelNode);
        Assert.Equal("branch", Assert.Single(oi.m_OntologyTree["root"].Children).Name);
        Assert.False(oi.m_OntologyTree["leaf"].IsTopLevelNode);
        // A missing file gives null rather than an exception.
        Assert.Null(CacheManager.LoadNonCachedTags("Test", Path.Combine(m_Folder, "missing.obo")));
    }

    [Fact]
    public void ParseRulesForDefinitionsIdsAndParents()
    {
        OntologyInfo oi = CacheManager.LoadNonCachedTags("Test", WriteObo(Obo));

        // no definition: the parent's name stands in; with no parent either, an empty string
        Assert.Equal("root", oi.m_TermLookup["branch"].Definition);
        Assert.Equal("", oi.m_TermLookup["loose"].Definition);
        // an id with '_' is rejected, and an is_a line without '!' names no parent
        Assert.Null(oi.m_TermLookup["loose"].id);
        Assert.True(oi.m_OntologyTree["loose"].IsTopLevelNode);
        // underscores in a name, and in the parent name after '!', read as spaces
        OntologyInfo spaced = CacheManager.LoadNonCachedTags("Test", WriteObo("[Term]\nid: T:6\nname: cell_part\n\n[Term]\nid: T:7\nname: cell_wall\nis_a: T:6 ! cell_part\n\n"));
        Assert.Equal(new[] { "cell part", "cell wall" }, spaced.m_TermLookup.Keys);
        // The parent's child list holds the very node found in the lookup.
        Assert.Same(spaced.m_TermLookup["cell wall"], Assert.Single(spaced.m_TermLookup["cell part"].Children));
        // a last block with no blank line after it is not found
        Assert.Empty(CacheManager.LoadNonCachedTags("Test", WriteObo("[Term]\nid: T:1\nname: root\n")).m_TermLookup);
    }

    [Fact]
    public void CacheRoundTripKeepsNodesSharedBetweenLookupAndTree()
    {
        string oboFile = WriteObo(Obo);
        string cacheFile = Path.ChangeExtension(oboFile, "cache");
        CacheManager.CreateNewPersistentCache(oboFile, cacheFile, "Test");

        OntologyInfo oi = CacheManager.LoadTagsFromCache(cacheFile, false, "Test");

        Assert.Equal(4, oi.m_TermLookup.Count);
        // After loading from the cache, the lookup and the tree still refer to one shared node,
        // and child links point to that same node.
        Assert.Same(oi.m_TermLookup["branch"], oi.m_OntologyTree["branch"]);
        Assert.Same(oi.m_TermLookup["leaf"], oi.m_TermLookup["branch"].Children[0]);
        Assert.False(oi.m_TermLookup["leaf"].IsTopLevelNode);
    }

    [Fact]
    public void LoadTagsFromCacheBuildsAMissingCacheOnlyWhenAsked()
    {
        string cacheFile = Path.ChangeExtension(WriteObo(Obo), "cache");

        // Without the build flag a missing cache gives null and no file is written; with it the
        // cache is built from the .obo of the same name, and with no .obo either the result is
        // null.
        Assert.Null(CacheManager.LoadTagsFromCache(cacheFile, false, "Test"));
        Assert.False(File.Exists(cacheFile));
        Assert.Equal(4, CacheManager.LoadTagsFromCache(cacheFile, true, "Test").m_TermLookup.Count);
        Assert.True(File.Exists(cacheFile));
        Assert.Null(CacheManager.LoadTagsFromCache(Path.Combine(m_Folder, "none.cache"), true, "Test"));
    }

    [Fact]
    public void AddCustomTermKeepsTheTermInMemoryAndAppendsItToTheFile()
    {
        OntologyInfo oi = CacheManager.LoadNonCachedTags("Test", WriteObo(Obo));
        OntologyInfo custom = new OntologyInfo();
        string customFile = Path.Combine(m_Folder, "custom.obo");

        // The custom term takes its parent's id and definition, both in memory and in the file it
        // is appended to.
        new CustomTags().AddCustomTerm("twig", oi.m_TermLookup["leaf"], customFile, custom, true);
        new CustomTags().AddCustomTerm("sprig", oi.m_TermLookup["leaf"], customFile, custom, false);

        Assert.Equal("T:3", custom.m_TermLookup["twig"].id);
        OntologyInfo parsed = CacheManager.LoadNonCachedTags("Custom", customFile);
        Assert.Equal(new[] { "twig", "sprig" }, parsed.m_TermLookup.Keys);
        Assert.Equal("T:3", parsed.m_TermLookup["sprig"].id);
        Assert.Equal("\"A leaf.\" []", parsed.m_TermLookup["sprig"].Definition);
    }

    [Fact]
    public void ClearEmptiesTheTermsAndDumpTagsPrintsEachTerm()
    {
        OntologyInfo oi = CacheManager.LoadNonCachedTags("Test", WriteObo(Obo));
        StringWriter output = new StringWriter();
        TextWriter oldOut = Console.Out;
        TextReader oldIn = Console.In;
        Console.SetOut(output);
        // An empty input, so any console read inside DumpTags returns at once instead of waiting.
        Console.SetIn(new StringReader(""));
        try
        {
            oi.DumpTags();
        }
        finally
        {
            // Restored in finally, so a failing DumpTags does not leave later output captured.
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        Assert.Contains("Dumping information for Term----leaf", output.ToString());
        Assert.Contains("ID : T:3", output.ToString());

        oi.Clear();
        Assert.Empty(oi.m_TermLookup);
        new OBOParser().Parse(WriteObo(Obo), oi, "Test");
        // One child again rather than two shows that Clear emptied the tree as well as the lookup.
        Assert.Single(oi.m_OntologyTree["root"].Children);
    }
}
