namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Atm Payment Failure model
    /// </summary>
    public class PaymentFailure : AtmRequest
    {
        /// <summary>
        /// AR Code of leymena
        /// </summary>
        public string PaymentCode { get; set; }
        /// <summary>
        /// Reason of failure
        /// </summary>
        public string Reason { get; set; }
    }
}
