/*
 * Returns the highest transaction id as a single integer.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class TransactionsMaxIdResponse
    {
        public int MaxId { get; set; }
    }
}
