/*
 * An Entity Framework Core context that maps the domain entities to the database and acts as the
 * unit of work for repositories. Changes tracked through its sets are written in one batch when
 * Commit or CommitAsync runs. OnModelCreating builds the model from one configuration class per
 * entity.
 */
using System.Threading.Tasks;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Mappings;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Infra.Data.Context
{
    /// <summary>
    /// Implements IUnitOfWork so repositories sharing one instance save their pending changes
    /// together through Commit or CommitAsync.
    /// </summary>
    public class BelnonoContext2 : DbContext, IUnitOfWork
    {

        public DbSet<BelnonoOrder> Orders { get; set; }
        public DbSet<BelnonoUser> BelnonoUsers { get; set; }
        public DbSet<Briefing> Briefings { get; set; }

        public DbSet<Client> Clients { get; set; }
        public DbSet<Coupon> Coupons { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<RoomKey> RoomKeys { get; set; }
        public DbSet<BriefingStatus> BriefingStatus { get; set; }
        public DbSet<TransactionCreditCardIuguResult> TransactionCreditCardIuguResults { get; set; }
        public DbSet<InvoiceResult> InvoiceResults { get; set; }
        public DbSet<BelnonoIuguConfiguration> BelnonoIuguConfigurations { get; set; }
        public DbSet<BelnonoSplitter> BelnonoSplitters { get; set; }
        public DbSet<RoomKeyCampaign> roomKeyCampaigns { get; set;}
        
        public DbSet<Bank> Banks { get; set; }

        public DbSet<DreHandling> DreHandling { get; set; }
        public DbSet<DreMethod> DreMethods { get; set; }
        public DbSet<DreCostCenter> DreCostCenters { get; set; }
        public DbSet<DreNature> DreNatures { get; set; }
        public DbSet<DreAccount> DreAccounts { get; set; }

        /// <summary>
        /// The options are typed to this context, so a container registration for BelnonoContext2
        /// supplies the provider and connection without mixing them with other contexts' options.
        /// </summary>
        public BelnonoContext2(DbContextOptions<BelnonoContext2> options) : base(options) {}

        /// <summary>
        /// EF Core runs this once per context type and caches the model, so changes to the maps
        /// take effect only after the application restarts.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Called before the maps so that their settings are applied last.
            base.OnModelCreating(builder);

            builder.ApplyConfiguration(new BelnonoOrderMap());
            builder.ApplyConfiguration(new BelnonoUserMap());
            builder.ApplyConfiguration(new BriefingMap());
            builder.ApplyConfiguration(new ClientMap());
            builder.ApplyConfiguration(new CouponMap());
            builder.ApplyConfiguration(new ProductMap());
            builder.ApplyConfiguration(new RoomKeyMap());
            builder.ApplyConfiguration(new BelnonoMap());
            builder.ApplyConfiguration(new BriefingBelnonoMap());
            builder.ApplyConfiguration(new TransactionCreditCardIuguMap());
            builder.ApplyConfiguration(new BriefingStatusMap());
            builder.ApplyConfiguration(new InvoiceResultMap());
            builder.ApplyConfiguration(new BelnonoSplitterMap());
            builder.ApplyConfiguration(new RoomKeyCampaignMap());
            
            builder.ApplyConfiguration(new BanksMap());
            builder.ApplyConfiguration(new BelnonoIuguConfigurationMap());

            builder.ApplyConfiguration(new DreHandlingMap());
            builder.ApplyConfiguration(new DreMethodMap());
            builder.ApplyConfiguration(new DreCostCenterMap());
            builder.ApplyConfiguration(new DreAccountMap());
            builder.ApplyConfiguration(new DreNatureMap());

            // The maps from here down have no matching DbSet property. Applying a configuration
            // still adds its entity to the model, so those entities are reached through Set<T>()
            // or navigation properties.
            builder.ApplyConfiguration(new UserSocketMap());
            builder.ApplyConfiguration(new BriefingProposalMap());
            builder.ApplyConfiguration(new CreditCardPaymentEventMap());
            builder.ApplyConfiguration(new RoomMap());
            builder.ApplyConfiguration(new StylePanelDeliveryMap());
            builder.ApplyConfiguration(new ProposalDeliveryMap());
            builder.ApplyConfiguration(new ProposalUserDecisionMap());
            builder.ApplyConfiguration(new FurnitureMap());
            builder.ApplyConfiguration(new BriefingEvaluationMap());
            builder.ApplyConfiguration(new ComplementarySharingQuestionMap());
            builder.ApplyConfiguration(new BriefingComplementarySharingQuestionMap());
            builder.ApplyConfiguration(new PartnerMap());
            builder.ApplyConfiguration(new ClientScheduleMap());
            builder.ApplyConfiguration(new ChatMessageMap());
            builder.ApplyConfiguration(new BriefingHighLightMap());
            builder.ApplyConfiguration(new BelnonoFloorplanDeliveryMap());
            builder.ApplyConfiguration(new BelnonoFloorplanUserDecisionMap());
            builder.ApplyConfiguration(new BelnonoFloorplanUserApprovalMap());
            builder.ApplyConfiguration(new BelnonoFloorplanUserRejectionMap());
        }

        /// <summary>
        /// Returns true only when SaveChanges reports at least one written row. With no tracked
        /// changes the count is zero and the result is false. A failed save throws instead of
        /// returning false.
        /// </summary>
        public bool Commit()
        {
            return SaveChanges() > 0;
        }

        /// <summary>
        /// Returns the Task&lt;int&gt; from SaveChangesAsync as a plain Task, so callers cannot see
        /// how many rows were written. No cancellation token is passed.
        /// </summary>
        public Task CommitAsync()
        {
            return SaveChangesAsync();
        }

    }
}
