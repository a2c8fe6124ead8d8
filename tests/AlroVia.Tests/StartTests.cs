/*
 * Checks what Program.CreateExportOptions reads from a source folder before any export. This
 * covers the store name, the list of files with folder paths that start from the store name, and
 * the MapiContact fields parsed from vCard 2.1 and 3.0 text. A second test covers
 * convertStringToDateTime on a window built directly.
 */
using System;
using System.IO;
using System.Linq;
using AlroVia;
using Aspose.Email.Mapi;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartGroupsTheContactsOfEachFileByFolderWithTheirFields()
    {
        string source = Harness.NewFolder("Contacts");
        // The 2.1 card uses quoted-printable values. A trailing equals sign is a soft line break,
        // so the note continues on the next line.
        File.WriteAllText(Path.Combine(source, "work.vcf"),
            "BEGIN:VCARD\r\nVERSION:2.1\r\nN;CHARSET=UTF-8;ENCODING=QUOTED-PRINTABLE:Bront=C3=AB;Zo=C3=AB;Ann;;\r\n" +
            "FN;CHARSET=UTF-8;ENCODING=QUOTED-PRINTABLE:Zo=C3=AB Bront=C3=AB\r\nORG:Haworth Press;Editorial\r\nTITLE:Editor\r\n" +
            "TEL;WORK;VOICE:+44 1535 642323\r\nTEL;WORK;FAX:+44 1535 640000\r\nADR;WORK:;;Church St 1;Haworth;;BD22 8DR;United Kingdom\r\n" +
            "EMAIL;PREF;INTERNET:zoe@haworth.example\r\nNOTE;ENCODING=QUOTED-PRINTABLE:First line=0D=0A=\r\nsecond line\r\nEND:VCARD\r\n" +
            "BEGIN:VCARD\r\nVERSION:2.1\r\nN:Hopper;Grace;;;\r\nFN:Grace Hopper\r\nEND:VCARD\r\n");
        Directory.CreateDirectory(Path.Combine(source, "Friends"));
        // The 3.0 card escapes commas and newlines with backslashes and folds its note. The
        // leading space of the continuation line is removed, which gives friendLY.
        File.WriteAllText(Path.Combine(source, "Friends", "jose.vcf"),
            "BEGIN:VCARD\r\nVERSION:3.0\r\nN:Núñez;José;;;\r\nFN:José Núñez\r\nNICKNAME:Pepe\r\nTEL;TYPE=CELL:+34 600\r\n" +
            "TEL;TYPE=HOME,VOICE:+34 91 555\r\nADR;TYPE=HOME:;;Calle Mayor 5;Madrid;;28013;Spain\r\nEMAIL;TYPE=INTERNET:jose@cafe.example\r\n" +
            "URL:https://cafe.example/\r\nNOTE:Chef\\, cook\\nand friend\r\n LY\r\nEND:VCARD\r\n");

        ExportOptions form = Program.CreateExportOptions(source);

        // The store name is the source folder's last path segment.
        Assert.Equal("Contacts", form.DestinationStoreName);
        // There is one entry per file, the root first, and each folder path starts from the store
        // name.
        Assert.Equal(new[] { "Contacts", Path.Combine("Contacts", "Friends") }, form.VCFFileList.Select(f => f.folderPath));
        VCFFileInfo work = form.VCFFileList[0];
        Assert.Equal(2, work.countcontact);
        MapiContact zoe = work.contactList[0];
        Assert.Equal("Zoë Brontë", zoe.NameInfo.DisplayName);
        Assert.Equal(new[] { "Zoë", "Ann", "Brontë" }, new[] { zoe.NameInfo.GivenName, zoe.NameInfo.MiddleName, zoe.NameInfo.Surname });
        // ORG splits into company and department at the semicolon.
        Assert.Equal(new[] { "Haworth Press", "Editorial", "Editor" }, new[] { zoe.ProfessionalInfo.CompanyName, zoe.ProfessionalInfo.DepartmentName, zoe.ProfessionalInfo.Title });
        Assert.Equal("+44 1535 642323", zoe.Telephones.BusinessTelephoneNumber);
        // A TEL marked both WORK and FAX becomes the business fax, not a telephone number.
        Assert.Equal("+44 1535 640000", zoe.ElectronicAddresses.BusinessFax.FaxNumber);
        Assert.Equal(new[] { "Church St 1", "Haworth", "BD22 8DR", "United Kingdom" },
            new[] { zoe.PhysicalAddresses.WorkAddress.Street, zoe.PhysicalAddresses.WorkAddress.City, zoe.PhysicalAddresses.WorkAddress.PostalCode, zoe.PhysicalAddresses.WorkAddress.Country });
        Assert.Equal("zoe@haworth.example", zoe.ElectronicAddresses.Email1.EmailAddress);
        Assert.Equal("First line\r\nsecond line", zoe.Body);
        Assert.Equal("Grace Hopper", work.contactList[1].NameInfo.DisplayName);
        MapiContact jose = form.VCFFileList[1].contactList.Single();
        Assert.Equal(new[] { "José Núñez", "Pepe", "+34 600", "+34 91 555", "Calle Mayor 5", "jose@cafe.example", "https://cafe.example/", "Chef, cook\nand friendLY" },
            new[] { jose.NameInfo.DisplayName, jose.NameInfo.Nickname, jose.Telephones.MobileTelephoneNumber, jose.Telephones.HomeTelephoneNumber,
                jose.PhysicalAddresses.HomeAddress.Street, jose.ElectronicAddresses.Email1.EmailAddress, jose.PersonalInfo.BusinessHomePage, jose.Body });
        form.Dispose();
    }

    [Fact]
    public void DateTextIsParsedAndEmptyTextIsNow()
    {
        ExportOptions form = new ExportOptions();
        // The text gives day, abbreviated month, year and a 24-hour time.
        Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 0), form.convertStringToDateTime("14-Dec-2026 10:30"));
        DateTime before = DateTime.Now;
        // Empty text yields the current time, so the result must fall between the times read
        // before and after the call.
        Assert.InRange(form.convertStringToDateTime(""), before, DateTime.Now);
        form.Dispose();
    }
}
