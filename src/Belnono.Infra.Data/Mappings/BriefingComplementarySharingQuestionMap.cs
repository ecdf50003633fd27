/*
 * Maps briefing_complementary_sharing_question, a link row that holds only a question id and a
 * briefing id.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Keyed by question and briefing together, so one answer per question per briefing.
    /// </summary>
    public class BriefingComplementarySharingQuestionMap : IEntityTypeConfiguration<BriefingComplementarySharingQuestion>
    {
        public void Configure(EntityTypeBuilder<BriefingComplementarySharingQuestion> builder)
        {
            builder.ToTable("briefing_complementary_sharing_question");
            // Question 3 on briefing 10 has the key (3, 10). A second insert of that pair
            // conflicts, while (3, 11) is a separate row.
            builder.HasKey(x => new { x.ComplementarySharingQuestionID, x.BriefingID });

            builder.Property(c => c.ComplementarySharingQuestionID)
            .HasColumnName("complementary_sharing_question_id");

            builder.Property(c => c.BriefingID)
            .HasColumnName("briefing_id");

            // Neither relationship has a navigation on either side, so these rows are reached only
            // by querying this set. Both ids must name existing rows.
            builder.HasOne<ComplementarySharingQuestion>()
                .WithMany()
                .HasForeignKey(x => x.ComplementarySharingQuestionID);

            builder.HasOne<Briefing>()
                .WithMany()
                .HasForeignKey(x => x.BriefingID);
        }
    }
}
