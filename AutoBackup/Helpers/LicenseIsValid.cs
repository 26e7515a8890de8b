/*
 * Bundles a validity flag, a message and the LicenseResult from a license check.
 */
using ParsizLicense;

namespace AutoBackup.Helpers
{
    public class LicenseIsValid
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public  LicenseResult Result { get; set; }
    }
}
