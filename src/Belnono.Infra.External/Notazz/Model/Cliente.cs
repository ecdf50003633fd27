/*
 * Customer data that the NF constructor reads to fill the invoice's destination fields; id and
 * datanascimento are not read there.
 */
using System;

namespace Belnono.Infra.External.Notazz.Model
{
    public class Cliente
    {
        public Guid id { get; set; }
        public string nome { get; set; }
        public string email { get; set; }

        public DateTime datanascimento { get; set; }

        public string documento { get; set; }

        public string telefone { get; set; }

        public string cep { get; set; }

        public string endereco { get; set; }

        public string numero { get; set; }

        /// <summary>
        /// A null value here becomes an empty string in NF, while the other fields are copied as
        /// they are, null included.
        /// </summary>
        public string complemento { get; set; }

        public string bairro { get; set; }

        public string cidade { get; set; }

        public string estado { get; set; }

        public string pais { get; set; }
    }
}
