// Stand-in for ParsizLicense, the maker's licence library, which can't be had here.
// Only the members the project calls. It is a licence stand-in: ValidateLicense refuses
// every file and every input, so no licence check of the project can pass.
using System;

namespace ParsizLicense
{
    public interface ILicenseManager
    {
        string GetHardwareId();
        LicenseResult ValidateLicense(string licenseFilePath);
    }

    public static class LicenseFactory
    {
        public static ILicenseManager GetLicenseManager() => new RefusingLicenseManager();
    }

    class RefusingLicenseManager : ILicenseManager
    {
        public string GetHardwareId() => Environment.MachineName;

        public LicenseResult ValidateLicense(string licenseFilePath) => new LicenseResult
        {
            StatusCode = (int)(System.IO.File.Exists(licenseFilePath) ? Errors.Codes.InvalidLicense : Errors.Codes.LicenseIsNotFound)
        };
    }

    public class LicenseResult
    {
        public int StatusCode { get; set; }
        public LicenseDetails Result { get; set; }
    }

    public class LicenseDetails
    {
        public bool Unlimited { get; set; }
        public bool Sms { get; set; }
        public bool Ftp { get; set; }
        public bool RunMissedBackups { get; set; }
        public bool BurnCd { get; set; }
        public int TaskCount { get; set; }
        public int CustomerId { get; set; }
        public string HardwareId { get; set; }
    }
}

namespace ParsizLicense.Errors
{
    public enum Codes { Success, HardwareIsChanged, LicenseIsNotFound, InvalidLicense, ProductHasExpired }
}

namespace ParsizLicense.Dto
{
    public class ValidateLicenseDto
    {
        public int ProductId { get; set; }
        public string HardwareId { get; set; }
        public string Code { get; set; }
    }
}
