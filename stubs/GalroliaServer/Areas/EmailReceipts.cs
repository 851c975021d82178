using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>
    /// The e-mailed receipts inbox of each employee (filled from the seed and by
    /// DataStore.ReceiveEmailReceipt): list, state (to tell whether new ones came), delete.
    /// Attaching one to an expense is in ExpensesArea.
    /// </summary>
    public class EmailReceiptsArea : IArea
    {
        /// <summary>The inbox is seeded under "expenses"."receipts" (receipts without an expense).</summary>
        public string SeedKey => null;

        public int Order => 110;

        public void Load(DataStore store, JToken seed)
        {
        }

        public class DeleteRequest
        {
            public List<int> AttachmentIds { get; set; } = new List<int>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/email-receipts", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    return Api.Json(Inbox(store, user).Select(r => DataStore.ReceiptView(context, r)).ToList());
                }
            }));

            app.MapGet("/api/email-receipts/state", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    List<StoredReceipt> inbox = Inbox(store, user);
                    return Api.Json(new { inbox.Count, LatestId = inbox.Count == 0 ? 0 : inbox.Max(r => r.AttachmentId) });
                }
            }));

            app.MapDelete("/api/email-receipts/{id:int}", (HttpContext context, int id) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    int removed = store.EmailInbox.RemoveAll(r => r.AttachmentId == id && r.EmployeeId == user.Id);
                    return removed == 0
                        ? Api.Error(StatusCodes.Status404NotFound, ExpensesArea.UnknownReceipt, "This e-mailed receipt is no longer in the inbox.")
                        : Results.NoContent();
                }
            }));

            app.MapPost("/api/email-receipts/delete", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<DeleteRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        var ids = new HashSet<int>(request?.AttachmentIds ?? new List<int>());
                        store.EmailInbox.RemoveAll(r => ids.Contains(r.AttachmentId) && r.EmployeeId == user.Id);
                        return Results.NoContent();
                    }
                });
            });
        }

        static List<StoredReceipt> Inbox(DataStore store, Employee user)
        {
            return store.EmailInbox.Where(r => r.EmployeeId == user.Id).OrderByDescending(r => r.ReceivedDate).ThenByDescending(r => r.AttachmentId).ToList();
        }
    }
}
