/*
 * Holds a user name, password and address as three strings.
 */
namespace AutoBackup.Helpers
{
    class FtpSettingModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Address { get; set; }
    }
}
