/*
 * Flat record of one message or calendar item's header values, with an Aspose Appointment object
 * carried alongside.
 */
using System;

namespace AlroVia
{
    public class clsMessageHeader
    {
        public int no { get; set; }
        public string szTYPE { get; set; }
        public string calData { get; set; }
        public string szFrom { get; set; }
        public string szSubject { get; set; }
        public string szLocation { get; set; }
        /// <summary>
        /// Start and end are DateTime values, unlike the text header fields above.
        /// </summary>
        public DateTime szStartDate { get; set; }
        public DateTime szEndDate { get; set; }
        public Aspose.Email.Calendar.Appointment appointment { get; set; }
    }
}
