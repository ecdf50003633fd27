/*
 * Request body that CobrancaDireta sends to /v1/charge. A charge holds a list of items and a
 * payer, and the payer holds an address. Property names are written in snake_case because, as the
 * payer's own comment notes, they set the JSON field names that are sent.
 */
using System;
using System.Collections.Generic;

namespace Belnono.Infra.External.Iugu.Models
{
    public class CobrancaDiretaRequest
    {
        public string token { get; set; }
        public string customer_id { get; set; }
        public string invoice_id { get; set; }
        public string email { get; set; }
        public int months { get; set; }
        public List<Item> items { get; set; }
        public string order_id { get; set; }
        public Payer payer { get; set; }
        public string api_token { get; set; }
    }

    public class Adreess
    {
        public string street { get; set; }
        public string number { get; set; }
        public string district { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip_code { get; set; }
        public string complement { get; set; }
    }

    public class Payer
    {
        public string cpf_cnpj { get; set; }
        public string name { get; set; }
        public string phone_prefix { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        /// <summary>
        /// The property is spelt adreess and must stay so, because it sets the JSON field name
        /// that is sent.
        /// </summary>
        public Adreess adreess { get; set; }
    }

    /// <summary>
    /// created_at and updated_at are non-nullable DateTime values, so an item whose dates are never
    /// set still carries DateTime.MinValue in them.
    /// </summary>
    public class Item
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public int price_cents { get; set; }
        public DateTime created_at { get; set; }
        public DateTime updated_at { get; set; }
        public string price { get; set; }
    }
}
