using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Galrolia.Core.Business.Models.User
{
    /// <summary>Someone the signed-in user may act for (the principal), with what they may do.</summary>
    public partial class Deputy : Model
    {
        /// <summary>Glyph shown after each permission name in the list.</summary>
        public const string PermissionMark = "\u2713";

        public int PrincipalUserID { get; set; }

        public string PrincipalUserFirstname { get; set; }

        public string PrincipalUserLastname { get; set; }

        public string PrincipalUserLogin { get; set; }

        /// <summary>The areas the deputy may act in for the principal (e.g. "Expenses").</summary>
        public List<string> Permissions { get; set; } = new List<string>();

        /// <summary>True while the session acts for this principal.</summary>
        [JsonIgnore]
        public bool IsLoggedIn => LoggedUser.Instance.RealUser != null && LoggedUser.Instance.EmployeeID == PrincipalUserID;

        public bool HasAnyPermission => Permissions != null && Permissions.Count > 0;

        /// <summary>One tag per permission: its name in the user's language, and a mark.</summary>
        public IEnumerable<KeyValuePair<string, string>> GetPermissionTags()
        {
            return (Permissions ?? new List<string>())
                .Select(permission => new KeyValuePair<string, string>(Labels.Instance.GetLabel(permission), PermissionMark))
                .ToList();
        }

        public override string ToString() => PrincipalUserFirstname + " " + PrincipalUserLastname;
    }
}
