// Stand-in for Aspose.Email (paid, not served): Aspose.Email.Mapi, the members the program calls.
// A MapiContact holds a contact's fields; it is read from and saved as real vCard 2.1 or 3.0 text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Aspose.Email.Mapi
{
    /// <summary>Formats a contact is saved in; (ContactSaveFormat)2 is vCard 3.0.</summary>
    public enum ContactSaveFormat
    {
        VCard = 0
    }

    public class MapiContactNamePropertySet
    {
        public string DisplayName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string Initials { get; set; }
        public string Nickname { get; set; }
    }

    public class MapiContactProfessionalPropertySet
    {
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public string ManagerName { get; set; }
        public string OfficeLocation { get; set; }
        public string Profession { get; set; }
        public string Title { get; set; }
        public string Assistant { get; set; }
    }

    public class MapiContactPersonalInfoPropertySet
    {
        public string BusinessHomePage { get; set; }
        public string SpouseName { get; set; }
    }

    public class MapiContactPhysicalAddress
    {
        public string Address { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
    }

    public class MapiContactPhysicalAddressPropertySet
    {
        public MapiContactPhysicalAddress HomeAddress { get; } = new MapiContactPhysicalAddress();
        public MapiContactPhysicalAddress WorkAddress { get; } = new MapiContactPhysicalAddress();
        public MapiContactPhysicalAddress OtherAddress { get; } = new MapiContactPhysicalAddress();
    }

    public class MapiContactElectronicAddress
    {
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string FaxNumber { get; set; }
    }

    public class MapiContactElectronicAddressPropertySet
    {
        public MapiContactElectronicAddress Email1 { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress Email2 { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress Email3 { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress HomeFax { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress BusinessFax { get; } = new MapiContactElectronicAddress();
    }

    public class MapiContactTelephonePropertySet
    {
        public string AssistantTelephoneNumber { get; set; }
        public string BusinessTelephoneNumber { get; set; }
        public string Business2TelephoneNumber { get; set; }
        public string CallbackTelephoneNumber { get; set; }
        public string CarTelephoneNumber { get; set; }
        public string CompanyMainTelephoneNumber { get; set; }
        public string HomeTelephoneNumber { get; set; }
        public string Home2TelephoneNumber { get; set; }
        public string IsdnNumber { get; set; }
        public string MobileTelephoneNumber { get; set; }
        public string OtherTelephoneNumber { get; set; }
        public string PagerTelephoneNumber { get; set; }
        public string PrimaryTelephoneNumber { get; set; }
        public string RadioTelephoneNumber { get; set; }
        public string TelexNumber { get; set; }
        public string TtyTddPhoneNumber { get; set; }
    }

    public class MapiContact
    {
        public MapiContactNamePropertySet NameInfo { get; } = new MapiContactNamePropertySet();
        public MapiContactProfessionalPropertySet ProfessionalInfo { get; } = new MapiContactProfessionalPropertySet();
        public MapiContactPersonalInfoPropertySet PersonalInfo { get; } = new MapiContactPersonalInfoPropertySet();
        public MapiContactPhysicalAddressPropertySet PhysicalAddresses { get; } = new MapiContactPhysicalAddressPropertySet();
        public MapiContactElectronicAddressPropertySet ElectronicAddresses { get; } = new MapiContactElectronicAddressPropertySet();
        public MapiContactTelephonePropertySet Telephones { get; } = new MapiContactTelephonePropertySet();
        public string Body { get; set; }
        public string MessageClass { get { return "IPM.Contact"; } }

        /// <summary>Reads every vCard (2.1 or 3.0) that the file holds.</summary>
        public static List<MapiContact> FromVCardFile(string path)
        {
            return VCardText.Read(File.ReadAllText(path));
        }

        public void Save(string path, ContactSaveFormat format)
        {
            if (format != ContactSaveFormat.VCard && (int)format != 2)
            {
                throw new NotSupportedException("Save format not supported: " + format);
            }
            File.WriteAllText(path, VCardText.Write(this, (int)format == 2), new UTF8Encoding(false));
        }
    }

    /// <summary>vCard 2.1 and 3.0 text: read into contacts and written from them.</summary>
    internal static class VCardText
    {
        public static List<MapiContact> Read(string text)
        {
            List<MapiContact> contacts = new List<MapiContact>();
            MapiContact c = null;
            bool v3 = false;
            foreach (string line in Unfold(text))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    continue;
                }
                string[] head = line.Substring(0, colon).Split(';');
                string name = head[0].Substring(head[0].IndexOf('.') + 1).ToUpperInvariant();
                HashSet<string> types = new HashSet<string>();
                bool qp = false;
                Encoding charset = Encoding.UTF8;
                foreach (string p in head.Skip(1))
                {
                    string key = p.Contains("=") ? p.Substring(0, p.IndexOf('=')).ToUpperInvariant() : "TYPE";
                    string val = p.Substring(p.IndexOf('=') + 1).Trim('"').ToUpperInvariant();
                    if (key == "ENCODING" || val == "QUOTED-PRINTABLE")
                    {
                        qp = val == "QUOTED-PRINTABLE";
                    }
                    else if (key == "CHARSET")
                    {
                        try { charset = Encoding.GetEncoding(val); } catch (ArgumentException) { }
                    }
                    else if (key == "TYPE")
                    {
                        types.UnionWith(val.Split(','));
                    }
                }
                string value = line.Substring(colon + 1);
                if (qp)
                {
                    value = DecodeQuotedPrintable(value, charset);
                }
                if (name == "BEGIN" && value.Trim().ToUpperInvariant() == "VCARD")
                {
                    c = new MapiContact();
                    v3 = false;
                    continue;
                }
                if (c == null)
                {
                    continue;
                }
                string[] parts = SplitUnescaped(value, v3);
                string first = parts[0];
                switch (name)
                {
                    case "END":
                        contacts.Add(c);
                        c = null;
                        break;
                    case "VERSION":
                        v3 = value.Trim() != "2.1";
                        break;
                    case "FN":
                        c.NameInfo.DisplayName = first;
                        break;
                    case "N":
                        c.NameInfo.Surname = Part(parts, 0);
                        c.NameInfo.GivenName = Part(parts, 1);
                        c.NameInfo.MiddleName = Part(parts, 2);
                        break;
                    case "NICKNAME":
                        c.NameInfo.Nickname = first;
                        break;
                    case "ORG":
                        c.ProfessionalInfo.CompanyName = Part(parts, 0);
                        c.ProfessionalInfo.DepartmentName = Part(parts, 1);
                        break;
                    case "TITLE":
                        c.ProfessionalInfo.Title = first;
                        break;
                    case "ROLE":
                        c.ProfessionalInfo.Profession = first;
                        break;
                    case "URL":
                        c.PersonalInfo.BusinessHomePage = first;
                        break;
                    case "NOTE":
                        c.Body = first;
                        break;
                    case "ADR":
                        MapiContactPhysicalAddress a = AddressOf(c, types);
                        a.Street = Part(parts, 2);
                        a.City = Part(parts, 3);
                        a.StateOrProvince = Part(parts, 4);
                        a.PostalCode = Part(parts, 5);
                        a.Country = Part(parts, 6);
                        break;
                    case "LABEL":
                        AddressOf(c, types).Address = first;
                        break;
                    case "EMAIL":
                        MapiContactElectronicAddress e = new[] { c.ElectronicAddresses.Email1, c.ElectronicAddresses.Email2, c.ElectronicAddresses.Email3 }
                            .FirstOrDefault(x => string.IsNullOrEmpty(x.EmailAddress));
                        if (e != null)
                        {
                            e.EmailAddress = first;
                        }
                        break;
                    case "TEL":
                        ReadPhone(c, types, first);
                        break;
                }
            }
            return contacts;
        }

        private static MapiContactPhysicalAddress AddressOf(MapiContact c, HashSet<string> types)
        {
            if (types.Contains("HOME"))
            {
                return c.PhysicalAddresses.HomeAddress;
            }
            return types.Contains("WORK") ? c.PhysicalAddresses.WorkAddress : c.PhysicalAddresses.OtherAddress;
        }

        private static void ReadPhone(MapiContact c, HashSet<string> types, string number)
        {
            MapiContactTelephonePropertySet t = c.Telephones;
            if (types.Contains("FAX"))
            {
                (types.Contains("HOME") ? c.ElectronicAddresses.HomeFax : c.ElectronicAddresses.BusinessFax).FaxNumber = number;
            }
            else if (types.Contains("CELL"))
            {
                t.MobileTelephoneNumber = number;
            }
            else if (types.Contains("PAGER"))
            {
                t.PagerTelephoneNumber = number;
            }
            else if (types.Contains("CAR"))
            {
                t.CarTelephoneNumber = number;
            }
            else if (types.Contains("ISDN"))
            {
                t.IsdnNumber = number;
            }
            else if (types.Contains("WORK"))
            {
                if (string.IsNullOrEmpty(t.BusinessTelephoneNumber)) { t.BusinessTelephoneNumber = number; } else { t.Business2TelephoneNumber = number; }
            }
            else if (types.Contains("HOME"))
            {
                if (string.IsNullOrEmpty(t.HomeTelephoneNumber)) { t.HomeTelephoneNumber = number; } else { t.Home2TelephoneNumber = number; }
            }
            else if (types.Contains("PREF"))
            {
                t.PrimaryTelephoneNumber = number;
            }
            else
            {
                t.OtherTelephoneNumber = number;
            }
        }

        private static string Part(string[] parts, int i)
        {
            return i < parts.Length && parts[i] != "" ? parts[i] : null;
        }

        /// <summary>Joins folded lines, and quoted-printable lines that end in a soft break.</summary>
        private static IEnumerable<string> Unfold(string text)
        {
            string current = null;
            foreach (string raw in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (current != null && current.EndsWith("=") && current.ToUpperInvariant().Contains("QUOTED-PRINTABLE"))
                {
                    current = current.Substring(0, current.Length - 1) + raw;
                }
                else if (current != null && (raw.StartsWith(" ") || raw.StartsWith("\t")))
                {
                    current += raw.Substring(1);
                }
                else
                {
                    if (current != null)
                    {
                        yield return current;
                    }
                    current = raw;
                }
            }
            if (current != null)
            {
                yield return current;
            }
        }

        private static string DecodeQuotedPrintable(string value, Encoding charset)
        {
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '=' && i + 2 < value.Length && Uri.IsHexDigit(value[i + 1]) && Uri.IsHexDigit(value[i + 2]))
                {
                    bytes.Add(Convert.ToByte(value.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    bytes.AddRange(Encoding.UTF8.GetBytes(value[i].ToString()));
                }
            }
            return charset.GetString(bytes.ToArray());
        }

        /// <summary>Splits a value on ';' and undoes the escapes: "\;" in 2.1, also "\\", "\," and "\n" in 3.0.</summary>
        private static string[] SplitUnescaped(string value, bool v3)
        {
            List<string> parts = new List<string>();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                if (ch == '\\' && i + 1 < value.Length && (value[i + 1] == ';' || (v3 && "\\,nN".IndexOf(value[i + 1]) >= 0)))
                {
                    char next = value[++i];
                    sb.Append(next == 'n' || next == 'N' ? '\n' : next);
                }
                else if (ch == ';')
                {
                    parts.Add(sb.ToString());
                    sb.Clear();
                }
                else
                {
                    sb.Append(ch);
                }
            }
            parts.Add(sb.ToString());
            return parts.ToArray();
        }

        public static string Write(MapiContact c, bool v3)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("BEGIN:VCARD\r\n").Append(v3 ? "VERSION:3.0\r\n" : "VERSION:2.1\r\n");
            Line(sb, v3, "N", null, c.NameInfo.Surname, c.NameInfo.GivenName, c.NameInfo.MiddleName, "", "");
            Line(sb, v3, "FN", null, c.NameInfo.DisplayName ?? string.Join(" ", new[] { c.NameInfo.GivenName, c.NameInfo.MiddleName, c.NameInfo.Surname }.Where(s => !string.IsNullOrEmpty(s))));
            Line(sb, v3, "NICKNAME", null, c.NameInfo.Nickname);
            Line(sb, v3, "ORG", null, c.ProfessionalInfo.CompanyName, c.ProfessionalInfo.DepartmentName);
            Line(sb, v3, "TITLE", null, c.ProfessionalInfo.Title);
            Line(sb, v3, "ROLE", null, c.ProfessionalInfo.Profession);
            Address(sb, v3, "HOME", c.PhysicalAddresses.HomeAddress);
            Address(sb, v3, "WORK", c.PhysicalAddresses.WorkAddress);
            Address(sb, v3, "POSTAL", c.PhysicalAddresses.OtherAddress);
            Line(sb, v3, "EMAIL", "INTERNET", c.ElectronicAddresses.Email1.EmailAddress);
            Line(sb, v3, "EMAIL", "INTERNET", c.ElectronicAddresses.Email2.EmailAddress);
            Line(sb, v3, "EMAIL", "INTERNET", c.ElectronicAddresses.Email3.EmailAddress);
            MapiContactTelephonePropertySet t = c.Telephones;
            Line(sb, v3, "TEL", "PREF", t.PrimaryTelephoneNumber);
            Line(sb, v3, "TEL", "WORK,VOICE", t.BusinessTelephoneNumber);
            Line(sb, v3, "TEL", "WORK,VOICE", t.Business2TelephoneNumber);
            Line(sb, v3, "TEL", "HOME,VOICE", t.HomeTelephoneNumber);
            Line(sb, v3, "TEL", "HOME,VOICE", t.Home2TelephoneNumber);
            Line(sb, v3, "TEL", "CELL,VOICE", t.MobileTelephoneNumber);
            Line(sb, v3, "TEL", "CAR,VOICE", t.CarTelephoneNumber);
            Line(sb, v3, "TEL", "ISDN", t.IsdnNumber);
            Line(sb, v3, "TEL", "PAGER", t.PagerTelephoneNumber);
            Line(sb, v3, "TEL", "VOICE", t.OtherTelephoneNumber);
            Line(sb, v3, "TEL", "HOME,FAX", c.ElectronicAddresses.HomeFax.FaxNumber);
            Line(sb, v3, "TEL", "WORK,FAX", c.ElectronicAddresses.BusinessFax.FaxNumber);
            Line(sb, v3, "URL", null, c.PersonalInfo.BusinessHomePage);
            Line(sb, v3, "NOTE", null, c.Body);
            return sb.Append("END:VCARD\r\n").ToString();
        }

        private static void Address(StringBuilder sb, bool v3, string type, MapiContactPhysicalAddress a)
        {
            Line(sb, v3, "ADR", type, "", "", a.Street, a.City, a.StateOrProvince, a.PostalCode, a.Country);
            Line(sb, v3, "LABEL", type, a.Address);
        }

        /// <summary>Writes one property; nothing when every part is empty.</summary>
        private static void Line(StringBuilder sb, bool v3, string name, string types, params string[] parts)
        {
            if (parts.All(string.IsNullOrEmpty))
            {
                return;
            }
            string value = string.Join(";", parts.Select(p => v3
                ? (p ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n")
                : (p ?? "").Replace(";", "\\;")));
            sb.Append(name);
            if (types != null)
            {
                sb.Append(v3 ? ";TYPE=" + types : ";" + types.Replace(',', ';'));
            }
            if (!v3 && value.Any(ch => ch > 126 || ch == '\n' || ch == '\r'))
            {
                sb.Append(";CHARSET=UTF-8;ENCODING=QUOTED-PRINTABLE");
                value = string.Concat(Encoding.UTF8.GetBytes(value).Select(b => b > 126 || b == '=' || b < 32 ? "=" + b.ToString("X2") : ((char)b).ToString()));
            }
            sb.Append(':').Append(value).Append("\r\n");
        }
    }
}
