/*
 * Describes a user's authentication state, claim type names and claims.
 */
using System.Collections.Generic;

namespace GovPaymentGateway.Banks.Dto
{
    public class UserInfo
    {
        /// <summary>
        /// Shared instance left at defaults: not authenticated, with null claim types and claims.
        /// </summary>
        public static readonly UserInfo Anonymous = new UserInfo();

        public bool IsAuthenticated { get; set; }
        public string NameClaimType { get; set; }
        public string RoleClaimType { get; set; }
        public ICollection<ClaimValue> Claims { get; set; }
    }
}
