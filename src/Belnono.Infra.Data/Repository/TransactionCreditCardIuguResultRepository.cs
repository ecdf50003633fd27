/*
 * Gives TransactionCreditCardIuguResult the generic repository operations with no queries of its
 * own. UnitOfWork is the context itself, so the context type must serve as IUnitOfWork.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;

namespace Belnono.Infra.Data.Repository
{
    public class TransactionCreditCardIuguResultRepository : Repository<TransactionCreditCardIuguResult>, ITransactionCreditCardIuguResultRepository
    {
        protected readonly BelnonoContext2 Db;

        public TransactionCreditCardIuguResultRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;
    }
}
