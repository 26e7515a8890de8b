/*
 * Sends a pattern-based SMS through a REST web service using credentials read from the database.
 * SendSms loads the settings table through the GetSetting stored procedure, takes SmsUsername and
 * SmsPassword from the first row, passes the number and message as query parameters, and reports
 * only whether the HTTP call succeeded.
 */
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
        /// <summary>
        /// One connection is shared by every call. Fill opens it when it is closed, and the finally
        /// block makes sure it ends closed.
        /// </summary>
        private static SqlConnection connection = new SqlConnection();
        internal static DataTable GetSettingTable()
        {
            connection.ConnectionString = ConfigurationManager.ConnectionStrings["Test"].ConnectionString;
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("GetSetting", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException)
            {
                // The caller gets a plain Exception with a fixed message, and the SqlException is
                // not kept as its inner exception.
                throw new Exception("Database Disconnected");
            }
            catch (Exception ex)
            {
                // Any other failure is only logged, so the caller receives an empty or partly
                // filled table instead of an exception.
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
            // A null or empty number returns false without querying the database.
            if (!string.IsNullOrEmpty(mobileNumber))
            {
                DataTable dtRecords = GetSettingTable();
                var smsAccounts = dtRecords.Rows.Cast<DataRow>().Select(row => new SmsFromModel
                {
                    SmsUsername = row["SmsUsername"].ToString(),
                    SmsPassword = row["SmsPassword"].ToString()
                }).ToList();
                SmsFromModel smsAccount = smsAccounts.FirstOrDefault();
                // No settings row means there are no credentials, so nothing is sent.
                if (smsAccount == null)
                {
                    return false;
                }
                var client = new RestClient("https://portal.amootsms.com/webservice2.asmx");
                var request = new RestRequest("SendWithPattern_REST", Method.POST);
                request.AddQueryParameter("UserName", smsAccount.SmsUsername);
                request.AddQueryParameter("Password", smsAccount.SmsPassword);
                request.AddQueryParameter("Mobile", mobileNumber);
                request.AddQueryParameter("PatternCodeID", "207");
                request.AddQueryParameter("PatternValues", message);
                var response = client.Get(request);
                // IsSuccessful is true only for a completed request with a success status code,
                // and the response body is never inspected.
                return response.IsSuccessful;
            }
            return false;
        }
    }
}
