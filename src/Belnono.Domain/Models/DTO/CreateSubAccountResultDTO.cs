/*
 * Result of a sub-account creation: account id, name, live, test and user tokens, a verified flag,
 * and error messages grouped under agency and account.
 */
using System.Collections.Generic;

namespace Belnono.Domain.Models.DTO
{
    public class CreateSubAccountResultDTO
    {
        public string AccountId { get; set; }

        public string Name { get; set; }

        public string LiveApiToken { get; set; }

        public string TestApiToken { get; set; }

        public string UserToken { get; set; }

        public bool AccountVerified { get; set; }

        public AccountVerifiedErrors Errors { get; set; }
    }

    public class AccountVerifiedErrors
    {
        public List<string> agency { get; set; }

        public List<string> account { get; set; }
    }
}
