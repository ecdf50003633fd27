namespace Belnono.Infra.External.Iugu.Models
{
    /// <summary>
    /// The new sub-account and its tokens; user_token acts as that account.
    /// </summary>
    public class CriarSubContaResult
    {
        public string account_id { get; set; }
        public string name { get; set; }
        public string live_api_token { get; set; }
        public string test_api_token { get; set; }
        public string user_token { get; set; }
    }
}
