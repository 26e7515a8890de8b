/*
 * A plain data row holding an FTP address with its user name and password.
 */
namespace AutoBackup.Model
{
    public partial class FtpSetting
    {
        public long Id { get; set; }
        public string Address { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
