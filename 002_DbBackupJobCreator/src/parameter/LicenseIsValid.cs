using ParsizLicense;

namespace Db_Backup_Job_Creator.parameter
{
    public class LicenseIsValid
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public LicenseResult Result { get; set; }
    }
}
