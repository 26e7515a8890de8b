using System.Collections.Generic;
using System.Windows.Forms;
using Db_Backup_Job_Creator.Dtos;

namespace Db_Backup_Job_Creator.Forms
{
    public class ShowSuccessBackUp : Form
    {
        public ShowSuccessBackUp(List<SuccessBackUp> successBackUps)
        {
        }
    }
}
