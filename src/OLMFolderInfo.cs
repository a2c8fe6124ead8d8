/*
 * Holds an archive folder entry with its folder path, tree path and a WinForms TreeNode in one
 * object.
 */
using System.Windows.Forms;
using SevenZip;

namespace AlroVia
{
    public class OLMFolderInfo
    {
        public string FolderPath { get; set; }
        public ArchiveFileInfo entry { get; set; }
        public string FolderTreePath { get; set; }
        public TreeNode TreeNode { get; set; }
    }

}
