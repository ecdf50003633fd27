/*
 * Shared EF configuration for the four DRE lookup tables. Each subclass passes only its table
 * name, and Configure maps the id and name, then seeds the rows.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Belnono.Infra.Data.Mappings
{
    /// <summary>
    /// A DRE lookup table, seeded with one row per member of the enum: keyed by its value and
    /// named by its [Description].
    /// </summary>
    public abstract class DreLookupMap<TLookup, TEnum> : IEntityTypeConfiguration<TLookup>
        where TLookup : DreLookup, new()
        where TEnum : Enum
    {
        private readonly string _table;

        protected DreLookupMap(string table)
        {
            _table = table;
        }

        public void Configure(EntityTypeBuilder<TLookup> builder)
        {
            builder.ToTable(_table);
            builder.HasKey(x => x.Id);

            builder.Property(c => c.Id)
            .HasColumnName("id")
            .ValueGeneratedNever();

            builder.Property(c => c.Name)
            .HasColumnName("name");

            // A member Foo = 2 with [Description("Foo text")] becomes the row (2, "Foo text").
            // Single throws if a member has no Description or more than one. Changing the enum
            // changes the seed data, which needs a new migration.
            builder.HasData(Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Select(value => new TLookup
            {
                Id = Convert.ToInt32(value),
                Name = ((DescriptionAttribute)typeof(TEnum).GetField(value.ToString())
                    .GetCustomAttributes(typeof(DescriptionAttribute), false).Single()).Description,
            }).ToList());
        }
    }
}
