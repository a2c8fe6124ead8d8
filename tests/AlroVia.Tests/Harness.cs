/*
 * Drives ExportOptions through its real controls from the test thread. It makes temporary source
 * folders of vCard contacts, clicks buttons, picks radio options and pumps messages while an
 * export runs. Dialogs are answered by WinForms timers that scan Application.OpenForms and read
 * private fields by reflection. Because those timers act on every open form, test parallelization
 * is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AlroVia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives ExportOptions as a user does: folders of vCards, the window from the start's own code, clicks.</summary>
static class Harness
{
    public static string NewFolder(string name)
    {
        // A fresh GUID parent keeps each call separate while the last path segment stays exactly
        // the given name.
        string path = Path.Combine(Path.GetTempPath(), "alrovia-test-" + Guid.NewGuid().ToString("N"), name);
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>Writes count vCard 2.1 contacts, all into one file, into root/relative.</summary>
    public static void WriteContacts(string root, string relative, int count, string prefix)
    {
        string dir = Path.Combine(root, relative);
        Directory.CreateDirectory(dir);
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < count; i++)
        {
            // i.ToString("00") pads the phone suffix, so contact 3 gets +1 555 0103. Name, email
            // and street all carry the same index.
            sb.Append("BEGIN:VCARD\r\nVERSION:2.1\r\nN:" + prefix + i + ";Zoë;;;\r\nFN:Zoë " + prefix + i + "\r\n")
              .Append("EMAIL;INTERNET:" + prefix.ToLowerInvariant() + i + "@example.com\r\nTEL;CELL:+1 555 01" + i.ToString("00") + "\r\n")
              .Append("ADR;WORK:;;" + i + " Main St;Springfield;;12345;USA\r\nEND:VCARD\r\n");
        }
        File.WriteAllText(Path.Combine(dir, prefix + ".vcf"), sb.ToString());
    }

    /// <summary>The window as the start makes it, shown.</summary>
    public static ExportOptions Open(string folder)
    {
        ExportOptions form = Program.CreateExportOptions(folder);
        form.Show();
        // Pumping once lets the shown window handle its pending messages before a test reads its
        // controls.
        Application.DoEvents();
        return form;
    }

    public static T Get<T>(Form form, string name) where T : Control
    {
        // Searches nested containers too. Single throws when the name matches no control or more
        // than one.
        return (T)form.Controls.Find(name, true).Single();
    }

    public static void Click(Form form, string name)
    {
        Get<Button>(form, name).PerformClick();
    }

    /// <summary>Presses Browse and picks the folder in the dialog that opens.</summary>
    public static void Browse(Form form, string folder)
    {
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            // ShowDialog holds the click below in a modal loop that still pumps messages. So this
            // tick runs while the folder dialog is open, sets the path and presses the dialog's OK
            // button.
            timer.Tick += (s, e) =>
            {
                foreach (Form dialogForm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    FolderBrowserDialog dialog = (FolderBrowserDialog)Field(dialogForm, "owner");
                    dialog.SelectedPath = folder;
                    ((Button)Field(dialog, "okButton")).PerformClick();
                }
            };
            timer.Start();
            Click(form, "browse_btn");
        }
    }

    public static object Field(object owner, string name)
    {
        // Finds only non-public instance fields declared on the object's runtime type. A missing
        // name gives null, and the call then throws.
        return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static void Check(Form form, string radio)
    {
        Get<RadioButton>(form, radio).Checked = true;
    }

    /// <summary>Pumps the window's messages until the condition holds or the time runs out.</summary>
    public static bool WaitFor(Func<bool> condition, int seconds = 30)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // The condition is tested before any wait, so a condition that already holds returns at
        // once. Otherwise it polls every 20 ms until the timeout.
        while (!condition())
        {
            if (watch.Elapsed.TotalSeconds > seconds)
            {
                return false;
            }
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }
}

/// <summary>Closes every message box as it opens, on any thread, and keeps its text.</summary>
sealed class MessageBoxes : IDisposable
{
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
    public readonly List<string> Texts = new List<string>();

    public MessageBoxes()
    {
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                string text = (string)Harness.Field(box, "msgbox_text");
                lock (Texts)
                {
                    Texts.Add(text);
                }
                // BeginInvoke runs Close on the box's own thread. Only visible boxes are read.
                box.BeginInvoke((MethodInvoker)box.Close);
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
