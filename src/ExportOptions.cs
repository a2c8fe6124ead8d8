/*
 * Runs a contact export dialog. The caller fills VCFFileList with contacts grouped by folder path,
 * and the user picks a target. A BackgroundWorker then writes the contacts to a PST file, to
 * per-folder vCard files (optionally merged into one import.vcf), or into an Office 365 or
 * on-premises Exchange mailbox through Exchange Web Services. File exports start from Start once a
 * destination folder is browsed; mailbox exports start from Verify & Export only after a separate
 * thread has checked the login by listing the mailbox's folders. The radio handlers set the
 * PstFormat and ExchangeType strings the workers branch on, the workers share pst, pstFolderInfo
 * and contactsfolder with the folder-building helpers, and all UI updates from the workers go
 * through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
/// -- for PST handling
using Aspose.Email.Storage.Pst;
using Aspose.Email.Mapi;
/// -- for exchange services handling
using Microsoft.Exchange.WebServices.Data;

namespace AlroVia
{
    public partial class ExportOptions : Form
    {
        #region - Declarations -
        /// <summary>
        /// Mailbox folder that exportContacts_Exchange resolves for the folder being exported;
        /// ExportContactToExchange reads it and skips every contact while it is null.
        /// </summary>
        Folder contactsfolder;
        /// <summary>
        /// PST folder the current folder's contacts are added to; CreatePST may set it, then the
        /// path-walking overload replaces it for each exported folder.
        /// </summary>
        FolderInfo pstFolderInfo;
        /// <summary>
        /// Open PST store of the current PST export, created or opened by CreatePST and disposed by
        /// ClosePst after the last folder.
        /// </summary>
        PersonalStorage pst;
        /// <summary>
        /// Folder chosen in the browse dialog; Start refuses to run while it is null or empty, and
        /// every file output is built under it.
        /// </summary>
        string DestinationPath;
        /// <summary>
        /// Set by the Stop button; the workers read it only after every folder is written, and then
        /// close the form instead of resetting it.
        /// </summary>
        bool stop;
        /// <summary>
        /// Export target the file worker branches on: "PST", "vCard 3.0" or "vCard", written by the
        /// radio handlers and read when a worker starts.
        /// </summary>
        string PstFormat = "PST";
        /// <summary>
        /// Either "Office365" or "Exchange", set by the mailbox radio handlers; it picks the login
        /// check path and the fields eftp_btn_Click asks for.
        /// </summary>
        string ExchangeType = "Office365";
        //-- Variable to store the Exchange Credentials
        static ExchangeService service = new ExchangeService();
        /// <summary>
        /// Login values copied by VerifyExchangeServerCredential_Thread before its thread starts,
        /// so WaitforExchangeCredVerification reads them from fields rather than from the controls.
        /// </summary>
        string Email = "";
        string pass = "";
        string ExVer = "";
        string Domain = "";
        /// <summary>
        /// Put into the message shown after a rejected login; VerifyExchangeServerCredential_Thread
        /// clears it before each check.
        /// </summary>
        string errorThatoccured = "";
        /// <summary>
        /// Result of the last login check, written on the verification thread and read by
        /// eftp_btn_Click after the polling loop sees that thread end.
        /// </summary>
        bool IsCredVerified;
        /// <summary>
        /// Time pattern that convertStringToDateTime puts into mydtfi before parsing.
        /// </summary>
        static string dtformat = "hh:mm:ss tt";
        static DateTimeFormatInfo mydtfi = new DateTimeFormatInfo();
        #endregion
        public DataTable wlmcontacttable { get; set; }
        /// <summary>
        /// Any value other than "FULL" limits every export to ten contacts per folder and makes
        /// Start show a notice first.
        /// </summary>
        public string SoftwareAs { get; set; }
        /// <summary>
        /// Base folder whose vcard subfolder stages the single files before they are merged into
        /// import.vcf.
        /// </summary>
        public string tempPath { get; set; }
        /// <summary>
        /// File name of the PST under DestinationPath and, when not empty, the display name given
        /// to its store.
        /// </summary>
        public string DestinationStoreName { get; set; }
        public Lisense lc { get; set; }
        public Product pd { get; set; }
        /// <summary>
        /// Source of every export: each entry pairs a folderPath with its contactList, and several
        /// entries may share one folderPath.
        /// </summary>
        public List<VCFFileInfo> VCFFileList { get; set; }
        #region - Constructor -
        public ExportOptions()
        {
            InitializeComponent();
        }
        #endregion

        #region - Events -
        /// <summary>
        /// Shows a folder picker; only an OK result with a non-empty path updates DestinationPath
        /// and the disabled path box, so a cancelled dialog keeps the earlier choice.
        /// </summary>
        private void browse_btn_Click(object sender, System.EventArgs e)
        {
            DialogResult result;
            FolderBrowserDialog fd = new FolderBrowserDialog();
            result = fd.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                DestinationPath = fd.SelectedPath;
                if (DestinationPath != "")
                {
                    textBox1.Text = DestinationPath;
                }
            }
        }

        /// <summary>
        /// The button doubles as Stop while a worker runs: then it only raises the stop flag,
        /// otherwise it closes the form.
        /// </summary>
        private void cancel_btn_Click(object sender, System.EventArgs e)
        {
            if (cancel_btn.Text == "Stop")
            {
                stop = true;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Resets the form at load: no stop request, the merge box off until vCard Files is picked,
        /// the login panel off until a mailbox target is picked, and PST as the format to match the
        /// Pst radio that starts checked.
        /// </summary>
        private void ExportOptions_Load(object sender, System.EventArgs e)
        {
            stop = false;
            checkBox1.Enabled = false;
            FilterPanel.Enabled = false;
            PstFormat = "PST";
        }

        /// <summary>
        /// Each format radio writes PstFormat when its Checked state changes; the worker reads the
        /// value when it runs.
        /// </summary>
        private void Pst_Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            PstFormat = "PST";
        }

        private void VCard3_Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            PstFormat = "vCard 3.0";
        }

        /// <summary>
        /// This one also enables the merge check box only while vCard Files is checked, since only
        /// the plain vCard branch of the worker reads that box.
        /// </summary>
        private void Vcf_Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            PstFormat = "vCard";
            if (Vcf_Radio.Checked)
            {
                checkBox1.Enabled = true;
            }
            else
            {
                checkBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Parses a non-empty string with DateTime.Parse under the current culture, which throws
        /// FormatException for text it cannot read.
        /// </summary>
        public DateTime convertStringToDateTime(string dateTimeInString)
        {
            if (!string.IsNullOrEmpty(dateTimeInString))
            {
                // Null or empty input gives the current time instead of an exception.
                mydtfi.LongTimePattern = dtformat;
                return DateTime.Parse(dateTimeInString);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Starts a file export on a new BackgroundWorker once a destination folder is set; the
        /// worker reads PstFormat, checkBox1 and SoftwareAs as they stand when it runs.
        /// </summary>
        private void start_btn_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(DestinationPath))
            {
                MessageBox.Show("Please select the destination path.", pd.pd_title);
                return;
            }
            if (start_btn.Text == "Start")
            {
                // Trial mode is only announced here; the per-folder limit itself is applied inside
                // the worker loops.
                if (SoftwareAs != "FULL")
                {
                    MessageBox.Show("The trial version exports only 10 contacts from each folder.", pd.pd_title);
                }
                BackgroundWorker _work = new BackgroundWorker();
                // exportContacts_pst_Format runs on a pool thread, so it reaches the controls
                // through Invoke.
                _work.DoWork += new DoWorkEventHandler(exportContacts_pst_Format);
                // An export that throws before its completion steps is reported, and the form is
                // made ready for another try.
                _work.RunWorkerCompleted += (worker, result) =>
                {
                    // The completion handler runs on the UI thread because the worker was created
                    // there; it acts only when the worker threw and the button still reads Stop,
                    // since a normal finish resets the buttons inside the worker itself.
                    if (result.Error != null && cancel_btn.Text == "Stop")
                    {
                        MessageBox.Show(result.Error.Message, pd.pd_title);
                        start_btn.Enabled = true;
                        cancel_btn.Text = "Cancel";
                    }
                };
                _work.RunWorkerAsync();
                // Start stays off while the export runs, so a second press starts no second worker.
                start_btn.Enabled = false;
                cancel_btn.Text = "Stop";
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Opens the PST at Path or creates it in Unicode format; an existing file that cannot be
        /// opened is deleted and replaced with an empty one. A non-empty DisplayName renames the
        /// store and adds the standard Contacts folder, and any failure of that last step is
        /// ignored.
        /// </summary>
        private void CreatePST(string Path, string DisplayName)
        {
            /// -- Create a new PST file
            if (!System.IO.File.Exists(Path))
            {
                this.pst = PersonalStorage.Create(Path, FileFormatVersion.Unicode);
            }
            ///--- If the file is already existing then read the file content
            else
            {
                try
                {
                    // The second argument opens the existing file for writing, so folders and
                    // contacts can be added to it.
                    pst = PersonalStorage.FromFile(Path, true);
                }
                catch
                {
                    /// -- Create a new PST file
                    System.IO.File.Delete(Path);
                    this.pst = PersonalStorage.Create(Path, FileFormatVersion.Unicode);
                }


            }
            if (DisplayName != "")
            {
                this.pst.Store.ChangeDisplayName(DisplayName);
                try
                {
                    pstFolderInfo = pst.CreatePredefinedFolder("Contacts", StandardIpmFolder.Contacts);
                }
                catch { }
            }

        }

        /// <summary>
        /// Builds DestinationPath\DestinationStoreName.pst; if that file exists, the
        /// culture-formatted DateTime.Now text is appended with slashes, dashes, backslashes and
        /// colons removed, so a time part shown as 4:07:09 PM adds 40709 PM with its space kept.
        /// </summary>
        public string getPSTPath()
        {
            string pstpath = DestinationPath + @"\" + DestinationStoreName + ".pst";
            if (System.IO.File.Exists(pstpath))
            {
                string dt = DateTime.Now.ToString();
                dt = dt.Replace("/", "");
                dt = dt.Replace("-", "");
                dt = dt.Replace(@"\", "");
                dt = dt.Replace(":", "");
                pstpath = DestinationPath + @"\" + DestinationStoreName + dt + ".pst";
            }
            return pstpath;
        }

        /// <summary>
        /// Disposes the PST store to release the file; any exception, including the one a null
        /// store gives, is swallowed.
        /// </summary>
        private void ClosePst()
        {
            try
            {
                pst.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Walks the path one segment at a time from the PST root, descending into a child of the
        /// same display name or creating it with a folder class. The class is first mapped to a
        /// standard IPF class by exact or substring match, so "calendar" becomes IPF.Appointment
        /// and "task" IPF.Task. The result is the root folder's full path, which
        /// exportContacts_pst_Format does not use.
        /// </summary>
        private string CreateCorrectPSTPathFromMAPI(string inputpath, string FolderClass)
        {
            string[] varr = inputpath.Split(System.IO.Path.DirectorySeparatorChar);
            if (FolderClass == "IPF.Appointment" || FolderClass.ToLower().Contains("appointment") || FolderClass.ToLower().Contains("calendar"))
            {
                FolderClass = "IPF.Appointment";
            }
            else if (FolderClass == "IPF.StickyNote" || FolderClass == "sticky" || FolderClass.ToLower().Contains("sticky") || FolderClass.ToLower().Contains("note"))
            {
                FolderClass = "IPF.StickyNote";
            }
            else if (FolderClass == "IPF.Journal" || FolderClass == "journal" || FolderClass.ToLower().Contains("journal"))
            {
                FolderClass = "IPF.Journal";
            }
            else if (FolderClass == "Tasks" || FolderClass == "IPM.taskseries" || FolderClass.ToLower().Contains("task"))
            {
                FolderClass = "IPF.Task";
            }
            else if (FolderClass == "IPF.Contact.MOC" || FolderClass == "IPF.Contact" || FolderClass.ToLower().Contains("IPF.Contact") || FolderClass.ToLower().Contains("contacts"))
            {
                FolderClass = "IPF.Contact";
            }
            FolderInfo myfolder = pst.RootFolder;
            foreach (string item in varr)
            {
                if (pst != null)
                {
                    try
                    {
                        IEnumerable<FolderInfo> fi = myfolder.EnumerateFolders();
                        bool IsFolderAvilable = false;
                        foreach (FolderInfo fr in fi)
                        {
                            // Display names match exactly and the loop does not stop at the first
                            // hit, so with duplicate names the last match is followed.
                            if (fr.DisplayName == item)
                            {
                                IsFolderAvilable = true;
                                myfolder = fr;
                            }
                        }
                        if (!IsFolderAvilable)
                        {
                            // An Archive segment switches the class to IPF.Note; since FolderClass
                            // is not reset, every level created after it keeps that class.
                            if (item == "Archive")
                            {
                                FolderClass = "IPF.Note";
                            }
                            else
                            {
                                // The name guess runs only when no class came in, and the guessed
                                // class then sticks for the rest of the path, so "Inbox\Clients"
                                // creates both folders as IPF.Note.
                                if (FolderClass == "")
                                {
                                    if (item == "Inbox")
                                    {
                                        FolderClass = "IPF.Note";
                                    }
                                    else if (item == "Contacts")
                                    {
                                        FolderClass = "IPF.Contact";
                                    }
                                    else if (item.ToLower() == "contacts")
                                    {
                                        FolderClass = "IPF.Contact";
                                    }
                                    else if (item == "Calendar")
                                    {
                                        FolderClass = "IPF.Appointment";
                                    }
                                    else if (item == "Notes")
                                    {
                                        FolderClass = "IPF.StickyNote";
                                    }
                                    else if (item == "Tasks")
                                    {
                                        FolderClass = "IPF.Task";
                                    }
                                    else if (item == "Journal")
                                    {
                                        FolderClass = "IPF.Journal";
                                    }
                                    else
                                    {
                                        FolderClass = "IPF.Note";
                                    }
                                }
                            }
                            myfolder = myfolder.AddSubFolder(item, FolderClass);
                        }
                    }
                    catch
                    {

                    }

                }
            }
            return pst.RootFolder.RetrieveFullPath();
        }

        /// <summary>
        /// Walks the same path again without a class, creating missing levels as plain subfolders,
        /// and stores the deepest folder reached in pstFolderInfo. After the class-aware overload
        /// has run for the same path, every level is found rather than created. A failing segment
        /// keeps the folder reached so far; a failure outside the loop returns the earlier
        /// pstFolderInfo.
        /// </summary>
        private FolderInfo CreateCorrectPSTPathFromMAPI(string inputpath)
        {
            try
            {
                string[] varr = inputpath.Split(System.IO.Path.DirectorySeparatorChar);
                FolderInfo myfolder = pst.RootFolder;
                foreach (string item in varr)
                {
                    if (pst != null)
                    {
                        try
                        {
                            IEnumerable<FolderInfo> fi = myfolder.EnumerateFolders();
                            bool IsFolderAvilable = false;
                            foreach (FolderInfo fr in fi)
                            {
                                if (fr.DisplayName == item)
                                {
                                    IsFolderAvilable = true;
                                    myfolder = fr;
                                }
                            }
                            if (!IsFolderAvilable)
                            {
                                myfolder = myfolder.AddSubFolder(item);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                pstFolderInfo = myfolder;
            }
            catch { }
            return pstFolderInfo;
        }

        /// <summary>
        /// Joins every file in inputFolder that matches inputPattern into outputFilePath, in the
        /// order Directory.GetFiles returns them, with each file's text followed by an empty line.
        /// Each file name is shown in the status label through Invoke when called from the worker.
        /// </summary>
        private void CopyMessages(string inputFolder, string inputPattern, string outputFilePath)
        {
            string[] filePaths = System.IO.Directory.GetFiles(inputFolder, inputPattern);
            Console.WriteLine(@"Copying {0} files...", filePaths.Length);
            // The merged file is made anew, replacing one from an earlier export, and closed after
            // every part is written.
            using (System.IO.StreamWriter w = System.IO.File.CreateText(outputFilePath))
            {
                foreach (string inputFilePath in filePaths)
                {
                    string content = System.IO.File.ReadAllText(inputFilePath);
                    w.WriteLine(content);
                    w.WriteLine();
                    if (progressBar1.InvokeRequired)
                    {
                        progressBar1.Invoke((MethodInvoker)delegate
                        {
                            label1.Text = @"Copying file " + inputFilePath;
                            label1.Refresh();
                        });
                    }
                    else
                    {
                        label1.Text = @"Copying file " + inputFilePath;
                        label1.Refresh();
                    }
                }
            }
        }
        /// <summary>
        /// Collects, in list order, the contacts of every entry whose folderPath equals FolderName
        /// exactly, so entries sharing a path are exported as one folder.
        /// </summary>
        private List<MapiContact> GetContactsFromContactList(string FolderName)
        {
            List<MapiContact> clist = new List<MapiContact>();
            foreach (VCFFileInfo fi in VCFFileList)
            {
                if (fi.folderPath == FolderName)
                {
                    foreach (MapiContact c in fi.contactList)
                    {
                        clist.Add(c);
                    }
                }
            }
            return clist;
        }
        /// <summary>
        /// Returns each folderPath in VCFFileList once, in first-seen order as Distinct keeps it.
        /// </summary>
        private List<String> Folders(List<VCFFileInfo> folder)
        {
            List<string> FolderList = new List<string>();
            foreach (VCFFileInfo fi in VCFFileList)
            {
                FolderList.Add(fi.folderPath);
            }
            FolderList = FolderList.Distinct().ToList();
            return FolderList;
        }

        /// <summary>
        /// DoWork handler for file exports. It branches on PstFormat into PST, vCard 3.0 and plain
        /// vCard output, then either closes the form when Stop was pressed or resets the buttons
        /// and opens the destination folder. UI controls are touched through progressBar1.Invoke
        /// whenever it runs off the UI thread.
        /// </summary>
        private void exportContacts_pst_Format(object sender, DoWorkEventArgs e)
        {
            // Without a contact list nothing is written, but the form is still reset or closed at
            // the end.
            if (VCFFileList != null)
            {
                List<string> foldersList = Folders(VCFFileList);
                if (PstFormat == "PST")
                {
                    // One PST holds every folder; its name comes from getPSTPath, so an existing
                    // file of the same name is left alone and a timestamped name is used instead.
                    CreatePST(getPSTPath(), DestinationStoreName);
                    ///--- Copying all messages from Contact folder
                    foreach (string folderPath in foldersList)
                    {
                        int i = 0;
                        try
                        {

                            // The class-aware call creates any missing levels as contact folders;
                            // the second call then finds those same levels and returns the deepest
                            // one to add contacts to.
                            CreateCorrectPSTPathFromMAPI(folderPath, "IPF.Contact");
                            pstFolderInfo = CreateCorrectPSTPathFromMAPI(folderPath);
                            List<MapiContact> ItemCollection = GetContactsFromContactList(folderPath);
                            // The bar's range is the folder's full contact count, even when the
                            // trial limit stops at ten.
                            if (progressBar1.InvokeRequired)
                            {
                                progressBar1.Invoke((MethodInvoker)delegate
                                {
                                    progressBar1.Maximum = ItemCollection.Count;
                                });
                            }
                            else
                            {
                                progressBar1.Maximum = ItemCollection.Count;

                            }
                            // Value is set before i is incremented, so the bar shows 0 for the
                            // first contact and count-1 for the last, and never reaches Maximum.
                            foreach (MapiContact mci in ItemCollection)
                            {
                                pstFolderInfo.AddMapiMessageItem(mci);
                                if (progressBar1.InvokeRequired)
                                {
                                    progressBar1.Invoke((MethodInvoker)delegate
                                    {
                                        progressBar1.Value = i;
                                        label1.Text = "Exporting contact: " + i.ToString();
                                        label1.Refresh();
                                    });
                                }
                                else
                                {
                                    progressBar1.Value = i;
                                    label1.Text = "Exporting contact: " + i.ToString();
                                    label1.Refresh();
                                }
                                i++;
                                // The trial limit counts per folder: i restarts at 0 for each
                                // folder, so a trial export writes at most ten contacts from each
                                // one.
                                if (SoftwareAs != "FULL")
                                {
                                    if (i >= 10)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        catch (System.Exception et)
                        {
                            // A folder that fails is reported, and the loop goes on with the next
                            // folder; contacts already added stay in the PST.
                            MessageBox.Show(et.Message);
                        }
                    }
                    // Disposing the store releases the PST file once every folder is written.
                    ClosePst();
                }
                else if (PstFormat == "vCard 3.0")
                {

                    foreach (string folderPath in foldersList)
                    {
                        try
                        {
                            // Each folder path becomes a subfolder under the destination, so
                            // "Contacts\Work" writes to DestinationPath\Contacts\Work, and
                            // CreateDirectory makes any missing parents.
                            string fpath = DestinationPath + @"\" + folderPath;
                            System.IO.Directory.CreateDirectory(fpath);
                            List<MapiContact> ItemCollection = GetContactsFromContactList(folderPath);
                            int i = 0;
                            if (progressBar1.InvokeRequired)
                            {
                                progressBar1.Invoke((MethodInvoker)delegate
                                {
                                    progressBar1.Maximum = ItemCollection.Count;
                                });
                            }
                            else
                            {
                                progressBar1.Maximum = ItemCollection.Count;
                            }
                            foreach (MapiContact item in ItemCollection)
                            {
                                // Files are named by their position within the folder: 0.vcf,
                                // 1.vcf and so on.
                                string destinationFile = fpath + @"\" + i.ToString() + ".vcf";
                                item.Save(destinationFile, (ContactSaveFormat)2);
                                if (progressBar1.InvokeRequired)
                                {
                                    progressBar1.Invoke((MethodInvoker)delegate
                                    {
                                        progressBar1.Value = i;
                                        label1.Text = "Exporting contact: " + i.ToString();
                                        label1.Refresh();
                                    });
                                }
                                else
                                {
                                    progressBar1.Value = i;
                                    label1.Text = "Exporting contact: " + i.ToString();
                                    label1.Refresh();
                                }
                                i++;
                                if (SoftwareAs != "FULL")
                                {
                                    if (i >= 10)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        catch (System.Exception et)
                        {
                            MessageBox.Show(et.Message);
                        }
                    }
                }
                else
                {
                    // Plain vCard branch. Without the merge box, each folder gets its own
                    // subfolder of numbered files; with it, every contact is staged in
                    // tempPath\vcard and the staged files are joined into
                    // DestinationPath\import.vcf at the end. j counts contacts across all folders,
                    // i within the current one.
                    int j = 0;
                    string destinationVCF = "";
                    string source = "";
                    if (checkBox1.Checked)
                    {
                        // The staging folder is emptied first so files from an earlier run are not
                        // merged in; a failure while deleting is ignored.
                        source = tempPath + @"\vcard";
                        if (System.IO.Directory.Exists(source))
                        {
                            try
                            {
                                System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(source);
                                foreach (System.IO.FileInfo drfiles in directory.GetFiles())
                                {
                                    drfiles.Delete();
                                }
                            }
                            catch { }
                        }
                        // CreateDirectory makes the folder when it is missing and does nothing
                        // when it exists.
                        System.IO.Directory.CreateDirectory(source);
                    }
                    foreach (string inputFolder in foldersList)
                    {
                        try
                        {
                            string fpath = DestinationPath + @"\" + inputFolder;
                            // In merge mode no per-folder subfolders are created under the
                            // destination.
                            if (!checkBox1.Checked)
                            {
                                System.IO.Directory.CreateDirectory(fpath);
                            }
                            List<MapiContact> ItemCollection = GetContactsFromContactList(inputFolder);
                            int i = 0;
                            if (progressBar1.InvokeRequired)
                            {
                                progressBar1.Invoke((MethodInvoker)delegate
                                {
                                    progressBar1.Maximum = ItemCollection.Count;
                                });
                            }
                            else
                            {
                                progressBar1.Maximum = ItemCollection.Count;
                            }
                            foreach (MapiContact item in ItemCollection)
                            {
                                if (checkBox1.Checked)
                                {
                                    // Example: folder A with three contacts stages 0_0, 1_1 and
                                    // 2_2; folder B then goes on with 3_0 and 4_1, since j keeps
                                    // counting while i restarts.
                                    source = tempPath + @"\vcard";
                                    // Names in the merge folder join the running total j and the
                                    // per-folder index i with "_" between them, so no two pairs
                                    // give the same name.
                                    destinationVCF = source + @"\" + j.ToString() + "_" + i.ToString() + ".vcf";
                                }
                                else
                                {
                                    destinationVCF = fpath + @"\" + i.ToString() + ".vcf";

                                }
                                item.Save(destinationVCF, ContactSaveFormat.VCard);
                                if (progressBar1.InvokeRequired)
                                {
                                    progressBar1.Invoke((MethodInvoker)delegate
                                    {
                                        progressBar1.Value = i;
                                        // The status label shows the running total j, while the
                                        // bar shows the position i within the current folder.
                                        label1.Text = "Exporting contact: " + j.ToString();
                                        label1.Refresh();
                                    });
                                }
                                else
                                {
                                    progressBar1.Value = i;
                                    label1.Text = "Exporting contact: " + j.ToString();
                                    label1.Refresh();
                                }
                                j++;
                                i++;
                                if (SoftwareAs != "FULL")
                                {
                                    if (i >= 10)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        catch (System.Exception et)
                        {
                            MessageBox.Show(et.Message);
                        }
                    }
                    // Merging runs once, after all folders, even when Stop was pressed during the
                    // loop.
                    if (checkBox1.Checked)

                        CopyMessages(source, "*.vcf", DestinationPath + @"\import.vcf");
                }
            }
            // Stop is checked only here, after all output is written: when pressed, the form
            // closes; otherwise the bar, buttons and status are reset for another run and the
            // destination folder is opened.
            if (stop == true)
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke((MethodInvoker)delegate
                    {
                        Close();
                    });
                }
                else { Close(); }

            }
            else
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke((MethodInvoker)delegate
                    {
                        progressBar1.Value = 0;
                        start_btn.Enabled = true;
                        start_btn.Text = "Start";
                        cancel_btn.Text = "Cancel";
                        label1.Text = "Completed";
                        // Process.Start on a folder path opens it in the system file browser; it
                        // runs inside the Invoke delegate, on the UI thread.
                        Process.Start(DestinationPath);
                    });
                }
                else
                {
                    progressBar1.Value = 0;
                    start_btn.Enabled = true;
                    start_btn.Text = "Start";
                    cancel_btn.Text = "Cancel";
                    label1.Text = "Completed";
                    Process.Start(DestinationPath);
                }
            }
        }

        /// <summary>
        /// DoWork handler for mailbox exports, started by eftp_btn_Click after the login passed:
        /// for each distinct folder path it finds or creates the matching mailbox contact folder
        /// and saves that folder's contacts there one by one through the shared service.
        /// </summary>
        private void exportContacts_Exchange(object sender, DoWorkEventArgs e)
        {
            if (VCFFileList != null)
            {
                List<string> foldersList = Folders(VCFFileList);
                // Picking a mailbox target sets PstFormat back to "PST", so a file format picked
                // before it does not stop the mailbox export.
                if (PstFormat == "PST")
                {
                    ///--- Copying all contacts of each folder to the mailbox
                    foreach (string folderPath in foldersList)
                    {
                        int i = 0;
                        try
                        {
                            // Null comes back when the folder cannot be bound or created; every
                            // contact of this folder is then skipped by ExportContactToExchange
                            // without a message.
                            contactsfolder = GetExchangeFolder(folderPath, "IPF.Contact");
                            List<MapiContact> ItemCollection = GetContactsFromContactList(folderPath);
                            if (progressBar1.InvokeRequired)
                            {
                                progressBar1.Invoke((MethodInvoker)delegate
                                {
                                    progressBar1.Maximum = ItemCollection.Count;
                                });
                            }
                            else
                            {
                                progressBar1.Maximum = ItemCollection.Count;
                            }
                            foreach (MapiContact mci in ItemCollection)
                            {
                                // The contact's own MessageClass decides whether it is sent; only
                                // IPF.Contact and IPM.Contact are saved.
                                ExportContactToExchange(mci.MessageClass, mci);
                                if (progressBar1.InvokeRequired)
                                {
                                    progressBar1.Invoke((MethodInvoker)delegate
                                    {
                                        progressBar1.Value = i;
                                        label1.Text = "Exporting contact: " + i.ToString();
                                        label1.Refresh();
                                    });
                                }
                                else
                                {
                                    progressBar1.Value = i;
                                    label1.Text = "Exporting contact: " + i.ToString();
                                    label1.Refresh();
                                }
                                i++;
                                // Same trial limit as the file export: at most ten contacts per
                                // folder.
                                if (SoftwareAs != "FULL")
                                {
                                    if (i >= 10)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        catch (System.Exception et)
                        {
                            MessageBox.Show(et.Message);
                        }
                    }
                    ClosePst();
                }
            }
            // Same ending as the file export, except that no folder is opened afterwards.
            if (stop == true)
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke((MethodInvoker)delegate
                    {
                        Close();
                    });
                }
                else { Close(); }
            }
            else
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.Invoke((MethodInvoker)delegate
                    {
                        progressBar1.Value = 0;
                        start_btn.Enabled = true;
                        eftp_btn.Enabled = true;
                        start_btn.Text = "Start";
                        cancel_btn.Text = "Cancel";
                        label1.Text = "Completed";
                    });
                }
                else
                {
                    progressBar1.Value = 0;
                    start_btn.Enabled = true;
                    eftp_btn.Enabled = true;
                    start_btn.Text = "Start";
                    cancel_btn.Text = "Cancel";
                    label1.Text = "Completed";
                }
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each mailbox radio handler runs when its own radio's Checked state changes and tests the
        /// pair together, so the panel follows whether either mailbox target is checked. Picking
        /// one turns off Start and Browse, since the mailbox export starts from Verify &amp; Export
        /// instead; leaving both turns them back on.
        /// </summary>
        private void GSTP_Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (GSTP_Radio.Checked || EFTP_Radio.Checked)
            {
                FilterPanel.Enabled = true;
                start_btn.Enabled = false;
                browse_btn.Enabled = false;
                PstFormat = "PST";
            }
            else
            {
                FilterPanel.Enabled = false;
                start_btn.Enabled = true;
                browse_btn.Enabled = true;
            }
            // Office 365 needs no server name or version, so those fields stay off and
            // ExchangeType becomes "Office365".
            if (GSTP_Radio.Checked)
            {
                Domain_Lb.Enabled = false;
                Domain_TB.Enabled = false;
                ExChange_Lb.Enabled = false;
                ExChangeBox.Enabled = false;
                ExchangeType = "Office365";
            }
            else
            {
                Domain_Lb.Enabled = true;
                Domain_TB.Enabled = true;
                ExChange_Lb.Enabled = true;
                ExChangeBox.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of the Office 365 handler: checking the on-premises radio enables the server name
        /// and version fields and sets ExchangeType to "Exchange", and unchecking it disables them.
        /// </summary>
        private void EFTP_Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (GSTP_Radio.Checked || EFTP_Radio.Checked)
            {
                FilterPanel.Enabled = true;
                start_btn.Enabled = false;
                browse_btn.Enabled = false;
                PstFormat = "PST";
            }
            else
            {
                FilterPanel.Enabled = false;
                start_btn.Enabled = true;
                browse_btn.Enabled = true;
            }
            if (EFTP_Radio.Checked)
            {
                Domain_Lb.Enabled = true;
                Domain_TB.Enabled = true;
                ExChange_Lb.Enabled = true;
                ExChangeBox.Enabled = true;
                ExchangeType = "Exchange";
            }
            else
            {
                Domain_Lb.Enabled = false;
                Domain_TB.Enabled = false;
                ExChange_Lb.Enabled = false;
                ExChangeBox.Enabled = false;
            }
        }
        #endregion
        #region - Methods -
        /// <summary>
        /// Accepts text only when MailAddress parses it and its Address equals the whole input, so
        /// a display name followed by an address in angle brackets is rejected, because Address
        /// holds only the part inside the brackets; parse failures return false.
        /// </summary>
        private bool IsEmail(string email)
        {
            try
            {
                System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(email);

                return m.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// -- Finds or creates the folder path in the mailbox below the message folder root
        private Folder CreateCorrectExchangePath(string inputpath, string FolderClass)
        {
            try
            {
                string[] varr = inputpath.Split(System.IO.Path.DirectorySeparatorChar);
                // Only exact class names are mapped here, unlike the substring checks of the PST
                // version; any other class, including an empty one, becomes IPF.Note for every
                // folder created on the path.
                if (FolderClass == "IPF.Appointment" || FolderClass == "appointment")
                {
                    FolderClass = "IPF.Appointment";
                }
                else if (FolderClass == "IPF.StickyNote" || FolderClass == "sticky")
                {
                    FolderClass = "IPF.StickyNote";
                }
                else if (FolderClass == "IPF.Journal" || FolderClass == "journal")
                {
                    FolderClass = "IPF.Journal";
                }
                else if (FolderClass == "Tasks" || FolderClass == "IPM.taskseries")
                {
                    FolderClass = "IPF.Task";
                }
                else if (FolderClass == "IPF.Contact.MOC" || FolderClass == "IPF.Contact")
                {
                    FolderClass = "IPF.Contact";
                }
                else
                {
                    FolderClass = "IPF.Note";
                }
                // The walk starts at the mailbox's top message folder root, so "Contacts\Work"
                // enters an existing Contacts folder when its display name matches and creates
                // Work under it.
                Folder myfolder = Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                foreach (string item in varr)
                {
                    // Empty segments, such as those from a leading or doubled separator, are
                    // skipped.
                    if (!string.IsNullOrEmpty(item) && service != null)
                    {
                        // A failing segment is skipped and the walk goes on from the folder
                        // reached so far, so later levels can be created one level higher than the
                        // path gives.
                        try
                        {
                            // One FindFolders call with a view of int.MaxValue lists the direct
                            // children; names match exactly, and with duplicates the last match is
                            // used.
                            FindFoldersResults fi = service.FindFolders(myfolder.Id, new FolderView(int.MaxValue));
                            bool IsFolderAvilable = false;
                            foreach (Folder fr in fi)
                            {
                                if (fr.DisplayName == item)
                                {
                                    IsFolderAvilable = true;
                                    myfolder = fr;
                                }
                            }
                            if (!IsFolderAvilable)
                            {
                                // A missing level is created with the mapped class and saved under
                                // the current folder; the saved folder then serves as the parent
                                // for the next segment.
                                Folder newFolder = new Folder(service);
                                newFolder.DisplayName = item;
                                newFolder.FolderClass = FolderClass;
                                newFolder.Save(myfolder.Id);
                                myfolder = newFolder;
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
                return myfolder;
            }
            catch (System.Exception)
            {
                // Null is returned when binding the root folder fails.
                return null;
            }
        }

        /// <summary>
        /// Passes on whatever CreateCorrectExchangePath returns, null included.
        /// </summary>
        private Folder GetExchangeFolder(string inputpath, string FolderClass)
        {
            try
            {
                return CreateCorrectExchangePath(inputpath, FolderClass);
            }
            catch (System.Exception)
            {
                return Folder.Bind(service, WellKnownFolderName.Inbox);
            }
        }

        /// -- Copies the fields of a MAPI contact into a new mailbox contact and saves it in the folder
        private static void SaveContactToExchange(FolderId folderId, MapiContact mapiContact)
        {
            try
            {
                // The contact is built on the static service that the last login check set up.
                // Each group of fields is copied inside its own try, so a failing group loses only
                // its own remaining fields and the contact is still saved.
                Contact contact = new Contact(service);
                PhysicalAddressEntry workAddress = new PhysicalAddressEntry();
                PhysicalAddressEntry homeAddress = new PhysicalAddressEntry();
                PhysicalAddressEntry otherAddress = new PhysicalAddressEntry();
                EmailAddress email1 = new EmailAddress();
                EmailAddress email2 = new EmailAddress();
                EmailAddress email3 = new EmailAddress();

                string displayName = mapiContact.NameInfo.DisplayName;
                if (!string.IsNullOrEmpty(displayName))
                {
                    try
                    {
                        contact.DisplayName = displayName;
                    }
                    catch { }
                }
                ///--- Name
                try
                {
                    contact.GivenName = mapiContact.NameInfo.GivenName;
                    contact.MiddleName = mapiContact.NameInfo.MiddleName;
                    contact.Surname = mapiContact.NameInfo.Surname;
                    // FileAs follows "Surname, GivenName" order, so the mailbox files the contact
                    // by last name.
                    contact.FileAsMapping = Microsoft.Exchange.WebServices.Data.FileAsMapping.SurnameCommaGivenName;
                }
                catch { }
                ///--- Work, personal details and addresses
                try
                {
                    string value = mapiContact.ProfessionalInfo.CompanyName;
                    if (!string.IsNullOrEmpty(value)) { contact.CompanyName = value; }
                    value = mapiContact.ProfessionalInfo.DepartmentName;
                    if (!string.IsNullOrEmpty(value)) { contact.Department = value; }
                    value = mapiContact.ProfessionalInfo.ManagerName;
                    if (!string.IsNullOrEmpty(value)) { contact.Manager = value; }
                    value = mapiContact.ProfessionalInfo.OfficeLocation;
                    if (!string.IsNullOrEmpty(value)) { contact.OfficeLocation = value; }
                    value = mapiContact.ProfessionalInfo.Profession;
                    if (!string.IsNullOrEmpty(value)) { contact.Profession = value; }
                    value = mapiContact.ProfessionalInfo.Title;
                    if (!string.IsNullOrEmpty(value)) { contact.JobTitle = value; }
                    value = mapiContact.ProfessionalInfo.Assistant;
                    if (!string.IsNullOrEmpty(value)) { contact.AssistantName = value; }
                    value = mapiContact.PersonalInfo.BusinessHomePage;
                    if (!string.IsNullOrEmpty(value)) { contact.BusinessHomePage = value; }
                    value = mapiContact.PersonalInfo.SpouseName;
                    if (!string.IsNullOrEmpty(value)) { contact.SpouseName = value; }

                    // Address and Street both feed Street; when both are set, Street wins because
                    // it is written last.
                    value = mapiContact.PhysicalAddresses.HomeAddress.Address;
                    if (!string.IsNullOrEmpty(value)) { homeAddress.Street = value; }
                    value = mapiContact.PhysicalAddresses.HomeAddress.City;
                    if (!string.IsNullOrEmpty(value)) { homeAddress.City = value; }
                    value = mapiContact.PhysicalAddresses.HomeAddress.Country;
                    if (!string.IsNullOrEmpty(value)) { homeAddress.CountryOrRegion = value; }
                    value = mapiContact.PhysicalAddresses.HomeAddress.CountryCode;
                    // The country code stands in for the country only when no country is set.
                    if (!string.IsNullOrEmpty(value)) { homeAddress.CountryOrRegion = homeAddress.CountryOrRegion ?? value; }
                    value = mapiContact.PhysicalAddresses.HomeAddress.PostalCode;
                    if (!string.IsNullOrEmpty(value)) { homeAddress.PostalCode = value; }
                    value = mapiContact.PhysicalAddresses.HomeAddress.StateOrProvince;
                    if (!string.IsNullOrEmpty(value)) { homeAddress.State = value; }
                    value = mapiContact.PhysicalAddresses.HomeAddress.Street;
                    if (!string.IsNullOrEmpty(value)) { homeAddress.Street = value; }

                    // Work and other addresses take only the country name, not the country code.
                    value = mapiContact.PhysicalAddresses.WorkAddress.Address;
                    if (!string.IsNullOrEmpty(value)) { workAddress.Street = value; }
                    value = mapiContact.PhysicalAddresses.WorkAddress.City;
                    if (!string.IsNullOrEmpty(value)) { workAddress.City = value; }
                    value = mapiContact.PhysicalAddresses.WorkAddress.Country;
                    if (!string.IsNullOrEmpty(value)) { workAddress.CountryOrRegion = value; }
                    value = mapiContact.PhysicalAddresses.WorkAddress.PostalCode;
                    if (!string.IsNullOrEmpty(value)) { workAddress.PostalCode = value; }
                    value = mapiContact.PhysicalAddresses.WorkAddress.StateOrProvince;
                    if (!string.IsNullOrEmpty(value)) { workAddress.State = value; }
                    value = mapiContact.PhysicalAddresses.WorkAddress.Street;
                    if (!string.IsNullOrEmpty(value)) { workAddress.Street = value; }

                    value = mapiContact.PhysicalAddresses.OtherAddress.Address;
                    if (!string.IsNullOrEmpty(value)) { otherAddress.Street = value; }
                    value = mapiContact.PhysicalAddresses.OtherAddress.City;
                    if (!string.IsNullOrEmpty(value)) { otherAddress.City = value; }
                    value = mapiContact.PhysicalAddresses.OtherAddress.Country;
                    if (!string.IsNullOrEmpty(value)) { otherAddress.CountryOrRegion = value; }
                    value = mapiContact.PhysicalAddresses.OtherAddress.PostalCode;
                    if (!string.IsNullOrEmpty(value)) { otherAddress.PostalCode = value; }
                    value = mapiContact.PhysicalAddresses.OtherAddress.StateOrProvince;
                    if (!string.IsNullOrEmpty(value)) { otherAddress.State = value; }
                    value = mapiContact.PhysicalAddresses.OtherAddress.Street;
                    if (!string.IsNullOrEmpty(value)) { otherAddress.Street = value; }

                    // All three address entries are stored, even when every field of one stayed
                    // empty.
                    contact.PhysicalAddresses[PhysicalAddressKey.Home] = homeAddress;
                    contact.PhysicalAddresses[PhysicalAddressKey.Business] = workAddress;
                    contact.PhysicalAddresses[PhysicalAddressKey.Other] = otherAddress;
                }
                catch { }
                ///--- E-mail addresses
                try
                {
                    // An e-mail entry is stored only if it has a display name or an address, so
                    // empty slots are not written.
                    bool hasEmail1 = false;
                    string value = mapiContact.ElectronicAddresses.Email1.DisplayName;
                    if (!string.IsNullOrEmpty(value)) { email1.Name = value; hasEmail1 = true; }
                    value = mapiContact.ElectronicAddresses.Email1.EmailAddress;
                    if (!string.IsNullOrEmpty(value)) { email1.Address = value; hasEmail1 = true; }
                    bool hasEmail2 = false;
                    value = mapiContact.ElectronicAddresses.Email2.DisplayName;
                    if (!string.IsNullOrEmpty(value)) { email2.Name = value; hasEmail2 = true; }
                    value = mapiContact.ElectronicAddresses.Email2.EmailAddress;
                    if (!string.IsNullOrEmpty(value)) { email2.Address = value; hasEmail2 = true; }
                    bool hasEmail3 = false;
                    value = mapiContact.ElectronicAddresses.Email3.DisplayName;
                    if (!string.IsNullOrEmpty(value)) { email3.Name = value; hasEmail3 = true; }
                    value = mapiContact.ElectronicAddresses.Email3.EmailAddress;
                    if (!string.IsNullOrEmpty(value)) { email3.Address = value; hasEmail3 = true; }

                    if (hasEmail1) { contact.EmailAddresses[EmailAddressKey.EmailAddress1] = email1; }
                    if (hasEmail2) { contact.EmailAddresses[EmailAddressKey.EmailAddress2] = email2; }
                    if (hasEmail3) { contact.EmailAddresses[EmailAddressKey.EmailAddress3] = email3; }
                }
                catch { }
                ///--- Phone numbers, initials, nick name and notes
                try
                {
                    // Empty numbers are skipped, so no blank phone entries are set.
                    Action<PhoneNumberKey, string> setPhone = (key, number) =>
                    {
                        if (!string.IsNullOrEmpty(number))
                        {
                            contact.PhoneNumbers[key] = number;
                        }
                    };
                    setPhone(PhoneNumberKey.AssistantPhone, mapiContact.Telephones.AssistantTelephoneNumber);
                    setPhone(PhoneNumberKey.BusinessPhone2, mapiContact.Telephones.Business2TelephoneNumber);
                    setPhone(PhoneNumberKey.BusinessPhone, mapiContact.Telephones.BusinessTelephoneNumber);
                    setPhone(PhoneNumberKey.Callback, mapiContact.Telephones.CallbackTelephoneNumber);
                    // Fax numbers come from the electronic addresses part of the MAPI contact
                    // rather than from Telephones.
                    setPhone(PhoneNumberKey.HomeFax, mapiContact.ElectronicAddresses.HomeFax.FaxNumber);
                    setPhone(PhoneNumberKey.BusinessFax, mapiContact.ElectronicAddresses.BusinessFax.FaxNumber);
                    setPhone(PhoneNumberKey.CarPhone, mapiContact.Telephones.CarTelephoneNumber);
                    setPhone(PhoneNumberKey.CompanyMainPhone, mapiContact.Telephones.CompanyMainTelephoneNumber);
                    setPhone(PhoneNumberKey.HomePhone2, mapiContact.Telephones.Home2TelephoneNumber);
                    setPhone(PhoneNumberKey.HomePhone, mapiContact.Telephones.HomeTelephoneNumber);
                    setPhone(PhoneNumberKey.Isdn, mapiContact.Telephones.IsdnNumber);
                    setPhone(PhoneNumberKey.MobilePhone, mapiContact.Telephones.MobileTelephoneNumber);
                    setPhone(PhoneNumberKey.OtherTelephone, mapiContact.Telephones.OtherTelephoneNumber);
                    setPhone(PhoneNumberKey.Pager, mapiContact.Telephones.PagerTelephoneNumber);
                    setPhone(PhoneNumberKey.PrimaryPhone, mapiContact.Telephones.PrimaryTelephoneNumber);
                    setPhone(PhoneNumberKey.RadioPhone, mapiContact.Telephones.RadioTelephoneNumber);
                    setPhone(PhoneNumberKey.Telex, mapiContact.Telephones.TelexNumber);
                    setPhone(PhoneNumberKey.TtyTddPhone, mapiContact.Telephones.TtyTddPhoneNumber);

                    string value = mapiContact.NameInfo.Initials;
                    if (!string.IsNullOrEmpty(value)) { contact.Initials = value; }
                    value = mapiContact.NameInfo.Nickname;
                    if (!string.IsNullOrEmpty(value)) { contact.NickName = value; }
                    value = mapiContact.Body;
                    if (!string.IsNullOrEmpty(value)) { contact.Body = value; }
                }
                catch { }
                try
                {
                    // A contact the mailbox refuses is reported, and the export continues with the
                    // next one.
                    contact.Save(folderId);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends one contact to contactsfolder when a folder was resolved and the class passed is
        /// IPF.Contact or IPM.Contact; anything else, and any error, is dropped without a message.
        /// </summary>
        private void ExportContactToExchange(string messageClass, MapiContact contact)
        {
            try
            {
                if (contactsfolder != null)
                {
                    try
                    {
                        if (messageClass == "IPF.Contact" || messageClass == "IPM.Contact")
                        {
                            SaveContactToExchange(contactsfolder.Id, contact);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// -- This method Will wait for Exchange Credentials
        private void WaitforExchangeCredVerification()
        {
            // Runs on the verification thread: the shared service is cleared first, so a check
            // that throws before building a new one leaves no earlier login in place, and the
            // result goes into IsCredVerified.
            try
            {
                /// Reset the Exchnage Variable to set new value
                service = null;
                IsCredVerified = VerifyExchangeServerCredential(Email, pass, Domain);
            }
            catch
            {
            }
        }

        ///This method will verify the Exchange Server Credentials
        private bool VerifyExchangeServerCredential(string email, string pass, string domain)
        {
            // Builds a new ExchangeService for the chosen target and counts the login as good only
            // if listing the folders under the message folder root succeeds; every failure shows
            // its message and returns false.
            IsCredVerified = false;
            try
            {
                // Office 365 always uses the address set as Office365Url, and the domain field is
                // ignored. Verification passes if the mailbox's folders can be listed with the
                // given login.
                if (ExchangeType == "Office365")
                {
                    service = new ExchangeService();
                    service.Credentials = new WebCredentials(email, pass);
                    // A missing Office365Url setting reads as null, so the Uri constructor throws
                    // and the outer catch reports it.
                    service.Url = new System.Uri(System.Configuration.ConfigurationManager.AppSettings["Office365Url"]);
                    try
                    {
                        FolderView fv = new FolderView(int.MaxValue);
                        service.FindFolders(WellKnownFolderName.MsgFolderRoot, fv);
                        IsCredVerified = true;
                    }
                    catch (System.Exception err)
                    {
                        MessageBox.Show(err.Message);
                        IsCredVerified = false;
                    }
                }
                if (ExchangeType == "Exchange")
                {
                    // The on-premises service is created for the version picked in the combo box
                    // and is addressed over https on the server name typed in the login panel.
                    ExchangeVersion VERSION = ExchangeServVersion(ExVer);
                    service = new ExchangeService(VERSION);
                    service.UseDefaultCredentials = false;
                    service.Credentials = new WebCredentials(email, pass);
                    service.Url = new System.Uri(@"https://" + domain + @"/Microsoft-Server-ActiveSync?BasicAuthToOnPremise=true&Cmd=ping");
                    try
                    {
                        FolderView fv = new FolderView(int.MaxValue);
                        service.FindFolders(WellKnownFolderName.MsgFolderRoot, fv);
                        IsCredVerified = true;
                    }
                    catch (System.Exception err)
                    {
                        MessageBox.Show(err.Message);
                        IsCredVerified = false;
                    }
                }
            }
            catch (System.Exception er)
            {
                MessageBox.Show(er.Message);
                IsCredVerified = false;
            }
            return IsCredVerified;
        }

        /// <summary>
        /// Maps the six version texts of the combo box to an ExchangeVersion value; any other text,
        /// including an empty one, gives Exchange2010_SP1.
        /// </summary>
        private static ExchangeVersion ExchangeServVersion(string ExVer)
        {
            ExchangeVersion ExVERSION = ExchangeVersion.Exchange2007_SP1;
            if (ExVer == "Exchange 2010")
            {
                ExVERSION = ExchangeVersion.Exchange2007_SP1;
            }
            else if (ExVer == "Exchange 2010 SP1")
            {
                ExVERSION = ExchangeVersion.Exchange2010;
            }
            else if (ExVer == "Exchange 2010 SP2")
            {
                ExVERSION = ExchangeVersion.Exchange2010_SP1;
            }
            else if (ExVer == "Exchange 2010 SP3")
            {
                ExVERSION = ExchangeVersion.Exchange2010_SP2;
            }
            else if (ExVer == "Exchange 2013")
            {
                ExVERSION = ExchangeVersion.Exchange2013;
            }
            else if (ExVer == "Exchange 2013 SP1")
            {
                ExVERSION = ExchangeVersion.Exchange2013_SP1;
            }
            else
            { ExVERSION = ExchangeVersion.Exchange2010_SP1; }
            return ExVERSION;
        }

        /// <summary>
        /// Copies the login into fields, runs WaitforExchangeCredVerification on its own thread and
        /// blocks the click handler until that thread ends, pumping window messages with
        /// Application.DoEvents every 100 ms so the form keeps repainting. The fields must be set
        /// before Start, since the thread reads them.
        /// </summary>
        private void VerifyExchangeServerCredential_Thread(string Email, string pass, string exver, string Domain)
        {
            this.Email = Email;
            this.pass = pass;
            this.ExVer = exver;
            this.Domain = Domain;
            IsCredVerified = false;
            errorThatoccured = "";
            System.Threading.Thread myCredVerThread = new System.Threading.Thread(new ThreadStart(WaitforExchangeCredVerification));
            // Verify & Export stays off while the login is checked and, once it passes, until the
            // export it starts is done, so a second press starts no second check or worker.
            eftp_btn.Enabled = false;
            myCredVerThread.Start();
            while (myCredVerThread.IsAlive)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            eftp_btn.Enabled = !IsCredVerified;
        }
        #endregion

        /// <summary>
        /// Checks the login fields for the selected target and runs the blocking credential check;
        /// on success it locks the destination box, starts the mailbox export worker and turns
        /// Cancel into Stop. Office 365 needs an e-mail and a password that pass IsEmail;
        /// on-premises needs a server name, a version, an e-mail and a password, with no address
        /// format check.
        /// </summary>
        private void eftp_btn_Click(object sender, EventArgs e)
        {
            if (ExchangeType == "Office365")
            {
                // Empty fields are checked before the address format, and the first problem found
                // gets a message and the focus, so nothing else runs.
                if (string.IsNullOrEmpty(User_TB.Text))
                {
                    MessageBox.Show("Please Enter the Email Address.", pd.pd_title);
                    User_TB.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Password_TB.Text))
                {
                    MessageBox.Show("Please Enter the Password.", pd.pd_title);
                    Password_TB.Focus();
                    return;
                }
                if (!IsEmail(User_TB.Text))
                {
                    MessageBox.Show("Please Enter the proper Email Address", pd.pd_title);
                    User_TB.Focus();
                    return;
                }
                Verify_Lb.Visible = true;
                Verify_Lb.Text = "Please wait";
                VerifyExchangeServerCredential_Thread(User_TB.Text, Password_TB.Text, ExChangeBox.Text, "");
                if (IsCredVerified)
                {
                    Verify_Lb.Text = "Verified";
                    // The destination folder box is locked for the mailbox export, which writes no
                    // files there.
                    groupBox2.Enabled = false;
                    try
                    {
                        BackgroundWorker _work = new BackgroundWorker();
                        _work.DoWork += new DoWorkEventHandler(exportContacts_Exchange);
                        _work.RunWorkerAsync();
                        cancel_btn.Text = "Stop";
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else
                {
                    Verify_Lb.Text = "Failed";
                    MessageBox.Show("Verification failed due to " + errorThatoccured + "\n\n Please check the Email & Password & Exchange Version is correct or try again later", pd.pd_title);
                }
            }
            else
            {
                // On-premises fields are checked in screen order; the first empty one gets a
                // message and the focus, and nothing else runs.
                if (string.IsNullOrEmpty(Domain_TB.Text))
                {
                    MessageBox.Show(this, "Please Enter the Domain of the Exchange Server.", "Exchange Server", MessageBoxButtons.OK);
                    Domain_TB.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(ExChangeBox.Text))
                {
                    MessageBox.Show("Please select the Exchange Version.", pd.pd_title);
                    ExChangeBox.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(User_TB.Text))
                {
                    MessageBox.Show("Please Enter the Email Address of Mailbox.", pd.pd_title);
                    User_TB.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Password_TB.Text))
                {
                    MessageBox.Show("Please Enter the Password of Mailbox.", pd.pd_title);
                    Password_TB.Focus();
                    return;
                }
                Verify_Lb.Text = "Please wait";
                VerifyExchangeServerCredential_Thread(User_TB.Text, Password_TB.Text, ExChangeBox.Text, Domain_TB.Text);
                if (IsCredVerified)
                {
                    Verify_Lb.Text = "Verified";
                    groupBox2.Enabled = false;
                    try
                    {
                        BackgroundWorker _work = new BackgroundWorker();
                        _work.DoWork += new DoWorkEventHandler(exportContacts_Exchange);
                        _work.RunWorkerAsync();
                        cancel_btn.Text = "Stop";
                    }
                    catch (System.Exception)
                    {

                    }
                }
                else
                {
                    Verify_Lb.Text = "Failed";
                    MessageBox.Show("Verification failed due to " + errorThatoccured + "\n\n Please check the Email & Password & Exchange Version is correct or try again later", pd.pd_title);
                }
            }
        }
    }
}
