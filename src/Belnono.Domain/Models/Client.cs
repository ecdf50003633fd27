/*
 * Client profile keyed by its user's id, with birth date, address fields, CPF, phone, avatar and
 * an optional substyle, plus the client's orders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Belnono.Domain.Models
{
    public class Client
    {
        public long BelnonoUserID { get; set; }
        public long? SubstyleID { get; set; }
        public DateTime BirthDate { get; set; }
        public string Zip { get; set; }
        public string Address { get; set; }
        public string Number { get; set; }
        public string Other { get; set; }
        /// <summary>
        /// Set to local time whenever an instance is created; rows loaded from the database
        /// overwrite it with the stored value.
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.Now;
        public string District { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Cpf { get; set; }
        public string Cellphone { get; set; }
        public string AvatarUrl { get; set; }
        public string Uf { get; set; }

        public BelnonoUser BelnonoUser { get; set; }
        public ICollection<BelnonoOrder> Orders { get; set; }
    }
}
