// Stand-in for Aspose.Email (paid, not served): Aspose.Email.Storage.Pst, the members the program calls.
// This is not a real PST writer. The store (display name, folder tree with classes, contacts) is kept
// in memory and written at the .pst path as plain readable text, which FromFile reads back:
//   PST STAND-IN
//   STORE: <display name>
//   FOLDER: \Contacts\Friends        one per folder, parents first
//   CLASS: IPF.Contact
//   BEGIN:VCARD ... END:VCARD        the folder's contacts, as vCard 3.0
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Email.Mapi;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public enum StandardIpmFolder
    {
        Contacts
    }

    public class MessageStore
    {
        public string DisplayName { get; private set; }

        public void ChangeDisplayName(string name)
        {
            DisplayName = name;
        }
    }

    public class FolderInfo
    {
        private readonly FolderInfo parent;
        private readonly List<FolderInfo> folders = new List<FolderInfo>();
        internal readonly List<MapiContact> Contacts = new List<MapiContact>();

        internal FolderInfo(FolderInfo parent, string name, string folderClass)
        {
            this.parent = parent;
            DisplayName = name;
            ContainerClass = folderClass;
        }

        public string DisplayName { get; private set; }

        internal string ContainerClass { get; set; }

        public IEnumerable<FolderInfo> EnumerateFolders()
        {
            return folders.ToList();
        }

        public FolderInfo AddSubFolder(string name)
        {
            return AddSubFolder(name, "IPF.Note");
        }

        public FolderInfo AddSubFolder(string name, string folderClass)
        {
            FolderInfo folder = new FolderInfo(this, name, folderClass);
            folders.Add(folder);
            return folder;
        }

        public string RetrieveFullPath()
        {
            return parent == null ? "" : parent.RetrieveFullPath() + "\\" + DisplayName;
        }

        public void AddMapiMessageItem(MapiContact contact)
        {
            Contacts.Add(contact);
        }

        internal void WriteTo(StringBuilder sb)
        {
            if (parent != null)
            {
                sb.Append("FOLDER: ").Append(RetrieveFullPath()).Append("\r\nCLASS: ").Append(ContainerClass).Append("\r\n");
                foreach (MapiContact contact in Contacts)
                {
                    sb.Append(VCardText.Write(contact, true));
                }
            }
            foreach (FolderInfo folder in folders)
            {
                folder.WriteTo(sb);
            }
        }
    }

    public class PersonalStorage : IDisposable
    {
        private const string Header = "PST STAND-IN";
        private readonly string path;

        private PersonalStorage(string path)
        {
            this.path = path;
        }

        public MessageStore Store { get; } = new MessageStore();

        public FolderInfo RootFolder { get; } = new FolderInfo(null, "", "IPF.Note");

        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            PersonalStorage pst = new PersonalStorage(path);
            pst.Write();
            return pst;
        }

        /// <summary>
        /// This stub ignores the writable flag, so Dispose rewrites the file even for a store
        /// opened with false. Aspose.Email instead opens such a store read-only.
        /// </summary>
        public static PersonalStorage FromFile(string path, bool writable)
        {
            string[] lines = File.ReadAllLines(path);
            if (lines.Length < 2 || lines[0] != Header || !lines[1].StartsWith("STORE: "))
            {
                throw new InvalidDataException("Not a store file: " + path);
            }
            PersonalStorage pst = new PersonalStorage(path);
            pst.Store.ChangeDisplayName(lines[1].Substring(7));
            FolderInfo folder = null;
            StringBuilder cards = new StringBuilder();
            foreach (string line in lines.Skip(2).Concat(new[] { "FOLDER: " }))
            {
                if (line.StartsWith("FOLDER: "))
                {
                    folder?.Contacts.AddRange(VCardText.Read(cards.ToString()));
                    cards.Clear();
                    folder = pst.RootFolder;
                    foreach (string name in line.Substring(8).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        folder = folder.EnumerateFolders().LastOrDefault(f => f.DisplayName == name) ?? folder.AddSubFolder(name);
                    }
                }
                else if (line.StartsWith("CLASS: ") && folder != null)
                {
                    folder.ContainerClass = line.Substring(7);
                }
                else
                {
                    cards.AppendLine(line);
                }
            }
            return pst;
        }

        /// <summary>Returns the top-level folder of that name, made with the predefined folder's class when missing.</summary>
        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder folder)
        {
            return RootFolder.EnumerateFolders().FirstOrDefault(f => f.DisplayName == name) ?? RootFolder.AddSubFolder(name, "IPF.Contact");
        }

        /// <summary>
        /// In this stub, folders and contacts added after Create or FromFile reach the file only
        /// here, when the whole store is rewritten. Aspose.Email writes them into the PST as they
        /// are added.
        /// </summary>
        public void Dispose()
        {
            Write();
        }

        private void Write()
        {
            StringBuilder sb = new StringBuilder(Header + "\r\nSTORE: " + Store.DisplayName + "\r\n");
            RootFolder.WriteTo(sb);
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }
    }
}
