// Stands in for the program's missing art (its Resources.resx and the images in it): each image
// is a blank 16x16 bitmap and melvalor_icon a blank icon (blank.ico, embedded).
using System.Drawing;

namespace Db_Backup_Job_Creator.Properties
{
    /// <summary>
    /// Every member is an expression-bodied getter, so each read builds a new object. Two reads of
    /// the same name give two separate instances, and each caller owns and disposes its own.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The stream is found by its namespace-qualified manifest name, which must match the
        /// embedded file's name exactly, including case. The icon is rebuilt from a new stream on
        /// every access.
        /// </summary>
        internal static Icon melvalor_icon =>
            new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Db_Backup_Job_Creator.Properties.blank.ico"));

        /// <summary>
        /// Each image is a fresh bitmap fixed at 16 by 16 pixels, so a control using it gets that
        /// size whatever its own dimensions.
        /// </summary>
        internal static Bitmap add__1_ => new Bitmap(16, 16);
        internal static Bitmap add__1__2 => new Bitmap(16, 16);
        internal static Bitmap add_list__1_ => new Bitmap(16, 16);
        internal static Bitmap addtask1 => new Bitmap(16, 16);
        internal static Bitmap antenna__1_ => new Bitmap(16, 16);
        internal static Bitmap brdisk1 => new Bitmap(16, 16);
        internal static Bitmap checkpic => new Bitmap(16, 16);
        internal static Bitmap document => new Bitmap(16, 16);
        internal static Bitmap document__3_ => new Bitmap(16, 16);
        internal static Bitmap floppy_disk => new Bitmap(16, 16);
        internal static Bitmap h1 => new Bitmap(16, 16);
        internal static Bitmap h2 => new Bitmap(16, 16);
        internal static Bitmap h3 => new Bitmap(16, 16);
        internal static Bitmap h4 => new Bitmap(16, 16);
        internal static Bitmap h5 => new Bitmap(16, 16);
        internal static Bitmap h6 => new Bitmap(16, 16);
        internal static Bitmap h7 => new Bitmap(16, 16);
        internal static Bitmap h8 => new Bitmap(16, 16);
        internal static Bitmap h9 => new Bitmap(16, 16);
        internal static Bitmap h10 => new Bitmap(16, 16);
        internal static Bitmap h11 => new Bitmap(16, 16);
        internal static Bitmap h12 => new Bitmap(16, 16);
        internal static Bitmap h13 => new Bitmap(16, 16);
        internal static Bitmap loading => new Bitmap(16, 16);
        internal static Bitmap logout1 => new Bitmap(16, 16);
        internal static Bitmap plus => new Bitmap(16, 16);
        internal static Bitmap server__3_ => new Bitmap(16, 16);
        internal static Bitmap setting => new Bitmap(16, 16);
    }
}
