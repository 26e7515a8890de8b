/*
 * Builds and checks a registration hash from the user's name, mobile, LastCheck and Serial plus
 * the hardware and product ids. RegisterData hashes their concatenation with bcrypt using SHA-512
 * pre-hashing, and IsRegistrationValid rebuilds the same string and verifies it against the hash
 * held in appSetting.Data.
 */
using BCrypt.Net;
using AutoBackup.Model;
using System.Globalization;
using System.Security.Cryptography;
using System.Threading;



namespace Db_Backup_Job_Creator.Service.Registration
{
    public static class RegistrationService
    {
        static RegistrationService()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }
        public static string RegisterData(AppSetting appSetting, string hardwareId, string productId)
        {
            // A fresh salt on every call makes two hashes of identical data differ, so a stored
            // hash can only be checked with EnhancedVerify, never compared as text.
            string encType = BCrypt.Net.BCrypt.GenerateSalt();

            // Fields are joined with no separator and must stay in exactly this order, the same as
            // in IsRegistrationValid, or every existing hash stops verifying.
            var dataval = $"{appSetting.FirstName}{appSetting.LastName}{appSetting.Mobile}{hardwareId}{productId}{appSetting.LastCheck}{appSetting.Serial}";

            return BCrypt.Net.BCrypt.HashPassword(dataval, encType, true, HashType.SHA512);
        }

        public static bool IsRegistrationValid(AppSetting appSetting, string hardwareId, string productId)
        {
            string computerId = hardwareId;
            var dataval = $"{appSetting.FirstName}{appSetting.LastName}{appSetting.Mobile}{computerId}{productId}{appSetting.LastCheck}{appSetting.Serial}";

            return BCrypt.Net.BCrypt.EnhancedVerify(dataval, appSetting.Data, HashType.SHA512);
        }
    }
}
