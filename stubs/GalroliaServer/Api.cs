using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace GalroliaServer
{
    /// <summary>JSON in and out (Newtonsoft, as the client), and the error answer every area uses.</summary>
    public static class Api
    {
        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
        };

        public static IResult Json(object value, int status = StatusCodes.Status200OK)
        {
            return Results.Content(JsonConvert.SerializeObject(value, JsonSettings), "application/json", System.Text.Encoding.UTF8, status);
        }

        /// <summary>A refusal: HTTP status plus the error number and message the client shows.</summary>
        public static IResult Error(int status, int errorNumber, string message)
        {
            return Json(new { ErrorNumber = errorNumber, ErrorMessage = message }, status);
        }

        public static async Task<T> ReadAsync<T>(HttpRequest request)
        {
            using (var reader = new StreamReader(request.Body))
            {
                string text = await reader.ReadToEndAsync();
                return string.IsNullOrWhiteSpace(text) ? default(T) : JsonConvert.DeserializeObject<T>(text, JsonSettings);
            }
        }
    }
}
