using System;
using System.Collections.Generic;
using Belnono.Domain.Models;
using Xunit;
using Architect = Belnono.Domain.Models.Belnono;

namespace Belnono.Tests.Domain
{
    public class ModelRulesTests
    {
        [Fact]
        public void Architect_status_predicates()
        {
            var pending = new Architect { Approved = null, BriefingArchies = new List<BriefingBelnono>() };
            var inactive = new Architect { Approved = true, BriefingArchies = new List<BriefingBelnono>() };
            var active = new Architect { Approved = true, BriefingArchies = new List<BriefingBelnono> { new BriefingBelnono() } };
            var refused = new Architect { Approved = false, BriefingArchies = new List<BriefingBelnono>() };

            Assert.True(pending.PendingApproval());
            Assert.False(pending.BelnonoIsInative());
            Assert.True(inactive.BelnonoIsInative());
            Assert.False(inactive.BelnonoIsActive());
            Assert.True(active.BelnonoIsActive());
            Assert.False(active.BelnonoIsInative());
            Assert.True(refused.BelnonoIsRefused());
            Assert.False(refused.PendingApproval());
            Assert.False(refused.BelnonoIsInative());
        }

        [Fact]
        public void BriefingCompleted_needs_the_status_rows_and_looks_for_done()
        {
            var done = new Briefing { BriefingStatus = new List<BriefingStatus> { new BriefingStatus { Status = BriefingStatus.DONE }, new BriefingStatus { Status = BriefingStatus.PROPOSAL } } };
            var working = new Briefing { BriefingStatus = new List<BriefingStatus> { new BriefingStatus { Status = BriefingStatus.PROPOSAL } } };

            Assert.True(done.BriefingCompleted());
            Assert.False(working.BriefingCompleted());
            var error = Assert.Throws<Exception>(() => new Briefing().BriefingCompleted());
            Assert.Equal("É necessário include da classe BriefingStatus", error.Message);
        }

        [Fact]
        public void A_briefing_is_named_by_the_client_else_by_its_room_and_finds_its_latest_status()
        {
            var now = DateTime.Now;
            var briefing = new Briefing
            {
                Room = new Room { Name = "Quarto" },
                BriefingStatus = new List<BriefingStatus>
                {
                    new BriefingStatus { ID = 2, Status = BriefingStatus.PROPOSAL, Timestamp = now },
                    new BriefingStatus { ID = 1, Status = BriefingStatus.PROPOSAL, Timestamp = now.AddDays(-1) },
                },
            };

            Assert.Equal("Quarto", briefing.GetName());
            briefing.Name = "Quarto do Léo";
            Assert.Equal("Quarto do Léo", briefing.GetName());
            Assert.Equal(2, briefing.FindStatusByName(BriefingStatus.PROPOSAL).ID);
            Assert.Null(briefing.FindStatusByName(BriefingStatus.DONE));
        }

        [Fact]
        public void DeadlineWarningName_names_only_the_architect_deliveries()
        {
            Assert.Equal("o Painel de Estilo", new BriefingStatus { Status = BriefingStatus.STYLEPANEL }.DeadlineWarningName());
            Assert.Equal("a Planta do Ambiente", new BriefingStatus { Status = BriefingStatus.FLOORPLAN }.DeadlineWarningName());
            Assert.Equal("a Proposta final", new BriefingStatus { Status = BriefingStatus.PROPOSAL }.DeadlineWarningName());
            Assert.Equal("", new BriefingStatus { Status = BriefingStatus.WAITING_INFO }.DeadlineWarningName());
            Assert.Equal("", new BriefingStatus { Status = BriefingStatus.DONE }.DeadlineWarningName());
        }
    }
}
