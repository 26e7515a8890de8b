/*
 * Carries one backup definition as plain properties, using int and int? where the BackUp entity
 * uses long and long?. The nullable fields let a missing value stay null instead of becoming 0 or
 * false.
 */
namespace AutoBackup.Helpers
{
    public class BackUpDto
    {
        public string BackName { get; set; }
        public string BackUpTime { get; set; }
        public int TaskId { get; set; }
        public string SourceFolder { get; set; }
        public string SourceUsername { get; set; }
        public string SourcePassword { get; set; }
        public string BackUpType { get; set; }
        public string JobType { get; set; }
        public string JobWeek { get; set; }
        public int? LimitCount { get; set; }
        public int? MinVolume { get; set; }
        public bool? IsDatabase { get; set; }
        public bool? IsTransferAll { get; set; }
        public bool? IsYesterdayFile { get; set; }
    }
}
