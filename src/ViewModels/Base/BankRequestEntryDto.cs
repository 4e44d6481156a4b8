namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// A single entry of a bank request
    /// </summary>
    public class BankRequestEntryDto
    {
        public string RemittanceInfo { get; set; }
        /// <summary>
        /// The parent's PaymentAmount is documented as the sum of these amounts.
        /// </summary>
        public decimal Amount { get; set; }
        public string DebtorName { get; set; }
        public string Tin { get; set; }
        public string Description { get; set; }
        public string Metadata { get; set; }
    }
}
