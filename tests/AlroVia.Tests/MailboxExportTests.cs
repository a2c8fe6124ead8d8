/*
 * Verifies an Exchange account through the export window and lets the export write the source's
 * contact tree into that mailbox. It then reads the mailbox's JSON file under EWS_DATA to check
 * folders and contact fields. Each test gets a randomly named source folder, so the folder made
 * under the mailbox root is new even though mailbox files persist between runs. AssertExported
 * counts contacts per export, so a second export into the same folders can be checked. Field
 * checks are verified by the order of the message texts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using AlroVia;
using Xunit;

/// <summary>Mailbox exports against the stand-in server that tests/run.sh starts with these accounts.</summary>
public class MailboxExportTests
{
    private const string Office = "office@example.com", OfficePassword = "Office-365";
    private const string OnPrem = "onprem@example.com", OnPremPassword = "On-Prem-1";
    private readonly string name = "Team" + Guid.NewGuid().ToString("N").Substring(0, 8);
    private readonly string source;

    public MailboxExportTests()
    {
        source = Harness.NewFolder(name);
        Harness.WriteContacts(source, "", 12, "Smith");
        Harness.WriteContacts(source, "Friends", 2, "Jones");
    }

    private static string MailboxFile(string account)
    {
        return Path.Combine(Environment.GetEnvironmentVariable("EWS_DATA"), account + ".json");
    }

    /// <summary>The mailbox as the stand-in server keeps it: folders and contacts.</summary>
    private static Dictionary<string, object> Mailbox(string account)
    {
        return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(File.ReadAllText(MailboxFile(account)));
    }

    private static List<Dictionary<string, object>> Items(Dictionary<string, object> box, string kind)
    {
        // JavaScriptSerializer turns JSON arrays into ArrayList and objects into string-keyed
        // dictionaries, hence the cast.
        return ((ArrayList)box[kind]).Cast<Dictionary<string, object>>().ToList();
    }

    /// <summary>The folder of that name under the parent, or null.</summary>
    private static Dictionary<string, object> Child(Dictionary<string, object> box, object parentId, string displayName)
    {
        // SingleOrDefault throws when two folders share a parent and a name, so a duplicated
        // folder fails the test. object.Equals compares the boxed ids.
        return Items(box, "folders").SingleOrDefault(f => Equals(f["parentId"], parentId) && (string)f["displayName"] == displayName);
    }

    private static void Verify(ExportOptions form, string radio, string email, string password)
    {
        Harness.Check(form, radio);
        Harness.Get<TextBox>(form, "User_TB").Text = email;
        Harness.Get<TextBox>(form, "Password_TB").Text = password;
        Harness.Click(form, "eftp_btn");
    }

    /// <summary>Both folders found or made once, and each export's trial cut of contacts saved in them.</summary>
    private void AssertExported(ExportOptions form, string account, int exports)
    {
        Assert.Equal("Verified", Harness.Get<Label>(form, "Verify_Lb").Text);
        Assert.Equal("Stop", Harness.Get<Button>(form, "cancel_btn").Text);
        Assert.True(Harness.WaitFor(() => Harness.Get<Button>(form, "cancel_btn").Text == "Cancel"));
        Assert.Equal("Completed", Harness.Get<Label>(form, "label1").Text);
        Dictionary<string, object> box = Mailbox(account);
        // Top-level folders sit under the folder marked msgfolderroot, which is where the source
        // folder's name must appear.
        object root = Items(box, "folders").Single(f => (string)f["wellKnown"] == "msgfolderroot")["id"];
        Dictionary<string, object> team = Child(box, root, name);
        Dictionary<string, object> friends = Child(box, team["id"], "Friends");
        Assert.Equal("IPF.Contact", friends["folderClass"]);
        List<Dictionary<string, object>> saved = Items(box, "contacts").Where(c => Equals(c["parentId"], team["id"])).ToList();
        // Each export saves ten of the twelve top contacts. Two exports therefore leave twenty
        // contacts in the same folder and four in Friends.
        Assert.Equal(10 * exports, saved.Count);
        // First, not Single, because each repeated export adds another copy of Smith3. Its
        // expected fields come from what WriteContacts wrote for index 3.
        Dictionary<string, object> smith = saved.First(c => (string)c["Surname"] == "Smith3");
        Assert.Equal(new[] { "Zoë Smith3", "Zoë" }, new[] { smith["DisplayName"], smith["GivenName"] });
        Assert.Equal("smith3@example.com", ((Dictionary<string, object>)((Dictionary<string, object>)smith["EmailAddresses"])["EmailAddress1"])["Address"]);
        Assert.Equal("+1 555 0103", ((Dictionary<string, object>)smith["PhoneNumbers"])["MobilePhone"]);
        Dictionary<string, object> work = (Dictionary<string, object>)((Dictionary<string, object>)smith["PhysicalAddresses"])["Business"];
        Assert.Equal(new[] { "3 Main St", "Springfield", "12345", "USA" }, new[] { work["Street"], work["City"], work["PostalCode"], work["CountryOrRegion"] });
        Assert.Equal(2 * exports, Items(box, "contacts").Count(c => Equals(c["parentId"], friends["id"])));
    }

    [Fact]
    public void Office365SavesEachFoldersTrialContactsUnderTheSamePath()
    {
        ExportOptions form = Harness.Open(source);
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Verify(form, "GSTP_Radio", Office, OfficePassword);
            // A second press while the export runs starts nothing.
            Harness.Click(form, "eftp_btn");
            AssertExported(form, Office, 1);
            Assert.Empty(boxes.Texts);
        }
        form.Close();
    }

    [Fact]
    public void OnPremisesSavesToTheServerNamedAfterAFileFormatWasPickedAndFindsItsFoldersAgain()
    {
        ExportOptions form = Harness.Open(source);
        using (new MessageBoxes())
        {
            // Picking a file format first must not stop the mailbox export that follows.
            Harness.Check(form, "Vcf_Radio");
            Harness.Check(form, "EFTP_Radio");
            Harness.Get<TextBox>(form, "Domain_TB").Text = "localhost:8443";
            Harness.Get<ComboBox>(form, "ExChangeBox").SelectedItem = "Exchange 2013";
            Verify(form, "EFTP_Radio", OnPrem, OnPremPassword);
            AssertExported(form, OnPrem, 1);
            // A second export must reuse both folders, which Child's single match enforces, and
            // must double the contact counts.
            Harness.Click(form, "eftp_btn");
            AssertExported(form, OnPrem, 2);
        }
        form.Close();
    }

    [Fact]
    public void WrongPasswordFailsAndSavesNothing()
    {
        ExportOptions form = Harness.Open(source);
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Verify(form, "GSTP_Radio", Office, "wrong");
            Assert.Equal("Failed", Harness.Get<Label>(form, "Verify_Lb").Text);
            // The boxes can appear after the label changes, so the test waits for both: first one
            // carrying the 401 status, then the failure notice.
            Assert.True(Harness.WaitFor(() => boxes.Texts.Count == 2));
            Assert.Contains("401", boxes.Texts[0]);
            Assert.StartsWith("Verification failed due to", boxes.Texts[1]);
        }
        Assert.Equal("Cancel", Harness.Get<Button>(form, "cancel_btn").Text);
        // Passes when the mailbox file is missing or does not mention this run's folder name.
        Assert.False(File.Exists(MailboxFile(Office)) && File.ReadAllText(MailboxFile(Office)).Contains(name));
        form.Close();
    }

    [Fact]
    public void EmptyOrMalformedFieldsAreRefusedWithTheirMessages()
    {
        ExportOptions form = Harness.Open(source);
        using (MessageBoxes boxes = new MessageBoxes())
        {
            // Each call brings exactly one refusal, and the seven texts below follow the order of
            // these calls.
            Verify(form, "GSTP_Radio", "", "x");
            Verify(form, "GSTP_Radio", Office, "");
            Verify(form, "GSTP_Radio", "Office <" + Office + ">", "x");
            // On premises, the checks stop first at the missing domain, then at the version once a
            // domain is set, and only then at the mailbox email and password.
            Verify(form, "EFTP_Radio", Office, "x");
            Harness.Get<TextBox>(form, "Domain_TB").Text = "localhost:8443";
            Verify(form, "EFTP_Radio", Office, "x");
            Harness.Get<ComboBox>(form, "ExChangeBox").SelectedIndex = 0;
            Verify(form, "EFTP_Radio", "", "x");
            Verify(form, "EFTP_Radio", Office, "");
            Assert.Equal(new[]
            {
                "Please Enter the Email Address.", "Please Enter the Password.", "Please Enter the proper Email Address",
                "Please Enter the Domain of the Exchange Server.", "Please select the Exchange Version.",
                "Please Enter the Email Address of Mailbox.", "Please Enter the Password of Mailbox."
            }, boxes.Texts);
        }
        // No export started, so the status label keeps its initial text.
        Assert.Equal("Status: Ready", Harness.Get<Label>(form, "label1").Text);
        form.Close();
    }
}
