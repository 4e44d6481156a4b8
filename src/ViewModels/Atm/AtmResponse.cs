namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Base Atm paymenmt response model
    /// </summary>
    public class AtmResponse
    {
        /// <summary>
        /// Sucess ful
        /// </summary>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// Error code if not succesful or 0 if is succesfulll
        /// </summary>
        public int ErrorCode { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string? ErrorDescription { get; set; }
    }
}
