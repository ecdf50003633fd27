/*
 * Lists every bank row. ToListAsync is EF Core's async materialiser, so the repository's GetAll
 * must return an EF-backed query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Service
{
    public class BankService : IBankService
    {
        private readonly IBankRepository _bankRepository;

        public BankService(IBankRepository bankRepository)
        {
            _bankRepository = bankRepository;
        }

        public async Task<List<Bank>> ListAll()
        {
            return await _bankRepository.GetAll().ToListAsync();
        }
    }
}
