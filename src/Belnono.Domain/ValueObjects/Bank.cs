/*
 * Bank value object built from a code or a name looked up in a fixed in-memory table; it keeps
 * only Name and Code, and two instances are equal when both of these match.
 */
using System;
using System.Collections.Generic;

namespace Belnono.Domain.ValueObjects
{
    public class Bank : ValueObject

    {
        private List<BankList> bankLists { get; set; }
        public Bank(string code)

        {


            bankLists = new List<BankList>(){
                new BankList() { Name = "Banco do Brasil", Code="001", AgencyFormat="9999-9", AccountNumberFormat="99999999-D" },
                new BankList() { Name = "Santander", Code="033"},
                new BankList() { Name = "Santander", Code="033"},
                new BankList() { Name = "Nubank", Code="260"}
            };

            // The first entry whose code or name equals the argument wins, so "033" and
            // "Santander" both give Santander; no match throws.
            var bank = bankLists.Find(x => x.Code == code || x.Name == code);
            if (bank == null) {
                throw new Exception("Banco não encontrado");
            }
            
            Name = bank.Name;
            Code = bank.Code;
        }

        public string Name { get; }
        public string Code { get; }

        protected override IEnumerable<object> GetEqualityComponents()
        {
            yield return Name;
            yield return Code;
        }
    }
}
