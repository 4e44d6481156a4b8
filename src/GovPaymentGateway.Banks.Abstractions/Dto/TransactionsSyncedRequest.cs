/*
 * Request body naming one organization by its TIN string.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class TransactionsSyncedRequest
    {
        public string OrganizationTin { get; set; }

    }
}
