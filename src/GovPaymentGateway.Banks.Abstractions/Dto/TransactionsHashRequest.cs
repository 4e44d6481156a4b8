/*
 * Hash request for an organization, defaulting to the last 1000 rows.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class TransactionsHashRequest: TransactionsSyncedRequest
    {
        public int LastRows { get; set; } = 1000;

    }
    
}
