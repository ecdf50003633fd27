using System;
using System.Collections.Generic;
using System.Linq;
using belnono.Services.BriefingStatusManager;
using Belnono.Domain.Models;
using Xunit;

namespace Belnono.Tests.Web
{
    public class BriefingStatusManagerTests
    {
        private static BriefingStatusManager Manager(bool hasVisit, int schedules, params string[] statuses)
        {
            var start = DateTime.Now;
            return new BriefingStatusManager(new Briefing
            {
                Order = new BelnonoOrder { HasVisit = hasVisit, ClientSchedules = Enumerable.Range(0, schedules).Select(x => new ClientSchedule()).ToList() },
                BriefingStatus = statuses.Select((status, i) => new BriefingStatus { Status = status, Timestamp = start.AddDays(i) }).ToList(),
            });
        }

        [Fact]
        public void A_stage_is_done_once_a_later_one_is_reached_and_the_latest_row_is_the_main_status()
        {
            var waiting = Manager(false, 0, BriefingStatus.WAITING_PAYMENT, BriefingStatus.WAITING_INFO);
            var drawing = Manager(true, 0, BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL, BriefingStatus.FLOORPLAN);
            var proposing = Manager(true, 1, BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL, BriefingStatus.FLOORPLAN, BriefingStatus.PROPOSAL);

            Assert.False(waiting.InformacaoesDoAmbienteHasDone);
            Assert.Equal("Aguardando informações", waiting.GetMainStatus().Description);
            Assert.Equal(BriefingStatus.WAITING_INFO, waiting.MainStyleClass);
            Assert.False(waiting.HasVisit);
            Assert.True(drawing.InformacaoesDoAmbienteHasDone);
            Assert.False(drawing.PlantaDoAmbienteHasDone);
            Assert.True(drawing.HasVisit);
            Assert.False(drawing.ScheduleVisitHasDone);
            Assert.Equal("Planta do ambiente", drawing.GetMainStatus().Description);
            Assert.True(proposing.PlantaDoAmbienteHasDone);
            Assert.True(proposing.ScheduleVisitHasDone);
            Assert.Equal("Aguardando aprovação do cliente", proposing.GetProposalFeedStatus(true).Description);
            Assert.Equal("Finalizado", Manager(false, 0, BriefingStatus.PROPOSAL, BriefingStatus.DONE).GetProposalFeedStatus(false).Description);
        }
    }
}
