namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Atm Successful Leymena model
    /// </summary>
    public class SuccessfulPayment : AtmRequest
    {
        /// <summary>
        /// Title - Always "Geniko Leymma" to display on the receipt
        /// </summary>
        public string? PaymentCaption { get; set; }
        /// <summary>
        /// Leymma AR code
        /// </summary>
        public string? PaymentCode { get; set; }
        /// <summary>
        /// Amoint that is paid in cents eg 100 = 1 euro
        /// </summary>
        public int PaymentAmount { get; set; }
        /// <summary>
        /// Debtor info
        /// </summary>
        public DebtorInfo Debtor { get; set; }
        public CardData? CardData { get; set; }
    }

    /// <summary>
    /// PaymentAmount inherited from the base is int cents (1050 is 10.50 euro), while the entry
    /// amounts below are decimal.
    /// </summary>
    public class SuccessfulPaymentWithEntriesMetadata : SuccessfulPayment
    {
        public string? Afm { get; set; }
        public string? Aitiologia { get; set; }
        public string? TelogTag { get; set; }
        public ICollection<SuccesfullPaymentEntry> Eggrafes { get; set; }
    }

    /// <summary>
    /// Each amount is stored independently. Nothing here computes SinolikoPoso from Poso and
    /// PosoFPA.
    /// </summary>
    public class SuccesfullPaymentEntry
    {
        public string RemittanceInfo { get; set; }
        public string? Perigrafi { get; set; }
        public string? KA { get; set; }
        public decimal Poso { get; set; }
        public decimal PosoFPA { get; set; }
        public decimal PosostoFPA { get; set; }
        public decimal SinolikoPoso { get; set; }
    }
}
