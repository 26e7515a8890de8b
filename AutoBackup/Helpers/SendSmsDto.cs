/*
 * Carries the fields of one SMS request: a code, product and hardware ids, text, mobile number and
 * an error flag.
 */
namespace AutoBackup.Helpers
{
    class SendSmsDto
    {
        public string Code { get; set; }
        public int ProductId { get; set; }
        public string HardwareId { get; set; }
        public string Text { get; set; }
        public string MobileNumber { get; set; }
        public bool Error { get; set; }
    }
}
