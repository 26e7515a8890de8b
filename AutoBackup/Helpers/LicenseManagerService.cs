/*
 * Checks whether this application's licence file is valid and fetches the customer's licences from
 * a licence server. One shared licence manager, created by the static constructor, supplies the
 * hardware id and performs offline validation. Both validation paths start from a failing
 * LicenseIsValid, fill in the message and the server or manager result, and set IsValid only for
 * Success, or for ProductHasExpired on an unlimited licence. Exceptions inside validation are
 * caught and reported through that failing result rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using AutoBackup.Model;
using ParsizLicense;
using ParsizLicense.Dto;
using ParsizLicense.Errors;

namespace AutoBackup.Helpers
{
    public class LicenseManagerService
    {
        /// <summary>
        /// Shared by every static method and assigned once, by the static constructor, before any
        /// of them first runs.
        /// </summary>
        static ILicenseManager _licenseManager;

        static LicenseManagerService()
        {
            _licenseManager = LicenseFactory.GetLicenseManager();
        }

        public static string GetHardwareId()
        {
            return _licenseManager.GetHardwareId();
        }

        public static LicenseIsValid ValidateLicenseOnline()
        {
            // Starts as a failure, so every early return and every caught exception reports
            // IsValid false, with this default message unless a later step replaces it.
            LicenseIsValid licenseIsValid = new LicenseIsValid()
            {
                Message = "مشکل در دریافت  اطلاعات لایسنس",
                Result = null,
                IsValid = false,
            };
            try
            {
                LicenseResult dto;
                // Code is the whole text of license.license in the base directory; if reading it
                // throws, the general catch returns the default failure.
                ValidateLicenseDto model = new ValidateLicenseDto
                {
                    ProductId = 1,
                    HardwareId = GetHardwareId(),
                    Code = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\license.license")
                };
                HttpResponseMessage response = HttpClientService.Post("http://license.example/api/License/Validate", model);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Reads the body by blocking on Result, so this call waits synchronously for
                    // the response.
                    dto = Newtonsoft.Json.JsonConvert.DeserializeObject<LicenseResult>
                        (response.Content.ReadAsStringAsync().Result);
                    Codes code = (Codes)dto.StatusCode;
                    licenseIsValid.Result = dto;

                    licenseIsValid.Message = GetLicenseErrorMessage(code);
                    // Any status other than Success or ProductHasExpired is a rejection, returned
                    // with the mapped message and the server's result attached.
                    if (code != Codes.Success && code != Codes.ProductHasExpired)
                    {
                        return licenseIsValid;
                    }

                    // An expired licence is still accepted when its Unlimited flag is set; with
                    // ProductHasExpired and Unlimited false, the result is invalid with the
                    // message "License Is Expired !".
                    if (code == Codes.ProductHasExpired)
                    {
                        if (!dto.Result.Unlimited)
                        {
                            return licenseIsValid;
                        }
                    }
                }
            }
            catch (HttpRequestException)
            {
                // A failed HTTP request gets its own message, separate from every other failure.
                licenseIsValid.Message = " لطفا وضعیت ارتباط خود به اینترنت را بررسی کنید";
                return licenseIsValid;
            }
            catch
            {
                return licenseIsValid;
            }

            licenseIsValid.IsValid = true;
            return licenseIsValid;
        }

        public static LicenseIsValid ValidateLicenseOffline()
        {
            // This default message is kept only when the manager throws; otherwise it is replaced
            // by the mapped status message.
            LicenseIsValid licenseIsValid = new LicenseIsValid()
            {
                Message = "License File Is Not Found!",
                Result = null,
                IsValid = false,
            };

            try
            {
                // Reads the same license.license path as the online check, but validates it
                // locally with no network call.
                LicenseResult dto = _licenseManager.ValidateLicense(AppDomain.CurrentDomain.BaseDirectory + "\\license.license");
                Codes code = (Codes)dto.StatusCode;
                licenseIsValid.Message = GetLicenseErrorMessage(code);
                licenseIsValid.Result = dto;

                if (code != Codes.Success && code != Codes.ProductHasExpired)
                {
                    return licenseIsValid;
                }

                if (code == Codes.ProductHasExpired)
                {
                    if (!dto.Result.Unlimited)
                    {
                        return licenseIsValid;
                    }
                }

                licenseIsValid.IsValid = true;
                return licenseIsValid;
            }
            catch
            {
                return licenseIsValid;
            }
        }
        /// <summary>
        /// Fetches this customer's licences from the licence server. A failed request throws to
        /// the caller.
        /// </summary>
        public static async Task<List<CustomerLicenses>> GetCustomerLicenses()
        {
            // Sends product 1 and this machine's hardware id; the body is deserialised whatever
            // the status code.
            HttpResponseMessage response = await HttpClientService.PostAsync("http://license.example/api/License/GetCustomerLicenses",
                new { ProductId = 1, HardwareId = GetHardwareId() });
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<CustomerLicenses>>
                (await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Codes not listed here, Success included, map to an empty string, so a successful
        /// validation carries an empty Message.
        /// </summary>
        private static string GetLicenseErrorMessage(Codes errorCode)
        {
            switch (errorCode)
            {
                case Codes.HardwareIsChanged:
                    return "Invalid Hardware Detected !";
                case Codes.LicenseIsNotFound:
                    return "License File Is Not Found !";
                case Codes.InvalidLicense:
                    return "Invalid License File Detected !";
                case Codes.ProductHasExpired:
                    return "License Is Expired !";
            }

            return string.Empty;
        }
    }
}
