/*
 * Sends backup task data to a remote API and reads activity logs back, with each call tied to the
 * licensed customer. Every method first validates the license offline and throws
 * UnauthorizedAccessException when it is invalid. It then takes CustomerId and HardwareId from the
 * license result to identify the caller in the posted body.
 */
using Db_Backup_Job_Creator.Dtos;
using AutoBackup.Helpers;
using Newtonsoft.Json;
using TaskDto = Db_Backup_Job_Creator.Dtos.TaskDto;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Db_Backup_Job_Creator.Service
{
    public static class TaskSyncService
    {
        private const string _baseUrl = "http://melvalor.example";


        public static async Task<HttpStatusCode> PushTasks(List<TaskDto> tasks)
        {
            LicenseIsValid result = LicenseManagerService.ValidateLicenseOffline();
            if (!result.IsValid)
            {
                throw new UnauthorizedAccessException("اطلاعات لایسنس نا معتبر می باشد");
            }
            // If Convert.ToInt32 cannot turn CustomerId into an int, the method throws before any
            // request is sent.
            HttpResponseMessage apiResponse = await HttpClientService.PostAsync($"{_baseUrl}/api/tasklogs/AddTask", new TaskToApiDto
            {
                CustomerId = Convert.ToInt32(result.Result.Result.CustomerId),
                HardwareId = result.Result.Result.HardwareId,
                Tasks = tasks
            });
            // Only the status code is returned. Non-success codes do not throw, so callers must
            // check the value themselves.
            return apiResponse.StatusCode;
        }
        public static async Task<HttpStatusCode> DeleteTasks(int[] tasks)
        {
            LicenseIsValid result = LicenseManagerService.ValidateLicenseOffline();
            if (!result.IsValid)
            {
                throw new UnauthorizedAccessException("اطلاعات لایسنس نا معتبر می باشد");
            }
            HttpResponseMessage apiResponse = await HttpClientService.PostAsync($"{_baseUrl}/api/tasklogs/DeleteTask", new TaskToDeleteApiDto
            {
                CustomerId = Convert.ToInt32(result.Result.Result.CustomerId),
                HardwareId = result.Result.Result.HardwareId,
                Tasks = tasks
            });
            return apiResponse.StatusCode;
        }
        public static async Task<List<TaskActivityLogFromApiDto>> GetActivityLogs()
        {
            LicenseIsValid result = LicenseManagerService.ValidateLicenseOffline();
            if (!result.IsValid)
            {
                throw new UnauthorizedAccessException("اطلاعات لایسنس نا معتبر می باشد");
            }
            HttpResponseMessage response = await HttpClientService.PostAsync($"{_baseUrl}/api/tasklogs/GetActivityLogs", new GetActivityLogsDto
            {
                CustomerId = Convert.ToInt32(result.Result.Result.CustomerId),
                HardwareId = result.Result.Result.HardwareId
            });

            // The status code is not checked, so an error response body is still parsed. A body
            // that is not a JSON array makes DeserializeObject throw, and a literal null body
            // yields null.
            string resultData = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<List<TaskActivityLogFromApiDto>>(resultData);
        }


    }
}
