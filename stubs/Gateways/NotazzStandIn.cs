// Stand-in for the Notazz service-invoice (NFS-e) API (not the real service): POST /notazz/api with
// the API_KEY header checks the NF fields it needs and issues an invoice with a new id and number.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Gateways
{
    public static class NotazzStandIn
    {
        private static int _lastNumber;

        public static void Map(WebApplication app)
        {
            app.MapPost("/notazz/api", CreateNF);
        }

        private static async Task<IResult> CreateNF(HttpRequest request)
        {
            // Any non-empty key passes here, while the real service rejects a key it did not
            // issue.
            if (string.IsNullOrEmpty(request.Headers["API_KEY"])) return Error("API_KEY não informada", 401);
            var nf = (JsonObject)await JsonNode.ParseAsync(request.Body) ?? new JsonObject();
            if ((string)nf["METHOD"] != "create_nfse") return Error("METHOD inválido", 400);

            var missing = new[] { "DESTINATION_NAME", "DESTINATION_TAXID", "DOCUMENT_BASEVALUE", "DOCUMENT_DESCRIPTION" }
                .Where(field => string.IsNullOrEmpty((string)nf[field])).ToList();
            if (missing.Any()) return Error("Campos obrigatórios: " + string.Join(", ", missing), 400);
            if (!decimal.TryParse((string)nf["DOCUMENT_BASEVALUE"], NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var value) || value <= 0)
            {
                return Error("DOCUMENT_BASEVALUE inválido", 400);
            }

            return Results.Json(new
            {
                statusProcessamento = "sucesso",
                id = Guid.NewGuid().ToString("N"),
                numero = Interlocked.Increment(ref _lastNumber).ToString(),
                statusNota = "Autorizada",
            });
        }

        private static IResult Error(string motivo, int status)
        {
            return Results.Json(new { statusProcessamento = "erro", motivo }, statusCode: status);
        }
    }
}
