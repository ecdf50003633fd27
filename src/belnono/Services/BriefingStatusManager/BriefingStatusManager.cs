using System;
using System.Linq;
using Belnono.Domain.Models;

namespace belnono.Services.BriefingStatusManager
{
    /// <summary>
    /// Where a briefing stands, worked out from its status rows, its order's visit flag and the
    /// order's scheduled visits. A stage counts as done once a later stage has a status row. The
    /// briefing may be null, as long as no member is read.
    /// </summary>
    public class BriefingStatusManager
    {
        private static readonly string[] Stages =
        {
            BriefingStatus.WAITING_PAYMENT, BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL,
            BriefingStatus.FLOORPLAN, BriefingStatus.PROPOSAL, BriefingStatus.DONE,
        };

        private static readonly string[] Descriptions =
        {
            "Aguardando pagamento", "Aguardando informações", "Painel de estilo",
            "Planta do ambiente", "Proposta de decoração", "Finalizado",
        };

        private readonly Briefing _briefing;

        public BriefingStatusManager(Briefing briefing)
        {
            _briefing = briefing;
        }

        public bool InformacaoesDoAmbienteHasDone => Reached(BriefingStatus.STYLEPANEL);

        public bool PlantaDoAmbienteHasDone => Reached(BriefingStatus.PROPOSAL);

        public bool HasVisit => _briefing.Order.HasVisit;

        public bool ScheduleVisitHasDone => _briefing.Order.ClientSchedules.Any();

        public string MainStyleClass => GetMainStatus().StyleClass;

        /// <summary>
        /// The stage of the latest status row.
        /// </summary>
        public BriefingStatusDescription GetMainStatus()
        {
            var latest = _briefing.BriefingStatus.OrderBy(x => x.Timestamp).LastOrDefault();
            var stage = latest == null ? 0 : Math.Max(0, Array.IndexOf(Stages, latest.Status));
            return new BriefingStatusDescription { StyleClass = Stages[stage], Description = Descriptions[stage] };
        }

        /// <summary>
        /// The proposal's state for the feed: done once the briefing is, else waiting on the
        /// client, worded for the architect when isBelnono is set.
        /// </summary>
        public BriefingStatusDescription GetProposalFeedStatus(bool isBelnono)
        {
            if (_briefing.BriefingCompleted())
            {
                return new BriefingStatusDescription { StyleClass = BriefingStatus.DONE, Description = "Finalizado" };
            }
            return new BriefingStatusDescription
            {
                StyleClass = BriefingStatus.PROPOSAL,
                Description = isBelnono ? "Aguardando aprovação do cliente" : "Aguardando sua aprovação",
            };
        }

        private bool Reached(string stage)
        {
            var index = Array.IndexOf(Stages, stage);
            return _briefing.BriefingStatus.Any(x => Array.IndexOf(Stages, x.Status) >= index);
        }
    }
}
