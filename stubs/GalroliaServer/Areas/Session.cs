using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>The company, one per server.</summary>
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Database { get; set; }
        public string LogoUrl { get; set; }
        public string BrowserLink { get; set; }
        public string ForgotPasswordUrl { get; set; }
        /// <summary>Where a single-sign-on user is sent to sign in.</summary>
        public string SsoUrl { get; set; }
        /// <summary>Company-wide settings (Preferences); an employee's own settings override them.</summary>
        public JObject Preferences { get; set; } = new JObject();
    }

    public class Employee
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        /// <summary>True when the employee signs in through single sign-on, not with a password.</summary>
        public bool Sso { get; set; }
        public int LanguageId { get; set; }
        public int CountryId { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>The employee's own settings and permission flags (override the company's).</summary>
        public JObject Preferences { get; set; } = new JObject();

        public string Name => (FirstName + " " + LastName).Trim();
    }

    /// <summary>The deputy may act for the principal, with these permissions.</summary>
    public class DeputyLink
    {
        public int DeputyId { get; set; }
        public int PrincipalId { get; set; }
        public List<string> Permissions { get; set; } = new List<string>();
    }

    /// <summary>A signed-in session: who signed in, and for whom they act now.</summary>
    public class Session
    {
        public string Token { get; set; }
        public int EmployeeId { get; set; }
        public int ActingId { get; set; }
        public string DeviceUid { get; set; }
    }

    public partial class DataStore
    {
        public Company Company { get; set; } = new Company();
        public List<Employee> Employees { get; set; } = new List<Employee>();
        public List<DeputyLink> DeputyLinks { get; set; } = new List<DeputyLink>();
        public Dictionary<string, Session> Sessions { get; } = new Dictionary<string, Session>();
        /// <summary>Logins for which a password reset was asked, in order.</summary>
        public List<string> PasswordResets { get; } = new List<string>();

        public Employee FindEmployee(string login)
        {
            return Employees.FirstOrDefault(e => string.Equals(e.Login, login?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public Employee GetEmployee(int id) => Employees.FirstOrDefault(e => e.Id == id);

        /// <summary>The session of a request (Authorization: Bearer token), or null.</summary>
        public Session SessionOf(HttpContext context)
        {
            string header = context.Request.Headers.Authorization.ToString();
            const string prefix = "Bearer ";
            if (!header.StartsWith(prefix, StringComparison.Ordinal)) return null;
            lock (Sync)
            {
                return Sessions.TryGetValue(header.Substring(prefix.Length).Trim(), out Session session) ? session : null;
            }
        }

        /// <summary>The employee a request acts for (the principal while acting as a deputy), or null.</summary>
        public Employee UserOf(HttpContext context)
        {
            Session session = SessionOf(context);
            return session == null ? null : GetEmployee(session.ActingId);
        }

        /// <summary>Runs <paramref name="action"/> for the acting employee, or answers 401 without a valid session.</summary>
        public IResult WithUser(HttpContext context, Func<Employee, IResult> action)
        {
            Employee user = UserOf(context);
            return user == null ? SessionArea.NotSignedIn() : action(user);
        }

        public async Task<IResult> WithUserAsync(HttpContext context, Func<Employee, Task<IResult>> action)
        {
            Employee user = UserOf(context);
            return user == null ? SessionArea.NotSignedIn() : await action(user);
        }

        /// <summary>The company settings with the employee's own on top.</summary>
        public JObject PreferencesOf(Employee employee)
        {
            var merged = (JObject)Company.Preferences.DeepClone();
            merged.Merge(employee.Preferences, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            return merged;
        }
    }

    /// <summary>Sign-in (two steps, with SSO redirection), sign-out, profile, deputies, password reset.</summary>
    public class SessionArea : IArea
    {
        public const int UnknownUser = -201;
        public const int WrongPassword = -202;
        public const int SsoOnly = -204;
        public const int NotSignedInError = -401;
        public const int NotADeputy = -403;

        public string SeedKey => "session";

        public int Order => 0;

        public void Load(DataStore store, JToken seed)
        {
            if (seed == null) return;
            store.Company = seed["company"]?.ToObject<Company>() ?? new Company();
            store.Employees = seed["employees"]?.ToObject<List<Employee>>() ?? new List<Employee>();
            store.DeputyLinks = seed["deputies"]?.ToObject<List<DeputyLink>>() ?? new List<DeputyLink>();
        }

        public static IResult NotSignedIn() => Api.Error(StatusCodes.Status401Unauthorized, NotSignedInError, "The session has ended. Please sign in again.");

        static IResult Unknown(string login) => Api.Error(StatusCodes.Status401Unauthorized, UnknownUser, "No account is known for \"" + login + "\".");

        public class LoginRequest
        {
            public string Login { get; set; }
            public string Password { get; set; }
            public string DeviceUid { get; set; }
        }

        public class DeputyRequest
        {
            public int PrincipalUserID { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            // Step 1: is the login known, and how does it sign in?
            app.MapPost("/api/session/unified", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<LoginRequest>(context.Request);
                Employee employee = store.FindEmployee(request?.Login);
                if (employee == null) return Unknown(request?.Login);
                if (employee.Sso)
                {
                    return Api.Json(new
                    {
                        ResponseType = "SSORedirectRequiredResponse",
                        Redirection = WebArea.Absolute(context, store.Company.SsoUrl) + "?login=" + Uri.EscapeDataString(employee.Login),
                    });
                }
                return Api.Json(new
                {
                    ResponseType = "OkResponse",
                    employee.FirstName,
                    employee.LastName,
                    employee.Login,
                    store.Company.Database,
                    EmployeeID = employee.Id.ToString(),
                });
            });

            // Step 2: the password; opens a session.
            app.MapPost("/api/session/verify", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<LoginRequest>(context.Request);
                Employee employee = store.FindEmployee(request?.Login);
                if (employee == null) return Unknown(request?.Login);
                if (employee.Sso) return Api.Error(StatusCodes.Status401Unauthorized, SsoOnly, "This account signs in through the company's single sign-on.");
                if (employee.Password != request.Password) return Api.Error(StatusCodes.Status401Unauthorized, WrongPassword, "The password is not correct.");
                var session = new Session
                {
                    Token = Guid.NewGuid().ToString("N"),
                    EmployeeId = employee.Id,
                    ActingId = employee.Id,
                    DeviceUid = request.DeviceUid,
                };
                lock (store.Sync)
                {
                    store.Sessions[session.Token] = session;
                }
                return Api.Json(new { ResponseType = "OkResponse", session.Token, EmployeeID = employee.Id.ToString() });
            });

            app.MapPost("/api/session/logout", (HttpContext context) =>
            {
                Session session = store.SessionOf(context);
                if (session != null)
                {
                    lock (store.Sync)
                    {
                        store.Sessions.Remove(session.Token);
                    }
                }
                return Results.NoContent();
            });

            app.MapGet("/api/session/profile", (HttpContext context) =>
            {
                Session session = store.SessionOf(context);
                if (session == null) return NotSignedIn();
                Employee acting = store.GetEmployee(session.ActingId);
                Employee real = store.GetEmployee(session.EmployeeId);
                JObject preferences = store.PreferencesOf(acting);
                preferences["EmployeeName"] = acting.Name;
                preferences["EmployeeLogin"] = acting.Login;
                preferences["EmployeeLanguageID"] = acting.LanguageId;
                preferences["FldCustomerName"] = store.Company.Name;
                preferences["LogoURL"] = WebArea.Absolute(context, store.Company.LogoUrl);
                foreach (string link in new[] { "MOBMobileUserHelp", "MOBPrivacyPolicyLink" })
                {
                    preferences[link] = WebArea.Absolute(context, (string)preferences[link]);
                }
                return Api.Json(new
                {
                    EmployeeID = acting.Id,
                    acting.FirstName,
                    acting.LastName,
                    acting.Email,
                    LanguageID = acting.LanguageId,
                    CountryID = acting.CountryId,
                    CurrencyID = acting.CurrencyId,
                    BrowserLink = WebArea.Absolute(context, store.Company.BrowserLink),
                    ForgotPasswordUrl = WebArea.Absolute(context, store.Company.ForgotPasswordUrl),
                    RealUser = session.ActingId == session.EmployeeId ? null : new { EmployeeID = real.Id, EmployeeName = real.Name, EmployeeLogin = real.Login },
                    Preferences = preferences,
                });
            });

            // Forgot password: known logins get a reset (recorded); the answer carries no secret.
            app.MapPost("/api/session/forgot-password", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<LoginRequest>(context.Request);
                Employee employee = store.FindEmployee(request?.Login);
                if (employee == null) return Api.Error(StatusCodes.Status404NotFound, UnknownUser, "No account is known for \"" + request?.Login + "\".");
                if (employee.Sso) return Api.Error(StatusCodes.Status400BadRequest, SsoOnly, "This account signs in through the company's single sign-on; its password is kept there.");
                lock (store.Sync)
                {
                    store.PasswordResets.Add(employee.Login);
                }
                return Api.Json(new { Sent = true });
            });

            // The scanning SDK licence: this server has none to give.
            app.MapGet("/api/session/scanner-licence", (HttpContext context) =>
                store.WithUser(context, user => Api.Json(new { LicenseKey = (string)null })));

            // The principals the signed-in user may act for (deputies always belong to the real user).
            app.MapGet("/api/session/deputies", (HttpContext context) =>
            {
                Session session = store.SessionOf(context);
                if (session == null) return NotSignedIn();
                var list = store.DeputyLinks.Where(l => l.DeputyId == session.EmployeeId)
                    .Select(l => new { Link = l, Principal = store.GetEmployee(l.PrincipalId) })
                    .Where(x => x.Principal != null)
                    .Select(x => new
                    {
                        PrincipalUserID = x.Principal.Id,
                        PrincipalUserFirstname = x.Principal.FirstName,
                        PrincipalUserLastname = x.Principal.LastName,
                        PrincipalUserLogin = x.Principal.Login,
                        Permissions = x.Link.Permissions,
                        IsLoggedIn = session.ActingId == x.Principal.Id,
                    })
                    .ToList();
                return Api.Json(list);
            });

            // Act for a principal (PrincipalUserID), or for oneself again (0).
            app.MapPost("/api/session/deputy", async (HttpContext context) =>
            {
                Session session = store.SessionOf(context);
                if (session == null) return NotSignedIn();
                var request = await Api.ReadAsync<DeputyRequest>(context.Request);
                int principal = request?.PrincipalUserID ?? 0;
                if (principal != 0 && principal != session.EmployeeId
                    && !store.DeputyLinks.Any(l => l.DeputyId == session.EmployeeId && l.PrincipalId == principal))
                {
                    return Api.Error(StatusCodes.Status403Forbidden, NotADeputy, "You are not a deputy of this user.");
                }
                lock (store.Sync)
                {
                    session.ActingId = principal == 0 ? session.EmployeeId : principal;
                }
                return Results.NoContent();
            });
        }
    }
}
