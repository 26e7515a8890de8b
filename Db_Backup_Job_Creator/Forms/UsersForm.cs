namespace Db_Backup_Job_Creator
{
    /// <summary>The app login and sync switches: frmEditLogin under the name the main window uses.</summary>
    public class UsersForm : Forms.frmEditLogin
    {
        public UsersForm()
        {
            Text = "کاربران";
        }
    }
}
