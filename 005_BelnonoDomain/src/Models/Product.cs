using System.ComponentModel;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Values are explicit and 2 is unassigned, so a stored 2 does not map to a member.
    /// </summary>
    public enum TypeProductEnum
    {
        [Description("Belnono completo")]
        Belnono = 1,

        [Description("Mini Produto")]
        MiniProduto = 3,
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
