/*
 * A plain data row for one licence: key, title, owner and mobile, plus activation and expiration
 * dates, an unlimited flag and a day count, all four of which may be null.
 */
namespace AutoBackup.Model
{
    using System;
    
    public partial class CustomerLicenses
    {
        public long Id { get; set; }
        public string LicenseKey { get; set; }
        public string Title { get; set; }
        public string Mobile { get; set; }
        public string Owner { get; set; }
        public Nullable<DateTime> ActivationDate { get; set; }
        public Nullable<DateTime> ExpirationDate { get; set; }
        public Nullable<bool> Unlimited { get; set; }
        public Nullable<long> TotalDays { get; set; }
    }
}
