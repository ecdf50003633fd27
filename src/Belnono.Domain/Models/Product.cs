using System.ComponentModel;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Values are explicit.
    /// </summary>
    public enum TypeProductEnum
    {
        [Description("Belnono completo")]
        Belnono = 1,

        [Description("Plus")]
        PLUS = 2,

        [Description("Mini Produto")]
        MiniProduto = 3,
    }

    /// <summary>
    /// What a client buys: Price in integer cents for RoomAmount rooms.
    /// </summary>
    public class Product
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public int Price { get; set; }
        public int RoomAmount { get; set; }
        public TypeProductEnum Type { get; set; }
    }

    /// <summary>
    /// Explicit values starting at 1; 0 is not a named member.
    /// </summary>
    public enum PartnerStyleEnum
    {
        Belnono = 1,

        Syvadex = 2,
    }
}
