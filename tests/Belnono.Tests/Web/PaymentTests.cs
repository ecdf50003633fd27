/*
 * Cover the card checkout over JSON: a signed-in client creates an order for a product, then posts
 * a card token with installments and rooms, and the tests check the JSON answer and the
 * transaction, briefing and invoice rows. Only a token first registered with
 * TestGateways.MarkPaying is approved; any other token is refused. Refused cards, another client's
 * order and an unknown product must leave no briefing behind.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Xunit;

namespace Belnono.Tests.Web
{
    public class PaymentTests
    {
        /// <summary>
        /// Posts the product id as JSON and returns the id field of the created order.
        /// </summary>
        private static async Task<long> Order(HttpClient client, long productId)
        {
            var answer = await client.PostAsJsonAsync("/payment/order", new { productId });
            return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement.GetProperty("id").GetInt64();
        }

        [Fact]
        public async Task A_client_orders_and_pays_by_card()
        {
            var token = Guid.NewGuid().ToString();
            // Registers this token so the gateway approves a charge made with it.
            await TestGateways.MarkPaying(token);
            long clientId, productId, roomId;
            using (var db = TestDatabase.NewContext())
            {
                clientId = Seed.Client(db).BelnonoUserID;
                productId = Seed.Product(db, 400000, 1).ID;
                roomId = Seed.Save(db, new Room { Name = "Cozinha" }).ID;
            }
            var client = await TestWeb.SignedIn(clientId);

            var orderId = await Order(client, productId);
            var answer = await client.PostAsJsonAsync("/payment/creditcard", new { cardHash = token, orderId, months = 2, roomIds = new[] { roomId } });

            // Exact JSON match, so property names, order and the message must stay as they are.
            Assert.Equal("{\"success\":true,\"message\":\"Autorizado\"}", await answer.Content.ReadAsStringAsync());
            using (var db = TestDatabase.NewContext())
            {
                Assert.Equal(clientId, db.Orders.Find(orderId).ClientID);
                var transaction = db.TransactionCreditCardIuguResults.Single(x => x.BelnonoOrderId == orderId);
                // The full product price of 400000 cents is charged, split into the 2 requested
                // months.
                Assert.Equal(400000, transaction.paid_cents);
                Assert.Equal(2, transaction.installments);
                // The paid order opens one briefing for the chosen room.
                Assert.Equal(roomId, db.Briefings.Single(x => x.BelnonoOrderID == orderId).RoomID);
                Assert.Equal("sucesso", db.InvoiceResults.Single(x => x.BelnonoOrderID == orderId).Status);
            }
        }

        [Fact]
        public async Task A_refused_card_and_another_clients_order_create_nothing()
        {
            long clientId, otherId, productId;
            using (var db = TestDatabase.NewContext())
            {
                clientId = Seed.Client(db).BelnonoUserID;
                otherId = Seed.Client(db, "Outro").BelnonoUserID;
                productId = Seed.Product(db).ID;
            }
            var client = await TestWeb.SignedIn(clientId);
            var orderId = await Order(client, productId);

            // An unregistered token, so the charge is denied.
            var refused = await client.PostAsJsonAsync("/payment/creditcard", new { cardHash = Guid.NewGuid().ToString(), orderId, months = 1, roomIds = new long[0] });
            // Another client posting for this order gets 404 before any charge.
            var notTheirs = await (await TestWeb.SignedIn(otherId)).PostAsJsonAsync("/payment/creditcard", new { cardHash = "x", orderId, months = 1 });

            Assert.Equal("{\"success\":false,\"message\":\"Transa\\u00E7\\u00E3o negada\"}", await refused.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.NotFound, notTheirs.StatusCode);
            // Multiplying the id by 1000 is meant to give a product id that does not exist, which
            // must answer 404.
            Assert.Equal(HttpStatusCode.NotFound, (await client.PostAsJsonAsync("/payment/order", new { productId = productId * 1000 })).StatusCode);
            using (var db = TestDatabase.NewContext())
            {
                // The refused attempt is still recorded, with success false.
                Assert.False(db.TransactionCreditCardIuguResults.Single(x => x.BelnonoOrderId == orderId).success);
                Assert.False(db.Briefings.Any(x => x.BelnonoOrderID == orderId));
            }
        }
    }
}
