/*
 * Carries a bank's reply to a transaction: the shared BankBaseDto fields plus the bank's status,
 * message, transaction id, time and entries.
 */
namespace GovPaymentGateway.Banks
{
    public class BankResponseDto : BankBaseDto
    {
        public string? ResponseMessage { get; set; }
        public ResponseTaldevelBankStatus ResponseTaldevelBankStatus { get; set; }
        public string? ResponseBankStatus { get; set; }
        public string? ResponseBankTransactionId { get; set; }
        public DateTime? ResponseTransactionDateTime { get; set; }
        public ICollection<BankRequestEntryDto> Entries { get; set; }
    }
}
