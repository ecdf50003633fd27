/*
 * Splits an architect's splitter rows into three cent totals, with the caller supplying the
 * current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belnono.Domain.Models;

namespace belnono.Models.ViewModels
{
    /// <summary>
    /// An architect's payments in cents: due but not transferred, not yet due, and transferred.
    /// </summary>
    public class DashBoardBelnonoPayments
    {
        public int Available { get; set; }
        public int Waiting { get; set; }
        public int Transfered { get; set; }

        public int Total()
        {
            return Available + Waiting + Transfered;
        }

        public static DashBoardBelnonoPayments From(IEnumerable<BelnonoSplitter> splitters, DateTime now)
        {
            return new DashBoardBelnonoPayments
            {
                Available = splitters.Where(x => !x.Splited && x.DateForPayment <= now).Sum(x => x.Cents),
                Waiting = splitters.Where(x => !x.Splited && !(x.DateForPayment <= now)).Sum(x => x.Cents),
                Transfered = splitters.Where(x => x.Splited).Sum(x => x.Cents),
            };
        }
    }
}
