/*
 * Sends an object as a JSON POST body serialized with Json.NET, either blocking or awaited.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace AutoBackup.Helpers
{
    public class HttpClientService
    {
        public static HttpResponseMessage Post(string uri, object content)
        {
            HttpContent body = new StringContent(JsonConvert.SerializeObject(content));
            body.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (var client = new HttpClient())
            {
                // Blocks the calling thread on .Result until the response arrives; a failed
                // request surfaces as an AggregateException that wraps the original exception.
                return client.PostAsync(uri, body).Result;
            }
        }

        /// <summary>
        /// Posts the content as JSON without blocking. Error status codes come back in the
        /// response and are not thrown.
        /// </summary>
        public static async Task<HttpResponseMessage> PostAsync(string uri, object content)
        {
            HttpContent body = new StringContent(JsonConvert.SerializeObject(content));
            body.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            using (var client = new HttpClient())
            {
                // Awaits inside the using block, so the client is disposed only after the response
                // has arrived.
                return await client.PostAsync(uri, body);
            }
        }
    }
}
