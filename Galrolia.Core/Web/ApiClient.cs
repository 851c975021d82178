using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Utils.Settings;
using Galrolia.Core.Web.Responses;
using Newtonsoft.Json;

namespace Galrolia.Core.Web
{
    /// <summary>
    /// The one HTTP+JSON client of the library. Paths are relative to
    /// <c>{CoreSettings.ServerUrl}/api/</c>; the session token, when there is one, goes in the
    /// Authorization header. A refused call throws <see cref="ServerException"/> with the server's
    /// error number and message; an unreachable server throws <see cref="NetworkException"/>.
    /// </summary>
    public sealed class ApiClient
    {
        static readonly Lazy<ApiClient> instance = new Lazy<ApiClient>(() => new ApiClient());

        public static ApiClient Instance => instance.Value;

        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
        };

        /// <summary>The calls that sign in or out themselves: a 401 to them is final.</summary>
        static readonly System.Collections.Generic.HashSet<string> SignInPaths = new System.Collections.Generic.HashSet<string>
        {
            "session/unified", "session/verify", "session/logout", "session/forgot-password",
        };

        readonly HttpClient http;

        ApiClient()
        {
            http = new HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        }

        /// <summary>Session token sent with every call; null when signed out.</summary>
        public string Token { get; set; }

        /// <summary>
        /// Called once when the server answers 401 to a call other than the sign-in ones: renews the
        /// session (LoggedUser does, with remembered credentials) and says whether to retry.
        /// </summary>
        public Func<Task<bool>> Reauthenticate { get; set; }

        public Task<T> GetAsync<T>(string path) => SendAsync<T>(HttpMethod.Get, path, null);

        public Task<T> PostAsync<T>(string path, object body) => SendAsync<T>(HttpMethod.Post, path, body);

        public Task PostAsync(string path, object body) => SendAsync<object>(HttpMethod.Post, path, body);

        public Task<T> PutAsync<T>(string path, object body) => SendAsync<T>(HttpMethod.Put, path, body);

        public Task DeleteAsync(string path) => SendAsync<object>(HttpMethod.Delete, path, null);

        /// <summary>Absolute URL of a server path; an absolute URL is returned unchanged.</summary>
        public static string UrlOf(string path)
        {
            if (Uri.TryCreate(path, UriKind.Absolute, out Uri absolute) && (absolute.Scheme == "http" || absolute.Scheme == "https"))
            {
                return path;
            }
            return CoreSettings.ServerUrl + "/api/" + path.TrimStart('/');
        }

        /// <summary>Downloads raw bytes (files, receipts) from a server path or absolute URL.</summary>
        public async Task<byte[]> GetBytesAsync(string pathOrUrl)
        {
            using (HttpResponseMessage response = await SendRawAsync(HttpMethod.Get, pathOrUrl, null).ConfigureAwait(false))
            {
                return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }
        }

        public async Task<T> SendAsync<T>(HttpMethod method, string path, object body)
        {
            using (HttpResponseMessage response = await SendRawAsync(method, path, body).ConfigureAwait(false))
            {
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (string.IsNullOrWhiteSpace(json))
                {
                    return default(T);
                }
                return JsonConvert.DeserializeObject<T>(json, JsonSettings);
            }
        }

        async Task<HttpResponseMessage> SendRawAsync(HttpMethod method, string path, object body)
        {
            try
            {
                return await SendOnceAsync(method, path, body).ConfigureAwait(false);
            }
            catch (ServerException e) when (e.StatusCode == 401 && !SignInPaths.Contains(path) && Reauthenticate != null)
            {
                if (!await Reauthenticate().ConfigureAwait(false))
                {
                    throw;
                }
            }
            return await SendOnceAsync(method, path, body).ConfigureAwait(false);
        }

        async Task<HttpResponseMessage> SendOnceAsync(HttpMethod method, string path, object body)
        {
            string url = UrlOf(path);
            var request = new HttpRequestMessage(method, url);
            if (!string.IsNullOrEmpty(Token) && url.StartsWith(CoreSettings.ServerUrl + "/", StringComparison.OrdinalIgnoreCase))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);
            }
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body, JsonSettings), Encoding.UTF8, "application/json");
            }

            HttpResponseMessage response;
            using (var timeout = new CancellationTokenSource(CoreSettings.Timeout))
            {
                try
                {
                    response = await http.SendAsync(request, timeout.Token).ConfigureAwait(false);
                }
                catch (HttpRequestException e)
                {
                    throw new NetworkException(e);
                }
                catch (OperationCanceledException e)
                {
                    throw new NetworkException(e);
                }
                finally
                {
                    request.Dispose();
                }
            }

            if (!response.IsSuccessStatusCode)
            {
                string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                int status = (int)response.StatusCode;
                response.Dispose();
                ErrorResponse error = null;
                try
                {
                    error = JsonConvert.DeserializeObject<ErrorResponse>(text, JsonSettings);
                }
                catch (JsonException)
                {
                }
                throw new ServerException(error?.ErrorNumber ?? -status, error?.ErrorMessage ?? ("The server answered " + status + "."), status);
            }
            return response;
        }
    }
}
