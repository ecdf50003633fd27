/*
 * Bank record that gets a fresh GUID string as its Id when constructed; Id has no setter, so it
 * never changes afterward.
 */
using System;
namespace Belnono.Domain.Models
{
    public class Bank
    {
        public Bank()
        {
            this.Id = Guid.NewGuid().ToString();
        }
        public string Id { get; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string AgencyFormat { get; set; }
        public string AccountNumberFormat { get; set; }
    }
}
