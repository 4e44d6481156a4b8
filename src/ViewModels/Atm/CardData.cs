namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Atm Card Date
    /// </summary>
    public class CardData
    {
        /// <summary>
        /// ApprovalCode from host
        /// </summary>
        public string? AuthorizationCode { get; set; }
        /// <summary>
        /// RRN from host
        /// </summary>
        public string? RRN { get; set; }
        /// <summary>
        /// Atm TID code
        /// </summary>
        public string? TID { get; set; }
        /// <summary>
        /// Atm MID code
        /// </summary>
        public string? MID { get; set; }
        /// <summary>
        /// Stsn number
        /// </summary>
        public string? Stan { get; set; }
        /// <summary>
        /// Settlement number
        /// </summary>
        public string? BatchNumber { get; set; }
    }
}
