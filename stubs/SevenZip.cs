// Stand-in for SevenZipSharp (not served here): the one type the program names, type only.
namespace SevenZip
{
    /// <summary>An entry of an archive; OLMFileInfo and OLMFolderInfo only hold it.</summary>
    public class ArchiveFileInfo
    {
    }
}
