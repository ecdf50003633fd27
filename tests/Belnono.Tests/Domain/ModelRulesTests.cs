/*
 * Checks BriefingCompleted. It is true when any status row is DONE, even if that row is not the
 * last in the list, and false otherwise. It throws, asking for the status include, when the rows
 * were never loaded.
 */
using System;
using System.Collections.Generic;
using Belnono.Domain.Models;
using Xunit;

namespace Belnono.Tests.Domain
{
    public class ModelRulesTests
    {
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
    }
}
