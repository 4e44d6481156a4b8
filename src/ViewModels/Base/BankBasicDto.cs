namespace GovPaymentGateway.Banks
{
    public abstract class BankBaseDto
    {
        /// <summary>
        /// Each new instance gets a fresh TransactionId and a DateCreated in local time, not UTC.
        /// Deserialized values overwrite these defaults when present.
        /// </summary>
        public Guid TransactionId { get; set; } = Guid.NewGuid();
        /// <summary>
        /// is the datetime the transaction was initiated in the system
        /// </summary>
        public DateTime DateCreated { get; set; } = DateTime.Now;

        /// <summary>
        /// Sum of entries
        /// </summary>
        public decimal PaymentAmount { get; set; }

        public string GatewayOrganizationTin { get; set; }
        public string SourceApplicationCode { get; set; }
        public string UserIdRelated { get; set; }
        public string TinRelated { get; set; }
        public string RelatedUrl { get; set; }

        public string BankName { get; set; }
        public string KodikosDias { get; set; }
        public string TransactionType { get; set; }
    }
}
