/*
 * Holds one claim's type and value as plain strings for JSON.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class ClaimValue
    {
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
