namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Base Atm paymnet request model
    /// </summary>
    public class AtmRequest
    {
        /// <summary>
        /// Language in 2 digits ISO 639-1 format "el" or "en"
        /// </summary>
        public string? Language { get; set; }
    }
}
