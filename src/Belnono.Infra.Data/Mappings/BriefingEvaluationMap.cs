/*
 * Maps BriefingEvaluation to briefing_evaluation. It holds four rating columns (attendance,
 * professional, platform, expectation), free-text more_info and a timestamp, all tied to the rated
 * briefing.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// Survey answers, at most one row per briefing.
    /// </summary>
    public class BriefingEvaluationMap : IEntityTypeConfiguration<BriefingEvaluation>
    {
        public void Configure(EntityTypeBuilder<BriefingEvaluation> builder)
        {
            builder.ToTable("briefing_evaluation");
            // With BriefingID as the key, an evaluation has no id of its own and is found directly
            // by its briefing's id.
            builder.HasKey(x => x.BriefingID);

            builder.Property(c => c.BriefingID)
            .HasColumnName("briefing_id");

            builder.Property(c => c.AttendanceRating)
            .HasColumnName("attendance_rating");

            builder.Property(c => c.ProfessionalRating)
            .HasColumnName("professional_rating");

            builder.Property(c => c.PlatformRating)
            .HasColumnName("platform_rating");

            builder.Property(c => c.ExpectationRating)
            .HasColumnName("expectation_rating");

            builder.Property(c => c.MoreInfo)
            .HasColumnName("more_info");

            builder.Property(c => c.Timestamp)
            .HasColumnName("timestamp");

            // Only the briefing side has a navigation, EvaluationAnwsers. The evaluation reaches
            // its briefing only through BriefingID.
            builder.HasOne<Briefing>()
                .WithOne(x => x.EvaluationAnwsers)
                .HasForeignKey<BriefingEvaluation>(x => x.BriefingID);
        }
    }
}
