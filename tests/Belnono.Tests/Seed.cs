/*
 * Saves test rows straight through the context and returns them with their generated keys, so
 * later helpers can link to them. Order needs the saved client and product, Briefing needs the
 * order and optionally the architect, and Deliveries needs the briefing. Every helper has defaults
 * a test can override, and each row is written as soon as it is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Architect = Belnono.Domain.Models.Belnono;

namespace Belnono.Tests
{
    /// <summary>
    /// Rows the tests save before they run a job.
    /// </summary>
    public static class Seed
    {
        public static Client Client(BelnonoContext2 db, string name = "Ana Cliente")
        {
            var client = new Client
            {
                BelnonoUser = new BelnonoUser { Name = name, Email = "cliente@example.com" },
                Cpf = "12345678909", Address = "Rua A", Number = "10", District = "Centro", City = "São Paulo", Uf = "SP", Zip = "01000-000", Cellphone = "11999999999",
            };
            return Save(db, client);
        }

        public static Product Product(BelnonoContext2 db, int price = 50000, int rooms = 2, TypeProductEnum type = TypeProductEnum.Belnono, string name = "Completo")
        {
            return Save(db, new Product { Name = name, Price = price, RoomAmount = rooms, Type = type });
        }

        public static BelnonoOrder Order(BelnonoContext2 db, Client client, Product product)
        {
            // Reads product.ID and client.BelnonoUserID, so both must be saved first.
            return Save(db, new BelnonoOrder(product.ID, false, client.BelnonoUserID, null));
        }

        public static Architect Architect(BelnonoContext2 db, string name = "Bia Arquiteta", bool? approved = true)
        {
            return Save(db, new Architect { BelnonoUser = new BelnonoUser { Name = name }, Approved = approved, CreatedAt = DateTime.Now });
        }

        /// <summary>A room of the order, worked by the architect, with one status row a day apart.</summary>
        public static Briefing Briefing(BelnonoContext2 db, BelnonoOrder order, Architect architect, params string[] statuses)
        {
            // Statuses are dated one day apart, ending a day ago. Three statuses get now−3, now−2
            // and now−1 days, so the earliest started status decides whether the dashboard counts
            // the briefing as late.
            var start = DateTime.Now.AddDays(-statuses.Length);
            var briefing = new Briefing
            {
                BelnonoOrderID = order.ID,
                Room = new Room { Name = "Sala de estar" },
                WhosPay = "belnono",
                BriefingStatus = statuses.Select((status, i) => new BriefingStatus { Status = status, Timestamp = start.AddDays(i) }).ToList(),
            };
            // Without an architect there is no BriefingBelnono row, so once started the dashboard
            // counts the briefing as waiting for an architect.
            if (architect != null)
            {
                // Uses the architect's user id, which exists because Architect saved the row
                // before.
                briefing.BriefingBelnono = new BriefingBelnono { BelnonoID = architect.BelnonoUserID };
            }
            return Save(db, briefing);
        }

        /// <summary>
        /// The architect's deliveries a day apart: a style panel, a floor plan and two proposals,
        /// each proposal with one piece of furniture. Returns the newest proposal.
        /// </summary>
        public static ProposalDelivery Deliveries(BelnonoContext2 db, Briefing briefing)
        {
            // Deliveries are dated now−4 through now−1 days, so the second proposal is the newest.
            // The first proposal's furniture has no provider or link.
            var day = DateTime.Now.AddDays(-4);
            Save(db, new StylePanelDelivery { BriefingID = briefing.ID, ImageUrl = "/img/painel.jpg", Timestamp = day });
            Save(db, new BelnonoFloorplanDelivery { BriefingID = briefing.ID, ImageUrl = "/img/planta.pdf", Timestamp = day.AddDays(1) });
            Save(db, new ProposalDelivery { BriefingID = briefing.ID, ImageUrl = "/img/proposta-1.jpg", Timestamp = day.AddDays(2), Furnitures = new List<Furniture> { new Furniture { Name = "Sofá antigo", Price = 100000 } } });
            return Save(db, new ProposalDelivery { BriefingID = briefing.ID, ImageUrl = "/img/proposta-2.jpg", Timestamp = day.AddDays(3), Furnitures = new List<Furniture> { new Furniture { Name = "Poltrona", Provider = "Loja X", Price = 12990, ExternalUrl = "https://loja.example/poltrona" } } });
        }

        public static T Save<T>(BelnonoContext2 db, T entity) where T : class
        {
            // SaveChanges after each Add writes the row at once, so its generated key is filled in
            // before the next helper uses it.
            db.Add(entity);
            db.SaveChanges();
            return entity;
        }
    }
}
