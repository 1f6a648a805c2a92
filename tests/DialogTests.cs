/*
 * Tests drive the configuration dialog through its controls, looked up by name, and check what it
 * stores between openings. Each test instance gives the process a fresh application-data folder,
 * so each test starts with no stored settings file. Tests run one at a time because that
 * environment variable and Biolit_Settings.Settings are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using biolit;
using biolit_config;
using OntologyCache;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DialogTests : IDisposable
{
    /// <summary>
    /// Every dialog from Open, kept so Dispose can free it; no test disposes its dialogs itself.
    /// </summary>
    readonly List<Form> m_Opened = new List<Form>();

    public DialogTests()
    {
        // a new account: the settings folder lies in a fresh application-data folder
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
    }

    public void Dispose()
    {
        foreach (Form f in m_Opened)
            f.Dispose();
    }

    /// <summary>
    /// Show rather than ShowDialog, so the dialog stays open while the test keeps running on the
    /// same thread.
    /// </summary>
    Biolit_Init_Dialog Open()
    {
        Biolit_Init_Dialog dialog = new Biolit_Init_Dialog();
        m_Opened.Add(dialog);
        dialog.Show();
        return dialog;
    }

    /// <summary>
    /// The search goes through nested containers too, and Single throws if the name matches no
    /// control or more than one.
    /// </summary>
    static T Find<T>(Form dialog, string name) where T : Control
    {
        return (T)dialog.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// The cast throws if the list holds anything but OntList items.
    /// </summary>
    static string[] Names(ListBox list)
    {
        return list.Items.Cast<OntList>().Select(o => o.Name).ToArray();
    }

    /// <summary>
    /// A name not on offer gives IndexOf -1, which clears the selection before Select is clicked.
    /// </summary>
    static void Choose(Form dialog, string name)
    {
        ListBox offered = Find<ListBox>(dialog, "lbOntologyList");
        offered.SelectedIndex = Names(offered).ToList().IndexOf(name);
        Find<Button>(dialog, "btnSelect").PerformClick();
    }

    [Fact]
    public void OpeningOnANewAccountShowsTheDefaultOntologiesAndNoSelection()
    {
        Biolit_Init_Dialog dialog = Open();

        // The five offered ontologies and their order, as a settings-less start shows them.
        Assert.Equal(new[] { "Gene Ontology", "Cell Ontology", "Sequence Ontology", "Chemical Entities of Biological Interest", "Phenotype And Trait Ontology" },
            Names(Find<ListBox>(dialog, "lbOntologyList")));
        ListBox selected = Find<ListBox>(dialog, "lbSelectedOntologies");
        Assert.Empty(selected.Items);
        // focus on the empty owner-drawn box asks it to draw item -1, as Windows does
        using (Graphics graphics = selected.CreateGraphics())
            typeof(ListBox).GetMethod("OnDrawItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selected,
                new object[] { new DrawItemEventArgs(graphics, selected.Font, selected.ClientRectangle, -1, DrawItemState.Focus) });
        // Reaching this line means drawing item -1 raised no exception; the PDB box also starts
        // unchecked.
        Assert.False(Find<CheckBox>(dialog, "cbPDB").Checked);
    }

    [Fact]
    public void DoubleClickAndSelectAddCopiesOfTheOfferedOntologies()
    {
        Biolit_Init_Dialog dialog = Open();
        ListBox offered = Find<ListBox>(dialog, "lbOntologyList");
        offered.SelectedIndex = 1;
        // OnDoubleClick is protected, so reflection raises the event that a user's double-click on
        // item 1, Cell Ontology, would raise.
        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(offered, new object[] { EventArgs.Empty });
        Choose(dialog, "Sequence Ontology");

        Assert.Equal(new[] { "Cell Ontology", "Sequence Ontology" }, Names(Find<ListBox>(dialog, "lbSelectedOntologies")));
        Assert.Equal("cl", dialog.NewOntologies[0].ID);
        // OntList does not override Equals, so this finds no entry that is the same object: the
        // selection holds copies, not the offered entries.
        Assert.DoesNotContain(dialog.NewOntologies[0], Biolit_Settings.Settings.AvailableOntologies);
    }

    [Fact]
    public void RemoveTakesTheHighlightedEntryOff()
    {
        Biolit_Init_Dialog dialog = Open();
        Choose(dialog, "Gene Ontology");
        Choose(dialog, "Cell Ontology");
        Choose(dialog, "Sequence Ontology");

        // Index 1 is the middle entry, Cell Ontology.
        Find<ListBox>(dialog, "lbSelectedOntologies").SelectedIndex = 1;
        Find<Button>(dialog, "btnRemove").PerformClick();

        Assert.Equal(new[] { "Gene Ontology", "Sequence Ontology" }, Names(Find<ListBox>(dialog, "lbSelectedOntologies")));
        // the last entry, too
        Find<ListBox>(dialog, "lbSelectedOntologies").SelectedIndex = 1;
        Find<Button>(dialog, "btnRemove").PerformClick();
        Assert.Equal(new[] { "Gene Ontology" }, Names(Find<ListBox>(dialog, "lbSelectedOntologies")));
    }

    [Fact]
    public void OkStoresCheckboxesAndSelectionAndCancelStoresNothing()
    {
        string[] boxes = { "cbAlwaysOffline", "cbInitRun", "cbInlineMatch", "cbNCBI", "cbNoMatch", "cbPDB", "cbUniprot" };
        Biolit_Init_Dialog dialog = Open();
        foreach (string box in boxes)
            Find<CheckBox>(dialog, box).Checked = true;
        Choose(dialog, "Gene Ontology");
        Choose(dialog, "Phenotype And Trait Ontology");
        Find<Button>(dialog, "btnOK").PerformClick();
        // OK hides the dialog; the next Open then reads what it stored.
        Assert.False(dialog.Visible);

        dialog = Open();
        Assert.All(boxes, box => Assert.True(Find<CheckBox>(dialog, box).Checked));
        Assert.Equal(new[] { "Gene Ontology", "Phenotype And Trait Ontology" }, Names(Find<ListBox>(dialog, "lbSelectedOntologies")));
        Find<CheckBox>(dialog, "cbNCBI").Checked = false;
        Choose(dialog, "Cell Ontology");
        // Closed without OK, so the cleared NCBI box and the added Cell Ontology must not reach
        // the next opening.
        dialog.Close();

        dialog = Open();
        Assert.True(Find<CheckBox>(dialog, "cbNCBI").Checked);
        Assert.Equal(2, Find<ListBox>(dialog, "lbSelectedOntologies").Items.Count);
    }

    [Fact]
    public void DownloadOntologiesSavesEachFileAndItsCache()
    {
        Biolit_Init_Dialog dialog = Open();
        // A file: URI to the obo folder beside the test binaries; WebClient reads it like a web
        // address, and {0} becomes each ID. Settings is already filled once the dialog is open.
        Biolit_Settings.Settings.OntologyDownloadUrl = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "obo")).AbsoluteUri + "/{0}.obo";
        Choose(dialog, "Gene Ontology");
        Choose(dialog, "Sequence Ontology");

        Find<Button>(dialog, "btnDownload").PerformClick();

        Assert.Equal(2, dialog.NewOntologies.Count);
        foreach (OntList ont in dialog.NewOntologies)
        {
            string cacheFile = Path.Combine(Biolit_Settings.SettingsFolder, ont.ID + ".cache");
            Assert.True(File.Exists(Path.ChangeExtension(cacheFile, "obo")));
            // Each fixture file read back from its cache yields four terms.
            Assert.Equal(4, CacheManager.LoadTagsFromCache(cacheFile, false, ont.Name).m_TermLookup.Count);
        }
    }
}
