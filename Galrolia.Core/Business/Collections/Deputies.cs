/*
 * Loads the deputies with one GET of "session/deputies" and keeps them in the data folder as
 * "deputies", so Restore can bring them back after a restart; searching matches a principal's name
 * or login.
 */
using Galrolia.Core.Business.Models.User;

namespace Galrolia.Core.Business.Collections
{
    /// <summary>The principals the signed-in user may act for (SystemService.FetchDeputyAsync).</summary>
    public partial class Deputies : CachedCollection<Deputy>
    {
        protected override string FetchPath => "session/deputies";

        protected override string CacheName => "deputies";

        public new Deputies SearchWith(string text) => Search<Deputies>(text);

        protected override bool Matches(Deputy item, string lowerText)
        {
            // First and last name are joined with a space, so the text is tried against the whole
            // name as well as against the login.
            return Contains(item.PrincipalUserFirstname + " " + item.PrincipalUserLastname, lowerText)
                || Contains(item.PrincipalUserLogin, lowerText);
        }
    }
}
