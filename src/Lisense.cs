/*
 * Plain data record for a license, holding product, plan, identity, date, signature and key
 * fields, all as strings with no validation here.
 */
namespace AlroVia
{
    public class Lisense
    {
        public string Product { get; set; }

        public string Plan { get; set; }

        public string email_id { get; set; }

        public string machine_id { get; set; }

        public string serial_no { get; set; }

        /// <summary>
        /// Dates are kept as text, so any comparison needs parsing first.
        /// </summary>
        public string start_date { get; set; }

        public string expire_date { get; set; }

        public string signature { get; set; }

        public string STATUS { get; set; }

        public string OffLineKey { get; set; }
    }
}
