/*
 * Holds one source and destination folder pair with credentials for each side, plus a database and
 * instance name. Every field except Id is a string.
 */
namespace AutoBackup.Model
{
    public class Routes
    {
        public long Id { get; set; }
        public string DatabaseName { get; set; }
        public string SourceFolder { get; set; }
        public string SourceUsername { get; set; }
        public string SourcePassword { get; set; }
        public string DestinationFolder { get; set; }
        public string DestinationUsername { get; set; }
        public string DestinationPassword { get; set; }
        public string InstanceName { get; set; }
        
    }
}
