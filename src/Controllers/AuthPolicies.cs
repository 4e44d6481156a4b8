/*
 * Authorization name constants: AuthPolicies holds the policy names, and AuthConfig holds the API
 * name, two scope strings and the roles SuperAdmin and Administrator.
 */
namespace GovPaymentGateway.Models
{
    public class AuthPolicies
    {
        public const string AdministratorsPolicy = "AdministratorsPolicy";
        public const string SuperAdministratorsPolicy = "SuperAdministratorsPolicy";
        public const string ApiPolicy = "ApiPolicy";

        /// <summary>
        /// A policy's value need not match its constant's name: AtmBasic holds "AtmBasicPolicy" and
        /// MppClientsPolicy holds "MppClientPolicy".
        /// </summary>
        public const string AtmBasic = "AtmBasicPolicy";
        public const string MppClientsPolicy = "MppClientPolicy";
    }

    public static class AuthConfig
    {
        public const string ApiName = "GovPaymentGateway";
        public const string GovPaymentGatewayBasicScope = "GovPaymentGateway.Basic";
        public const string AuthBasicScope = "TaldevelGroup.Auth.Basic";
        public static string[] AuthServerRoles = { "SuperAdmin", "Administrator" };
    }
}
