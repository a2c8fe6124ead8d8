/*
 * Pairs one archive entry from SevenZip with its folder path, full path and file name.
 */
using SevenZip;

namespace AlroVia
{
    public class OLMFileInfo
    {
        public string FolderPath { get; set; }

        public string FullFilePath { get; set; }

        public string FileName { get; set; }

        public ArchiveFileInfo entry { get; set; }
    }

}
