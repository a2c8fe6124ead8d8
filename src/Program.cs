/*
 * Collects every .vcf file under a folder, subfolders included, parses each into contacts, and
 * runs an ExportOptions window holding that list. The destination store name is set to the
 * folder's own name, and the temp path is an AlroVia folder under the system temp path. Main takes
 * the folder from the first argument, or else the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Mapi;

namespace AlroVia
{
    public static class Program
    {
        /// -- Starts the export window for the vCard files found in the folder given (default: the current one)
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateExportOptions(args.Length > 0 ? args[0] : Environment.CurrentDirectory));
        }

        public static ExportOptions CreateExportOptions(string folder)
        {
            // Trimming the trailing separator makes C:\Data\Cards\ behave like C:\Data\Cards.
            // Without it, GetFileName would give an empty store name instead of Cards, and
            // ReadVCFFiles would take C:\Data\Cards as the parent.
            folder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
            ExportOptions form = new ExportOptions();
            form.VCFFileList = ReadVCFFiles(folder);
            form.pd = new Product { pd_title = "AlroVia Contact Export" };
            form.tempPath = Path.Combine(Path.GetTempPath(), "AlroVia");
            form.DestinationStoreName = Path.GetFileName(folder);
            return form;
        }

        /// -- One entry per .vcf file under the folder, with the file's folder relative to the folder's parent
        public static List<VCFFileInfo> ReadVCFFiles(string folder)
        {
            string parent = Path.GetDirectoryName(folder);
            List<VCFFileInfo> list = new List<VCFFileInfo>();
            // The ordinal sort by directory and then by full path keeps each folder's files
            // together, in an order that does not depend on culture.
            foreach (string file in Directory.GetFiles(folder, "*.vcf", SearchOption.AllDirectories).OrderBy(Path.GetDirectoryName, StringComparer.Ordinal).ThenBy(f => f, StringComparer.Ordinal))
            {
                List<MapiContact> contacts = MapiContact.FromVCardFile(file);
                // The parent's length is cut off the file's directory. For example,
                // C:\Data\Cards\Work\a.vcf gives folderPath Cards\Work, because the parent is
                // C:\Data.
                list.Add(new VCFFileInfo
                {
                    folderPath = Path.GetDirectoryName(file).Substring(parent.Length).TrimStart(Path.DirectorySeparatorChar),
                    vcfFilePath = file,
                    contactList = contacts,
                    countcontact = contacts.Count
                });
            }
            return list;
        }
    }
}
