using AutoBackup.Helpers;
using Db_Backup_Job_Creator.SMS;
using RestSharp;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Db_Backup_Job_Creator.Service
{
    internal class SmsService
    {
        private static SqlConnection connection = new SqlConnection();
        internal static DataTable GetSettingTable()
        {
            connection.ConnectionString = ConfigurationManager.ConnectionStrings["Test"].ConnectionString;
            DataTable dt = new DataTable();
            try
            {
                string strSQL = "GetSetting";
                SqlCommand cmd = new SqlCommand(strSQL, connection);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException)
            {
                throw new Exception("Database Disconnected");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex.Message + " " + ex.InnerException?.Message);
            }
            finally
            {
                connection.Close();
            }
            return dt;
        }

        public static bool SendSms(string mobileNumber, string message)
        {
            if (!string.IsNullOrEmpty(mobileNumber))
            {
                DataTable dtRecords = GetSettingTable();
                var model = dtRecords.Rows.Cast<DataRow>().Select(row => new SmsFromModel
                {
                    SmsUsername = row["SmsUsername"].ToString(),
                    SmsPassword = row["SmsPassword"].ToString()
                }).ToList();
                SmsFromModel frommodel = model.FirstOrDefault();
                if (frommodel == null)
                {
                    return false;
                }
                var db = new RestClient("https://portal.amootsms.com/webservice2.asmx");
                var rr = new RestRequest("SendWithPattern_REST", Method.POST);
                rr.AddQueryParameter("UserName", frommodel.SmsUsername);
                rr.AddQueryParameter("Password", frommodel.SmsPassword);
                rr.AddQueryParameter("Mobile", mobileNumber);
                rr.AddQueryParameter("PatternCodeID", "207");
                rr.AddQueryParameter("PatternValues", message);
                var response = db.Get(rr);
                return response.IsSuccessful;
            }
            return false;
        }
    }
}
