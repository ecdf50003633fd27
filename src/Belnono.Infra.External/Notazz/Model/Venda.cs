/*
 * Sale whose cliente and valor NF copies into the invoice; data is stamped with local time at
 * construction.
 */
using System;

namespace Belnono.Infra.External.Notazz.Model
{
    public class Venda
    {
        public Venda()
        {
            this.data = DateTime.Now;
        }
        public Cliente cliente { get; set; }

        public DateTime data { get; }
        
        public string valor { get; set; }
    }
}
