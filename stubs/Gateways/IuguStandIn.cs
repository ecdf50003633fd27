// Stand-in for the Iugu payment gateway API (not the real service): the paths IuguService calls,
// answering from each request and from the accounts and invoices kept in memory. A charge is
// refused unless a test has marked its card token as paying (POST /stand-in/iugu/paying-tokens).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Gateways
{
    public static class IuguStandIn
    {
        private class Account
        {
            public string account_id { get; set; }
            public string name { get; set; }
            public string live_api_token { get; set; }
            public string test_api_token { get; set; }
            public string user_token { get; set; }
        }

        private class Invoice
        {
            public string id { get; set; }
            public string status { get; set; }
            public int total_cents { get; set; }
            public int paid_cents { get; set; }
            public int taxes_paid_cents { get; set; }
        }

        private static readonly ConcurrentDictionary<string, bool> PayingTokens = new ConcurrentDictionary<string, bool>();
        private static readonly ConcurrentDictionary<string, Account> Accounts = new ConcurrentDictionary<string, Account>();
        private static readonly ConcurrentDictionary<string, Invoice> Invoices = new ConcurrentDictionary<string, Invoice>();

        /// <summary>The gateway's fee: 2.51% of what was paid.</summary>
        private const int FeeBasisPoints = 251;

        public static void Map(WebApplication app)
        {
            app.MapPost("/stand-in/iugu/paying-tokens", async (HttpRequest request) =>
            {
                PayingTokens[(string)(await Body(request))["token"]] = true;
                return Results.Ok();
            });
            app.MapPost("/v1/charge", Charge);
            app.MapGet("/v1/invoices/{id}", (HttpRequest request, string id) =>
                Token(request) == null ? Unauthorized()
                : Invoices.TryGetValue(id, out var invoice) ? Results.Json(invoice)
                : Results.Json(new { errors = "Not Found" }, statusCode: 404));
            app.MapPost("/v1/marketplace/create_account", CreateAccount);
            app.MapPost("/v1/accounts/{id}/request_verification", RequestVerification);
            app.MapPost("/v1/bank_verification", BankVerification);
            app.MapPost("/v1/accounts/configuration", async (HttpRequest request) =>
                Token(request) == null ? Unauthorized() : Results.Json(await Body(request)));
            app.MapPost("/v1/transfers", Transfer);
        }

        private static async Task<IResult> Charge(HttpRequest request)
        {
            if (Token(request) == null) return Unauthorized();
            var body = await Body(request);
            var token = (string)body["token"];
            var items = body["items"] as JsonArray;
            var errors = new JsonObject();
            if (string.IsNullOrEmpty(token)) errors["token"] = Blank();
            if (items == null || items.Count == 0) errors["items"] = Blank();
            if (errors.Count > 0) return Results.Json(new { errors }, statusCode: 422);

            var total = items.Sum(item => (int)item["quantity"] * (int)item["price_cents"]);
            var paying = PayingTokens.ContainsKey(token);
            var invoice = new Invoice
            {
                id = NewId(),
                status = paying ? "paid" : "pending",
                total_cents = total,
                paid_cents = paying ? total : 0,
                taxes_paid_cents = paying ? total * FeeBasisPoints / 10000 : 0,
            };
            Invoices[invoice.id] = invoice;
            return Results.Json(new
            {
                success = paying,
                message = paying ? "Autorizado" : "Transação negada",
                errors = paying ? new JsonObject() : new JsonObject { ["messages"] = new JsonArray("Transação negada") },
                invoice_id = invoice.id,
                url = "/invoices/" + invoice.id,
                pdf = "/invoices/" + invoice.id + ".pdf",
                LR = paying ? "00" : "05",
            });
        }

        private static async Task<IResult> CreateAccount(HttpRequest request)
        {
            if (Token(request) == null) return Unauthorized();
            var name = (string)(await Body(request))["name"];
            if (string.IsNullOrEmpty(name)) return Results.Json(new { errors = new JsonObject { ["name"] = Blank() } }, statusCode: 422);

            var account = new Account { account_id = NewId(), name = name, live_api_token = NewId(), test_api_token = NewId(), user_token = NewId() };
            Accounts[account.account_id] = account;
            return Results.Json(new { account.account_id, account.name, account.live_api_token, account.test_api_token, account.user_token });
        }

        private static async Task<IResult> RequestVerification(HttpRequest request, string id)
        {
            if (!Accounts.TryGetValue(id, out var account)) return Results.Json(new { errors = new JsonObject { ["account"] = new JsonArray("não encontrada") } }, statusCode: 404);
            if (Token(request) != account.user_token) return Results.Json(new { errors = new JsonObject { ["user_token"] = new JsonArray("inválido") } }, statusCode: 401);
            var body = await Body(request);
            var data = body["data"] as JsonObject ?? new JsonObject();
            var errors = Missing(data, ("bank_ag", "agency"), ("bank_cc", "account"), ("name", "name"), ("bank", "bank"), ("account_type", "account_type"));
            if (errors.Count > 0) return Results.Json(new { errors }, statusCode: 422);

            return Results.Json(new { account_id = id, data });
        }

        private static async Task<IResult> BankVerification(HttpRequest request)
        {
            var token = Token(request);
            var account = Accounts.Values.FirstOrDefault(x => x.user_token == token);
            if (account == null) return Unauthorized();
            var body = await Body(request);
            var errors = Missing(body, ("agency", "agency"), ("account", "account"), ("bank", "bank"), ("account_type", "account_type"));
            if (errors.Count > 0) return Results.Json(new { errors }, statusCode: 422);

            return Results.Json(new { success = true });
        }

        private static async Task<IResult> Transfer(HttpRequest request)
        {
            if (Token(request) == null) return Unauthorized();
            var body = await Body(request);
            var amount = (int?)body["amount_cents"] ?? 0;
            if (!Accounts.ContainsKey((string)body["receiver_id"] ?? "")) return Results.Json(new { errors = "Not Found" }, statusCode: 404);
            if (amount <= 0) return Results.Json(new { errors = new JsonObject { ["amount_cents"] = new JsonArray("deve ser maior que 0") } }, statusCode: 422);

            // No balances are kept or debited here, so any positive amount to a known account
            // succeeds. The real gateway refuses a transfer larger than the available balance.
            return Results.Json(new { id = NewId(), amount_cents = amount });
        }

        /// <summary>Errors keyed by name for each field that is missing.</summary>
        private static JsonObject Missing(JsonObject data, params (string field, string error)[] required)
        {
            var errors = new JsonObject();
            foreach (var (field, error) in required.Where(x => string.IsNullOrEmpty((string)data[x.field])))
            {
                errors[error] = Blank();
            }
            return errors;
        }

        /// <summary>The user part of the Basic credentials, or null without them.</summary>
        private static string Token(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Basic ")) return null;
            var user = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':')[0];
            // Outside request verification and bank verification, any non-empty user name passes
            // as a token here. The real gateway answers 401 to a token it did not issue.
            return user == "" ? null : user;
        }

        private static async Task<JsonObject> Body(HttpRequest request)
        {
            return (JsonObject)await JsonNode.ParseAsync(request.Body) ?? new JsonObject();
        }

        private static IResult Unauthorized() => Results.Json(new { errors = "Unauthorized" }, statusCode: 401);

        private static JsonArray Blank() => new JsonArray("não pode ficar em branco");

        private static string NewId() => Guid.NewGuid().ToString("N").ToUpperInvariant();
    }
}
