/*
 * Exports a contact tree through the export window as a PST store, as one vCard 2.1 or 3.0 file
 * per contact, or as one merged vCard. It then checks the files written, the trial cut and the
 * states of the window's button and label. Each test builds its own temporary source with twelve
 * contacts at the top and two in a Friends subfolder. That way the ten-contact limit per folder
 * cuts the top folder only. Message boxes are caught by a MessageBoxes instance, which must exist
 * before the click that shows them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlroVia;
using Xunit;

public class FileExportTests
{
    private readonly string source = Harness.NewFolder("Contacts");
    private readonly string dest = Harness.NewFolder("out");

    public FileExportTests()
    {
        // An empty relative path writes Smith.vcf into the source root itself. Twelve contacts
        // there are more than the trial's ten, while the two in Friends are fewer.
        Harness.WriteContacts(source, "", 12, "Smith");
        Harness.WriteContacts(source, "Friends", 2, "Jones");
    }

    /// <summary>Browse to the destination, pick the format, press Start and wait for the window's own completion.</summary>
    private MessageBoxes Export(ExportOptions form, string radio)
    {
        // Created before any click so that the trial notice shown during Start is caught. The
        // caller disposes it through its using block.
        MessageBoxes boxes = new MessageBoxes();
        Harness.Browse(form, dest);
        Harness.Check(form, radio);
        Harness.Click(form, "start_btn");
        // A second press while the export runs starts nothing.
        Harness.Click(form, "start_btn");
        // The cancel button reads Stop while the export runs. Its return to Cancel is the
        // completion signal waited on here.
        Assert.Equal("Stop", Harness.Get<Button>(form, "cancel_btn").Text);
        Assert.True(Harness.WaitFor(() => Harness.Get<Button>(form, "cancel_btn").Text == "Cancel"));
        Assert.Equal("Completed", Harness.Get<Label>(form, "label1").Text);
        return boxes;
    }

    private string[] Cards(string file)
    {
        // Splitting on the begin marker and keeping only pieces that hold the end marker drops any
        // text before the first card. The count then equals the number of complete cards.
        return File.ReadAllText(file).Split(new[] { "BEGIN:VCARD" }, System.StringSplitOptions.RemoveEmptyEntries).Where(c => c.Contains("END:VCARD")).ToArray();
    }

    [Fact]
    public void PstHoldsTheFolderTreeWithTheTrialsContactsAndTakesANewNameWhenTaken()
    {
        ExportOptions form = Harness.Open(source);
        using (MessageBoxes boxes = Export(form, "Pst_Radio"))
        {
            Assert.Equal(new[] { "The trial version exports only 10 contacts from each folder." }, boxes.Texts);
            Assert.Equal(dest, Harness.Get<TextBox>(form, "textBox1").Text);
            string pst = File.ReadAllText(Path.Combine(dest, "Contacts.pst"));
            // Piece 0 is the store header before the first folder, and pieces 1 and 2 are the two
            // folders in tree order. Each folder name ends at its carriage return.
            string[] folders = pst.Split(new[] { "FOLDER: " }, System.StringSplitOptions.None);
            Assert.Equal(new[] { "\\Contacts", "\\Contacts\\Friends" }, folders.Skip(1).Select(f => f.Substring(0, f.IndexOf('\r'))));
            Assert.Contains("STORE: Contacts", folders[0]);
            // Ten begin markers in the top folder means cards Smith0 to Smith9. So Smith9 is
            // present and Smith10, the eleventh, is not.
            Assert.Equal(10, folders[1].Split(new[] { "BEGIN:VCARD" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("FN:Zoë Smith9", folders[1]);
            Assert.DoesNotContain("Smith10", folders[1]);
            Assert.Equal(2, folders[2].Split(new[] { "BEGIN:VCARD" }, System.StringSplitOptions.None).Length - 1);

            Harness.Click(form, "start_btn");
            Assert.True(Harness.WaitFor(() => Harness.Get<Button>(form, "cancel_btn").Text == "Cancel"));
            // Ordering by length puts Contacts.pst first. Any other .pst name that starts with
            // Contacts must be longer, so the second Start made a new store instead of overwriting
            // the first.
            string[] stores = Directory.GetFiles(dest, "*.pst").Select(Path.GetFileName).OrderBy(n => n.Length).ToArray();
            Assert.Equal(2, stores.Length);
            Assert.Equal("Contacts.pst", stores[0]);
            Assert.StartsWith("Contacts", stores[1]);
        }
        form.Close();
    }

    [Fact]
    public void VCardFilesAreOnePerContactInTheFoldersOwnDirectory()
    {
        ExportOptions form = Harness.Open(source);
        using (Export(form, "Vcf_Radio"))
        {
            // GetFiles lists only the top folder's own files, not those in Friends. Ordering by
            // name works for 0 to 9 because each is a single digit.
            string[] files = Directory.GetFiles(Path.Combine(dest, "Contacts")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(Enumerable.Range(0, 10).Select(i => i + ".vcf"), files);
            Assert.Equal(new[] { "0.vcf", "1.vcf" }, Directory.GetFiles(Path.Combine(dest, "Contacts", "Friends")).Select(Path.GetFileName).OrderBy(n => n));
            string card = File.ReadAllText(Path.Combine(dest, "Contacts", "Friends", "1.vcf"));
            Assert.Contains("VERSION:2.1", card);
            Aspose.Email.Mapi.MapiContact jones = Program.ReadVCFFiles(Path.Combine(dest, "Contacts")).Single(f => f.vcfFilePath.EndsWith(Path.Combine("Friends", "1.vcf"))).contactList.Single();
            Assert.Equal(new[] { "Zoë Jones1", "jones1@example.com" }, new[] { jones.NameInfo.DisplayName, jones.ElectronicAddresses.Email1.EmailAddress });
        }
        form.Close();
    }

    [Fact]
    public void MergedVCardHoldsEveryExportedContact()
    {
        ExportOptions form = Harness.Open(source);
        Harness.Check(form, "Vcf_Radio");
        Harness.Get<CheckBox>(form, "checkBox1").Checked = true;
        using (Export(form, "Vcf_Radio"))
        {
            string[] cards = Cards(Path.Combine(dest, "import.vcf"));
            // Ten contacts cut from the top folder plus two from Friends give twelve cards.
            Assert.Equal(12, cards.Length);
            Assert.Single(cards, c => c.Contains("Jones1;Zo=C3=AB;;;"));
            Assert.False(Directory.Exists(Path.Combine(dest, "Contacts")));
        }
        form.Close();
    }

    [Fact]
    public void VCard3FilesAreWrittenInVersion3()
    {
        ExportOptions form = Harness.Open(source);
        using (Export(form, "VCard3_Radio"))
        {
            // Again ten files in the top directory; Friends is a subdirectory and is not counted.
            Assert.Equal(10, Directory.GetFiles(Path.Combine(dest, "Contacts")).Length);
            string card = File.ReadAllText(Path.Combine(dest, "Contacts", "Friends", "0.vcf"));
            Assert.Contains("VERSION:3.0", card);
            Assert.Contains("N:Jones0;Zoë;;;", card);
        }
        form.Close();
    }

    [Fact]
    public void StartWithoutADestinationSaysSoAndWritesNothing()
    {
        ExportOptions form = Harness.Open(source);
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Harness.Click(form, "start_btn");
            Assert.Equal(new[] { "Please select the destination path." }, boxes.Texts);
        }
        Assert.Equal("Cancel", Harness.Get<Button>(form, "cancel_btn").Text);
        Assert.Equal("Status: Ready", Harness.Get<Label>(form, "label1").Text);
        form.Close();
    }

    [Fact]
    public void AStoreThatCannotBeMadeIsReportedAndStartWorksAgain()
    {
        ExportOptions form = Harness.Open(source);
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Harness.Browse(form, dest);
            // Removing the chosen folder after browsing makes creating Contacts.pst fail once the
            // export runs.
            Directory.Delete(dest);
            Harness.Click(form, "start_btn");
            Assert.True(Harness.WaitFor(() => Harness.Get<Button>(form, "cancel_btn").Text == "Cancel"));
            Assert.Equal(2, boxes.Texts.Count);
            Assert.Contains("Contacts.pst", boxes.Texts[1]);
            Assert.True(Harness.Get<Button>(form, "start_btn").Enabled);
            Assert.Equal("Status: Ready", Harness.Get<Label>(form, "label1").Text);
        }
        form.Close();
    }

    [Fact]
    public void StopClosesTheWindowOnceTheRunningExportEnds()
    {
        ExportOptions form = Harness.Open(source);
        using (new MessageBoxes())
        {
            Harness.Browse(form, dest);
            Harness.Click(form, "start_btn");
            Button cancel = Harness.Get<Button>(form, "cancel_btn");
            Assert.Equal("Stop", cancel.Text);
            // Stop pressed mid-export does not close the window at once. The window is disposed
            // only after the export ends, as the Friends folder in the store shows.
            cancel.PerformClick();
            Assert.True(form.Visible);
            Assert.True(Harness.WaitFor(() => form.IsDisposed));
        }
        Assert.Contains("FOLDER: \\Contacts\\Friends", File.ReadAllText(Path.Combine(dest, "Contacts.pst")));
    }

    [Fact]
    public void CancelClosesTheWindow()
    {
        ExportOptions form = Harness.Open(source);
        Harness.Click(form, "cancel_btn");
        Assert.True(form.IsDisposed);
    }
}
