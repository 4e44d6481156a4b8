/*
 * Adds an integer Id and RequestId, and a nullable ResponseId, to a request entry.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class BankRequestEntrySyncDto : BankRequestEntryDto
    {
        public int Id { get; set; }
        public int RequestId { get; set; }
        public int? ResponseId { get; set; }
    }
}
