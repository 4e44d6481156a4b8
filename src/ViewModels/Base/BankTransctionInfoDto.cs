namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Static info about a banks transaction, never change.
    /// we use this method to call the database to get those values
    /// </summary>
    public class BankTransctionInfoDto
    {
        /// <summary>
        /// Same names and types as the reply properties of BankResponseDto, keyed by TransactionId.
        /// </summary>
        public Guid TransactionId { get; set; }
        public string ResponseMessage { get; set; }
        public ResponseTaldevelBankStatus ResponseTaldevelBankStatus { get; set; }
        public string ResponseBankStatus { get; set; }
        public string ResponseBankTransactionId { get; set; }
    }
}
