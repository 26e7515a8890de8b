/*
 * A plain data row holding a name, mobile, serial, last-check text and a data string; it has no
 * logic.
 */
namespace AutoBackup.Model
{
    public partial class AppSetting
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Mobile { get; set; }
        public string LastCheck { get; set; }
        public string Serial { get; set; }
        public string Data { get; set; }
    }
}
