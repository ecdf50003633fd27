/*
 * Maps the catalogue of complementary sharing questions, each with an id, its question text and an
 * icon class.
 */
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    public class ComplementarySharingQuestionMap : IEntityTypeConfiguration<ComplementarySharingQuestion>
    {
        public void Configure(EntityTypeBuilder<ComplementarySharingQuestion> builder)
        {
            builder.ToTable("complementary_sharing_question");
            builder.HasKey(x => x.ID);

            builder.Property(c => c.ID)
            .HasColumnName("id");

            // IsRequired makes the question column non-nullable, so saving a question with null
            // text fails. The icon class has no such rule here.
            builder.Property(c => c.Question)
            .HasColumnName("question")
            .IsRequired();

            builder.Property(c => c.IconClass)
            .HasColumnName("icon_class");
        }
    }
}
