namespace Db_Backup_Job_Creator.Forms
{
    /// <summary>
    /// Only the change flag of the task group list is used; there is no list screen.
    /// </summary>
    public static class frmTaskGroupList
    {
        public static bool IsChanged { get; set; }
    }
}
