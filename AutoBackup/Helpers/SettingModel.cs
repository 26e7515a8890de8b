/*
 * Holds application settings: SMS and app credentials, SMTP sender details and credentials, and an
 * API sync flag.
 */
using System.ComponentModel;

namespace AutoBackup.Helpers
{
    public class SettingModel
    {
        /// <summary>
        /// DefaultValue only records the default for tools such as serializers; the initializers,
        /// and the type defaults, are what set values.
        /// </summary>
        [DefaultValue(0)]
        public int Id { get; set; }
        [DefaultValue(null)]
        public string SmsUsername { get; set; } = null;

        [DefaultValue(null)]
        public string SmsPassword { get; set; } = null;

        [DefaultValue(null)]
        public string AppUsername { get; set; } = null;

        [DefaultValue(null)]
        public string AppPassword { get; set; } = null;

        [DefaultValue(null)]
        public string SenderEmailAddress { get; set; } = null;

        [DefaultValue(null)]
        public string SmtpServer { get; set; } = null;

        /// <summary>
        /// The port is stored as text, so whoever uses it must parse it.
        /// </summary>
        [DefaultValue(null)]
        public string SmtpPort { get; set; } = null;

        [DefaultValue(null)]
        public string EmailUsername { get; set; } = null;

        [DefaultValue(null)]
        public string EmailPassword { get; set; } = null;

        /// <summary>
        /// Nullable, so an unset value stays null and differs from false, even though the attribute
        /// names false as the default.
        /// </summary>
        [DefaultValue(false)]
        public bool? SyncWithApi { get; set; }
    }
}
