namespace AutoBackup.Model
{
    using System;
    
    public partial class sysdiagrams
    {
        /// <summary>
        /// Diagram rows from the database. Definition is an opaque byte array.
        /// </summary>
        public string name { get; set; }
        public long principal_id { get; set; }
        public long diagram_id { get; set; }
        public Nullable<long> version { get; set; }
        public byte[] definition { get; set; }
    }
}
