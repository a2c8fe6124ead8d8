/*
 * Groups a vCard file's paths with its list of Aspose MapiContact objects.
 */
using System.Collections.Generic;
using Aspose.Email.Mapi;

namespace AlroVia
{
    public class VCFFileInfo
    {
        public string folderPath { get; set; }

        public string vcfFilePath { get; set; }

        /// <summary>
        /// Set separately from contactList, so it need not equal contactList.Count.
        /// </summary>
        public int countcontact { get; set; }

        public List<MapiContact> contactList { get; set; }
    }
}
